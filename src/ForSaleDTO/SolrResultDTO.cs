/*
 * Hit total and highlight list; the example prints both and treats a null list as empty.
 */
using System.Collections.Generic;

namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 搜索引擎结果
    /// </summary>
    public class SolrResultDTO
    {
        public int TotalCount { get; set; }

        public List<HighLightDTO> HighLightList { get; set; }
    }
}
