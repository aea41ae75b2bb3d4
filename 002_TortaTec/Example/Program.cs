/*
 * Reads commands from standard input until it ends and runs each as a COM-style call. Main splits
 * a line into words, skips blank and # lines, echoes the line, and hands it to Call. Call looks
 * the method up by name on IApiService, then on ITest, and converts each word to the parameter's
 * type. It invokes the method and prints a Response's error, warning, URL and result through the
 * recursive Print. WritePipe serves a local file through a new named pipe for upload calls, and
 * ReadPipe drains the pipe named by a Pipe_Get call. An exception aborts only its own line.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using TortaTec;

namespace Example
{
    /// <summary>
    /// Plays the desktop application that loads TortaTec through COM: it creates ApiService and
    /// Test and calls the method named on each input line, e.g. `Enum znrm/12 All` or
    /// `CreateFile znrm/12/3/4 photo.jpg "photo.jpg"`. Paths are written a/b/c (an empty path as
    /// ""); a byte[] argument and the pipe of Pipe_CreateFile and Pipe_UpdateFileStream are given
    /// as the name of a local file.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // The same two instances serve every input line, so whatever they hold carries over
            // from one command to the next.
            var api = new ApiService();
            var test = new Test();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Each match is either a quoted run (group 1, quotes dropped, possibly empty) or a
                // run of non-blanks (group 2); `CreateFile znrm/12/3/4 photo.jpg "photo.jpg"`
                // gives CreateFile, znrm/12/3/4, photo.jpg, photo.jpg, and `""` gives one empty
                // word.
                var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>()
                    .Select(a => a.Groups[1].Success ? a.Groups[1].Value : a.Groups[2].Value).ToArray();
                if (words.Length == 0 || words[0].StartsWith("#"))
                    continue;
                Console.WriteLine("> " + line);
                try
                {
                    Call(words[0], words.Skip(1).ToArray(), api, test);
                }
                catch (Exception ex)
                {
                    // Reflection wraps an exception thrown inside the called method in
                    // TargetInvocationException, so its inner message is shown; parse, file and
                    // lookup failures have no inner exception and show their own.
                    Console.WriteLine("  exception: " + (ex.InnerException ?? ex).Message);
                }
            }
            // Environment.Exit ends the process with code 0 even if foreground threads are still
            // running.
            Environment.Exit(0);
        }

        static void Call(string name, string[] args, IApiService api, ITest test)
        {
            object target = api;
            // IApiService is searched first, so a name declared on both interfaces always runs on
            // ApiService; an overloaded name makes GetMethod throw, which Main reports.
            var method = typeof(IApiService).GetMethod(name);
            if (method == null)
            {
                target = test;
                method = typeof(ITest).GetMethod(name);
            }
            if (method == null)
                throw new Exception("unknown method " + name);

            var parameters = method.GetParameters();
            var values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                var type = parameters[i].ParameterType;
                // Missing trailing words become "", so a string parameter gets "", a string[] gets
                // an empty path, and a number fails in ChangeType.
                var arg = i < args.Length ? args[i] : "";
                // Order matters: arrays are matched by type before the pipeName check. Splitting
                // "znrm/12" gives {"znrm","12"}, and "" or "/" gives an empty array; Enum.Parse
                // also accepts comma-separated flag names.
                if (type == typeof(string[]))
                    values[i] = arg.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                else if (type == typeof(byte[]))
                    values[i] = File.ReadAllBytes(arg);
                else if (parameters[i].Name == "pipeName")
                    values[i] = WritePipe(arg);
                else if (type.IsEnum)
                    values[i] = Enum.Parse(type, arg);
                else
                    values[i] = Convert.ChangeType(arg, type);
            }

            var result = method.Invoke(target, values);
            var response = result as Response;
            if (response == null)
            {
                Print(result);
                return;
            }
            if (response.Error != null)
                Console.WriteLine("  error: {0} {1}", response.Error.Code, response.Error.Message);
            if (response.Warning != null)
                Console.WriteLine("  warning: {0} {1}", response.Warning.Code, response.Warning.Message);
            if (response.OpenUrl != null)
                Console.WriteLine("  open url: {0} ({1}x{2})", response.OpenUrl.Url, response.OpenUrl.Width, response.OpenUrl.Height);
            // On success a Pipe_Get call's Result is taken as a pipe name, and its payload is
            // counted instead of printed; with an error, Result is printed as is.
            if (response.Error == null && name.StartsWith("Pipe_Get"))
                Console.WriteLine("  pipe {0}: {1} bytes", response.Result, ReadPipe((string)response.Result));
            else
                Print(response.Result);
            // A warning alone still counts as success.
            if (response.Error == null)
                Console.WriteLine("  ok");
        }

        /// <summary>
        /// byte[] is tested before IEnumerable so it prints its length, and string is excluded so
        /// it prints whole rather than per char; null prints nothing.
        /// </summary>
        static void Print(object result)
        {
            if (result == null)
                return;
            if (result is byte[])
                Console.WriteLine("  {0} bytes", ((byte[])result).Length);
            else if (result is IItem)
            {
                var item = (IItem)result;
                // FileType is printed only when the Type flags include File.
                Console.WriteLine("  item {0} \"{1}\" {2} {3}", item.Id, item.DisplayName, item.Type, item.Type.HasFlag(ItemType.File) ? item.FileType.ToString() : "");
            }
            else if (result is IChange)
            {
                var change = (IChange)result;
                // Path is joined with "/", the same notation the input uses.
                Console.WriteLine("  change {0} {1} {2} {3}", string.Join("/", change.Path), change.ChangeType, change.ItemType, change.Arg);
            }
            else if (result is IEnumerable && !(result is string))
            {
                // Recursion flattens nested collections, printing every element on its own line.
                foreach (var a in (IEnumerable)result)
                    Print(a);
            }
            else
                Console.WriteLine("  {0}", result);
        }

        /// <summary>
        /// The application's side of Pipe_CreateFile and Pipe_UpdateFileStream: a new pipe that a
        /// thread fills with the file in PipeStream's framing (Header, Data packets, EOF).
        /// </summary>
        static string WritePipe(string file)
        {
            // Format "N" gives 32 hex digits without dashes, a new pipe name for every call.
            var name = Guid.NewGuid().ToString("N");
            // One server instance allows a single client to connect to this pipe.
            var pipe = new NamedPipeServerStream(name, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            // The thread starts before the name is returned so the called method can connect;
            // WaitForConnection blocks until it does, and IsBackground keeps a pipe that is never
            // opened from holding the process open.
            new Thread(() =>
            {
                using (pipe)
                using (var input = File.OpenRead(file))
                {
                    pipe.WaitForConnection();
                    var output = new WcfServiceLibrary.PipeStream(pipe);
                    // The file's length is given to PipeStream before any data is copied through
                    // it.
                    output.SetLength(input.Length);
                    input.CopyTo(output);
                    // The end marker is written straight to the pipe as a 4-byte little-endian
                    // int, after all data; the BinaryWriter is never disposed, so it never closes
                    // the pipe early.
                    new BinaryWriter(pipe).Write((int)WcfServiceLibrary.PipeStream.PacketType.EOF);
                    // Flush runs before the using blocks dispose the pipe and the file.
                    pipe.Flush();
                }
            }) { IsBackground = true }.Start();
            return name;
        }

        static long ReadPipe(string name)
        {
            using (var pipe = new NamedPipeClientStream(".", name, PipeDirection.InOut))
            {
                // Connect has no timeout and waits until the server side exists.
                pipe.Connect();
                var bytes = new MemoryStream();
                new WcfServiceLibrary.PipeStream(pipe).CopyTo(bytes);
                // Only the byte count comes back; the data itself is dropped.
                return bytes.Length;
            }
        }
    }
}
