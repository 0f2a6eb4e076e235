/*
 * One search-result row pairing a ProductInfo with a StyleInfo;
 * SearchResultInfo.ProductStyleResult lists these, and the ForSale StyleAndProductDTO has the same
 * shape.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 商品及其款式
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class ProductStyleInfo
    {
        [DataMember]
        public ProductInfo Product { get; set; }

        [DataMember]
        public StyleInfo Style { get; set; }
    }
}
