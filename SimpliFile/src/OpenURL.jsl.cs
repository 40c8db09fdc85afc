/*
 * Opens a URL by reading the command registered under HKEY_CLASSES_ROOT\http\shell\open\command.
 * It trims that command to the path ending in ".exe" and starts that program with the URL as its
 * only argument.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;

using String2 = com.ms.vjsharp.lang.StringImpl;
using Object2 = com.ms.vjsharp.lang.ObjectImpl;

public class OpenURL
{
    public static bool openBrowser(String urlString)
    {
        OpenURL o = new OpenURL();
        String exePath = o.getBrowserExecutablePath();

        // Quotes around the registered path are removed so the cut below leaves a bare executable
        // path.
        exePath = exePath.Replace("\"", "");

        // ToUpper makes the ".exe" match case-insensitive. The +4 keeps ".exe" and drops any
        // registered arguments. Without ".exe", nothing is started and false is returned.
        if (String2.indexOf(exePath.ToUpper(), ".EXE") > -1)
        {
            exePath = String2.substring(exePath, 0, String2.indexOf(exePath.ToUpper(), ".EXE") + 4);
            Process.Start(exePath, urlString);
            return true;
        }
        return false;
    }

    private String checkDefaultBrowser()
    {
        // CreateSubKey opens each key, creating it if absent; the default value "" under
        // ddeexec\Application holds the DDE application name.
        RegistryKey regKey = Registry.ClassesRoot.CreateSubKey("http").CreateSubKey("shell").CreateSubKey("open").CreateSubKey("ddeexec").CreateSubKey("Application");
        return Object2.toString(regKey.GetValue(""));
    }

    private String getBrowserExecutablePath()
    {
        // The default value of the command key is the full command line that openBrowser trims.
        RegistryKey regCommand = Registry.ClassesRoot.CreateSubKey("http").CreateSubKey("shell").CreateSubKey("open").CreateSubKey("command");
        return Object2.toString(regCommand.GetValue(""));
    }

}
