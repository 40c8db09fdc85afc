using System.Windows.Forms;
using String2 = com.ms.vjsharp.lang.StringImpl;
using Object2 = com.ms.vjsharp.lang.ObjectImpl;

/// <summary>
/// Reads a text file into a vector of its lines.
/// </summary>
public class ReadFile
{
    public static java.util.Vector readFile(System.String fileName)
    {
        java.util.Vector lines = new java.util.Vector();
        java.io.BufferedReader infile = new java.io.BufferedReader(new java.io.FileReader(fileName));
        System.String line;

        while ((line = infile.readLine()) != null)
            lines.addElement(line);

        infile.close();
        return lines;
    }
}
