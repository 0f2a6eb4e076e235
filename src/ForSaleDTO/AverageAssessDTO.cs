/*
 * Plain holder of a style's assessment figures, reached through StyleDTO.AssessStatistics; the
 * service contract's AverageAssessInfo carries only Appearance, AssessCount, Colligation and
 * Comfort of these.
 */
using System.Collections.Generic;

namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 款式评价统计
    /// </summary>
    public class AverageAssessDTO
    {
        public decimal Appearance { get; set; }

        public List<string> AppearanceDetail { get; set; }

        public string AppearanceDetailString { get; set; }

        public int AssessCount { get; set; }

        public int BigPersent { get; set; }

        public decimal Colligation { get; set; }

        public decimal Comfort { get; set; }
    }
}
