using System.Collections.Generic;

namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 属性查询结果实体
    /// </summary>
    public class FilterDTO
    {
        /// <summary>
        /// 所属查询封装类ID（类目）
        /// </summary>
        public string CategoryId { get; set; }

        /// <summary>
        /// 条件过滤ID
        /// </summary>
        public string FilterId { get; set; }

        /// <summary>
        /// 属性名称
        /// </summary>
        public string FilterName { get; set; }

        /// <summary>
        /// 属性类型
        /// </summary>
        public FilterEnum FliterType { get; set; }

        /// <summary>
        /// 属性值列表
        /// </summary>
        public List<FilterItemDTO> FilterItemInfoList { get; set; }
    }
}
