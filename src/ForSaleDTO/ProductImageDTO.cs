/*
 * Image name with an integer Type, listed in ProductDTO.Images.
 */
namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 商品图片
    /// </summary>
    public class ProductImageDTO
    {
        public string ImageName { get; set; }

        public int Type { get; set; }
    }
}
