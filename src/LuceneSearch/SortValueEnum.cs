namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 全结果的排序方式
    /// </summary>
    public enum SortValueEnum
    {
        /// <summary>
        /// 新品
        /// </summary>
        New,

        /// <summary>
        /// 销量从高到低
        /// </summary>
        SaleDown,

        /// <summary>
        /// 价格从高到低
        /// </summary>
        PriceDown,

        /// <summary>
        /// 价格从低到高
        /// </summary>
        PriceUp,

        /// <summary>
        /// 评分从高到低
        /// </summary>
        Comment
    }
}
