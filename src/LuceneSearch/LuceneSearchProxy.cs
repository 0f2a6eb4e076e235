using System;
using System.Collections.Generic;
using Selnotec.Search.Client.SearchWCFService;
using System.ServiceModel;

namespace Selnotec.Search.Client.LuceneSearch
{
    /// <summary>
    /// 同统一搜索目标服务
    /// </summary>
    public class LuceneSearchProxy
    {
        /// <summary>
        /// 统一搜索目标服务实体
        /// </summary>
        private static LuceneServiceClient client = null;

        /// <summary>
        /// 静态构造初始化WCF服务
        /// </summary>
        static LuceneSearchProxy()
        {
            // The static constructor runs once per AppDomain, so every call shares this one
            // client. If it throws, the type stays unusable for the life of the AppDomain.
            if (client == null)
            {
                client = new LuceneServiceClient();
                // The address comes from the appSettings key "Selnotec.Search.WCFUrl" and replaces
                // the address the generated client was configured with. If the key is missing,
                // EndpointAddress gets null and throws here.
                client.Endpoint.Address = new EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["Selnotec.Search.WCFUrl"]);
            }
        }

        /// <summary>
        /// 通过页面条件查询全结果
        /// </summary>
        /// <param name="requestInfo">搜索请求参数</param>
        /// <returns></returns>
        public static SearchResultInfo SearchResult(SearchRequestInfo requestInfo)
        {
            // Service exceptions reach the caller; LuceneSearchService catches them and returns
            // null.
            try
            {
                return client.SearchResult(requestInfo);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 搜索属性条件列表
        /// </summary>
        /// <param name="requestInfo">搜索请求参数</param>
        /// <returns>搜索属性条件列表</returns>
        public static List<FilterInfo> SearchFilterList(SearchRequestInfo requestInfo)
        {
            try
            {
                return client.SearchFilterInfoList(requestInfo);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过JSON格式方式返回查询搜索结果
        /// </summary>
        /// <param name="requestInfo">搜索请求参数</param>
        /// <returns></returns>
        public static string SearchResultJson(SearchRequestInfo requestInfo)
        {
            // With no try block, exceptions go straight to the caller, as in the other methods.
            return client.SearchResultJson(requestInfo);
        }

        /// <summary>
        /// 根据搜索内容 返回自动补充查询结果
        /// </summary>
        /// <param name="searchkey">搜索内容</param>
        /// <returns></returns>
        public static List<AutoCompleteInfo> SearchAutoCompleteResult(string searchkey)
        {
            try
            {
                return client.SearchAutoCompleteResult(searchkey);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
