/*
 * Plain product record, reached through StyleAndProductDTO.Product. It has the same members, names
 * and types as the service contract's ProductInfo, except that Sizes and Images hold
 * ProductSizeDTO and ProductImageDTO instead of the contract types. Prices are decimals, and the
 * example program reads only ProductId, ProductName and SellPrice.
 */
using System;
using System.Collections.Generic;

namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 商品
    /// </summary>
    public class ProductDTO
    {
        public int StyleId { get; set; }

        public int ProductId { get; set; }

        public string ProductName { get; set; }

        public string Commend { get; set; }

        public List<ProductSizeDTO> Sizes { get; set; }

        public List<ProductImageDTO> Images { get; set; }

        public decimal MarketPrice { get; set; }

        public int SalesFlag { get; set; }

        public decimal SpecialPrice { get; set; }

        public decimal SellPrice { get; set; }

        public bool IsSpecial { get; set; }

        public bool IsDuanMa { get; set; }

        public string Brand { get; set; }

        public int Point { get; set; }

        public decimal PointPrice { get; set; }

        public int ProductType { get; set; }

        public DateTime AddTime { get; set; }

        public string SameCateLink { get; set; }

        public bool IsDisplayVIP { get; set; }

        public bool IsOff { get; set; }
    }
}
