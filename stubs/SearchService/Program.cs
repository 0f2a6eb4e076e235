// Stand-in for the unified search service: hosts LuceneService at the address in App.config
// until the process is stopped.
using System;
using System.ServiceModel;
using System.Threading;

namespace SearchService
{
    public class Program
    {
        public static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(LuceneService)))
            {
                host.Open();
                Console.WriteLine("Search service stand-in listening at " + host.Description.Endpoints[0].Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
