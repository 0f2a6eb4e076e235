using System.Collections.Generic;

namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 统一搜索服务接口
    /// </summary>
    public interface ILuceneSearchService
    {
        /// <summary>
        /// 页面条件查询返回全结果实体
        /// </summary>
        /// <param name="RequestInfo">搜索请求参数</param>
        /// <returns></returns>
        SearchResultDTO SearchResult(SearchParaInfo RequestInfo);

        /// <summary>
        /// 通过JSON格式方式返回查询搜索结果
        /// </summary>
        /// <param name="RequestInfo">搜索请求参数</param>
        /// <returns></returns>
        SearchResultDTO SearchResultJson(SearchParaInfo RequestInfo);

        /// <summary>
        /// 页面条件查询返回属性实体
        /// </summary>
        /// <param name="RequestInfo">搜索请求参数</param>
        /// <returns></returns>
        List<FilterDTO> SearchFilterList(SearchParaInfo RequestInfo);

        /// <summary>
        /// 根据搜索内容 返回自动补充查询结果
        /// </summary>
        /// <param name="searchkey">搜索内容</param>
        /// <returns></returns>
        List<AutoCompleteDTO> SearchAutoCompleteResult(string searchkey);
    }
}
