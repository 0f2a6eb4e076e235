/*
 * One suggestion returned by SearchAutoCompleteResult: the key, its pinyin, a result count and a
 * long search count. Each member is serialized under its property name, so renaming one stops it
 * matching the service's data.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 自动补全结果
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class AutoCompleteInfo
    {
        [DataMember]
        public string SearchKey { get; set; }

        [DataMember]
        public string PinYin { get; set; }

        [DataMember]
        public int ResultCount { get; set; }

        [DataMember]
        public long SearchCount { get; set; }
    }
}
