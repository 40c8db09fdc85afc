using java.io;
using java.lang;
using System.Windows.Forms;
using java.util.zip;

/// <summary>
/// All state is static, so only one archive can be open at a time. readZip must come first.
/// readEntryNum and extractFiles each close the stream, so readZip must be called again between
/// them.
/// </summary>
public class ZipReader
{
    private static FileInputStream fis;
    private static ZipInputStream sourceZipStream;
    private const int DATA_BLOCK_SIZE = 2048;
    
    public static void  readZip(string theZipFileName) 
    {
        fis = new FileInputStream(theZipFileName);
        sourceZipStream = new ZipInputStream(fis);
    }
    
    public static int readEntryNum() 
    {
        int entryNum = 0;
        ZipEntry zEntry = null;
        while((zEntry = sourceZipStream.getNextEntry()) != null) 
        {
            //Count this entry
            entryNum++;
        }
        //Close the input stream to the zip file
        sourceZipStream.close();
        return entryNum;
    }
    
    public static void  extractFiles(System.Windows.Forms.Form main, System.Windows.Forms.ProgressBar progressBar, System.Windows.Forms.Label progressText, int numOfFiles, string path) 
    {
        FileOutputStream destFileOutputStream = null;
        BufferedOutputStream destStream;
        ZipEntry zEntry = null;
        string entryName = null;
        int counter = 0;
        // numOfFiles must be above zero and no less than the entry count. For example, the 3rd of
        // 12 entries with Maximum 100 gives 3*100/12 = 25. A higher count than expected pushes
        // Value past Maximum.
        while((zEntry = sourceZipStream.getNextEntry()) != null) 
        {
            //Update the progress display
            progressBar.Value = ((counter = counter + 1) * progressBar.Maximum) / numOfFiles;
            progressText.Text = "Restoring file: " + zEntry.getName();
            //Get name of this ZipEntry
            entryName = zEntry.getName();
            //Only restore entries that stay inside the restore folder
            if (!isRelativeEntryName(entryName))
            {
                // Skipped entries still advance the progress bar, because counter is raised before
                // the check.
                continue;
            }
            //Create a FileOutputStream to this file on the local hard drive
            try 
            {
                // path is joined without a separator, so it must already end with one.
                destFileOutputStream = new FileOutputStream(path + entryName);
            }
            catch(java.io.FileNotFoundException) 
            {
                //Create the missing directories
                buildDirectory(entryName, path);
                //Then attempt once again to make a FileOutputStream
                destFileOutputStream = new FileOutputStream(path + entryName);
            }
            
            destStream = new BufferedOutputStream(destFileOutputStream, DATA_BLOCK_SIZE);
            
            //Write the data to this local file
            int bytesRead;
            sbyte[] data = new sbyte[DATA_BLOCK_SIZE];
            // A read of -1 marks the end of the current entry, not of the archive.
            while((bytesRead = sourceZipStream.read(data, 0, DATA_BLOCK_SIZE)) != - 1) 
            {
                destStream.write(data, 0, bytesRead);
            }
            //Flush the content of the data array onto the write file


            destStream.flush();
            destStream.close();

            //Update the form
            main.Update();
        }
        //Close the zip file
        sourceZipStream.close();
    }
    
    //Returns true if the entry name is a relative path that
    //does not climb out of the folder it is restored into
    private static bool isRelativeEntryName(string entryName)
    {
        // This rejects rooted names and anything with a drive colon.
        if (entryName.StartsWith("\\") || entryName.StartsWith("/") || entryName.IndexOf(':') >= 0)
        {
            return false;
        }
        string[] parts = entryName.Split(new char[] { '\\', '/' });
        for (int i = 0; i < parts.Length; i++)
        {
            // Trim makes " .. " count as a parent step too.
            if (parts[i].Trim() == "..")
            {
                return false;
            }
        }
        return true;
    }

    //Builds the required directory to store the file,
    //if they are already made, they will be reused
    private static void  buildDirectory(string entryName, string path) 
    {
        // Only backslashes split folders here. For "docs\old\a.txt" it creates path + "docs\old\".
        java.util.StringTokenizer pathTokens = new java.util.StringTokenizer(entryName, "\\");
        
        // The last token is the file name, so it is left out of the folders.
        int numOfPathTokens = pathTokens.countTokens() - 1;
        StringBuffer stBuf = new StringBuffer();
        for (int i = 0; i < numOfPathTokens; i++) 
        {
            stBuf.append(pathTokens.nextToken() + "\\");
        }
        File tmpFile = new File(path + stBuf.ToString());
        // mkdirs creates every missing parent folder and keeps the ones that already exist.
        tmpFile.mkdirs();
    }

}
