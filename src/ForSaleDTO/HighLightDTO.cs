/*
 * Code-and-name pair held in SolrResultDTO.HighLightList, one per highlighted product.
 */
namespace Selnotec.Services.Products.ForSale.DTO
{
    /// <summary>
    /// 高亮记录
    /// </summary>
    public class HighLightDTO
    {
        public string ProductCode { get; set; }

        public string ProductName { get; set; }
    }
}
