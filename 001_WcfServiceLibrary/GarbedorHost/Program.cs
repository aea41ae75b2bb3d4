using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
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
            // Mono's TCP listener, when it takes a new connection, walks its list of open sessions
            // without the list's lock, and drops the connection when a session leaves the list
            // meanwhile; and it can miss the wake-up of a connection that comes just as it begins
            // to wait. Either way a client waited forever. The listener gets lists that avoid both.
            foreach (var dispatcher in api.ChannelDispatchers)
            {
                object listener = dispatcher.Listener;
                while (Field(listener.GetType(), "inner_listener") is FieldInfo inner)
                    listener = inner.GetValue(listener);
                var sessions = Field(listener.GetType(), "accepted_channels");
                var waits = Field(listener.GetType(), "accept_handles");
                var clients = Field(listener.GetType(), "accepted_clients");
                if (sessions == null || waits == null || clients == null)
                    continue;
                sessions.SetValue(listener, new Sessions());
                waits.SetValue(listener, new Waits((ICollection)clients.GetValue(listener)));
            }

            var test = new ServiceHost(typeof(TestService));
            test.AddServiceEndpoint(typeof(ITestService), new BasicHttpBinding(), TestAddress);
            test.Open();

            return new[] { api, test };
        }

        static FieldInfo Field(Type type, string name) => type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// The listener's open sessions: a list that each change replaces with a changed copy, so
        /// that a walk goes on over the list it began with.
        /// </summary>
        class Sessions : SynchronizedCollection<IDuplexSessionChannel>
        {
            protected override void InsertItem(int index, IDuplexSessionChannel item) => Change(list => list.Insert(index, item));

            protected override void RemoveItem(int index) => Change(list => list.RemoveAt(index));

            void Change(Action<List<IDuplexSessionChannel>> change)
            {
                var list = new List<IDuplexSessionChannel>(Items);
                change(list);
                Field(typeof(SynchronizedCollection<IDuplexSessionChannel>), "items").SetValue(this, list);
            }
        }

        /// <summary>
        /// The wake-ups of the listener's waits for a connection: a wait that begins while a
        /// connection is already queued is woken at once.
        /// </summary>
        class Waits : SynchronizedCollection<ManualResetEvent>
        {
            readonly ICollection clients;

            public Waits(ICollection clients)
            {
                this.clients = clients;
            }

            protected override void InsertItem(int index, ManualResetEvent item)
            {
                base.InsertItem(index, item);
                if (clients.Count > 0)
                    item.Set();
            }
        }
    }
}
