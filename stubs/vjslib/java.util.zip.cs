// Stand-in for the Visual J# runtime (vjslib): java.util.zip streams handed on to
// System.IO.Compression.
using System.IO;
using System.IO.Compression;
using java.io;

namespace java.util.zip
{
    public class ZipEntry
    {
        private readonly string name;

        /// <summary>
        /// A null name is stored as given, whereas Java's ZipEntry constructor throws
        /// NullPointerException.
        /// </summary>
        public ZipEntry(string entryName) { name = entryName; }

        public string getName() { return name; }
    }

    public class ZipInputStream : InputStream
    {
        private readonly ZipArchive archive;
        private int next;

        public ZipInputStream(InputStream inStream) { archive = new ZipArchive(inStream.baseStream(), ZipArchiveMode.Read); }

        /// <summary>Opens the next entry for read(); null after the last one.</summary>
        public ZipEntry getNextEntry()
        {
            if (stream != null) stream.Dispose();
            stream = null;
            if (next >= archive.Entries.Count) return null;
            ZipArchiveEntry entry = archive.Entries[next++];
            stream = entry.Open();
            return new ZipEntry(entry.FullName);
        }

        public override int read(sbyte[] b, int off, int len) { return stream == null ? -1 : base.read(b, off, len); }

        public override void close()
        {
            if (stream != null) stream.Dispose();
            archive.Dispose();
        }
    }

    public class ZipOutputStream : OutputStream
    {
        private readonly ZipArchive archive;
        private CompressionLevel level = CompressionLevel.Optimal;

        public ZipOutputStream(OutputStream outStream) { archive = new ZipArchive(outStream.baseStream(), ZipArchiveMode.Create); }

        /// <summary>8 is DEFLATED, 0 is STORED.</summary>
        public void setMethod(int method) { level = method == 0 ? CompressionLevel.NoCompression : CompressionLevel.Optimal; }

        public void putNextEntry(ZipEntry e)
        {
            closeEntry();
            // Entries are written whatever the method, whereas Java's ZipOutputStream rejects a
            // STORED entry whose size and CRC-32 were not set beforehand.
            stream = archive.CreateEntry(e.getName(), level).Open();
        }

        public void closeEntry()
        {
            if (stream != null) stream.Dispose();
            stream = null;
        }

        public override void close()
        {
            closeEntry();
            archive.Dispose();
        }
    }
}
