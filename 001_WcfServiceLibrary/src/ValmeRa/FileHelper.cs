/*
 * File-system helpers that retry opening, deleting and waiting on busy files until a timeout,
 * throttle copies to a rate, and check existence without throwing. OpenFileStream is the common
 * entry point: all the path-based read, write and copy helpers open files through it. It retries
 * IOExceptions in 50 ms steps until the millisecond timeout runs out. CopyStream does the byte
 * transfer for CopyFile, WriteStream and the ReadStream and ReadBytes overloads. MoveFile falls
 * back to copying and then deleting when the two paths are on different roots.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace ValmeRa
{
    public static class FileHelper
    {
        private const int ERROR_SHARING_VIOLATION = 0x20;
        private const int ERROR_LOCK_VIOLATION = 0x21;

        public static bool IsFileLocked(Exception exception)
        {
            // The low 16 bits of the HRESULT hold the Win32 error code, which is compared with the
            // sharing and lock violation codes.
            int errorCode = Marshal.GetHRForException(exception) & 0xffff;
            return errorCode == ERROR_SHARING_VIOLATION || errorCode == ERROR_LOCK_VIOLATION;
        }

        public static bool WaitForFile(string path, FileAccess access, FileShare share, int timeout)
        {
            // Tries at least once even with timeout 0. Any exception, including a missing file, is
            // retried every 100 ms. With timeout 250, attempts happen at about 0, 100 and 200 ms,
            // then it returns false.
            do
            {
                try
                {
                    using (var stream = new FileStream(path, FileMode.Open, access, share))
                    {
                        stream.Close();
                        return true;
                    }
                }
                catch
                {
                    Thread.Sleep(100);
                    timeout -= 100;
                }
            } while (timeout > 0);

            return false;
        }

        public static void Enumerate(string path, string filePattern, string directoryPattern, Action<string> onFile, Action<string> onDirectory)
        {
            // Top level only: all matching files are reported first, then all matching
            // directories.
            foreach (string file in Directory.EnumerateFiles(path, filePattern, SearchOption.TopDirectoryOnly))
            {
                onFile(file);
            }
            foreach (string dir in Directory.EnumerateDirectories(path, directoryPattern, SearchOption.TopDirectoryOnly))
            {
                onDirectory(dir);
            }
        }

        public static void CreateDirectory(string path)
        {
            if (!FileHelper.DirectoryExists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// By default any error is swallowed and reported as false; with ignoreError false, the
        /// original exception is rethrown.
        /// </summary>
        public static bool DeleteDirectory(string path, bool recursive = false, bool ignoreError = true)
        {
            try
            {
                Directory.Delete(path, recursive);
                return true;
            }
            catch
            {
                if (!ignoreError)
                    throw;
            }
            return false;
        }

        /// <summary>
        /// Errors such as an invalid path are reported as false.
        /// </summary>
        public static bool FileExists(string path)
        {
            bool exists = false;
            try
            {
                exists = File.Exists(path);
            }
            catch { }
            return exists;
        }

        public static bool DirectoryExists(string path)
        {
            bool exists = false;
            try
            {
                exists = Directory.Exists(path);
            }
            catch { }
            return exists;
        }

        public static void CopyStream(Stream src, Stream dest, int kbPerSec = 0)
        {
            byte[] buffer = new byte[8192];
            int read = 0;
            int written = 0;
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();
            do
            {
                read = src.Read(buffer, 0, buffer.Length);
                if (read > 0)
                {
                    dest.Write(buffer, 0, read);
                    written += read;
                    // Once about kbPerSec KB have been written, it sleeps for the rest of the
                    // current second. For example, with kbPerSec 64, after 65536 bytes taking 300
                    // ms it sleeps 700 ms, then restarts the count.
                    if (kbPerSec > 0 && written / 1024 >= kbPerSec)
                    {
                        int sleep = 1000 - (int)stopwatch.ElapsedMilliseconds;
                        if (sleep > 0)
                            Thread.Sleep(sleep);
                        stopwatch.Restart();
                        written = 0;
                    }
                }
            }
            while (read > 0);
        }

        public static void CopyFile(string src, string dest, bool overwrite = false, int kbPerSec = 0, FileShare srcFileShare = FileShare.Read)
        {
            using (FileStream source = FileHelper.OpenFileStream(src, FileMode.Open, FileAccess.Read, srcFileShare, 250))
            {
                // Without overwrite, CreateNew fails if the target exists. That IOException is
                // retried for 250 ms and then thrown.
                using (FileStream destination = FileHelper.OpenFileStream(dest, (overwrite ? FileMode.Create : FileMode.CreateNew), FileAccess.Write, FileShare.None, 250))
                {
                    CopyStream(source, destination, kbPerSec);
                    destination.Close();
                }
                source.Close();
            }
        }

        public static void DeleteFile(string path, int timeout = 0)
        {
            while (true)
            {
                try
                {
                    File.Delete(path);
                    break;
                }
                catch (Exception e)
                {
                    // Only sharing and lock violations are retried, in 50 ms steps. With timeout
                    // 250 there are five sleeps and six attempts before the error is rethrown; any
                    // other error, or timeout 0, throws at once.
                    if (FileHelper.IsFileLocked(e) && timeout > 0)
                    {
                        int sleep = Math.Min(50, Math.Max(0, timeout));
                        Thread.Sleep(sleep);
                        timeout -= sleep;
                    }
                    else
                        throw;
                }
            }
        }

        public static void MoveFile(string src, string dest, bool overwrite = false, int kbPerSec = 0, FileShare srcFileShare = FileShare.Read)
        {
            // Roots are compared without regard to case. On the same root the file is renamed in
            // place, after deleting an existing target if overwrite is set.
            if (Path.GetPathRoot(src).ToLower() == Path.GetPathRoot(dest).ToLower())
            {
                if (overwrite && FileHelper.FileExists(dest))
                {
                    DeleteFile(dest, 250);
                }
                File.Move(src, dest);
            }
            else
            {
                // Across roots, the source is deleted only after the copy has finished.
                CopyFile(src, dest, overwrite, kbPerSec, srcFileShare);
                DeleteFile(src, 250);
            }
        }

        public static FileStream OpenFileStream(string path, FileMode mode, FileAccess access, FileShare share, int timeout = 0)
        {
            while (true)
            {
                try
                {
                    // Only IOException is retried; other failures, such as access denied,
                    // propagate immediately.
                    return new FileStream(path, mode, access, share);
                }
                catch (IOException)
                {
                    if (timeout > 0)
                    {
                        int sleep = Math.Min(50, Math.Max(0, timeout));
                        Thread.Sleep(sleep);
                        timeout -= sleep;
                    }
                    else
                        throw;
                }
            }
        }

        public static void WriteStream(Stream stream, string path, FileMode fileMode = FileMode.Create, long offset = 0, int timeout = 0, int kbPerSec = 0)
        {
            // Creates the target directory first, so missing parent folders are not an error.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream destination = FileHelper.OpenFileStream(path, fileMode, FileAccess.Write, FileShare.None, timeout))
            {
                if (offset > 0)
                {
                    destination.Seek(offset, SeekOrigin.Begin);
                }
                CopyStream(stream, destination, kbPerSec);
                destination.Close();
            }
        }

        public static void WriteBytes(byte[] bytes, string path, FileMode fileMode = FileMode.Create, int offset = 0, int count = -1, int timeout = 0, int kbPerSec = 0)
        {
            if (count == -1)
            {
                // The default count of -1 means everything from offset to the end of bytes.
                count = bytes.Length - offset;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream destination = FileHelper.OpenFileStream(path, fileMode, FileAccess.Write, FileShare.None, timeout))
            {
                destination.Write(bytes, offset, count);
                destination.Close();
            }
        }

        public static MemoryStream ReadStream(string path, int timeout = 0, int kbPerSec = 0)
        {
            MemoryStream destination = new MemoryStream();
            using (FileStream source = FileHelper.OpenFileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, timeout))
            {
                CopyStream(source, destination, kbPerSec);
                source.Close();
            }
            // The stream is rewound so the caller reads from the start.
            destination.Seek(0, SeekOrigin.Begin);
            return destination;
        }

        public static MemoryStream ReadStream(Stream input, int timeout = 0, int kbPerSec = 0)
        {
            MemoryStream destination = new MemoryStream();
            CopyStream(input, destination, kbPerSec);
            destination.Seek(0, SeekOrigin.Begin);
            return destination;
        }

        public static byte[] ReadBytes(string path, int timeout = 0, int kbPerSec = 0)
        {
            MemoryStream destination = new MemoryStream();
            using (FileStream source = FileHelper.OpenFileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, timeout))
            {
                CopyStream(source, destination, kbPerSec);
                source.Close();
            }
            return destination.ToArray();
        }

        public static byte[] ReadBytes(Stream stream, int kbPerSec = 0)
        {
            // The buffer is pre-sized from stream.Length, so the stream must report a length.
            MemoryStream destination = new MemoryStream((int)stream.Length);
            CopyStream(stream, destination, kbPerSec);
            return destination.ToArray();
        }

        public static string ValidFileName(string name)
        {
            // Replaces each character the platform rejects in file names with an underscore, e.g.
            // "a:b" becomes "a_b".
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }
    }
}
