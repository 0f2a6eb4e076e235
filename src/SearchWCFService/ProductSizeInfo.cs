/*
 * One size entry of ProductInfo.Sizes: a name, an SKU string and two integers, OptionalAmount and
 * SortValue. Its members match the ForSale ProductSizeDTO by name and type.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 商品尺码
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class ProductSizeInfo
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int OptionalAmount { get; set; }

        [DataMember]
        public string SKU { get; set; }

        [DataMember]
        public int SortValue { get; set; }
    }
}
