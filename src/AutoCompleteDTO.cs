namespace Selnotec.Search.Client
{
    /// <summary>
    /// 自动补全查询结果封装实体
    /// </summary>
    public class AutoCompleteDTO
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string SearchKey { get; set; }

        /// <summary>
        /// 关键词拼音
        /// </summary>
        public string PinYin { get; set; }

        /// <summary>
        /// 关键词的搜索结果数
        /// </summary>
        public int ResultCount { get; set; }

        /// <summary>
        /// 关键词搜索的次数
        /// </summary>
        public long SearchCount { get; set; }
    }
}
