using java.io;
using java.lang;
using System.Windows.Forms;
using java.util.zip;

/// <summary>
/// The stream is static and shared, so only one archive can be written at a time. Call makeZip,
/// then addElement any number of times, then close.
/// </summary>
public class ZipWriter
{
    private static BufferedInputStream sourceStream;
    
    private static FileInputStream fis;
    private static ZipOutputStream targetStream;
    public const int DATA_BLOCK_SIZE = 2048;

    
    //Method: makeZip - Creates a zip file. This method
    //                  must be called before addElement
    //                  or close is called.
    public static void  makeZip(string archiveFileName) 
    {
        FileOutputStream destStream = new FileOutputStream(archiveFileName);
        targetStream = new ZipOutputStream(destStream);
        //Use Deflate Algorithm
        targetStream.setMethod(8);
    }
    
    //Method: addElement - Compresses a file and adds it to the end of the
    //                     zip file.
    //elementName           Name of file as it will appear in the archive
    //filepath              Path of file on hard drive
    public static void  addElement(string elementName, string filePath) 
    {
        File currFile = new File(filePath);
        // Folders and missing paths are skipped without adding any entry.
        if (currFile.isFile()) 
        {
            fis = new FileInputStream(filePath);
            sourceStream = new BufferedInputStream(fis);
            ZipEntry zEntry = new ZipEntry(elementName);
            // The name is stored as given. ZipReader skips names that are rooted, contain ':' or
            // contain "..", so those would never be restored.
            targetStream.putNextEntry(zEntry);
            int bytesRead;
            sbyte[] data = new sbyte[DATA_BLOCK_SIZE];
            while((bytesRead = sourceStream.read(data, 0, DATA_BLOCK_SIZE)) != - 1) 
            {
                targetStream.write(data, 0, bytesRead);
            }
            targetStream.flush();
            targetStream.closeEntry();
            // Only the source file is closed here; the archive stays open for the next entry.
            sourceStream.close();
        }
    }

    //Method: close - Closes the zip archive. After this method has been called,
    //                no more elements can be added to the zip file.
    public static void  close() 
    {
        targetStream.close();
    }

}
