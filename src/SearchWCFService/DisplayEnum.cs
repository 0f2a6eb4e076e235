/*
 * Display forms as a data-contract enum. Only members marked [EnumMember] are serialized, and they
 * travel by name, so the names, not the numbers, must match the service.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 展示形式
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public enum DisplayEnum
    {
        [EnumMember]
        List,

        [EnumMember]
        Picture,

        [EnumMember]
        PicWord
    }
}
