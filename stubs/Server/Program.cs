// Stand-in for the program's own server: hosts Authentication.svc and DocumentService.svc (WCF, basicHttpBinding) and the /api/... paths.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Xml;
using VellaRio.syreToServiceBroker.AuthenticationSvc;
using VellaRio.syreToServiceBroker.DocumentService;

namespace SyreToServerStub
{
    static class Program
    {
        const string Usage = "usage: mono SyreToServerStub.exe --port N [--host NAME] --data DIR [--sql CONNECTION_STRING]";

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
            var store = new Store(opt["data"], opt.TryGetValue("sql", out var s) ? s : null);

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
            host.AddServiceEndpoint(contract, binding, "").Behaviors.Add(new CloseConnection());
            host.Open();
            return host;
        }
    }

    /// <summary>Answers with "Connection: close", so the listener closes the connection and no client reuses one it has since dropped.</summary>
    class CloseConnection : IEndpointBehavior, IDispatchMessageInspector
    {
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher dispatcher) => dispatcher.DispatchRuntime.MessageInspectors.Add(this);
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection parameters) { }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime client) { }
        public void Validate(ServiceEndpoint endpoint) { }
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext context) => null;

        public void BeforeSendReply(ref Message reply, object state)
        {
            if (!reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out var http))
                reply.Properties[HttpResponseMessageProperty.Name] = http = new HttpResponseMessageProperty { StatusDescription = "OK" };
            ((HttpResponseMessageProperty)http).Headers["Connection"] = "close";
        }
    }
}
