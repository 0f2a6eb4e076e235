/*
 * Carries one search response back to callers: the matching styles and products, the attribute
 * filters for narrowing the search, and the search engine's own result object. All three are plain
 * get/set wrappers with no other defaults, so each stays null unless set.
 */
using System.Collections.Generic;
using Selnotec.Services.Products.ForSale.DTO;
using Selnotec.Search.Client.SearchWCFService;

namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 统一搜索返回结果实体
    /// </summary>
    public class SearchResultDTO
    {
        /// <summary>
        /// 所有商品集合
        /// </summary>
        List<StyleAndProductDTO> _ProductStyle;

        /// <summary>
        /// 所有商品集合
        /// </summary>
        public List<StyleAndProductDTO> ProductStyle
        {
            get { return _ProductStyle; }
            set { _ProductStyle = value; }
        }

        /// <summary>
        /// 属性集合
        /// </summary>
        List<FilterDTO> _FilterResult;

        /// <summary>
        /// 属性集合
        /// </summary>
        public List<FilterDTO> FilterResult
        {
            get { return _FilterResult; }
            set { _FilterResult = value; }
        }

        /// <summary>
        /// 查询搜索引擎结果实体
        /// </summary>
        SolrResultDTO _SolrResult = null;

        /// <summary>
        /// 查询搜索引擎结果实体
        /// </summary>
        public SolrResultDTO SolrResult
        {
            // Nothing here derives this from the other two lists; whoever builds the DTO must fill
            // it.
            get { return _SolrResult; }
            set { _SolrResult = value; }
        }
    }
}
