/*
 * Implements the contract by handing every call straight to the ClientBase channel, so results,
 * nulls and exceptions reach the caller unchanged. The parameterless constructor has ClientBase
 * take the endpoint from configuration, and that endpoint's contract must be
 * SearchWCFService.ILuceneService.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 统一搜索WCF服务客户端，终结点取自调用方配置
    /// </summary>
    public class LuceneServiceClient : ClientBase<ILuceneService>, ILuceneService
    {
        public LuceneServiceClient()
        {
        }

        public SearchResultInfo SearchResult(SearchRequestInfo requestInfo)
        {
            return Channel.SearchResult(requestInfo);
        }

        public List<FilterInfo> SearchFilterInfoList(SearchRequestInfo requestInfo)
        {
            return Channel.SearchFilterInfoList(requestInfo);
        }

        public string SearchResultJson(SearchRequestInfo requestInfo)
        {
            return Channel.SearchResultJson(requestInfo);
        }

        public List<AutoCompleteInfo> SearchAutoCompleteResult(string searchkey)
        {
            return Channel.SearchAutoCompleteResult(searchkey);
        }
    }
}
