namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 浏览形式
    /// </summary>
    public enum BrowseEnum
    {
        /// <summary>
        /// 按颜色浏览
        /// </summary>
        Color,

        /// <summary>
        /// 按款式浏览
        /// </summary>
        Style
    }
}
