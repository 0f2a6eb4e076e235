/*
 * Holds one selectable attribute value with its display name and match count, used in
 * FilterDTO.FilterItemInfoList.
 */
namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 属性值实体
    /// </summary>
    public class FilterItemDTO
    {
        /// <summary>
        /// Assigns name, value and count as given; no argument is checked, so nulls pass through
        /// unchanged.
        /// </summary>
        public FilterItemDTO(string name, string value, int count)
        {
            FilterItemName = name;
            FilterItemValue = value;
            Count = count;
        }

        public FilterItemDTO()
        { }

        /// <summary>
        /// 属性值
        /// </summary>
        public string FilterItemValue { get; set; }

        /// <summary>
        /// 属性值名称
        /// </summary>
        public string FilterItemName { get; set; }

        /// <summary>
        /// 该属性值数量
        /// </summary>
        public int Count { get; set; }
    }
}
