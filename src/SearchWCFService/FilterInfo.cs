/*
 * One filter of a search result: a CategoryId, the filter's id, name and FilterEnum kind, and its
 * FilterItemInfo values with counts. SearchResultInfo.FilterResult and SearchFilterInfoList both
 * return lists of these, and each member is serialized under its name as written.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 属性过滤条件
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class FilterInfo
    {
        [DataMember]
        public string CategoryId { get; set; }

        [DataMember]
        public string FliterId { get; set; }

        [DataMember]
        public string FliterName { get; set; }

        [DataMember]
        public FilterEnum FliterType { get; set; }

        [DataMember]
        public List<FilterItemInfo> FilterItemInfoList { get; set; }
    }
}
