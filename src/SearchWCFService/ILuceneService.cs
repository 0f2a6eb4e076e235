/*
 * Declares the four remote search operations; ConfigurationName is the name that an endpoint's
 * contract setting must use. Operation names default to the method names, so renaming a method
 * changes what the service is asked for.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Selnotec.Search.Client.SearchWCFService
{
    /// <summary>
    /// 统一搜索WCF服务契约
    /// </summary>
    [ServiceContract(ConfigurationName = "SearchWCFService.ILuceneService")]
    public interface ILuceneService
    {
        [OperationContract]
        SearchResultInfo SearchResult(SearchRequestInfo requestInfo);

        [OperationContract]
        List<FilterInfo> SearchFilterInfoList(SearchRequestInfo requestInfo);

        [OperationContract]
        string SearchResultJson(SearchRequestInfo requestInfo);

        [OperationContract]
        List<AutoCompleteInfo> SearchAutoCompleteResult(string searchkey);
    }
}
