/*
 * Keeps per-program licence state under HKLM\SOFTWARE\<program group>\<progName>: an encoded "Reg"
 * flag, a plain "Name", an encoded trial start time "sDate" in milliseconds, and "ProgDir".
 * readData seeds the flag and start time for an unregistered install, getTimeLeft counts days from
 * that start, and setRegistered sets the flag. setStartup and removeStartup add or delete a value
 * under the machine Run key. Every method opens its key with CreateSubKey, so a missing key is
 * created rather than failing.
 */
using Microsoft.Win32;
using System;
using vjslanghack;

using com.ms.vjsharp.util;
public class Reg
{
    public static bool getRegistered(string progName)
    {
        // When "Reg" is absent, the default is the encoded "false", so a fresh key decodes to
        // false.
        RegistryKey newKey = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey(InfoAll.getProgGroup()).CreateSubKey(progName);
        bool flag = Convert.stringToBoolean(Crypt.decrypt(newKey.GetValue("Reg", Crypt.encrypt(("false"))).ToString()));
        newKey.Close();
        if (flag == true)
            return true;
        return false;
    }

    public static string getRegisteredName(string progName)
    {
        RegistryKey newKey = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey(InfoAll.getProgGroup()).CreateSubKey(progName);
        string str = newKey.GetValue("Name", "").ToString();
        newKey.Close();
        return str;
    }

    public static int getTimeLeft(string progName, int expDays)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey(InfoAll.getProgGroup()).CreateSubKey(progName);
        // If "sDate" was never written, the default is the current time, so elapsed time is about
        // zero and close to the full expDays is returned.
        long a = Convert.stringToLong(Crypt.decrypt((string)key.GetValue("sDate", Crypt.encrypt(System.Convert.ToString(vjSystem.vjCurrentTimeMillis())))));
        // Elapsed milliseconds are divided down to whole days with truncation; for example,
        // expDays 30 and 10.9 days elapsed gives 30 - 10 = 20.
        long num = ((long)expDays - (vjSystem.vjCurrentTimeMillis() - a) / 1000L / 60L / 60L / 24L);
        // After expiry the result would be negative (31 days elapsed on a 30-day trial gives -1),
        // so it is clamped to 0.
        if (num < 0L)
        {
            num = 0L;
        }
        key.Close();
        return (int)Math.Round((float)num, 1);
    }

    public static void setRegistered(string progName, string regName)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey(InfoAll.getProgGroup()).CreateSubKey(progName);
        key.SetValue("Reg", Crypt.encrypt("true"));
        key.SetValue("Name", regName);
        key.Close();
    }

    public static void readData(string progName, string progDir)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey(InfoAll.getProgGroup()).CreateSubKey(progName);
        bool flag = Convert.stringToBoolean(Crypt.decrypt((string)key.GetValue("Reg", Crypt.encrypt("false"))));
        // Only unregistered installs are seeded; a registered one keeps its flag and start time.
        if(flag != true)
        {
            key.SetValue("Reg", Crypt.encrypt("false"));
            long a = Convert.stringToLong(Crypt.decrypt((string)key.GetValue("sDate", Crypt.encrypt("0"))));
            // A stored start of zero or below, including the "0" default when absent, means no
            // trial has started, so the first run stamps the current time and later runs leave it
            // alone.
            if (a <= 0L)
            {
                key.SetValue("sDate", Crypt.encrypt(System.Convert.ToString(vjSystem.vjCurrentTimeMillis())));
            }
        }
        // Written on every call, registered or not, so getProgDir can read it later.
        key.SetValue("ProgDir", progDir);
        key.Close();
    }
	
    /// <summary>
    /// Same seeding as the two-argument overload, but ProgDir is left untouched.
    /// </summary>
    public static void readData(string progName)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey(InfoAll.getProgGroup()).CreateSubKey(progName);
        bool flag = Convert.stringToBoolean(Crypt.decrypt((string)key.GetValue("Reg", Crypt.encrypt("false"))));
        if(flag != true)
        {
            key.SetValue("Reg", Crypt.encrypt("false"));
            long a = Convert.stringToLong(Crypt.decrypt((string)key.GetValue("sDate", Crypt.encrypt("0"))));
            if (a <= 0L)
            {
                key.SetValue("sDate", Crypt.encrypt(System.Convert.ToString(vjSystem.vjCurrentTimeMillis())));
            }
        }
        key.Close();
    }

    public static void setStartup(string progName, string progPath)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey("Microsoft").CreateSubKey("Windows").CreateSubKey("CurrentVersion").CreateSubKey("Run");
        // The value name joins group and program with a space; removeStartup builds the same name
        // to delete it.
        key.SetValue((InfoAll.getProgGroup() + " " + progName), ("\"" + progPath + "\"" + " -startup"));
        key.Close();
    }

    public static void removeStartup(string progName)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey("Microsoft").CreateSubKey("Windows").CreateSubKey("CurrentVersion").CreateSubKey("Run");
        // Passing false means removing an absent entry does not throw.
        key.DeleteValue((InfoAll.getProgGroup() + " " + progName), false);
        key.Close();
    }

    public static string getProgDir(string progName)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey(InfoAll.getProgGroup()).CreateSubKey(progName);
        // This expects readData(progName, progDir) to have stored "ProgDir" first.
        string str = key.GetValue("ProgDir").ToString();
        key.Close();
        return str;
    }
}
