/*
 * Plain description of a style: assessment statistics, texts, colours, attributes and several
 * string lists. The service contract's StyleInfo carries the same members except
 * AttributeDisplayList, MainCategorys, Recommended, Related and Washings. Its AssessStatistics,
 * StyleAttributes and StyleColors use the contract's own types.
 */
using System.Collections.Generic;

namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 款式
    /// </summary>
    public class StyleDTO
    {
        public AverageAssessDTO AssessStatistics { get; set; }

        public List<string> AttributeDisplayList { get; set; }

        public string Description { get; set; }

        public string HtmlInfo { get; set; }

        public int Id { get; set; }

        public int ImageDirection { get; set; }

        public List<string> MainCategorys { get; set; }

        public string Name { get; set; }

        public List<string> Recommended { get; set; }

        public List<string> Related { get; set; }

        public string SizeDescription { get; set; }

        public string SizeDescriptionUrl { get; set; }

        public List<StyleAttributeDTO> StyleAttributes { get; set; }

        public List<StyleColorDTO> StyleColors { get; set; }

        public string Temperature { get; set; }

        public string Thickness { get; set; }

        public List<string> Washings { get; set; }
    }
}
