namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 属性类型
    /// </summary>
    public enum FilterEnum
    {
        /// <summary>
        /// 下拉
        /// </summary>
        DropDown,

        /// <summary>
        /// 图片
        /// </summary>
        Picture,

        /// <summary>
        /// 属性值
        /// </summary>
        Value
    }
}
