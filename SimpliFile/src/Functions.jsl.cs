/*
 * Static string helpers for dates, file paths, "field=value" configuration lines, word lists and
 * file sizes, with the caller passing in the path separator. Path helpers find separators with
 * indexOf or lastIndexOf and cut with substring, and those that step 1 past a separator assume a
 * one-character separator. Some build on others: getNameOnlyFromPath runs getNameOnly and then
 * getNameFromPath, getDirFromPath starts from getPathOnly, setConfValue matches entries through
 * getConfField, and displayFileSize rounds with Math2.round. No state is kept between calls.
 */
using System;
using System.Windows.Forms;
using String2 = com.ms.vjsharp.lang.StringImpl;
using Object2 = com.ms.vjsharp.lang.ObjectImpl;

public class Functions
{

    /// <summary>
    /// Builds "M/D/YYYY HH:mm:ss" from milliseconds since the epoch, using the default time zone of
    /// Calendar.getInstance; month and day are not zero-padded, but hour, minute and second are.
    /// </summary>
    public static String formatDate(long time)
    {
        String date = "";
        String hour = "";
        String min = "";
        String sec = "";
        java.util.Date curDate = new java.util.Date();
        curDate.setTime(time);
        java.util.Calendar cal = java.util.Calendar.getInstance();
        cal.setTime(curDate);
        // Each time part below 10 gets a leading "0", so 9 hours, 5 minutes and 2 seconds give
        // "09:05:02".
        if (cal.get(java.util.Calendar.HOUR_OF_DAY) < 10) hour = "0";
        hour += cal.get(java.util.Calendar.HOUR_OF_DAY);
        if (cal.get(java.util.Calendar.MINUTE) < 10) min = "0";
        min += cal.get(java.util.Calendar.MINUTE);
        if (cal.get(java.util.Calendar.SECOND) < 10) sec = "0";
        sec += cal.get(java.util.Calendar.SECOND);
        // Calendar.MONTH counts from 0, hence the +1.
        date = (cal.get(java.util.Calendar.MONTH) + 1) + "/" + cal.get(java.util.Calendar.DATE) + "/" + cal.get(java.util.Calendar.YEAR) + " " + hour + ":" + min + ":" + sec;
        return date;
    }


    /// <summary>
    /// With useSpecialChars true the text matches formatDate(long). With false it uses "-" and "_"
    /// to give "M-D-YYYY HH_mm_ss", which has none of the characters containsSpecialChars looks
    /// for, so it can go into a file name.
    /// </summary>
    public static String formatDate(long time, bool useSpecialChars)
    {
        String date = "";
        String hour = "";
        String min = "";
        String sec = "";
        java.util.Date curDate = new java.util.Date();
        curDate.setTime(time);
        java.util.Calendar cal = java.util.Calendar.getInstance();
        cal.setTime(curDate);
        if (cal.get(java.util.Calendar.HOUR_OF_DAY) < 10) hour = "0";
        hour += cal.get(java.util.Calendar.HOUR_OF_DAY);
        if (cal.get(java.util.Calendar.MINUTE) < 10) min = "0";
        min += cal.get(java.util.Calendar.MINUTE);
        if (cal.get(java.util.Calendar.SECOND) < 10) sec = "0";
        sec += cal.get(java.util.Calendar.SECOND);
        if (useSpecialChars)
            date = (cal.get(java.util.Calendar.MONTH) + 1) + "/" + cal.get(java.util.Calendar.DATE) + "/" + cal.get(java.util.Calendar.YEAR) + " " + hour + ":" + min + ":" + sec;
        else
            date = (cal.get(java.util.Calendar.MONTH) + 1) + "-" + cal.get(java.util.Calendar.DATE) + "-" + cal.get(java.util.Calendar.YEAR) + " " + hour + "_" + min + "_" + sec;
        return date;
    }


    /// <summary>
    /// Appends pathSymbol unless the last character already equals it, so "C:\docs" with "\" gives
    /// "C:\docs\" and "C:\docs\" comes back as is; the last-character test can only match a
    /// one-character symbol.
    /// </summary>
    public static String addSlash(String path, String pathSymbol)
    {
        if (!String2.equals(String2.substring(path, (String2.length(path)) - 1), pathSymbol))
            return path + pathSymbol;
        return path;
    }


    /// <summary>
    /// Removes one trailing pathSymbol, so "C:\docs\" gives "C:\docs"; a second trailing symbol
    /// would stay.
    /// </summary>
    public static String stripSlash(String path, String pathSymbol)
    {
        if (String2.equals(String2.substring(path, (String2.length(path)) - 1), pathSymbol))
            return String2.substring(path, 0, String2.length(path) - 1);

        return path;
    }

    /// <summary>
    /// Removes one leading pathSymbol, so "\docs" gives "docs".
    /// </summary>
    public static String stripSlashFromLeft(String path, String pathSymbol)
    {
        if (String2.equals(String2.substring(path, 0, 1), pathSymbol))
            return String2.substring(path, 1);

        return path;
    }

    /// <summary>
    /// Each pass replaces the first remaining fromSlash and then rescans from the start, so toSlash
    /// must not contain fromSlash. For example, "a/b/c" from "/" to "\" gives "a\b\c".
    /// </summary>
    public static String switchSlashes(String path, String fromSlash, String toSlash)
    {
        while (String2.indexOf(path, fromSlash) > -1)
            path = String2.substring(path, 0, String2.indexOf(path, fromSlash)) + toSlash + String2.substring(path, String2.indexOf(path, fromSlash) + String2.length(fromSlash));
        return path;
    }


    /// <summary>
    /// Entries are "field=value" strings, and the vector passed in is changed in place and also
    /// returned. Every entry whose field matches is overwritten, so duplicates all get the new
    /// value; with no match, one entry is appended at the end. An empty field leaves the vector
    /// unchanged.
    /// </summary>
    public static java.util.Vector setConfValue(java.util.Vector conf, String field, String value)
    {
        if (String2.equals(field, ""))
            return conf;

        bool found = false;
        int i;
        for (i = 0; i < conf.size(); i++)
        {
            if (String2.equals(getConfField(Object2.toString(conf.elementAt(i))), field))
            {
                conf.setElementAt(field + "=" + value, i);
                found = true;
            }
        }
        if (!found)
        {
            conf.addElement(field + "=" + value);
        }
        return conf;
    }


    /// <summary>
    /// Returns the text before the first "=", so "size=10" gives "size". With no "=" it returns "",
    /// which setConfValue never matches because it rejects an empty field.
    /// </summary>
    public static String getConfField(String s)
    {
        if (String2.indexOf(s, "=") > -1)
            return String2.substring(s, 0, String2.indexOf(s, "="));
        return "";
    }


    /// <summary>
    /// Returns the text after the first "=", so "path=a=b" gives "a=b"; with no "=" it returns "".
    /// </summary>
    public static String getConfValue(String s)
    {
        if (String2.indexOf(s, "=") > -1)
            return String2.substring(s, String2.indexOf(s, "=") + 1);
        return "";
    }

    /// <summary>
    /// Splits the same way as getConfField.
    /// </summary>
    public static String getField(String s)
    {
        if (String2.indexOf(s, "=") > -1)
            return String2.substring(s, 0, String2.indexOf(s, "="));
        return "";
    }

    /// <summary>
    /// Splits the same way as getConfValue.
    /// </summary>
    public static String getValue(String s)
    {
        if (String2.indexOf(s, "=") > -1)
            return String2.substring(s, String2.indexOf(s, "=") + 1);
        return "";
    }


    /// <summary>
    /// Returns an array in the vector's order, holding the text after each entry's last pathSymbol.
    /// Entries without the symbol are copied whole, so ["C:\a\x.txt", "y.txt"] gives ["x.txt",
    /// "y.txt"].
    /// </summary>
    public static String[] getNamesFromPaths(java.util.Vector fileNames, String pathSymbol)
    {
        String[] fileNames2 = new String[fileNames.size()];
        for (int i = 0; i < fileNames.size(); i++)
        {
            String curPath = Object2.toString(fileNames.elementAt(i));
            if (String2.indexOf(curPath, pathSymbol) > -1)
            {
                fileNames2[i] = String2.substring(Object2.toString(fileNames.elementAt(i)), String2.lastIndexOf(curPath, pathSymbol) + 1);
            }
            else
                fileNames2[i] = curPath;
        }
        return fileNames2;
    }

    /// <summary>
    /// Single-path form of getNamesFromPaths: "C:\a\x.txt" gives "x.txt", and a string with no
    /// separator is returned unchanged.
    /// </summary>
    public static String getNameFromPath(String fileName, String pathSymbol)
    {
        String fileNameOnly = fileName;
        if (String2.indexOf(fileName, pathSymbol) > -1)
            fileNameOnly = String2.substring(fileName, String2.lastIndexOf(fileName, pathSymbol) + 1);

        return fileNameOnly;
    }


    /// <summary>
    /// Cuts at the last dot anywhere in the string, so "archive.tar.gz" gives "archive.tar"; a
    /// string without a dot is returned unchanged.
    /// </summary>
    public static String getNameOnly(String fileName)
    {
        String fileNameOnly = fileName;
        if (String2.indexOf(fileName, ".") > -1)
            fileNameOnly = String2.substring(fileName, 0, String2.lastIndexOf(fileName, "."));
        return fileNameOnly;
    }


    /// <summary>
    /// Returns everything up to and including the last pathSymbol, so "C:\a\x.txt" gives "C:\a\";
    /// with no symbol it returns "". With checkDomain, a string whose text before the last symbol
    /// ends in the symbol is returned whole: with "/", "a//b" stays "a//b", where the plain form
    /// would give "a//".
    /// </summary>
    public static String getPathOnly(String fileName, String pathSymbol, bool checkDomain)
    {
        String pathOnly = "";
        if (String2.indexOf(fileName, pathSymbol) > -1)
            if (checkDomain && String2.endsWith(String2.substring(fileName, 0, String2.lastIndexOf(fileName, pathSymbol)), pathSymbol))
                pathOnly = fileName;
            else
                pathOnly = String2.substring(fileName, 0, String2.lastIndexOf(fileName, pathSymbol) + 1);

        return pathOnly;
    }

    /// <summary>
    /// Same as getPathOnly with checkDomain false.
    /// </summary>
    public static String getPathOnly(String fileName, String pathSymbol)
    {
        return getPathOnly(fileName, pathSymbol, false);
    }


    /// <summary>
    /// The extension keeps its dot, so "x.txt" gives ".txt" and "x" gives "".
    /// </summary>
    public static String getExtOnly(String fileName)
    {
        String extOnly = "";
        if (String2.indexOf(fileName, ".") > -1)
            extOnly = String2.substring(fileName, String2.lastIndexOf(fileName, "."));
        return extOnly;
    }


    /// <summary>
    /// Drops the last separator and everything after it, so "a\b\c" gives "a\b" and "a\b\" also
    /// gives "a\b".
    /// </summary>
    public static String removeLastPath(String path, String pathSymbol)
    {
        if (String2.lastIndexOf(path, pathSymbol) > -1)
            return String2.substring(path, 0, String2.lastIndexOf(path, pathSymbol));
        return path;
    }

    /// <summary>
    /// Strips the extension first and the directories second, so "C:\docs\report.txt" becomes
    /// "C:\docs\report" and then "report".
    /// </summary>
    public static String getNameOnlyFromPath(String fileName, String pathSymbol)
    {
        fileName = getNameOnly(fileName);
        fileName = getNameFromPath(fileName, pathSymbol);
        return fileName;
    }

    /// <summary>
    /// Returns the name of the directory holding the file. For example, "C:\docs\report.txt"
    /// becomes "C:\docs\" through getPathOnly, then "C:\docs" once the trailing separator is cut,
    /// then "docs".
    /// </summary>
    public static String getDirFromPath(String fileName, String pathSymbol)
    {
        fileName = getPathOnly(fileName, pathSymbol);
        if (String2.lastIndexOf(fileName, pathSymbol) == (String2.length(fileName) - 1))
            fileName = String2.substring(fileName, 0, String2.length(fileName) - 1);
        return String2.substring(fileName, String2.lastIndexOf(fileName, pathSymbol) + 1);
    }

    //method used to truncate file/dir names that are longer than a set number of characters.
    public static String getFileNameFormatted(String fileName, int maxChars, String pathSymbol)
    {
        // Strings shorter than maxChars pass through unchanged; a string exactly maxChars long is
        // still shortened.
        if (String2.length(fileName) < maxChars)
        {
            return fileName;
        }

        // Keeps the last maxChars characters, then cuts forward to the first separator among them
        // so the text starts at a path boundary. For example, "C:\folder\sub\file.txt" with 10
        // gives "b\file.txt", then "\file.txt", returned as "...\file.txt". Without a separator
        // the tail is kept as cut.
        String fileNameOnly = String2.substring(fileName, (String2.length(fileName)) - maxChars);
        if (String2.indexOf(fileNameOnly, pathSymbol) > -1)
        {
            fileNameOnly = String2.substring(fileNameOnly, String2.indexOf(fileNameOnly, pathSymbol));
        }

        return "..." + fileNameOnly;
    }

    //used to add seq # to filenames
    public static String addSeqNumber(String fileName, int num)
    {
        // The number goes just before the last dot, so "photo.jpg" with 3 gives "photo3.jpg" and
        // "readme" with 2 gives "readme2".
        if (String2.indexOf(fileName, ".") > -1)
            return String2.substring(fileName, 0, (String2.lastIndexOf(fileName, "."))) + num + String2.substring(fileName, (String2.lastIndexOf(fileName, ".")));
        return fileName + num;
    }

    //method to format file sizes from bytes to KB/MB/GB
    public static String displayFileSize(double bFileSize, int @decimal)
    {
        // Divides by 1024 per step and uses the largest unit that is at least 1, rounded with
        // Math2.round. With one decimal, 1536 gives "1.5 KB" and 3145728 gives "3.0 MB". Sizes
        // under 1024 are shown unrounded in bytes.
        if (bFileSize >= 1024)
        {
            double kbFileSize = bFileSize / 1024;
            double mbFileSize = kbFileSize / 1024;
            double gFileSize = mbFileSize / 1024;

            if (gFileSize >= 1)
                return java.lang.Double.toString(Math2.round(gFileSize, @decimal)) + " GB";
            if (mbFileSize >= 1)
                return java.lang.Double.toString(Math2.round(mbFileSize, @decimal)) + " MB";
            return java.lang.Double.toString(Math2.round(kbFileSize, @decimal)) + " KB";
        }
        return java.lang.Double.toString(bFileSize) + " B";
    }

    //Method to see if a String contains any of the invalid windows file system characters.
    public static bool containsSpecialChars(String s)
    {
        // True if any of nine characters appears: | \ / : * " ? > <.
        if (String2.indexOf(s, "|") > -1 || String2.indexOf(s, "\\") > -1 || String2.indexOf(s, "/") > -1 || String2.indexOf(s, ":") > -1 || String2.indexOf(s, "*") > -1 || String2.indexOf(s, "\"") > -1 || String2.indexOf(s, "?") > -1 || String2.indexOf(s, ">") > -1 || String2.indexOf(s, "<") > -1)
            return true;
        return false;
    }

    public static java.util.Vector splitString(String line, String splitter)
    {
        // Only text followed by a splitter becomes a field, and each scan resumes one character
        // past the splitter, so "a,b,c," with "," gives [a, b, c]; text after the last splitter is
        // not added.
        java.util.Vector fields = new java.util.Vector();

        while (String2.indexOf(line, splitter) > -1)
        {
            fields.addElement(String2.substring(line, 0, String2.indexOf(line, splitter)));
            line = String2.substring(line, String2.indexOf(line, splitter) + 1);
        }
        return fields;
    }

    /// <summary>
    /// Splits each trimmed entry on spaces, taking words from the right, so within one entry they
    /// come out reversed: "one two  three" gives [three, two, one]. Runs of spaces are absorbed by
    /// the trim after each cut. An entry that trims to empty still adds one "" element.
    /// </summary>
    public static java.util.Vector getSeparateWords(java.util.Vector v)
    {
        java.util.Vector allWords = new java.util.Vector();

        for (int i = 0; i < v.size(); i++)
        {
            String word = Object2.toString(v.elementAt(i));
            word = String2.trim(word);

            while (String2.indexOf(word, " ") > -1)
            {
                allWords.addElement(String2.substring(word, String2.lastIndexOf(word, " ") + 1));
                word = String2.substring(word, 0, String2.lastIndexOf(word, " "));
                word = String2.trim(word);
            }
            allWords.addElement(word);
        }
        return allWords;
    }

    //used to strip quotes from both sides of a string
    public static String stripQuotes(String s)
    {
        // Removes any run of leading quotes and then any run of trailing quotes, single or double
        // in any mix, so '"name"' gives name; quotes inside the text stay.
        while (String2.startsWith(s, "\"") || String2.startsWith(s, "'"))
            s = String2.substring(s, 1);

        while (String2.endsWith(s, "\"") || String2.endsWith(s, "'"))
            s = String2.substring(s, 0, String2.length(s) - 1);

        return s;
    }

    public static String[] mergeStringArrays(String[] a, String[] b)
    {
        // The result holds a's elements followed by b's, each in its own order.
        String[] ret = new String[a.Length + b.Length];
        int index = 0;
        for (int i = 0; i < a.Length; i++)
            ret[index++] = a[i];
        for (int i = 0; i < b.Length; i++)
            ret[index++] = b[i];
        return ret;
    }
}
