/*
 * Image name with an integer Type, the element type of ProductInfo.Images. Its members match the
 * ForSale ProductImageDTO by name and type.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 商品图片
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class ProductImageInfo
    {
        [DataMember]
        public string ImageName { get; set; }

        [DataMember]
        public int Type { get; set; }
    }
}
