/*
 * Browse modes sent with a request. Each [EnumMember] member travels as its name, so renaming one
 * changes what is sent and received.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 浏览形式
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public enum BrowseEnum
    {
        [EnumMember]
        Color,

        [EnumMember]
        Style
    }
}
