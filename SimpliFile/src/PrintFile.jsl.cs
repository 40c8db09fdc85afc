/*
 * One static PrintWriter is shared by all callers. makePrinter opens it, println and print write
 * to it, and close ends it; none of the others has a writer to use until makePrinter has run.
 */
using System;
using String2 = com.ms.vjsharp.lang.StringImpl;
using Object2 = com.ms.vjsharp.lang.ObjectImpl;

public class PrintFile
{
    private static java.io.PrintWriter outfile;

    /// <summary>
    /// Opens the shared writer on fileName, replacing the file.
    /// </summary>
    public static void makePrinter(String fileName)
    {
        outfile = new java.io.PrintWriter(new java.io.FileOutputStream(fileName));
    }

    public static void println(String s)
    {
        outfile.println(s);
    }

    public static void print(String s)
    {
        outfile.print(s);
    }

    public static void close()
    {
        // Closing the PrintWriter also flushes any text still held in its buffer to the file.
        outfile.close();
    }
}
