/*
 * Writes timestamped lines to the console and/or to daily log files in a Logs folder beside the
 * entry assembly, tagging them with an optional LogId. Both outputs are off by default;
 * OpenConsole turns on the console, while WriteToFile can only be set by subclasses. A named write
 * also logs the same text, prefixed with the name, through the unnamed path. As a result, Error
 * lines appear in both the general log and the ERROR log.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using ValmeRa;

namespace WcfServiceLibrary
{
    public class Logger
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool AllocConsole();
        protected bool WriteToConsole;
        protected bool WriteToFile;

        public string Date { get; set; }
        public string LogId { get; set; }

        public Logger()
        {
            Date = DateTime.Now.ToString("dd.MM.yyyy");
        }

        string GetPath(string name)
        {
            var entryAssembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            // Date is recomputed on every write, so logging past midnight starts a new file.
            this.Date = DateTime.Now.ToString("dd.MM.yyyy");
            // Produces <date>[.LogId][.name].log. With LogId 7 and name ERROR, the file ends in
            // ".7.ERROR.log"; empty parts are left out together with their dots.
            string fileName = string.Format("{0}{1}{2}.log",
                this.Date,
                (!string.IsNullOrEmpty(this.LogId) ? "." + this.LogId : ""),
                (!string.IsNullOrEmpty(name) ? "." + name : ""));
            string path = Path.Combine(Path.GetDirectoryName(entryAssembly.Location), "Logs", fileName);
            FileHelper.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        public void OpenConsole()
        {
            WriteToConsole = true;
        }

        public void Write(string name, string text)
        {
            if (name != null)
            {
                Write(null, name + ": " + text);
            }
            // Any failure while formatting, opening or writing is swallowed, so logging never
            // throws to the caller.
            try
            {
                string textWithTime = string.Format("{0} {1} {2}", DateTime.Now.ToString(),
                    (!string.IsNullOrEmpty(this.LogId) ? string.Format("[{0}]", this.LogId) : ""),
                    text);

                if (WriteToConsole)
                {
                    // AllocConsole is called on every write; once a console exists, further calls
                    // fail and the return value is ignored.
                    AllocConsole();
                    Console.WriteLine(textWithTime);
                }
                if (WriteToFile)
                {
                    // If another writer holds the file, OpenFileStream retries for up to 1000 ms.
                    // FileShare.None keeps other writers out while this line is appended.
                    using (var file = FileHelper.OpenFileStream(GetPath(name), FileMode.Append, FileAccess.Write, FileShare.None, 1000))
                    using (var writer = new StreamWriter(file))
                    {
                        writer.WriteLine(textWithTime);
                        writer.Close();
                        file.Close();
                    }
                }
            }
            catch { }
        }

        public void Write(string text)
        {
            Write(null, text);
        }

        public void Error(string text)
        {
            Write("ERROR", text);
        }
    }
}
