using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// TortaTec.ApiService and TortaTec.Test as a desktop application uses them, against
    /// GarbedorHost.exe, which ApiService starts from its own folder when nothing listens. Each
    /// test signs in with a token of its own, so it works in a Miviria account of its own.
    /// </summary>
    [Collection("Servers")]
    public class TortaTecTests : IDisposable
    {
        const string Address = "net.tcp://localhost:8734/GarbedorCC/Api/";
        List<TortaTec.ApiService> opened = new List<TortaTec.ApiService>();
        static readonly byte[] jpeg = new byte[] { 0xFF, 0xD8, 0xFF, 0xC0, 0, 17, 8, 0, 20, 0, 30 }.Concat(new byte[50]).ToArray();

        /// <summary>
        /// Whether a socket listens on the loopback port, read from /proc/net/tcp (state 0A). Mono's
        /// GetActiveTcpListeners also lists connections in TIME_WAIT.
        /// </summary>
        static bool Listening(int port)
        {
            return File.ReadAllLines("/proc/net/tcp").Select(a => a.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Any(a => a[1].EndsWith(":" + port.ToString("X4")) && a[3] == "0A");
        }

        static void WaitUntil(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
                Thread.Sleep(100);
            Assert.True(condition());
        }

        /// <summary>
        /// The GarbedorHost processes started from the folder of TortaTec.dll, with their command
        /// lines.
        /// </summary>
        static Dictionary<Process, string> Hosts()
        {
            var exe = Path.Combine(Path.GetDirectoryName(typeof(TortaTec.ApiService).Assembly.Location), "GarbedorHost.exe");
            var hosts = new Dictionary<Process, string>();
            foreach (var process in Process.GetProcesses())
            {
                try
                {
                    var line = File.ReadAllText("/proc/" + process.Id + "/cmdline");
                    if (line.Contains(exe))
                        hosts[process] = line;
                }
                catch (Exception)
                {
                }
            }
            return hosts;
        }

        /// <summary>
        /// A new ApiService once the host listens, WcfApiService at 8734 and TestService at 8733;
        /// Dispose closes it, as the application closes what it created. An ApiService starts the
        /// host when none runs, but under Mono the host can take longer to listen than
        /// ApiService's three tries 500 ms apart, so this waits for it.
        /// </summary>
        TortaTec.ApiService Api()
        {
            if (Hosts().Count == 0)
            {
                try
                {
                    Open().Ping();
                }
                catch (Exception)
                {
                }
            }
            WaitUntil(() => Listening(8734) && Listening(8733));
            return Open();
        }

        TortaTec.ApiService Open()
        {
            opened.Add(new TortaTec.ApiService());
            return opened.Last();
        }

        public void Dispose()
        {
            foreach (var api in opened)
            {
                try
                {
                    api.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        TortaTec.ApiService SignIn(string token)
        {
            var api = Api();
            Assert.Null(api.SetAccessToken(token).Error);
            return api;
        }

        static TortaTec.Item Item(TortaTec.Response response)
        {
            Assert.Null(response.Error);
            return (TortaTec.Item)response.Result;
        }

        static string[] Add(string[] path, string id)
        {
            return path.Concat(new[] { id }).ToArray();
        }

        /// <summary>
        /// The path of the signed-in Miviria account. The host caches listings by path for all
        /// sessions, so the listing of "znrm" is dropped first.
        /// </summary>
        static string[] Account(TortaTec.ApiService api)
        {
            api.RemoveFromCache(new[] { "znrm" });
            return new[] { "znrm", ((TortaTec.Item[])api.Enum(new[] { "znrm" }, TortaTec.ItemType.All).Result).Single().Id };
        }

        static string[] NewFolder(TortaTec.ApiService api, string[] parent, string name)
        {
            return Add(parent, Item(api.CreateFolder(parent, name)).Id);
        }

        /// <summary>
        /// The COM item holds every field of the service's item; a missing Index reads -1 and a
        /// missing time DateTime.MinValue.
        /// </summary>
        static void AssertMapped(WcfServiceLibrary.Item expected, TortaTec.Item actual)
        {
            var json = JObject.FromObject(expected);
            json["Index"] = expected.Index.HasValue ? (int)expected.Index.Value : -1;
            json["CreateTime"] = expected.CreateTime ?? DateTime.MinValue;
            json["ModifyTime"] = expected.ModifyTime ?? DateTime.MinValue;
            var got = JObject.FromObject(actual);
            Assert.True(JToken.DeepEquals(json, got), json + "\n" + got);
        }

        static void StopHosts()
        {
            foreach (var host in Hosts().Keys)
            {
                host.Kill();
                host.WaitForExit();
            }
            WaitUntil(() => !Listening(8734) && !Listening(8733));
        }

        [Fact]
        public void StartsGarbedorHostBesideTortaTecWhenNothingListens()
        {
            StopHosts();

            try
            {
                Open().Ping();
            }
            catch (Exception)
            {
                // Ping fails when the host takes longer than the three tries (see Api()).
            }
            Assert.Contains(Address, Hosts().Values.Single());
            Api().Ping();
        }

        /// <summary>
        /// Something that drops the connection at the address fails the first Ping with an error
        /// other than endpoint-not-found; the next call reaches the host that listens there then.
        /// </summary>
        [Fact]
        public void AClientWhoseFirstPingFailedIsNotKept()
        {
            StopHosts();
            var listener = new TcpListener(IPAddress.Loopback, 8734);
            listener.Start();
            listener.AcceptSocketAsync().ContinueWith(a => a.Result.Close());
            var api = Open();
            Assert.ThrowsAny<Exception>(() => api.Ping());
            listener.Stop();

            Api();
            api.Ping();
        }

        [Fact]
        public void PingReachesTheService()
        {
            var api = Api();
            api.Ping();
            Assert.Null(api.LastError);
        }

        [Fact]
        public void SetCultureAnswersOKAndAnUnknownCultureFailsWithLastError()
        {
            var api = Api();
            Assert.Null(api.SetCulture("de-AT").Error);

            Assert.ThrowsAny<Exception>(() => api.SetCulture("xx-nowhere"));
            Assert.Contains("xx-nowhere", api.LastError);
        }

        [Fact]
        public void SetAccessTokenSignsInToTheAccountOfTheToken()
        {
            var token = Servers.NewToken();
            var account = Account(SignIn(token));

            Assert.Equal(account, Account(SignIn(token)));
            Assert.NotEqual(account, Account(SignIn(token + "-other")));
        }

        [Fact]
        public void GetMapsEveryFieldOfTheServicesItem()
        {
            var token = Servers.NewToken();
            var api = SignIn(token);
            var tab = NewFolder(api, Account(api), "Tab");
            var album = NewFolder(api, tab, "Album");
            var photo = Add(album, Item(api.CreateFile(album, "a.jpg", jpeg)).Id);

            var service = new WcfServiceLibrary.WcfApiService();
            service.SetAccessToken(token);
            foreach (var path in new[] { tab, album, photo })
                AssertMapped(service.Get(path).Result, Item(api.Get(path)));
            Assert.Equal(TortaTec.FileType.Bitmap, Item(api.Get(photo)).FileType);
            Assert.Equal("ChangeSecurity", Item(api.Get(album)).CustomOperations.Single().Name);
        }

        [Fact]
        public void GetFileStreamAnswersAllBytesOfAFileOver16KB()
        {
            var api = SignIn(Servers.NewToken());
            var album = NewFolder(api, NewFolder(api, Account(api), "Tab"), "Album");
            var big = jpeg.Concat(new byte[300000 - jpeg.Length]).ToArray();
            var photo = Add(album, Item(api.CreateFile(album, "big.jpg", big)).Id);

            Assert.Equal(big, (byte[])api.GetFileStream(photo).Result);
        }

        [Fact]
        public void EnumMapsEachItemWithItsIndexAndIcons()
        {
            var token = Servers.NewToken();
            var api = SignIn(token);
            var tab = NewFolder(api, Account(api), "Tab");
            NewFolder(api, tab, "One");
            NewFolder(api, tab, "Two");

            var service = new WcfServiceLibrary.WcfApiService();
            service.SetAccessToken(token);
            var expected = service.Enum(tab).Result;
            var actual = (TortaTec.Item[])api.Enum(tab, TortaTec.ItemType.All).Result;
            Assert.Equal(new[] { 0, 1 }, actual.Select(a => a.Index));
            for (int i = 0; i < expected.Length; i++)
                AssertMapped(expected[i], actual[i]);

            // The Facebook stand-in lives in the host's process, so its album is checked as is.
            api.RemoveFromCache(new[] { "fb" });
            var user = new[] { "fb", ((TortaTec.Item[])api.Enum(new[] { "fb" }, TortaTec.ItemType.All).Result).Single().Id };
            NewFolder(api, user, "Trip");
            var icon = ((TortaTec.Item[])api.Enum(user, TortaTec.ItemType.Folder).Result).Single().Icons.Single();
            Assert.Equal("resx:everyone", icon.Id);
            Assert.Equal("Everyone", icon.Tooltip);
        }

        /// <summary>
        /// The photo server forgets the account's sessions, so the service's next call there gets
        /// "need login": the service signs in again and answers TryItAgain, and ApiService repeats
        /// the call, which then succeeds.
        /// </summary>
        [Fact]
        public void ATryItAgainAnswerIsRepeatedOnce()
        {
            var api = SignIn(Servers.NewToken());
            var account = Account(api);

            var server = typeof(MiviriaServer.Server).Assembly.GetType("MiviriaServer.Api");
            lock (server.GetField("Sync").GetValue(null))
            {
                var sessions = (Dictionary<string, int>)server.GetField("Sessions").GetValue(null);
                foreach (var session in sessions.Where(a => a.Value.ToString() == account[1]).ToList())
                    sessions.Remove(session.Key);
            }

            Assert.Equal("Tab", Item(api.CreateFolder(account, "Tab")).DisplayName);
            Assert.Single((TortaTec.Item[])api.Enum(account, TortaTec.ItemType.All).Result);
        }

        [Fact]
        public void ErrorsWarningsAndOpenUrlKeepTheirValues()
        {
            var api = Api();
            var notFound = api.Get(new[] { "dropbox" });
            Assert.Equal(TortaTec.ErrorCode.NotFound, notFound.Error.Code);
            Assert.Equal("Not found", notFound.Error.Message);
            Assert.Null(notFound.Result);

            api.SetAccessToken(Servers.NewToken());
            var tab = NewFolder(api, Account(api), "Tab");
            var renamed = api.Rename(tab, "A#B");
            Assert.Null(renamed.Error);
            Assert.Equal(TortaTec.ErrorCode.Renamed, renamed.Warning.Code);
            Assert.Equal("AB", renamed.Warning.Message);

            api.SetAccessToken("nofb-" + Guid.NewGuid().ToString("N"));
            api.RemoveFromCache(new[] { "fb" });
            var login = api.Enum(new[] { "fb" }, TortaTec.ItemType.All);
            Assert.Equal(TortaTec.ErrorCode.RequireAuthorization, login.Error.Code);
            Assert.Equal("https://account.example/dialog/login", login.OpenUrl.Url);
            Assert.Equal(800, login.OpenUrl.Width);
            Assert.Equal(600, login.OpenUrl.Height);
        }

        [Fact]
        public void TestErrorThrowsAndFillsLastError()
        {
            var api = new TortaTec.ApiService();
            Assert.Equal("TestError Message", Assert.Throws<Exception>(() => api.TestError()).Message);
            Assert.Contains("TestError Message", api.LastError);
        }

        [Fact]
        public void GetChangesMapsTheChangesSinceATime()
        {
            var api = SignIn(Servers.NewToken());
            var account = Account(api);
            var tab = NewFolder(api, account, "Tab");
            var time = DateTime.Now.Ticks;
            api.Rename(tab, "Renamed");

            var change = api.GetChanges(account, time, TortaTec.ItemType.All).Single();
            Assert.Equal(tab, change.Path);
            Assert.True(change.DateTime >= time);
            Assert.Equal(TortaTec.ChangeType.Rename, change.ChangeType);
            Assert.Equal(TortaTec.ItemType.Folder, change.ItemType);
            Assert.Equal("Renamed", change.Arg);
            Assert.Empty(api.GetChanges(account, time, TortaTec.ItemType.File));
        }

        [Fact]
        public void CloseEndsTheSessionAndTheNextCallOpensANewOne()
        {
            var api = SignIn(Servers.NewToken());
            var account = Account(api);
            api.Close();

            var resp = api.Get(Add(account, "1"));
            Assert.Equal(TortaTec.ErrorCode.UnknownError, resp.Error.Code);
            Assert.Contains("AccessToken is null or empty.", resp.Error.Message);
        }

        [Fact]
        public void TestAddsThroughTheTestService()
        {
            Api();
            Assert.Equal(5, new TortaTec.Test().Add(2, 3));
        }

        [Fact]
        public void TestErrorThrows()
        {
            Assert.Equal("Moje chyba sorry", Assert.Throws<Exception>(() => new TortaTec.Test().Error()).Message);
        }
    }
}
