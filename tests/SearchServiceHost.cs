/*
 * Hosts LuceneService over BasicHttpBinding at the Selnotec.Search.WCFUrl address from App.config,
 * where the library's client calls. xUnit builds one instance for the "search service" collection
 * and disposes it after the collection's last test.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using Selnotec.Search.Client.SearchWCFService;
using Xunit;

namespace Selnotec.Search.Client.Tests
{
    /// <summary>
    /// Hosts the stand-in's service class at the address the tests' App.config gives the library.
    /// </summary>
    public class SearchServiceHost : IDisposable
    {
        private readonly ServiceHost host = new ServiceHost(typeof(SearchService.LuceneService));

        public SearchServiceHost()
        {
            // The endpoint must be added before Open, because ServiceHost rejects new endpoints
            // once opened.
            host.AddServiceEndpoint(typeof(ILuceneService), new BasicHttpBinding(), ConfigurationManager.AppSettings["Selnotec.Search.WCFUrl"]);
            host.Open();
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    [CollectionDefinition("search service")]
    public class SearchServiceCollection : ICollectionFixture<SearchServiceHost>
    {
    }
}
