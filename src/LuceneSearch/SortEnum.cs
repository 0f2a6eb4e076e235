namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 排序方向
    /// </summary>
    public enum SortEnum
    {
        /// <summary>
        /// 升序
        /// </summary>
        Ascending,

        /// <summary>
        /// 降序
        /// </summary>
        Descending
    }
}
