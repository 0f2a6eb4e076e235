namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 展示形式
    /// </summary>
    public enum DisplayEnum
    {
        /// <summary>
        /// 列表
        /// </summary>
        List,

        /// <summary>
        /// 图片
        /// </summary>
        Picture,

        /// <summary>
        /// 图文
        /// </summary>
        PicWord
    }
}
