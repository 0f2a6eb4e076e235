/*
 * Data-contract description of a style, carried as ProductStyleInfo.Style: assessment statistics,
 * description and HTML text, a size description and its URL string, attributes, colours,
 * temperature and thickness. It has twelve of the seventeen members of the ForSale StyleDTO,
 * lacking AttributeDisplayList, MainCategorys, Recommended, Related and Washings. Its nested
 * statistics and lists use the contract types of this namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 款式
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class StyleInfo
    {
        [DataMember]
        public AverageAssessInfo AssessStatistics { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string HtmlInfo { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int ImageDirection { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string SizeDescription { get; set; }

        [DataMember]
        public string SizeDescriptionUrl { get; set; }

        [DataMember]
        public List<StyleAttributeInfo> StyleAttributes { get; set; }

        [DataMember]
        public List<StyleColorInfo> StyleColors { get; set; }

        [DataMember]
        public string Temperature { get; set; }

        [DataMember]
        public string Thickness { get; set; }
    }
}
