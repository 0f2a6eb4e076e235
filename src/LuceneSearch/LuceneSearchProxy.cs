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
            // client until it faults and Client replaces it. If it throws, the type stays
            // unusable for the life of the AppDomain.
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
        /// 取统一搜索目标服务实体，通道出错时重建
        /// </summary>
        private static LuceneServiceClient Client
        {
            get
            {
                if (client.State == CommunicationState.Faulted)
                {
                    client.Abort();
                    client = new LuceneServiceClient();
                    client.Endpoint.Address = new EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["Selnotec.Search.WCFUrl"]);
                }
                return client;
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
                return Client.SearchResult(requestInfo);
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
                return Client.SearchFilterInfoList(requestInfo);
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
            return Client.SearchResultJson(requestInfo);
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
                return Client.SearchAutoCompleteResult(searchkey);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
