/*
 * Whole answer of the SearchResult operation: product-and-style rows, filter lists, and
 * search-engine data nested as SolrResult.ProductResults, which holds the total and the highlight
 * records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 搜索结果
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class SearchResultInfo
    {
        [DataMember]
        public List<ProductStyleInfo> ProductStyleResult { get; set; }

        [DataMember]
        public List<FilterInfo> FilterResult { get; set; }

        [DataMember]
        public SolrSearchResultExtension SolrResult { get; set; }
    }
}
