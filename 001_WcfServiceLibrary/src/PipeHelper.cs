using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Hands a stream to the remote side through a named pipe, in PipeStream's framing.
    /// </summary>
    public static class PipeHelper
    {
        /// <summary>
        /// Creates the pipe and returns its name at once; a thread waits for the reader, then sends
        /// the Header (when the length is known), the Data packets and EOF, or an Error packet when
        /// reading the stream fails.
        /// </summary>
        public static string CreatePipeWriteThread(Stream stream, Logger log)
        {
            var name = Guid.NewGuid().ToString("N");
            var pipe = new NamedPipeServerStream(name, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);

            new Thread(() =>
            {
                using (pipe)
                using (stream)
                {
                    try
                    {
                        pipe.WaitForConnection();
                        var output = new PipeStream(pipe);
                        var writer = new BinaryWriter(pipe);
                        try
                        {
                            if (stream.CanSeek)
                                output.SetLength(stream.Length);

                            var buffer = new byte[65536];
                            int read;
                            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                                output.Write(buffer, 0, read);
                        }
                        catch (Exception ex)
                        {
                            var message = Encoding.Unicode.GetBytes(ex.Message);
                            writer.Write((int)PipeStream.PacketType.Error);
                            writer.Write(ex.HResult);
                            writer.Write(message.Length);
                            writer.Write(message);
                            log.Error("Pipe " + name + ": " + ex.Message);
                        }
                        writer.Write((int)PipeStream.PacketType.EOF);
                        writer.Flush();
                        log.Write("Pipe " + name + " written.");
                    }
                    catch (Exception ex)
                    {
                        log.Error("Pipe " + name + ": " + ex.Message);
                    }
                }
            }) { IsBackground = true }.Start();

            return name;
        }
    }
}
