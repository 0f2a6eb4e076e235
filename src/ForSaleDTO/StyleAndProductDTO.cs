/*
 * Pairs one ProductDTO with one StyleDTO, making one row of a search result.
 */
namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 商品及其款式
    /// </summary>
    public class StyleAndProductDTO
    {
        public ProductDTO Product { get; set; }

        public StyleDTO Style { get; set; }
    }
}
