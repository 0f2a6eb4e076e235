/*
 * Filter kinds, the type of FilterInfo.FliterType. Like the other contract enums here, its members
 * travel by name, so a rename changes the value on the wire.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 属性类型
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public enum FilterEnum
    {
        [EnumMember]
        DropDown,

        [EnumMember]
        Picture,

        [EnumMember]
        Value
    }
}
