/*
 * One value of a filter, listed in FilterInfo.FilterItemInfoList: a value string, a name string
 * and an integer Count. Each is serialized under its property name as written.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 属性值
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class FilterItemInfo
    {
        [DataMember]
        public string FliterItemValue { get; set; }

        [DataMember]
        public string FliterItemName { get; set; }

        [DataMember]
        public int Count { get; set; }
    }
}
