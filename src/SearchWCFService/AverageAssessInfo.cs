/*
 * Style assessment figures carried in StyleInfo.AssessStatistics: three decimal scores and an
 * integer AssessCount. It has four of the seven members of the ForSale AverageAssessDTO.
 */
using System.Runtime.Serialization;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 款式评价统计
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Selnotec.Search.Model")]
    public class AverageAssessInfo
    {
        [DataMember]
        public decimal Appearance { get; set; }

        [DataMember]
        public int AssessCount { get; set; }

        [DataMember]
        public decimal Colligation { get; set; }

        [DataMember]
        public decimal Comfort { get; set; }
    }
}
