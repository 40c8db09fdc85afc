// Stand-in for the Visual J# runtime (vjslib): the java.io members that the project calls, on
// System.IO. Paths take either separator, as they do in J# on Windows.
using System;
using System.IO;

namespace java.io
{
    /// <summary>
    /// Mimics the java.io file, stream, writer and reader classes on top of System.IO, with each
    /// buffered or text wrapper reusing the Stream or TextReader of the object it wraps.
    /// </summary>
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    public class File
    {
        public static readonly string separator = Path.DirectorySeparatorChar.ToString();
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly string path;

        public File(string pathname) { path = local(pathname); }

        internal static string local(string pathname) { return pathname.Replace('\\', Path.DirectorySeparatorChar); }

        public bool exists() { return isFile() || isDirectory(); }

        public bool isDirectory() { return Directory.Exists(path); }

        public bool isFile() { return System.IO.File.Exists(path); }

        public string getAbsolutePath()
        {
            string full = Path.GetFullPath(path);
            // Path.GetFullPath also resolves . and .. segments, which Java's getAbsolutePath
            // leaves in place.
            return full.Length > Path.GetPathRoot(full).Length ? full.TrimEnd(Path.DirectorySeparatorChar) : full;
        }

        public string getName() { return Path.GetFileName(getAbsolutePath()); }

        /// <summary>The names in this folder, or null when it is not a folder.</summary>
        public string[] list()
        {
            if (!isDirectory()) return null;
            string[] names = Directory.GetFileSystemEntries(path);
            for (int i = 0; i < names.Length; i++) names[i] = Path.GetFileName(names[i]);
            return names;
        }

        public long length() { return isFile() ? new FileInfo(path).Length : 0L; }

        public long lastModified()
        {
            return exists() ? (long)(System.IO.File.GetLastWriteTimeUtc(path) - epoch).TotalMilliseconds : 0L;
        }

        public bool canWrite() { return exists() && (System.IO.File.GetAttributes(path) & FileAttributes.ReadOnly) == 0; }

        public bool mkdirs()
        {
            if (isDirectory()) return false;
            // When the path names an existing file, CreateDirectory throws IOException here,
            // whereas Java's mkdirs returns false.
            Directory.CreateDirectory(path);
            return true;
        }
    }

    public class InputStream
    {
        protected Stream stream;

        /// <summary>Reads up to len bytes; -1 at the end of the stream.</summary>
        public virtual int read(sbyte[] b, int off, int len)
        {
            byte[] buffer = new byte[len];
            int n = stream.Read(buffer, 0, len);
            if (n <= 0 && len > 0) return -1;
            Buffer.BlockCopy(buffer, 0, b, off, n);
            return n;
        }

        public virtual void close() { stream.Dispose(); }

        internal Stream baseStream() { return stream; }
    }

    public class FileInputStream : InputStream
    {
        public FileInputStream(string name)
        {
            if (!System.IO.File.Exists(File.local(name))) throw new FileNotFoundException(name);
            stream = new FileStream(File.local(name), FileMode.Open, FileAccess.Read);
        }
    }

    public class BufferedInputStream : InputStream
    {
        public BufferedInputStream(InputStream inStream) { stream = new BufferedStream(inStream.baseStream()); }
    }

    public class OutputStream
    {
        protected Stream stream;

        public virtual void write(sbyte[] b, int off, int len)
        {
            byte[] buffer = new byte[len];
            Buffer.BlockCopy(b, off, buffer, 0, len);
            stream.Write(buffer, 0, len);
        }

        public virtual void flush() { stream.Flush(); }

        public virtual void close() { stream.Dispose(); }

        internal Stream baseStream() { return stream; }
    }

    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(string name)
        {
            try
            {
                // Only a missing folder becomes FileNotFoundException here; other open failures,
                // such as denied access, escape as .NET exceptions, while Java reports them all as
                // FileNotFoundException.
                stream = new FileStream(File.local(name), FileMode.Create, FileAccess.Write);
            }
            catch (DirectoryNotFoundException)
            {
                throw new FileNotFoundException(name);
            }
        }
    }

    public class BufferedOutputStream : OutputStream
    {
        public BufferedOutputStream(OutputStream outStream, int size) { stream = new BufferedStream(outStream.baseStream(), size); }
    }

    public class PrintWriter
    {
        private readonly StreamWriter writer;

        public PrintWriter(OutputStream outStream) { writer = new StreamWriter(outStream.baseStream(), new System.Text.UTF8Encoding(false)); }

        public void print(string s) { writer.Write(s); }

        public void println(string s) { writer.WriteLine(s); }

        public void close() { writer.Dispose(); }
    }

    public class Reader
    {
        protected internal TextReader reader;

        public void close() { reader.Dispose(); }
    }

    public class FileReader : Reader
    {
        public FileReader(string fileName)
        {
            if (!System.IO.File.Exists(File.local(fileName))) throw new FileNotFoundException(fileName);
            reader = new StreamReader(File.local(fileName));
        }
    }

    public class BufferedReader : Reader
    {
        public BufferedReader(Reader inReader) { reader = inReader.reader; }

        /// <summary>The next line without its end, or null at the end of the file.</summary>
        public string readLine() { return reader.ReadLine(); }
    }
}
