/*
 * Wraps SolrSearchResult as ProductResults, so reading the total from a SearchResultInfo takes
 * SolrResult.ProductResults.TotalResults.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 搜索引擎结果
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class SolrSearchResultExtension
    {
        [DataMember]
        public SolrSearchResult ProductResults { get; set; }
    }
}
