/*
 * Data-contract product record, carried as ProductStyleInfo.Product in search results. It has the
 * same members, names and types as the ForSale ProductDTO, except that Sizes and Images hold the
 * contract types ProductSizeInfo and ProductImageInfo. Every property is a [DataMember] under its
 * own name, so renaming one changes its serialized name and it stops matching the service's data.
 * Prices are decimals, flags are bools and AddTime is a DateTime.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 商品
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class ProductInfo
    {
        [DataMember]
        public int StyleId { get; set; }

        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string Commend { get; set; }

        [DataMember]
        public List<ProductSizeInfo> Sizes { get; set; }

        [DataMember]
        public List<ProductImageInfo> Images { get; set; }

        [DataMember]
        public decimal MarketPrice { get; set; }

        [DataMember]
        public int SalesFlag { get; set; }

        [DataMember]
        public decimal SpecialPrice { get; set; }

        [DataMember]
        public decimal SellPrice { get; set; }

        [DataMember]
        public bool IsSpecial { get; set; }

        [DataMember]
        public bool IsDuanMa { get; set; }

        [DataMember]
        public string Brand { get; set; }

        [DataMember]
        public int Point { get; set; }

        [DataMember]
        public decimal PointPrice { get; set; }

        [DataMember]
        public int ProductType { get; set; }

        [DataMember]
        public DateTime AddTime { get; set; }

        [DataMember]
        public string SameCateLink { get; set; }

        [DataMember]
        public bool IsDisplayVIP { get; set; }

        [DataMember]
        public bool IsOff { get; set; }
    }
}
