/*
 * Search-engine part of a result: the integer total and the highlight records. It sits one level
 * down, under SolrSearchResultExtension.ProductResults.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 搜索引擎商品结果
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class SolrSearchResult
    {
        [DataMember]
        public int TotalResults { get; set; }

        [DataMember]
        public List<SolrSearchRecord> SearchRecords { get; set; }
    }
}
