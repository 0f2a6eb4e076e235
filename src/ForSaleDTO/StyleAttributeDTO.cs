/*
 * A style attribute with an id and a name plus its AttributeValueDTO values, held in
 * StyleDTO.StyleAttributes.
 */
using System.Collections.Generic;

namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 款式属性
    /// </summary>
    public class StyleAttributeDTO
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public List<AttributeValueDTO> AttributeValues { get; set; }
    }
}
