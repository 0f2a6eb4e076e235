/*
 * One colour of a style, listed in StyleInfo.StyleColors, with a ColorPic string, a name, a
 * product id and an integer SortVal. Its members match the ForSale StyleColorDTO.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 款式颜色
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class StyleColorInfo
    {
        [DataMember]
        public string ColorPic { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public int SortVal { get; set; }
    }
}
