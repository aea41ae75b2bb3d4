using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Xml;
using WcfServiceLibrary;

namespace GarbedorHost
{
    /// <summary>
    /// Start of the service: TortaTec.ApiService runs it with the service address as its one
    /// argument when nothing listens there.
    /// </summary>
    public static class Program
    {
        public const string ApiAddress = "net.tcp://localhost:8734/GarbedorCC/Api/";
        public const string TestAddress = "http://localhost:8733/GarbedorCloudConnector/TestService";

        static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : ApiAddress);
            Console.WriteLine("GarbedorHost is listening at {0} and {1}", args.Length > 0 ? args[0] : ApiAddress, TestAddress);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens WcfApiService at the address and TestService at its HTTP address.
        /// </summary>
        public static ServiceHost[] Start(string address)
        {
            var binding = new NetTcpBinding()
            {
                MaxReceivedMessageSize = 100000000,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                ReceiveTimeout = TimeSpan.MaxValue,
                SendTimeout = TimeSpan.MaxValue,
            };
            var api = new ServiceHost(typeof(WcfApiService));
            api.AddServiceEndpoint(typeof(IWcfApiService), binding, address);
            // Each ApiService keeps its session open; Mono accepts no more sessions than its default
            // limits of sessions and of calls allow.
            api.Description.Behaviors.Add(new ServiceThrottlingBehavior() { MaxConcurrentSessions = 1000, MaxConcurrentCalls = 1000 });
            api.Open();

            var test = new ServiceHost(typeof(TestService));
            test.AddServiceEndpoint(typeof(ITestService), new BasicHttpBinding(), TestAddress);
            test.Open();

            return new[] { api, test };
        }
    }
}
