using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using String2 = com.ms.vjsharp.lang.StringImpl;
using Object2 = com.ms.vjsharp.lang.ObjectImpl;

/// <summary>
/// Reads one web page at a time line by line; openPage closes the previous page before it opens
/// the next.
/// </summary>
public class ReadURL
{
    private static StreamReader In;

    public static void openPage(String page)
    {
        Uri uri = new Uri(page);
        WebRequest webR = WebRequest.Create(uri);
        if (In != null) In.Close();
        WebResponse webResponse = webR.GetResponse();
        In = new StreamReader(webResponse.GetResponseStream());
    }

    public static String readString()
    {
        // Returns null once the page has been read to the end.
        return In.ReadLine();
    }

    /// <summary>
    /// Builds a request and never sends it, so no browser opens.
    /// </summary>
    public static void openBrowser(String page)
    {
        Uri uri = new Uri(page);
        WebRequest webR = WebRequest.Create(uri);
    }
}
