/*
 * Plain id-and-name pair; StyleAttributeDTO lists these as its values.
 */
namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 款式属性值
    /// </summary>
    public class AttributeValueDTO
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
