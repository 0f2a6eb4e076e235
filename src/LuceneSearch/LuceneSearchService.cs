/*
 * Serves search requests by converting SearchParaInfo into the service request, calling the shared
 * LuceneSearchProxy, and mapping the service types to client DTOs through SearchConvert. Each
 * method catches every exception, including those the proxy rethrows, and returns null instead, so
 * a null result means the call or a conversion failed. SearchResult and SearchResultJson return
 * the same DTO type and differ only in how the response arrives.
 */
using System;
using System.Collections.Generic;
using Selnotec.Search.Client.SearchWCFService;

namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 统一搜索服务实现
    /// </summary>
    public class LuceneSearchService : ILuceneSearchService
    {
        /// <summary>
        /// 页面条件查询返回全结果实体
        /// </summary>
        /// <param name="RequestInfo">搜索请求参数</param>
        /// <returns></returns>
        public SearchResultDTO SearchResult(SearchParaInfo RequestInfo)
        {
            try
            {
                SearchRequestInfo requestinfo = SearchConvert.ConvertWCFSearchRequestInfo(RequestInfo);

                SearchResultInfo entresult = LuceneSearchProxy.SearchResult(requestinfo);

                SearchResultDTO result = SearchConvert.ConvertSearchDTO(entresult);

                return result;
            }
            catch (Exception)
            {
                // Failures from request conversion, the service call or the result mapping all end
                // here; callers must check for null.
                return null;
            }            
        }

        /// <summary>
        /// 通过JSON格式方式返回查询搜索结果
        /// </summary>
        /// <param name="RequestInfo">搜索请求参数</param>
        /// <returns></returns>
        public SearchResultDTO SearchResultJson(SearchParaInfo RequestInfo)
        {
            try
            {

                SearchRequestInfo requestinfo = SearchConvert.ConvertWCFSearchRequestInfo(RequestInfo);

                // The service returns the result as JSON text, which is then deserialized into the
                // same SearchResultInfo type that SearchResult receives directly.
                string jsonresult = LuceneSearchProxy.SearchResultJson(requestinfo);

                SearchResultInfo entresult = JsonHelper.JsonToObject<SearchResultInfo>(jsonresult);

                SearchResultDTO result = SearchConvert.ConvertSearchDTO(entresult);

                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 页面条件查询返回属性实体
        /// </summary>
        /// <param name="RequestInfo">搜索请求参数</param>
        /// <returns></returns>
        public List<FilterDTO> SearchFilterList(SearchParaInfo RequestInfo)
        {
            try
            {
                // Created before the call so that a response with no filters yields an empty list
                // rather than null; null is kept for failures.
                List<FilterDTO> filterdtos = new List<FilterDTO>();

                SearchRequestInfo requestinfo = SearchConvert.ConvertWCFSearchRequestInfo(RequestInfo);

                List<FilterInfo> entfilterinfos = LuceneSearchProxy.SearchFilterList(requestinfo);

                if (entfilterinfos != null && entfilterinfos.Count > 0)
                {
                    foreach (FilterInfo info in entfilterinfos)
                    {
                        FilterDTO dto = SearchConvert.ConvertFilterDTO(info);
                        // Filters that SearchConvert maps to null are dropped, so the result can
                        // be shorter than the service list.
                        if (dto != null)
                        {
                            filterdtos.Add(dto);
                        }
                    }
                }

                return filterdtos;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 根据搜索内容 返回自动补充查询结果
        /// </summary>
        /// <param name="searchkey">搜索内容</param>
        /// <returns></returns>
        public List<AutoCompleteDTO> SearchAutoCompleteResult(string searchkey)
        {
            try
            {
                // The key is passed to the service as given, without conversion or trimming.
                List<AutoCompleteInfo> entautoinfos = LuceneSearchProxy.SearchAutoCompleteResult(searchkey);
                List<AutoCompleteDTO> autoresult = SearchConvert.ConvertAutoCompleteDTO(entautoinfos);
                return autoresult;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
