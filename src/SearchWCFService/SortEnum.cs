/*
 * Sort directions, the type of SortInfo.SortType. Members travel by their names, so renaming one
 * changes what the service receives.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 排序方向
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public enum SortEnum
    {
        [EnumMember]
        Ascending,

        [EnumMember]
        Descending
    }
}
