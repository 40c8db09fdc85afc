/*
 * Drives the main Statistics form the way a user would. Each test starts Main in a fresh temporary
 * folder, calls its click handlers by name through H, and then reads its labels, checkboxes and
 * private fields. A second Main started in the same folder checks that settings, the last folder
 * and the use count survive through the config file written there. The statistics tests build a
 * small folder tree with fixed contents and last-write times, so every figure in the overview can
 * be traced back to the files.
 */
using System;
using System.IO;
using Xunit;

public class MainTests
{
    /// <summary>
    /// Main writes this config file into its working folder.
    /// </summary>
    private static string ConfigOf(string dir) { return File.ReadAllText(Path.Combine(dir, "Simpli-File Statistics.conf")); }

    [Fact]
    public void FirstStartCreatesTheConfigAndCountsOneUse()
    {
        string dir = H.TempDir();
        Main main = H.NewMain(dir);
        main.Show();
        Assert.True(File.Exists(Path.Combine(dir, "Simpli-File Statistics.conf")));
        Assert.Equal(1, ((DataList)H.Field(main, "dataList")).getNumUses());
        // child is set on a first start; once the ad checkbox is saved unchecked, the next start
        // leaves it null.
        Assert.NotNull(H.Field(main, "child"));
        main.Dispose();
    }

    [Fact]
    public void SettingsSavedAreReadBackByTheNextStart()
    {
        string dir = H.TempDir();
        Main main = H.NewMain(dir);
        // Settings takes the folder with a trailing backslash.
        Settings settings = new Settings(main, dir + "\\");
        settings.showToolTipsCheckbox.Checked = false;
        settings.displayAdCheckbox.Checked = false;
        H.Click(settings, "saveButton_Click");
        Assert.Contains("autoUpdate=false", ConfigOf(dir));
        main.Dispose();

        Main next = H.NewMain(dir);
        next.Show();
        // With tooltips turned off, the next start gives directoryEdit no tooltip text.
        Assert.Equal("", next.toolTip.GetToolTip(next.directoryEdit));
        Assert.Null(H.Field(next, "child"));
        Settings again = new Settings(next, dir + "\\");
        Assert.False(again.showToolTipsCheckbox.Checked);
        Assert.False(again.displayAdCheckbox.Checked);
        Assert.False(again.autoUpdateCheckbox.Checked);
        next.Dispose();
    }

    [Fact]
    public void CloseSavesFolderUsesAndLayoutForTheNextStart()
    {
        string dir = H.TempDir();
        Main main = H.NewMain(dir);
        // lastOpenDirectory is private and H only reads fields, so it is set here through
        // reflection.
        main.GetType().GetField("lastOpenDirectory", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, dir + "\\");
        main.fileLinesCheckbox.Checked = true;
        main.directoryEdit.Text = dir;
        // Closing writes the config, including the use count of this first start.
        H.Click(main, "closeButton_Click");
        Assert.Contains("numUses=1", ConfigOf(dir));

        Main next = H.NewMain(dir);
        next.Show();
        // The second start shows child again, and the test continues past it before checking the
        // restored state.
        H.Click(H.Field(next, "child"), "continueButton_Click");
        Assert.True(next.fileLinesCheckbox.Checked);
        Assert.Equal(dir, next.directoryEdit.Text);
        Assert.True(next.processButton.Enabled);
        Assert.Equal(dir + "\\", (string)H.Field(next, "lastOpenDirectory"));
        // The use count goes from 1 to 2 across the two starts.
        Assert.Equal(2, ((DataList)H.Field(next, "dataList")).getNumUses());
        next.Dispose();
    }

    /// <summary>
    /// Sets a last-write time of 09:07:03 local on the given January 2004 day and returns it in
    /// epoch milliseconds, for comparing with formatDate.
    /// </summary>
    private static long Time(string path, int day)
    {
        DateTime time = new DateTime(2004, 1, day, 9, 7, 3, DateTimeKind.Local);
        if (Directory.Exists(path)) Directory.SetLastWriteTime(path, time); else File.SetLastWriteTime(path, time);
        return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
    }

    [Fact]
    public void GetStatsFillsTheOverview()
    {
        string dir = H.TempDir();
        // The tree has four files at the top, two in sub1 and an empty sub2: 6 files, 2 folders
        // and a depth of 2.
        Directory.CreateDirectory(Path.Combine(dir, "sub1", "sub2"));
        File.WriteAllText(Path.Combine(dir, "a.txt"), "hello\nworld\n");
        File.WriteAllText(Path.Combine(dir, "b.txt"), "x\n\nlonger line\n");
        File.WriteAllText(Path.Combine(dir, "c.cs"), "");
        File.WriteAllText(Path.Combine(dir, "README"), "abc");
        File.WriteAllText(Path.Combine(dir, "sub1", "d.txt"), new string('a', 2048));
        File.WriteAllText(Path.Combine(dir, "sub1", "e.cs"), "int x;");
        long oldest = Time(Path.Combine(dir, "a.txt"), 1), newest = Time(Path.Combine(dir, "b.txt"), 20);
        foreach (string f in new[] { "c.cs", "README", "sub1/d.txt", "sub1/e.cs" }) Time(Path.Combine(dir, f), 10);
        // Folder times are set last, because writing files into a folder changes its last-write
        // time.
        long folder2 = Time(Path.Combine(dir, "sub1", "sub2"), 2), folder1 = Time(Path.Combine(dir, "sub1"), 4);

        // Main runs from a different temporary folder so its config file is not counted in the
        // scanned tree.
        Main main = H.NewMain(H.TempDir());
        main.directoryEdit.Text = dir + "\\";
        main.fileLinesCheckbox.Checked = true;
        H.Click(main, "processButton_Click");

        Assert.Equal("6", main.fileNumText.Text);
        Assert.Equal("2", main.folderNumText.Text);
        Assert.Equal("6 (100%)", main.fileWritableText.Text);
        Assert.Equal("2 (100%)", main.folderWritableText.Text);
        Assert.Equal("2", main.dirDepthText.Text);
        Assert.Equal("2.0 KB", main.fileLargestSizeText.Text);
        Assert.Equal("0.0 B", main.fileSmallestSizeText.Text);
        // Sizes 12 + 15 + 0 + 3 + 2048 + 6 = 2084 bytes; 2084 / 6 = 347.33 B average, and 2084 /
        // 1024 rounds to 2.04 KB.
        Assert.Equal("347.3333333333333 B", main.fileAvgSizeText.Text);
        Assert.Equal("2.04 KB", main.fileTotalSizeText.Text);
        Assert.Equal(Functions.formatDate(newest), main.fileNewestDateText.Text);
        Assert.Equal(Functions.formatDate(oldest), main.fileOldestDateText.Text);
        Assert.Equal(Functions.formatDate(folder1), main.folderNewestDateText.Text);
        Assert.Equal(Functions.formatDate(folder2), main.folderOldestDateText.Text);
        Assert.Equal(Functions.formatDate((folder1 + folder2) / 2), main.folderAvgDateText.Text);
        // .txt appears 3 times and .cs twice. README, with no extension, is the least common and
        // is shown as "(none)".
        Assert.Equal(".txt", main.mostCommonFileTypeText.Text);
        Assert.Equal("(none)", main.leastCommonFileTypeText.Text);
        Assert.Equal("3 line(s)", main.fileLongestLengthText.Text);
        Assert.Equal("1 line(s)", main.fileShortestLengthText.Text);
        // Lines per file are 2, 3, 0, 1, 1, 1, totalling 8. The empty c.cs is left out of the
        // shortest and the average: 8 / 5 = 1.6.
        Assert.Equal("1.6 line(s)", main.fileAvgLengthText.Text);
        Assert.Equal("8 line(s)", main.fileTotalLengthText.Text);
        Assert.Equal("2,048 char(s)", main.fileLongestLineText.Text);
        Assert.Equal("1 char(s)", main.fileShortestLineText.Text);
        // Line lengths total 5+5+1+0+11+3+2048+6 = 2079. The empty line is left out of the
        // shortest and the average: 2079 / 7 = 297.0.
        Assert.Equal("297.0 char(s)", main.fileAvgLineText.Text);
        Assert.Equal("2,079 char(s)", main.fileTotalLineText.Text);
        // The progress maximum of 8 is 6 files plus 2 folders.
        Assert.Equal(8, main.progressBar.Maximum);
        Assert.Equal(8, main.progressBar.Value);
        Assert.StartsWith("Stats done", main.progressText.Text);
        main.Dispose();
    }

    [Fact]
    public void ASecondRunOnAnEmptyFolderStartsFresh()
    {
        string dir = H.TempDir();
        File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
        Main main = H.NewMain(H.TempDir());
        // No trailing backslash this time, so folder text is accepted in both forms.
        main.directoryEdit.Text = dir;
        H.Click(main, "processButton_Click");
        Assert.Equal("1", main.fileNumText.Text);

        main.directoryEdit.Text = H.TempDir();
        H.Click(main, "processButton_Click");
        // Every figure from the first run must be reset: counts become 0 and dates and types
        // become N/A.
        Assert.Equal("0", main.fileNumText.Text);
        Assert.Equal("0", main.folderNumText.Text);
        Assert.Equal("0 (0%)", main.fileWritableText.Text);
        Assert.Equal("0", main.dirDepthText.Text);
        Assert.Equal("0.0 B", main.fileTotalSizeText.Text);
        Assert.Equal("N/A", main.fileNewestDateText.Text);
        Assert.Equal("N/A", main.folderAvgDateText.Text);
        Assert.Equal("N/A", main.mostCommonFileTypeText.Text);
        Assert.Equal("0 line(s)", main.fileTotalLengthText.Text);
        main.Dispose();
    }
}
