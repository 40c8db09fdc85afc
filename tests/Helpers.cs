using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class H
{
    public static string TempDir()
    {
        // The GUID in "N" format is 32 hex digits with no hyphens, so each call gets a folder of
        // its own.
        string dir = Path.Combine(Path.GetTempPath(), "sf-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>Calls a member the way the program's own event wiring does.</summary>
    public static object Call(object o, string name, params object[] args)
    {
        // GetMethod gives null for an unknown name, and calling Invoke on it then throws
        // NullReferenceException; an exception thrown by the method itself arrives wrapped in
        // TargetInvocationException.
        return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    }

    /// <summary>
    /// The arguments fit the (object sender, EventArgs e) signature of WinForms handlers; the
    /// sender is null.
    /// </summary>
    public static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

    public static object Field(object o, string name)
    {
        // Only non-public fields are found, so a public field gives null here and GetValue throws;
        // tests read public fields with GetField directly.
        return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    /// <summary>Starts Statistics in dir, as the program starts in its working folder.</summary>
    public static Main NewMain(string dir)
    {
        // Main keeps its config file in the current directory, which is why MainTests finds
        // Simpli-File Statistics.conf in dir.
        Environment.CurrentDirectory = dir;
        return new Main();
    }

    public static DataList Data(string version)
    {
        ImageList images = new ImageList();
        for (int i = 0; i < 15; i++) images.Images.Add(new Bitmap(73, 21));
        DataList data = new DataList();
        data.setAll(new Form(), "TestProg", "5", version, "$1", 3, Color.Black, Color.White, null, images, images, images);
        return data;
    }

    /// <summary>Points web requests at a one-shot server on 127.0.0.1 that answers body; the task
    /// gives the request line it got.</summary>
    public static Task<string> Serve(string body)
    {
        // Port 0 lets the system pick a free port.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        return Task.Run(() =>
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream);
                string request = reader.ReadLine();
                // Skips the request headers up to the blank line that ends them.
                while (reader.ReadLine() != "") { }
                byte[] data = Encoding.ASCII.GetBytes(body);
                // Content-Length together with Connection: close tells the client where the body
                // ends.
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(data, 0, data.Length);
                // The listener stops after one client, so a second request to this port is
                // refused.
                listener.Stop();
                return request;
            }
        });
    }

    /// <summary>Points web requests at a port where nothing listens.</summary>
    public static void NoSite()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        // The port is released at once, so unless another socket takes it in the meantime,
        // connections to it are refused.
        listener.Stop();
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
    }

    /// <summary>Sets the http open command and gives the one it replaces.</summary>
    public static string SetBrowserCommand(string command)
    {
        RegistryKey key = Registry.ClassesRoot.CreateSubKey("http").CreateSubKey("shell").CreateSubKey("open").CreateSubKey("command");
        // The empty name selects the key's default value, and "" is returned when the key has
        // none.
        string before = (string)key.GetValue("", "");
        key.SetValue("", command);
        key.Close();
        return before;
    }

    /// <summary>The browser stand-in's record, beside its .exe in this folder.</summary>
    public static string BrowserRecord { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "opened.txt"); } }

    public static bool WaitForRecord(string url)
    {
        for (int i = 0; i < 100; i++)
        {
            if (File.Exists(BrowserRecord) && File.ReadAllText(BrowserRecord).Contains(url)) return true;
            Thread.Sleep(200);
        }
        return false;
    }
}
