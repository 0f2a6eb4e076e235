/*
 * One entry of ProductDTO.Sizes; its four members match the service contract's ProductSizeInfo in
 * name and type.
 */
namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 商品尺码
    /// </summary>
    public class ProductSizeDTO
    {
        public string Name { get; set; }

        public int OptionalAmount { get; set; }

        public string SKU { get; set; }

        public int SortValue { get; set; }
    }
}
