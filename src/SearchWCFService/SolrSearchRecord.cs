/*
 * One highlight record in SolrSearchResult.SearchRecords, holding a product code and a product
 * name, both strings. The ForSale HighLightDTO has the same two members.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 搜索引擎记录（高亮）
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class SolrSearchRecord
    {
        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string ProductName { get; set; }
    }
}
