// Stand-in for the program's own server: hosts Authentication.svc and DocumentService.svc (WCF, basicHttpBinding) and the /api/... paths.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using VellaRio.syreToServiceBroker.AuthenticationSvc;
using VellaRio.syreToServiceBroker.DocumentService;

namespace SyreToServerStub
{
    static class Program
    {
        const string Usage = "usage: mono SyreToServerStub.exe --port N [--host NAME] --data DIR [--dbfile SQLITE_FILE] [--sql CONNECTION_STRING]";

        static int Main(string[] args)
        {
            var opt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < args.Length; i += 2) opt[args[i].TrimStart('-')] = args[i + 1];
            if (!opt.TryGetValue("port", out var port) || !opt.ContainsKey("data"))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            string host = opt.TryGetValue("host", out var h) ? h : "localhost";
            string root = "http://" + host + ":" + port + "/";
            var store = new Store(opt["data"], opt.TryGetValue("dbfile", out var f) ? f : null, opt.TryGetValue("sql", out var s) ? s : null);

            var auth = Open(new AuthenticationService(store), typeof(IAuthentication), root + "Authentication.svc");
            var docs = Open(new DocumentService(store), typeof(IDocumentService), root + "DocumentService.svc");
            var api = new ApiListener(store, root);
            api.Start();
            Console.WriteLine("server stand-in listening on " + root);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static ServiceHost Open(object service, Type contract, string address)
        {
            var binding = new BasicHttpBinding
            {
                HostNameComparisonMode = HostNameComparisonMode.Exact,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = new XmlDictionaryReaderQuotas { MaxArrayLength = int.MaxValue, MaxStringContentLength = int.MaxValue, MaxBytesPerRead = int.MaxValue, MaxDepth = 64, MaxNameTableCharCount = int.MaxValue }
            };
            var host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(contract, binding, "");
            host.Open();
            return host;
        }
    }
}
