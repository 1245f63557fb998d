// Stand-in for BitFactory.Logging's FileLogger (the BitFactory.Logging library can't be had here).
// Appends one timestamped line per entry to a file. Windows-style '\' in the path become '/' on Unix,
// a relative path is taken from the application's base folder, and missing folders are created.
using System;
using System.IO;
using System.Text;

namespace BitFactory.Logging
{
    public class FileLogger : Logger
    {
        private static readonly object WriteLock = new object();
        private readonly string _path;

        public FileLogger(string fileName)
        {
            _path = NormalizePath(fileName);
        }

        protected override bool WriteEntry(string severity, string message)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + severity + "] " + message + Environment.NewLine;
            try
            {
                lock (WriteLock)
                {
                    string folder = Path.GetDirectoryName(_path);
                    if (!string.IsNullOrEmpty(folder))
                        Directory.CreateDirectory(folder);
                    using (var stream = new FileStream(_path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                    using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                        writer.Write(line);
                }
                return true;
            }
            catch (Exception ex)
            {
                // A logger must not take the caller down: report on stderr and go on.
                Console.Error.WriteLine("FileLogger: cannot write to " + _path + ": " + ex.Message);
                return false;
            }
        }

        private static string NormalizePath(string fileName)
        {
            string path = fileName ?? string.Empty;
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');
            if (!Path.IsPathRooted(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            return path;
        }
    }
}
