/*
 * A style attribute with an id, a name and values, listed in StyleInfo.StyleAttributes. Its values
 * use the contract AttributeValueDTO of this namespace, not the ForSale class of the same name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 款式属性
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class StyleAttributeInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public List<AttributeValueDTO> AttributeValues { get; set; }
    }
}
