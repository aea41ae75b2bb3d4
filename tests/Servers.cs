using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    [CollectionDefinition("Servers")]
    public class ServersCollection : ICollectionFixture<Servers>
    {
    }

    /// <summary>
    /// Starts the stand-ins in stubs/ once for the whole run; the test classes share the
    /// "Servers" collection, so they run one after another against them. TortaTec tests reach
    /// GarbedorHost as the application does: ApiService starts GarbedorHost.exe from the test's
    /// bin folder when nothing listens; Dispose stops that process at the end of the run.
    /// </summary>
    public class Servers : IDisposable
    {
        public Servers()
        {
            // Mono's settings provider does not read the test's .config under the test host, so
            // the library's settings take their values from App.config here.
            var settings = (ApplicationSettingsBase)typeof(WcfServiceLibrary.WcfApiService).Assembly.GetType("WcfServiceLibrary.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (SettingElement setting in ((ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/WcfServiceLibrary.Properties.Settings")).Settings)
                settings[setting.Name] = setting.Value.ValueXml.InnerText;
            AccountServer.Server.Start();
            MiviriaServer.Server.Start();
        }

        /// <summary>
        /// A token that no other test uses, so it signs in to an account of its own.
        /// </summary>
        public static string NewToken()
        {
            return "test-" + Guid.NewGuid().ToString("N");
        }

        public void Dispose()
        {
            foreach (var process in Process.GetProcesses())
            {
                try
                {
                    if (File.ReadAllText("/proc/" + process.Id + "/cmdline").Contains("GarbedorHost.exe"))
                        process.Kill();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
