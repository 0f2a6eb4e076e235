/*
 * One colour of a style, held in StyleDTO.StyleColors, with a ColorPic string, a name, a product
 * id and a SortVal.
 */
namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 款式颜色
    /// </summary>
    public class StyleColorDTO
    {
        public string ColorPic { get; set; }

        public string Name { get; set; }

        public int ProductId { get; set; }

        public int SortVal { get; set; }
    }
}
