// Stand-in for a web browser: it records each address it is asked to open (prints it and appends it
// to opened.txt beside this .exe) instead of showing the page. "browser.exe --register" writes its
// path into HKEY_CLASSES_ROOT\http\shell\open\command, as a browser's installer would; OpenURL reads
// that command and cuts it after ".exe".
using System;
using System.IO;
using Microsoft.Win32;

public class Browser
{
    public static void Main(string[] args)
    {
        string exe = typeof(Browser).Assembly.Location;
        if (args.Length == 1 && args[0] == "--register")
        {
            RegistryKey command = Registry.ClassesRoot.CreateSubKey("http").CreateSubKey("shell").CreateSubKey("open").CreateSubKey("command");
            command.SetValue("", "\"" + exe + "\" \"%1\"");
            command.Close();
            Console.WriteLine("Registered " + exe);
            return;
        }
        foreach (string url in args)
        {
            Console.WriteLine("Opened " + url);
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "opened.txt"), url + Environment.NewLine);
        }
    }
}
