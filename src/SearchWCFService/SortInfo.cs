/*
 * One sort key pairing a field name with an ascending or descending SortEnum direction; both are
 * serialized under these member names.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 排序条件
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class SortInfo
    {
        [DataMember]
        public string SortField { get; set; }

        [DataMember]
        public SortEnum SortType { get; set; }
    }
}
