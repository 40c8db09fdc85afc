/*
 * Returns fixed names for the program: the group name, the website and help page addresses, and
 * config and log file names built from the group name plus a program name. For example, "Backup"
 * gives "Simpli-File Backup.conf" and "Simpli-File Backup.logs".
 */
using System;
using System.Windows.Forms;
using Object2 = com.ms.vjsharp.lang.ObjectImpl;

public class InfoAll
{
    public static String getWebsite()
    {
        return "http://www.vendor.example";
    }
    public static String getSponsorWebsite()
    {
        return "http://www.amazon.com/exec/obidos/redirect?tag=AFFILIATE_TAG&path=subst/home/home.html";
    }
    public static String getProgGroup()
    {
        return "Simpli-File";
    }
    public static String getHelpSite()
    {
        return getWebsite() + "/catalog/help.php";
    }
    public static String getConfigFile(String progName)
    {
        return getProgGroup() + " " + progName + ".conf";
    }
    public static String getLogFile(String progName)
    {
        return getProgGroup() + " " + progName + ".logs";
    }
}
