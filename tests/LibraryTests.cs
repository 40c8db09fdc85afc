/*
 * Tests the program's static library classes one at a time: the zip backup round trip, paired
 * sorting and binary search, the Crypt round trip, the trial and registration values Reg keeps in
 * HKEY_LOCAL_MACHINE, the Err dialog, the path, config, number and date helpers, PrintFile with
 * ReadFile, and ReadURL against local servers. These classes are driven through static calls in a
 * fixed order: makeZip before addElement and close, readZip before each read, makePrinter before
 * print, and openPage before readString. Registry tests use a GUID-based program name so they
 * start from empty keys, and they need write access to HKEY_LOCAL_MACHINE.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void ZipWriterFilesComeBackThroughZipReader()
    {
        // dest ends in "/" because the checks below build paths by plain concatenation, as in dest
        // + "a.bin".
        string src = H.TempDir(), dest = H.TempDir() + "/", zip = Path.Combine(H.TempDir(), "backup.zip");
        byte[] data = new byte[5000];
        // A fixed seed of 1 makes the 5000 bytes the same on every run.
        new Random(1).NextBytes(data);
        File.WriteAllBytes(Path.Combine(src, "a.bin"), data);
        File.WriteAllText(Path.Combine(src, "b.txt"), "nested");
        ZipWriter.makeZip(zip);
        ZipWriter.addElement("a.bin", Path.Combine(src, "a.bin"));
        ZipWriter.addElement("docs\\old\\b.txt", Path.Combine(src, "b.txt"));
        // A parent-folder name, a rooted name and a missing source file are added to check that
        // none of them can write outside dest or break the archive.
        ZipWriter.addElement("..\\escape.txt", Path.Combine(src, "b.txt"));
        ZipWriter.addElement("/rooted.txt", Path.Combine(src, "b.txt"));
        ZipWriter.addElement("missing", Path.Combine(src, "missing"));
        ZipWriter.close();

        ZipReader.readZip(zip);
        // Four of the five calls make entries: the one with a missing source adds none, while the
        // ..\\ and rooted names are still stored.
        Assert.Equal(4, ZipReader.readEntryNum());
        // The archive is opened again so that extraction starts from a freshly read archive after
        // the count.
        ZipReader.readZip(zip);
        ProgressBar bar = new ProgressBar();
        ZipReader.extractFiles(new Form(), bar, new Label(), 4, dest);
        Assert.Equal(data, File.ReadAllBytes(dest + "a.bin"));
        // Backslashes in an entry name become folders under dest on extraction.
        Assert.Equal("nested", File.ReadAllText(dest + "docs/old/b.txt"));
        Assert.False(File.Exists(Path.Combine(dest, "../escape.txt")));
        // A rooted entry name must not land at the root of the current drive.
        Assert.False(File.Exists("/rooted.txt"));
        // The progress bar must end full once all four entries are handled.
        Assert.Equal(bar.Maximum, bar.Value);
    }

    [Fact]
    public void QuickSortKeepsPairsAndBinarySearchFindsThem()
    {
        // Keys and their partner values start in the same positions; quickSort moves each sync
        // item along with its key.
        java.util.Vector keys = Convert.stringArrayToVector(new[] { "b", "a", "B", "c", "a" });
        java.util.Vector sync = Convert.stringArrayToVector(new[] { "2", "1", "0", "3", "1" });
        Sort.quickSort(keys, sync);
        // The order is ordinal, so "B" (an upper-case letter) sorts before "a". The pairs b-2,
        // a-1, B-0, c-3, a-1 end as B-0, a-1, a-1, b-2, c-3.
        Assert.Equal(new[] { "B", "a", "a", "b", "c" }, Convert.stringVectorToArray(keys));
        Assert.Equal(new[] { "0", "1", "1", "2", "3" }, Convert.stringVectorToArray(sync));
        // binarySearch returns the index where the key is found, here 3 for "b", and -1 for a
        // missing key or an empty vector.
        Assert.Equal(3, Search.binarySearch("b", keys));
        Assert.Equal(-1, Search.binarySearch("d", keys));
        Assert.Equal(-1, Search.binarySearch("a", new java.util.Vector()));

        long[] sizes = { 30, 10, 20, 10 };
        java.util.Vector names = Convert.stringArrayToVector(new[] { "thirty", "ten", "twenty", "ten" });
        // The overload for long[] sorts the array in place and keeps names paired with it; both
        // tens keep the name "ten".
        Sort.quickSort(sizes, names);
        Assert.Equal(new long[] { 10, 10, 20, 30 }, sizes);
        Assert.Equal(new[] { "ten", "ten", "twenty", "thirty" }, Convert.stringVectorToArray(names));
    }

    [Fact]
    public void CryptDecryptsWhatItEncrypts()
    {
        string secret = Crypt.encrypt("Simpli-File 1.1.3");
        // The cipher text takes 11 characters per input character plus 10 more: 17 * 11 + 10 =
        // 197.
        Assert.Equal(17 * 11 + 10, secret.Length);
        Assert.Equal("Simpli-File 1.1.3", Crypt.decrypt(secret));
    }

    private static RegistryKey Key(string prog)
    {
        // Reg keeps each program's values under this key; the test opens it directly to read and
        // plant sDate.
        return Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey("Simpli-File").CreateSubKey(prog);
    }

    private static RegistryKey Run()
    {
        // Values under the Windows Run key start their command at logon.
        return Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey("Microsoft").CreateSubKey("Windows").CreateSubKey("CurrentVersion").CreateSubKey("Run");
    }

    [Fact]
    public void RegKeepsTheTrialStartAndCountsWholeDaysLeft()
    {
        string prog = "Test" + Guid.NewGuid().ToString("N");
        // The first readData stores an encrypted start time in sDate; the second call must leave
        // it unchanged.
        Reg.readData(prog);
        string start = (string)Key(prog).GetValue("sDate");
        Assert.Equal(30, Reg.getTimeLeft(prog, 30));
        Reg.readData(prog);
        Assert.Equal(start, (string)Key(prog).GetValue("sDate"));

        long now = vjslanghack.vjSystem.vjCurrentTimeMillis();
        // sDate holds the start time as encrypted millisecond text. 216,000,000 ms is 2.5 days,
        // which leaves 27.5 days of 30, reported as 28.
        Key(prog).SetValue("sDate", Crypt.encrypt("" + (now - 216000000L)));
        Assert.Equal(28, Reg.getTimeLeft(prog, 30));
        // A start 40 days back is past the 30-day trial and gives 0, not a negative count.
        Key(prog).SetValue("sDate", Crypt.encrypt("" + (now - 40L * 86400000L)));
        Assert.Equal(0, Reg.getTimeLeft(prog, 30));
        Assert.False(Reg.getRegistered(prog));

        Reg.setRegistered(prog, "Jane Doe");
        Assert.True(Reg.getRegistered(prog));
        Assert.Equal("Jane Doe", Reg.getRegisteredName(prog));

        // The two-argument readData also records the program folder that getProgDir returns.
        Reg.readData(prog, "/opt/simpli");
        Assert.Equal("/opt/simpli", Reg.getProgDir(prog));

        Reg.setStartup(prog, "/opt/simpli/s.exe");
        // The Run value is named after the program and holds the quoted path followed by -startup.
        Assert.Equal("\"/opt/simpli/s.exe\" -startup", Run().GetValue("Simpli-File " + prog));
        Reg.removeStartup(prog);
        // A second removeStartup, with the value already gone, must not throw.
        Reg.removeStartup(prog);
        Assert.Null(Run().GetValue("Simpli-File " + prog));
        // Deletes the test program's key so no state is left behind.
        Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey("Simpli-File").DeleteSubKeyTree(prog);
    }

    private static string ErrText()
    {
        // Err.show returns without blocking, so the dialog is found among the open forms, read,
        // and closed.
        foreach (Form form in Application.OpenForms)
            if (form is Err)
            {
                string text = ((TextBox)H.Field(form, "errorEdit")).Text;
                form.Close();
                return text;
            }
        return null;
    }

    [Fact]
    public void ErrShowsTheTextOrTheLines()
    {
        Err.show("Disk full");
        Assert.Equal("Disk full", ErrText());
        Err.show(Convert.stringArrayToVector(new[] { "one", "two" }));
        // The lines of a Vector are joined with Environment.NewLine.
        Assert.Equal("one" + Environment.NewLine + "two", ErrText());
    }

    [Fact]
    public void PathAndConfHelpers()
    {
        // addSlash adds the separator only when the path does not already end with it.
        Assert.Equal("c:\\a\\", Functions.addSlash("c:\\a", "\\"));
        Assert.Equal("c:\\a\\", Functions.addSlash("c:\\a\\", "\\"));
        Assert.Equal("c:\\a\\", Functions.getPathOnly("c:\\a\\b.txt", "\\"));
        // With true, an address with no slash after the host is returned whole; otherwise
        // everything up to and including the last slash is kept.
        Assert.Equal("http://site.example", Functions.getPathOnly("http://site.example", "/", true));
        Assert.Equal("http://site.example/a/", Functions.getPathOnly("http://site.example/a/b.txt", "/", true));
        Assert.Equal("/", Functions.getPathOnly("/a.txt", "/", true));
        Assert.Equal("b.txt", Functions.getNameFromPath("c:\\a\\b.txt", "\\"));
        // getExtOnly takes the text from the last dot on; a name with no dot gives "".
        Assert.Equal(".txt", Functions.getExtOnly("a.b.txt"));
        Assert.Equal("", Functions.getExtOnly("README"));
        // getDirFromPath gives the name of the folder that directly holds the file.
        Assert.Equal("b", Functions.getDirFromPath("c:\\a\\b\\f.txt", "\\"));
        // The 21-character path is longer than the 12 allowed, so it becomes "...\\" plus the file
        // name, which is exactly 12 characters. The 8-character path fits and is kept as it is.
        Assert.Equal("...\\cccc.txt", Functions.getFileNameFormatted("c:\\aaaa\\bbbb\\cccc.txt", 12, "\\"));
        Assert.Equal("c:\\a.txt", Functions.getFileNameFormatted("c:\\a.txt", 12, "\\"));

        java.util.Vector conf = Convert.stringArrayToVector(new[] { "a=1", "b=2" });
        // An existing field is replaced where it stands.
        Functions.setConfValue(conf, "a", "3");
        // A new field is added at the end, and a value that contains "=" is kept whole.
        Functions.setConfValue(conf, "c", "4=5");
        Assert.Equal(new[] { "a=3", "b=2", "c=4=5" }, Convert.stringVectorToArray(conf));
        Assert.Equal("c", Functions.getField("c=4=5"));
        // getField and getValue split at the first "=" only.
        Assert.Equal("4=5", Functions.getValue("c=4=5"));
        // Only pieces that are followed by a separator are returned, so the trailing "c" is left
        // out.
        Assert.Equal(new[] { "a", "b" }, Convert.stringVectorToArray(Functions.splitString("a,b,c", ",")));
    }

    [Fact]
    public void NumberAndDateFormats()
    {
        // Sizes under 1024 stay in bytes. 1536 / 1024 gives 1.5 KB, and each unit is 1024 times
        // the one before.
        Assert.Equal("500.0 B", Functions.displayFileSize(500, 2));
        Assert.Equal("1.5 KB", Functions.displayFileSize(1536, 2));
        Assert.Equal("2.5 MB", Functions.displayFileSize(2.5 * 1048576, 2));
        Assert.Equal("3.0 GB", Functions.displayFileSize(3.0 * 1073741824, 2));
        // Local 2004-01-05 09:07:03 as milliseconds since the Unix epoch, the form that formatDate
        // takes.
        long time = (long)(new DateTime(2004, 1, 5, 9, 7, 3, DateTimeKind.Local).ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        Assert.Equal("1/5/2004 09:07:03", Functions.formatDate(time));
        // The false form uses "-" and "_" in place of "/" and ":".
        Assert.Equal("1-5-2004 09_07_03", Functions.formatDate(time, false));

        Assert.Equal(1.23, Math2.round(1.23456, 2));
        // Rounding goes half up: 1.235 gives 1.24, 2.5 gives 3, and 12345678.125 gives
        // 12345678.13. 1.297 becomes 1.3 because the result is a double.
        Assert.Equal(1.24, Math2.round(1.235, 2));
        Assert.Equal(1.3, Math2.round(1.297, 2));
        Assert.Equal(1.5, Math2.round(1.5, 2));
        Assert.Equal(3.0, Math2.round(2.5, 0));
        Assert.Equal(12345678.13, Math2.round(12345678.125, 2));
        // Digits are grouped in threes with commas, and the sign of a negative number is kept.
        Assert.Equal("1,234,567", Math2.formatInt(1234567));
        Assert.Equal("-123", Math2.formatInt(-123));
        Assert.Equal("1,234,567.5", Math2.formatDouble(1234567.5));

        Assert.Equal(42, Convert.stringToInt("42"));
        Assert.Equal(5000000000L, Convert.stringToLong("5000000000"));
        Assert.Equal(1.5, Convert.stringToDouble("1.5"));
        // stringToInt rejects decimal text with a FormatException.
        Assert.Throws<FormatException>(() => Convert.stringToInt("1.2"));
        Assert.True(Convert.stringToBoolean("TRUE"));
        // NaN converts to 0, and values beyond the int range are clamped, so 1e20 gives
        // int.MaxValue.
        Assert.Equal(0, Convert.doubleToInt(double.NaN));
        Assert.Equal(int.MaxValue, Convert.doubleToInt(1e20));
    }

    [Fact]
    public void PrintFileWritesWhatReadFileReads()
    {
        string file = Path.Combine(H.TempDir(), "out.conf");
        PrintFile.makePrinter(file);
        PrintFile.print("a=");
        // print writes no line end, so "a=" and "1" make up the single line "a=1".
        PrintFile.println("1");
        PrintFile.println("b=2");
        PrintFile.close();
        Assert.Equal(new[] { "a=1", "b=2" }, Convert.stringVectorToArray(ReadFile.readFile(file)));
    }

    [Fact]
    public void ReadURLReadsAPageLineByLine()
    {
        // H.Serve answers one request with these two lines.
        Task<string> request = H.Serve("first\nsecond\n");
        ReadURL.openPage("http://www.vendor.example/page.txt");
        Assert.Equal("first", ReadURL.readString());
        Assert.Equal("second", ReadURL.readString());
        // readString gives null after the last line.
        Assert.Null(ReadURL.readString());
        // The request went through the proxy, so its line carries the full address.
        Assert.StartsWith("GET http://www.vendor.example/page.txt", request.Result);
    }

    [Fact]
    public void ReadURLAnswersEveryPageOfASession()
    {
        // A site that keeps each connection open, as a web server does between requests.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Routes ReadURL's requests to this listener.
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        int served = 0;
        // The accept loop runs for the rest of the test; listener.Stop at the end makes
        // AcceptTcpClient throw, which ends this task.
        Task.Run(() =>
        {
            while (true)
            {
                NetworkStream stream = listener.AcceptTcpClient().GetStream();
                Task.Run(() =>
                {
                    StreamReader reader = new StreamReader(stream);
                    // Answers every request that arrives on the same connection, skipping its
                    // headers first.
                    while (reader.ReadLine() != null)
                    {
                        while (reader.ReadLine() != "") { }
                        // Content-Length 7 fits "page N\n" for a one-digit N. With no Connection:
                        // close, the client may reuse the connection, and Interlocked keeps the
                        // count right when connections are served at the same time.
                        byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 7\r\n\r\npage " + Interlocked.Increment(ref served) + "\n");
                        stream.Write(answer, 0, answer.Length);
                    }
                });
            }
        });
        // Runs on a task so that a hang fails the test at the 30-second wait instead of blocking
        // it.
        Task<bool> pages = Task.Run(() =>
        {
            for (int n = 1; n <= 3; n++)
            {
                ReadURL.openPage("http://www.vendor.example/catalog/version.php?product_id=5");
                // Page n must read "page n", so each openPage has to get its own fresh answer even
                // on a reused connection.
                if (ReadURL.readString() != "page " + n) return false;
            }
            return true;
        });
        Assert.True(pages.Wait(TimeSpan.FromSeconds(30)) && pages.Result);
        listener.Stop();
    }
}
