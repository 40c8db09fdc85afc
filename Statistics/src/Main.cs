/*
 * Scans a folder chosen by the user and shows counts, writability, sizes, modified dates, the most
 * and least common file types and, when asked, line statistics, all in a borderless window. At
 * startup the constructor reads field/value pairs from a config file in the working directory,
 * applies the keys it knows, and hands every other key to getLayout to restore a control's value.
 * openButton_Click writes the chosen folder into directoryEdit, and checkAbilities enables the
 * process button. processButton_Click has getFileList fill statsList with every path, then walks
 * that list once to fill the labels. closeButton_Click reads the config again, updates it through
 * setConfValue and saveLayout, and writes it back. Most of the remaining handlers only swap images
 * from the image lists for the normal, hover and pressed looks.
 */
using System;
using java.io;
using java.util;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.ms.vjsharp;

public partial class Main : System.Windows.Forms.Form
{
    private readonly int KB = 1024;
    /// <summary>
    /// 1024 * 1024 bytes.
    /// </summary>
    private readonly int MB = 1048576;
    /// <summary>
    /// Number of decimals used when sizes are shown through displayFileSize and when average line
    /// figures are rounded through Math2.round.
    /// </summary>
    private readonly int DISPLAY_DECIMALS_NUM = 2;
    private readonly String DELETE_CODE = "46";
    /// <summary>
    /// Filled from defDirOpen at startup and again by each accepted folder choice.
    /// closeButton_Click saves it as defDirOpen, so if neither happened the empty string is saved.
    /// </summary>
    private String lastOpenDirectory = "";
    /// <summary>
    /// Holds the working directory with a trailing backslash. The config path is built from it, and
    /// it is also passed to the Settings form.
    /// </summary>
    private String programDirectory = "";
    /// <summary>
    /// Lines of the config file as returned by ReadFile.readFile. It is replaced by a fresh read
    /// when the form closes, so the startup copy is not used after the constructor.
    /// </summary>
    private Vector conf = new Vector();
    /// <summary>
    /// Absolute paths collected by getFileList for one run. processButton_Click replaces it before
    /// each scan.
    /// </summary>
    private Vector statsList = new Vector();
    /// <summary>
    /// True only between a mouse press and its release on background, and background_MouseMove
    /// moves the form only while it is set.
    /// </summary>
    private bool movingProgram = false;
    /// <summary>
    /// Cleared when the config has showToolTips set to false. This stops toolTipTimer_Tick from
    /// turning the removed tooltips back on.
    /// </summary>
    private bool enableToolTips = true;
    private bool displayAd = true;
    /// <summary>
    /// With initialClicky, the cursor's offset from the form's top-left corner, captured on mouse
    /// down and reset to zero on mouse up.
    /// </summary>
    private int initialClickx = 0;
    private int initialClicky = 0;
    /// <summary>
    /// Points to the secondary form opened most recently, whether Welcome, Update, About or
    /// Settings. Each open replaces the reference.
    /// </summary>
    private System.Windows.Forms.Form child = null;
    /// <summary>
    /// Prefix used to compare a control's full type name, for example
    /// "System.Windows.Forms.CheckBox".
    /// </summary>
    private readonly String FORM_CLASS_PATH = "System.Windows.Forms.";
    /// <summary>
    /// Shared state handed to the Update and About forms. The constructor fills it through setAll,
    /// and it also carries the use count that is saved as numUses.
    /// </summary>
    private DataList dataList = new DataList();
    /// <summary>
    /// Back color of the selected tab label. clearTabButtons gives both tabs the light unselected
    /// color first.
    /// </summary>
    private readonly Color PURPLE = Color.FromArgb(102, 51, 102);
    private Color foreColor = Color.FromArgb(102, 51, 102);
    private Color backColor = Color.FromArgb(214, 200, 215);
    
    /// <summary>
    /// Owns the image lists, the tooltip and the timer created in InitializeComponent, and Dispose
    /// releases them through it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Images for openButton and optionsButton. openButton uses 0 for normal, 1 for pressed and 2
    /// for hover. optionsButton uses 3 for normal, 4 for pressed and 5 for hover or release.
    /// </summary>
    public System.Windows.Forms.ImageList smallButtonImageList;
    
    public System.Windows.Forms.ProgressBar progressBar;
    public System.Windows.Forms.PictureBox processButton;
    public System.Windows.Forms.Label progressText;
    /// <summary>
    /// Images for processButton: 0 enabled, 1 pressed, 2 hover, 3 disabled.
    /// </summary>
    public System.Windows.Forms.ImageList largeButtonImageList;
    public System.Windows.Forms.PictureBox closeButton;
    public System.Windows.Forms.PictureBox minimizeButton;
    /// <summary>
    /// Images for the window buttons. closeButton uses 0 to 2 and minimizeButton uses 3 to 5, each
    /// as normal, pressed and hover.
    /// </summary>
    public System.Windows.Forms.ImageList programImageList;
    public System.Windows.Forms.PictureBox optionsButton;
    public System.Windows.Forms.PictureBox background;
    public System.Windows.Forms.PictureBox updatesMenuButton;
    public System.Windows.Forms.Panel menuPanel;
    public System.Windows.Forms.PictureBox helpMenuButton;
    public System.Windows.Forms.PictureBox suggestionsMenuButton;
    public System.Windows.Forms.PictureBox aboutMenuButton;
    public System.Windows.Forms.PictureBox menuTop;
    public System.Windows.Forms.PictureBox menuBottom;
    /// <summary>
    /// Two images per menu entry, the even index for normal and the odd one for hover: about 0 and
    /// 1, help 2 and 3, settings 4 and 5, suggestions 6 and 7, updates 8 and 9.
    /// </summary>
    public System.Windows.Forms.ImageList menuImageList;
    public System.Windows.Forms.ToolTip toolTip;
    public System.Windows.Forms.Label label6;
    
    
    
    public System.Windows.Forms.PictureBox settingsMenuButton;
    public System.Windows.Forms.Label label23;
    /// <summary>
    /// Read-only box that holds the folder to scan. As a TextBox it is saved on close and restored
    /// at startup under its name, so the last folder chosen comes back with it.
    /// </summary>
    public System.Windows.Forms.TextBox directoryEdit;
    
    public System.Windows.Forms.Label fileNewestDateText;
    public System.Windows.Forms.Label label8;
    public System.Windows.Forms.Label fileOldestDateText;
    public System.Windows.Forms.PictureBox openButton;
    public System.Windows.Forms.GroupBox groupBox3;
    public System.Windows.Forms.Label label24;
    public System.Windows.Forms.Label label18;
    public System.Windows.Forms.GroupBox groupBox2;
    public System.Windows.Forms.Label fileSmallestSizeText;
    public System.Windows.Forms.GroupBox groupBox4;
    public System.Windows.Forms.GroupBox groupBox5;
    public System.Windows.Forms.Label fileLargestSizeText;
    
    public System.Windows.Forms.Label mostCommonFileTypeText;
    public System.Windows.Forms.Label label5;
    public System.Windows.Forms.Label folderNumText;
    
    public System.Windows.Forms.Label folderNumLabel;
    public System.Windows.Forms.Label fileTotalSizeText;
    public System.Windows.Forms.Label label7;
    
    public System.Windows.Forms.Label fileAvgSizeText;
    
    public System.Windows.Forms.Label fileNumLabel;
    
    public System.Windows.Forms.Label fileWritableText;
    public System.Windows.Forms.Label folderWritableText;
    public System.Windows.Forms.Label fileNumText;
    
    public System.Windows.Forms.Label fileWritableLabel;
    
    public System.Windows.Forms.Label folderWritableLabel;
    public System.Windows.Forms.GroupBox groupBox1;
    
    public System.Windows.Forms.Label leastCommonFileTypeText;
    
    public System.Windows.Forms.Label label17;
    
    
    public System.Windows.Forms.Label folderAvgDateText;
    public System.Windows.Forms.Label folderOldestDateText;
    public System.Windows.Forms.Label label19;
    public System.Windows.Forms.Label label20;
    public System.Windows.Forms.Label label21;
    public System.Windows.Forms.Label label22;
    
    public System.Windows.Forms.Label fileTotalLengthText;
    public System.Windows.Forms.Label label12;
    
    public System.Windows.Forms.Label fileAvgLengthText;
    public System.Windows.Forms.Label label11;
    
    public System.Windows.Forms.Label fileLongestLengthText;
    
    public System.Windows.Forms.Label label9;
    public System.Windows.Forms.Label fileShortestLengthText;
    public System.Windows.Forms.Label label10;
    
    public System.Windows.Forms.Label fileLongestLineText;
    
    public System.Windows.Forms.Label fileShortestLineText;
    
    public System.Windows.Forms.Label fileAvgDateText;
    
    public System.Windows.Forms.Label folderNewestDateText;
    public System.Windows.Forms.Label label13;
    public System.Windows.Forms.Label label14;
    public System.Windows.Forms.Label label16;
    public System.Windows.Forms.Label label15;
    
    
    public System.Windows.Forms.Label fileAvgLineText;
    
    public System.Windows.Forms.Label fileTotalLineText;
    public System.Windows.Forms.GroupBox groupBox6;
    
    public System.Windows.Forms.Label dirDepthText;
    /// <summary>
    /// When checked, every file's contents are read during a scan to fill the File Lines group. Its
    /// state is saved and restored like the other named controls.
    /// </summary>
    public System.Windows.Forms.CheckBox fileLinesCheckbox;
    public System.Windows.Forms.Label label1;
    public System.Windows.Forms.GroupBox groupBox7;
    public System.Windows.Forms.Panel overviewPanel;
    public System.Windows.Forms.Label overviewButton;
    public System.Windows.Forms.Label detailedButton;
    public System.Windows.Forms.Panel detailedPanel;
    /// <summary>
    /// Shown by openButton_Click. The constructor sets its start folder, first to programDirectory
    /// and then to defDirOpen if the config holds that key.
    /// </summary>
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    public System.Windows.Forms.ImageList childSmallButtonImageList;
    /// <summary>
    /// Enabled from creation with a 2000 ms interval, so it ticks for the whole life of the form.
    /// </summary>
    private System.Windows.Forms.Timer toolTipTimer;
    
    /// <summary>
    /// Builds the controls, sets up dataList, applies the config file or creates an empty one,
    /// counts this run and sets up the welcome form. The order matters, because the config keys
    /// need the controls to exist before getLayout can look them up.
    /// </summary>
    public Main()
	{
		InitializeComponent();
		
		// Gives dataList the program identity from Info, the two colors, the form icon and
		// childSmallButtonImageList before any secondary form that receives dataList is made.
		dataList.setAll(this, Info.getProgName(), Info.getProgID(), Info.getProgVersion(), "", 0, foreColor, backColor, this.Icon, childSmallButtonImageList, null, null);
	    
	    // The config path is built from the process working directory at startup, not from the
	    // executable's location.
	    programDirectory = Environment.CurrentDirectory + "\\";
	    // Default start folder for the dialog, used when the config gives no defDirOpen.
	    folderBrowserDialog.SelectedPath = programDirectory;
		
		this.Text = Info.getProgGroup() + " " + Info.getProgName();
		
		// The config file name from Info is joined to the working directory, and every read and
		// write in this class uses that same path.
		File configFile = new File(programDirectory + Info.getConfigFile());
		
		if(configFile.exists())
		{
		    conf = ReadFile.readFile(programDirectory + Info.getConfigFile());
		    
	        for(int i = 0; i < conf.size(); i++)
	        {
	            // Each line is split into its key and its value through Functions helpers. The key
	            // picks the branch below.
	            String field = Functions.getField(conf.elementAt(i).ToString());
	        	String value = Functions.getValue(conf.elementAt(i).ToString());
	        	
	        	if(field.Equals("defDirOpen"))
		        {
		        	lastOpenDirectory = value;
		        	// Opens the folder dialog at the last folder used, in place of the program
		        	// directory set above.
		        	folderBrowserDialog.SelectedPath = value;
		        }
		        else if(field.Equals("autoUpdate") && value.Equals("true"))
		        {
	            	// This window is owned by the main form, so it closes and minimizes with it.
	            	Update update = new Update(dataList, true);
	            	// The startup Update form is made with true as its second argument, while the
	            	// one from the menu passes false.
	            	update.getVersion();
		        	this.AddOwnedForm(update);
	            }
	            else if(field.Equals("showToolTips") && value.Equals("false"))
	            {
	                // Removes every tooltip text set in InitializeComponent. Together with the
	                // flag, the timer then leaves the tooltip alone.
	                toolTip.RemoveAll();
	                enableToolTips = false;
	            }
                else if(field.Equals("displayAd") && value.Equals("false"))
                {
                    displayAd = false;
                }
                else if(field.Equals("numUses"))
                {
                    // Loads the stored use count, which is raised by one after the loop.
                    dataList.setNumUses(Convert.stringToInt(value));
                }
		        else
		        {
		            // Any other key falls through to here. That includes autoUpdate, showToolTips
		            // and displayAd with values other than the ones tested above, and each is
		            // treated as a saved control value.
		            getLayout(this, field, value);
		        }
	        }
	        
	        // This runs after every key is applied because directoryEdit's text is restored from
	        // the file inside this loop, and the process button depends on that text.
	        checkAbilities();
		}
		else
		{
		    // Creates an empty config file so that the read in closeButton_Click finds one on the
		    // first run.
		    PrintFile.makePrinter(programDirectory + Info.getConfigFile());
            // PrintFile is used through static calls, so the file opened by makePrinter is held
            // inside PrintFile until close is called.
            PrintFile.close();
		}
		
		// The count read from the file goes up by one for this run and is written back on close.
		dataList.setNumUses(dataList.getNumUses() + 1);
		
		if(displayAd)
        {
            // Shown unless displayAd was false in the config. As an owned form, it stays above the
            // main form. It is made once the main form is shown: under Mono, a main form disabled
            // before Application.Run shows it takes no mouse input after it is enabled again.
            this.Shown += delegate
            {
                // Welcome receives this form itself instead of dataList.
                child = new Welcome(this);
                child.Show();
                this.AddOwnedForm(child);
            };
        }
		
		// Runs whether or not a config file exists. On a first run directoryEdit still holds its
		// placeholder text, so the process button stays disabled.
		checkAbilities();
    }
    
    /// <summary>
    /// Searches the control tree depth-first for a control whose Name equals the config key, then
    /// applies the value to it. Types are matched by exact full type name, so subclasses of these
    /// controls are not matched. A key that matches no control is ignored.
    /// </summary>
    private void getLayout(System.Windows.Forms.Control control, String field, String value)
    {
        // Only this control's direct children are checked here. Deeper levels are reached through
        // the recursive call.
        for(int i = 0; i < control.Controls.Count; i++)
        {
            System.Windows.Forms.Control controlTemp = control.Controls[i];
            
            // Example for the key fileLinesCheckbox: Main does not match overviewPanel and
            // recurses into it, groupBox2 and its boxes yield nothing, then groupBox1 is searched
            // and fileLinesCheckbox matches and is checked. A control whose name matches but whose
            // type is none of the four below is neither set nor searched further.
            if(field.Equals(controlTemp.Name))
            {
                if(controlTemp.GetType().ToString().Equals(FORM_CLASS_PATH + "CheckBox"))
                {
                    System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)controlTemp;
                    // Convert.stringToBoolean turns the text saved by saveLayout, which is
                    // lower-case true or false, back into the checked state.
                    checkBox.Checked = Convert.stringToBoolean(value);
                    break;
                }
                else if(controlTemp.GetType().ToString().Equals(FORM_CLASS_PATH + "RadioButton"))
                {
                    System.Windows.Forms.RadioButton radioButton = (System.Windows.Forms.RadioButton)controlTemp;
                    radioButton.Checked = Convert.stringToBoolean(value);
                    break;
                }
                else if(controlTemp.GetType().ToString().Equals(FORM_CLASS_PATH + "TextBox"))
                {
                    System.Windows.Forms.TextBox editBox = (System.Windows.Forms.TextBox)controlTemp;
                    editBox.Text = value;
                    break;
                }
                else if(controlTemp.GetType().ToString().Equals(FORM_CLASS_PATH + "ComboBox"))
                {
                    System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)controlTemp;
                    // The stored value is the index written by saveLayout, not the item text.
                    comboBox.SelectedIndex = Convert.stringToInt(value);
                    break;
                }
            }
            else
            {
                // A control whose name does not match is searched recursively. A match's break
                // ends only the current level's loop, and the search goes on in the levels above.
                getLayout(controlTemp, field, value);
            }
        }
    }
    
    protected override void Dispose(bool disposing)
	{
		// Designer-owned resources in components are released only on an explicit dispose. The
		// base class always gets the call.
		if(disposing)
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
    
    /// <summary>
    /// Enables the process button only when directoryEdit holds an existing directory. The
    /// placeholder text shown before a choice is not a directory, so the button starts out
    /// disabled. Image 0 is the enabled look and image 3 the disabled one. The image is replaced
    /// only when the state changes, so a hover image set in the meantime is left as it is.
    /// </summary>
    private void checkAbilities()
    {
        bool fileSource = false;
        // A File object is built from whatever text the box holds. isDirectory is false for the
        // placeholder sentence and for a folder removed since it was chosen.
        File directory = new File(directoryEdit.Text);
        
        if(directory.isDirectory())
        {
            fileSource = true;
        }
        
        if(fileSource && !this.processButton.Enabled)
        {
            this.processButton.Enabled = true;
            this.processButton.Image = this.largeButtonImageList.Images[0];
        }
        else if(!fileSource && this.processButton.Enabled)
        {
            this.processButton.Enabled = false;
            this.processButton.Image = this.largeButtonImageList.Images[3];
        }
    }

    /// <summary>
    /// Appends the absolute path of every entry under dir to statsList, folders as well as files.
    /// When recursive is set, a folder's contents are appended before the folder itself.
    /// </summary>
    private void getFileList(File dir, bool recursive)
    {
        // dir.list() gives bare names, so each full path is rebuilt from dir's absolute path.
        Vector dirList = Convert.stringArrayToVector(dir.list());

        // One pass per entry name in this folder. Progress text and a repaint happen for every
        // entry, files and folders alike.
        for(int i = 0; i < dirList.size(); i++)
        {
            // Progress messages always call getFileNameFormatted with 60 and a backslash.
            progressText.Text = "Reading file: " + Functions.getFileNameFormatted(Functions.addSlash(dir.getAbsolutePath(), "\\") + dirList.elementAt(i).ToString(), 60, "\\");
            
            File tempFile = new File(Functions.addSlash(dir.getAbsolutePath(), "\\") + dirList.elementAt(i));

            // The recursion runs before this entry is appended, which puts folders after their
            // contents. For a root holding folder A with file x, the list becomes A\x then A.
            if(tempFile.isDirectory())
            {
                if(recursive)
                {
                    getFileList(tempFile, recursive);
                }
            }

            // Files and folders both go into the list, and processButton_Click tells them apart
            // again with isDirectory.
            statsList.addElement(tempFile.getAbsolutePath());
            // Repaints during the scan so that progressText shows the current name while this loop
            // keeps the UI thread busy.
            this.Update();
        }
    }
    
    /// <summary>
    /// Gets the stats of every file and folder below the folder in directoryEdit and fills the
    /// overview panel. statsList starts empty on every run, so nothing carries over from the last.
    /// File types are kept sorted for binarySearch, with their counts moved along in the sync
    /// vector; the counts are then sorted with the types in sync, least common first.
    /// </summary>
    private void processButton_Click(object sender, System.EventArgs e) 
    {
        // Scan root taken from directoryEdit. The button is enabled only while this path is a
        // directory, as checkAbilities decides.
        File directory = new File(directoryEdit.Text);
        // Because every listed path begins with the root's absolute path, stripping
        // rootPath.Length characters leaves the part below the root for the depth count.
        String rootPath = Functions.addSlash(directory.getAbsolutePath(), File.separator);
        statsList = new Vector();
        getFileList(directory, true);
        
        // The bar's range is the number of listed entries, and it is advanced by one per entry in
        // the loop below.
        progressBar.Maximum = statsList.size();
        progressBar.Value = 0;
        
        // All totals start at zero on each run. Min and max values are seeded from the first item
        // of their kind, not from zero.
        int fileNum = 0, folderNum = 0, fileWritable = 0, folderWritable = 0, dirDepth = 0;
        long fileLargestSize = 0, fileSmallestSize = 0, fileTotalSize = 0;
        long fileNewestDate = 0, fileOldestDate = 0, fileTotalDate = 0;
        long folderNewestDate = 0, folderOldestDate = 0, folderTotalDate = 0;
        int lengthNum = 0, lengthLongest = 0, lengthShortest = 0, lengthTotal = 0;
        int lineNum = 0, lineLongest = 0, lineShortest = 0, lineTotal = 0;
        Vector fileTypes = new Vector();
        Vector fileTypeNums = new Vector();
        
        for(int i = 0; i < statsList.size(); i++)
        {
            String path = statsList.elementAt(i).ToString();
            File file = new File(path);
            progressText.Text = "Processing file: " + Functions.getFileNameFormatted(path, 60, "\\");
            // java.io.File.lastModified gives milliseconds since the epoch. These are summed and
            // compared as long values and turned into text only at the end.
            long modified = file.lastModified();
            
            if(file.isDirectory())
            {
                folderNum++;
                if(file.canWrite())
                    folderWritable++;
                // Only folders count toward depth. The relative path, with a separator appended,
                // is split on the separator, and the largest split size across all folders is
                // kept.
                dirDepth = Math.Max(dirDepth, Functions.splitString(path.Substring(rootPath.Length) + File.separator, File.separator).size());
                // The count check seeds both extremes from the first folder. For example, if the
                // first folder's time is 500, then newest and oldest both start at 500.
                if(folderNum == 1 || modified > folderNewestDate)
                    folderNewestDate = modified;
                if(folderNum == 1 || modified < folderOldestDate)
                    folderOldestDate = modified;
                folderTotalDate += modified;
            }
            else
            {
                fileNum++;
                if(file.canWrite())
                    fileWritable++;
                // Size in bytes. Sum, min and max are all kept as long values.
                long size = file.length();
                if(fileNum == 1 || size > fileLargestSize)
                    fileLargestSize = size;
                if(fileNum == 1 || size < fileSmallestSize)
                    fileSmallestSize = size;
                fileTotalSize += size;
                if(fileNum == 1 || modified > fileNewestDate)
                    fileNewestDate = modified;
                if(fileNum == 1 || modified < fileOldestDate)
                    fileOldestDate = modified;
                fileTotalDate += modified;
                
                // The extension is the key for the type counts. An empty key ends up shown as
                // "(none)" after the loop.
                String type = Functions.getExtOnly(file.getName());
                // fileTypes is kept sorted after every insert, which binarySearch needs. A result
                // of -1 means the type is new.
                int typeIndex = Search.binarySearch(type, fileTypes);
                if(typeIndex == -1)
                {
                    fileTypes.addElement(type);
                    fileTypeNums.addElement("1");
                    // Example: types [doc, txt] with counts [3, 1], then a new exe makes [doc,
                    // txt, exe] and [3, 1, 1]. After sorting these become [doc, exe, txt] and [3,
                    // 1, 1], with each count still beside its type.
                    Sort.quickSort(fileTypes, fileTypeNums);
                }
                else
                {
                    // Counts are stored as strings, so the count is parsed, raised by one and
                    // stored back in place; "3" becomes "4".
                    fileTypeNums.setElementAt("" + (Convert.stringToInt(fileTypeNums.elementAt(typeIndex).ToString()) + 1), typeIndex);
                }
                
                if(fileLinesCheckbox.Checked)
                {
                    // Reads the whole file only when the checkbox is on, which is why this part
                    // slows large scans.
                    Vector lines = ReadFile.readFile(path);
                    // Files with no lines are left out of the file length figures, which matches
                    // the "exc 0" in the labels.
                    if(lines.size() > 0)
                    {
                        lengthNum++;
                        lengthTotal += lines.size();
                        lengthLongest = Math.Max(lengthLongest, lines.size());
                        if(lengthNum == 1 || lines.size() < lengthShortest)
                            lengthShortest = lines.size();
                    }
                    for(int j = 0; j < lines.size(); j++)
                    {
                        int chars = lines.elementAt(j).ToString().Length;
                        // Empty lines are left out of the line length figures in the same way.
                        if(chars > 0)
                        {
                            lineNum++;
                            lineTotal += chars;
                            lineLongest = Math.Max(lineLongest, chars);
                            if(lineNum == 1 || chars < lineShortest)
                                lineShortest = chars;
                        }
                    }
                }
            }
            
            // The bar reaches its maximum after the last entry, and the repaint shows the new
            // value while the loop keeps the UI thread busy.
            progressBar.Value = i + 1;
            this.Update();
        }
        
        fileNumText.Text = Math2.formatInt(fileNum);
        folderNumText.Text = Math2.formatInt(folderNum);
        // The percentage uses integer division, so 2 writable out of 3 files shows 66%. The zero
        // check avoids dividing by zero when there are no files.
        fileWritableText.Text = Math2.formatInt(fileWritable) + " (" + (fileNum == 0 ? 0 : fileWritable * 100 / fileNum) + "%)";
        folderWritableText.Text = Math2.formatInt(folderWritable) + " (" + (folderNum == 0 ? 0 : folderWritable * 100 / folderNum) + "%)";
        dirDepthText.Text = "" + dirDepth;
        
        fileLargestSizeText.Text = Functions.displayFileSize(fileLargestSize, DISPLAY_DECIMALS_NUM);
        fileSmallestSizeText.Text = Functions.displayFileSize(fileSmallestSize, DISPLAY_DECIMALS_NUM);
        // The average is taken in double, so 3 files totalling 10 bytes give 3.33 bytes before
        // displayFileSize formats it.
        fileAvgSizeText.Text = Functions.displayFileSize(fileNum == 0 ? 0 : (double)fileTotalSize / fileNum, DISPLAY_DECIMALS_NUM);
        fileTotalSizeText.Text = Functions.displayFileSize(fileTotalSize, DISPLAY_DECIMALS_NUM);
        
        fileNewestDateText.Text = fileNum == 0 ? "N/A" : Functions.formatDate(fileNewestDate);
        fileOldestDateText.Text = fileNum == 0 ? "N/A" : Functions.formatDate(fileOldestDate);
        // The average date is the mean of the millisecond times using long division. The zero
        // checks show N/A instead of dividing by zero.
        fileAvgDateText.Text = fileNum == 0 ? "N/A" : Functions.formatDate(fileTotalDate / fileNum);
        folderNewestDateText.Text = folderNum == 0 ? "N/A" : Functions.formatDate(folderNewestDate);
        folderOldestDateText.Text = folderNum == 0 ? "N/A" : Functions.formatDate(folderOldestDate);
        folderAvgDateText.Text = folderNum == 0 ? "N/A" : Functions.formatDate(folderTotalDate / folderNum);
        
        // Counts are turned into longs so that they can be sorted by value while fileTypes moves
        // with them.
        long[] typeNums = new long[fileTypeNums.size()];
        for(int i = 0; i < typeNums.Length; i++)
            typeNums[i] = Convert.stringToLong(fileTypeNums.elementAt(i).ToString());
        // Example: types [doc, exe, txt] with counts [4, 1, 2] sort to counts [1, 2, 4] and types
        // [exe, txt, doc]. The last type, doc, is the most common and the first, exe, the least.
        Sort.quickSort(typeNums, fileTypes);
        // With no files both vectors are empty, and the guard keeps elementAt from being called on
        // them.
        String mostType = fileNum == 0 ? "N/A" : fileTypes.elementAt(typeNums.Length - 1).ToString();
        String leastType = fileNum == 0 ? "N/A" : fileTypes.elementAt(0).ToString();
        mostCommonFileTypeText.Text = mostType.Equals("") ? "(none)" : mostType;
        leastCommonFileTypeText.Text = leastType.Equals("") ? "(none)" : leastType;
        
        // When the box is unchecked these labels keep whatever the last checked run, or the
        // designer, put in them.
        if(fileLinesCheckbox.Checked)
        {
            fileLongestLengthText.Text = Math2.formatInt(lengthLongest) + " line(s)";
            fileShortestLengthText.Text = Math2.formatInt(lengthShortest) + " line(s)";
            // Averages are rounded to DISPLAY_DECIMALS_NUM places, and the zero check gives 0 when
            // no file or line was counted.
            fileAvgLengthText.Text = java.lang.Double.toString(lengthNum == 0 ? 0 : Math2.round((double)lengthTotal / lengthNum, DISPLAY_DECIMALS_NUM)) + " line(s)";
            fileTotalLengthText.Text = Math2.formatInt(lengthTotal) + " line(s)";
            fileLongestLineText.Text = Math2.formatInt(lineLongest) + " char(s)";
            fileShortestLineText.Text = Math2.formatInt(lineShortest) + " char(s)";
            fileAvgLineText.Text = java.lang.Double.toString(lineNum == 0 ? 0 : Math2.round((double)lineTotal / lineNum, DISPLAY_DECIMALS_NUM)) + " char(s)";
            fileTotalLineText.Text = Math2.formatInt(lineTotal) + " char(s)";
        }
        
        progressText.Text = "Stats done for: " + Functions.getFileNameFormatted(directoryEdit.Text, 60, "\\");
    }
    
    private void overviewButton_Click(object sender, System.EventArgs e) 
    {
        // Resets both tabs to the unselected look before the clicked tab is marked, so only one
        // tab shows as selected.
        clearTabButtons();
        
        overviewButton.ForeColor = Color.White;
        overviewButton.BackColor = PURPLE;
        
        // overviewPanel and detailedPanel share one location and size, so whichever panel is
        // brought to the front is the one shown.
        overviewPanel.BringToFront();
    }
    
    private void detailedButton_Click(object sender, System.EventArgs e) 
    {
        clearTabButtons();
        
        detailedButton.ForeColor = Color.White;
        detailedButton.BackColor = PURPLE;
        
        detailedPanel.BringToFront();
    }
    
    private void clearTabButtons()
    {
        overviewButton.ForeColor = Color.Black;
        // This color matches the one the MouseLeave handlers restore, so a tab looks the same
        // after hover as before.
        overviewButton.BackColor = Color.FromArgb(232, 224, 233);
        detailedButton.ForeColor = Color.Black;
        detailedButton.BackColor = Color.FromArgb(232, 224, 233);
    }
    
    
    /// <summary>
    /// A white fore color marks the selected tab. Only an unselected tab changes its back color on
    /// hover.
    /// </summary>
    private void overviewButton_MouseEnter(object sender, System.EventArgs e) 
    {
        if(!overviewButton.ForeColor.Equals(Color.White))
        {
            overviewButton.BackColor = Color.FromArgb(197, 176, 198);
        }
    }
    
    private void overviewButton_MouseLeave(object sender, System.EventArgs e) 
    {
        if(!overviewButton.ForeColor.Equals(Color.White))
        {
            overviewButton.BackColor = Color.FromArgb(232, 224, 233);
        }
    }
    
    private void detailedButton_MouseEnter(object sender, System.EventArgs e) 
    {
        if(!detailedButton.ForeColor.Equals(Color.White))
        {
            detailedButton.BackColor = Color.FromArgb(197, 176, 198);
        }
    }
    
    private void detailedButton_MouseLeave(object sender, System.EventArgs e) 
    {
        if(!detailedButton.ForeColor.Equals(Color.White))
        {
            detailedButton.BackColor = Color.FromArgb(232, 224, 233);
        }
    }
    
    /// <summary>
    /// Runs every 2000 ms and keeps tooltips inactive while the form is disabled. If showToolTips
    /// was false at startup, the tooltips were removed and this does nothing.
    /// </summary>
    private void toolTipTimer_Tick(object sender, System.EventArgs e) 
    {
        if(enableToolTips)
        {
            if(this.Enabled)
            {
                toolTip.Active = true;
            }
            else
            {
                toolTip.Active = false;
            }
        }
    }
    
    private void openButton_Click(object sender, System.EventArgs e) 
    {
        // Shown modally, so the handler waits here until the dialog closes.
        DialogResult dr = this.folderBrowserDialog.ShowDialog();
        
        if(dr.Equals(DialogResult.OK))
        {
            // This normalised path is also stored in lastOpenDirectory. On close it is saved as
            // defDirOpen, and on the next run the folder dialog starts there.
            String pathTemp = Functions.getPathOnly(Functions.addSlash(folderBrowserDialog.SelectedPath, "\\"), "\\");
            directoryEdit.Text = pathTemp;
            progressText.Text = "Open directory set to: " + Functions.getFileNameFormatted(pathTemp, 60, "\\");
            // Needed here because directoryEdit is read-only, so changing its text through this
            // handler is the only way the process button gets enabled.
            this.checkAbilities();
            this.lastOpenDirectory = Functions.getPathOnly(Functions.addSlash(folderBrowserDialog.SelectedPath, "\\"), "\\");
        }
    }
    
    private void optionsButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        // Image 4 is the pressed look. The same press opens or closes the menu.
        optionsButton.Image = smallButtonImageList.Images[4];
        
        if(menuPanel.Visible)
        {
            menuPanel.Visible = false;
        }
        else
        {
            // menuPanel is the last control added to the form, which puts it behind background.
            // BringToFront is needed for the menu to show.
            menuPanel.Visible = true;
            menuPanel.BringToFront();
        }
    }
    
    /// <summary>
    /// The form has no border, so dragging background is how the window is moved. The offset
    /// between the cursor and the form's corner is kept. For example, with the form at (100, 100),
    /// a click at (130, 110) gives an offset of (30, 10). A cursor at (200, 150) then places the
    /// form at (170, 140).
    /// </summary>
    private void background_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        movingProgram = true;
        initialClickx = System.Windows.Forms.Cursor.Position.X - this.Location.X;
        initialClicky = System.Windows.Forms.Cursor.Position.Y - this.Location.Y;
    }
    
    private void background_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if(movingProgram)
        {
            this.Location = new Point(System.Windows.Forms.Cursor.Position.X - this.initialClickx, System.Windows.Forms.Cursor.Position.Y - this.initialClicky);
        }
    }
    
    private void background_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        // Clearing the flag stops MouseMove from moving the form until the next press on
        // background.
        movingProgram = false;
        initialClickx = 0;
        initialClicky = 0;
    }

    private void updatesMenuButton_Click(object sender, System.EventArgs e) 
    {
        // Unlike the Update form made at startup, this one is not made an owned form and is
        // created with false.
        child = new Update(this.dataList, false); 
        child.Show();
        // The menu is hidden after each choice, so it has to be opened again through
        // optionsButton.
        menuPanel.Visible = false;
    }
    
    private void aboutMenuButton_Click(object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        // About receives dataList and the build year from Info.
        child = new About(this.dataList, Info.getBuildYear()); 
        child.Show();
    }

    private void suggestionsMenuButton_Click(object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        // Opens the contact page on the program's website in a browser, with the program id added
        // to the query.
        OpenURL.openBrowser(Info.getWebsite() + "/catalog/contact_us.php?product_id=" + Info.getProgID());
    }
    
    private void purchaseMenuButton_Click(object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        OpenURL.openBrowser(Info.getWebsite());
    }
    
    private void helpMenuButton_Click(object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        OpenURL.openBrowser(Info.getHelpSite());
    }
    
    private void settingsMenuButton_Click(object sender, System.EventArgs e) 
    {
        menuPanel.Visible = false;
        // Settings receives this form and programDirectory, the same directory the config path is
        // built from.
        child = new Settings(this, programDirectory);
        child.Show();
    }

    private void openButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        // Pressed image, which MouseLeave later replaces with the normal image 0.
        openButton.Image = smallButtonImageList.Images[1];
    }
    
    private void openButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
    }
    
    private void openButton_MouseEnter(object sender, System.EventArgs e) 
    {
        openButton.Image = smallButtonImageList.Images[2];
    }
    
    private void openButton_MouseLeave(object sender, System.EventArgs e) 
    {
        openButton.Image = smallButtonImageList.Images[0];
    }

    private void optionsButton_MouseEnter(object sender, System.EventArgs e) 
    {
        optionsButton.Image = smallButtonImageList.Images[5];
    }
    
    private void optionsButton_MouseLeave(object sender, System.EventArgs e) 
    {
        optionsButton.Image = smallButtonImageList.Images[3];
    }
    
    /// <summary>
    /// The cursor is still over the button on release, so the hover image is shown and not the
    /// normal one.
    /// </summary>
    private void optionsButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        optionsButton.Image = smallButtonImageList.Images[5];
    }

    private void processButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        processButton.Image = largeButtonImageList.Images[1];
    }
    
    private void processButton_MouseEnter(object sender, System.EventArgs e) 
    {
        processButton.Image = largeButtonImageList.Images[2];
    }
    
    private void processButton_MouseLeave(object sender, System.EventArgs e) 
    {
        processButton.Image = largeButtonImageList.Images[0];
    }
    
    private void processButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        // On release the hover image comes back, just as MouseEnter would show it.
        processButton.Image = largeButtonImageList.Images[2];
    }

    private void closeButton_MouseEnter(object sender, System.EventArgs e) 
    {
        closeButton.Image = programImageList.Images[2];
    }
    
    private void closeButton_MouseLeave(object sender, System.EventArgs e) 
    {
        closeButton.Image = programImageList.Images[0];
    }
    
    private void closeButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        closeButton.Image = programImageList.Images[1];
    }
    
    private void closeButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
    }

    private void minimizeButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        minimizeButton.Image = programImageList.Images[4];
    }
    
    private void minimizeButton_MouseEnter(object sender, System.EventArgs e) 
    {
        minimizeButton.Image = programImageList.Images[5];
    }
    
    private void minimizeButton_MouseLeave(object sender, System.EventArgs e) 
    {
        minimizeButton.Image = programImageList.Images[3];
    }
    
    private void minimizeButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) 
    {
        minimizeButton.Image = programImageList.Images[5];
    }

    private void aboutMenuButton_MouseEnter(object sender, System.EventArgs e) 
    {
        this.aboutMenuButton.Image = menuImageList.Images[1];
    }
    
    private void aboutMenuButton_MouseLeave(object sender, System.EventArgs e) 
    {
        this.aboutMenuButton.Image = menuImageList.Images[0];
    }
    
    private void helpMenuButton_MouseEnter(object sender, System.EventArgs e) 
    {
        this.helpMenuButton.Image = menuImageList.Images[3];
    }
    
    private void helpMenuButton_MouseLeave(object sender, System.EventArgs e) 
    {
        this.helpMenuButton.Image = menuImageList.Images[2];
    }
    
    private void settingsMenuButton_MouseEnter(object sender, System.EventArgs e) 
    {
        this.settingsMenuButton.Image = menuImageList.Images[5];
    }
    
    private void settingsMenuButton_MouseLeave(object sender, System.EventArgs e) 
    {
        this.settingsMenuButton.Image = menuImageList.Images[4];
    }
    
    private void suggestionsMenuButton_MouseEnter(object sender, System.EventArgs e) 
    {
        this.suggestionsMenuButton.Image = menuImageList.Images[7];
    }
    
    private void suggestionsMenuButton_MouseLeave(object sender, System.EventArgs e) 
    {
        this.suggestionsMenuButton.Image = menuImageList.Images[6];
    }
    
    private void updatesMenuButton_MouseEnter(object sender, System.EventArgs e) 
    {
        this.updatesMenuButton.Image = menuImageList.Images[9];
    }
    
    private void updatesMenuButton_MouseLeave(object sender, System.EventArgs e) 
    {
        this.updatesMenuButton.Image = menuImageList.Images[8];
    }

    private void closeButton_Click(object sender, System.EventArgs e) 
    {
        // The file is read again here instead of reusing the startup copy, so values written to it
        // since startup are kept. Only the keys set below are overwritten before the whole file is
        // rewritten.
        conf = ReadFile.readFile(programDirectory + Info.getConfigFile());
        
        // lastOpenDirectory is written back even when no folder was chosen this run, and then it
        // holds the defDirOpen value read at startup.
        conf = Functions.setConfValue(conf, "defDirOpen", lastOpenDirectory);
        // The count already includes this run, since the constructor raised it by one.
        conf = Functions.setConfValue(conf, "numUses", "" + dataList.getNumUses());
        // Adds or updates the saved value of every named CheckBox, RadioButton, TextBox and
        // ComboBox in conf before the file is written.
        this.saveLayout(this);
        
        // The file is reopened and written line by line from conf, so any line left out of conf is
        // gone from the file.
        PrintFile.makePrinter(programDirectory + Info.getConfigFile());
        for(int i = 0; i < conf.size(); i++)
            PrintFile.println(conf.elementAt(i).ToString());
        PrintFile.close();
        
        // The config is written only in this handler, so closing the form any other way leaves the
        // file as it was. As the form passed to Application.Run, closing it ends the program.
        this.Close();
    }
    
    /// <summary>
    /// Walks the control tree and stores each CheckBox, RadioButton, TextBox and ComboBox value
    /// under the control's Name. getLayout looks for these same names at startup, so renaming a
    /// control drops its saved value. Only controls of other types are descended into.
    /// </summary>
    private void saveLayout(System.Windows.Forms.Control control)
    {
        for(int i = 0; i < control.Controls.Count; i++)
        {
            System.Windows.Forms.Control controlTemp = control.Controls[i];
            
            // Types are matched by exact full name, like getLayout, so the saved and restored sets
            // of controls are the same.
            if(controlTemp.GetType().ToString().Equals(FORM_CLASS_PATH + "CheckBox"))
            {
                System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)controlTemp;
                // Booleans are stored in lower case so that the constructor's literal comparisons
                // against "true" and "false" match them on the next start.
                conf = Functions.setConfValue(conf, checkBox.Name, "" + checkBox.Checked.ToString().ToLower());
            }
            else if(controlTemp.GetType().ToString().Equals(FORM_CLASS_PATH + "RadioButton"))
            {
                System.Windows.Forms.RadioButton radioButton = (System.Windows.Forms.RadioButton)controlTemp;
                conf = Functions.setConfValue(conf, radioButton.Name, "" + radioButton.Checked.ToString().ToLower());
            }
            else if(controlTemp.GetType().ToString().Equals(FORM_CLASS_PATH + "TextBox"))
            {
                System.Windows.Forms.TextBox editBox = (System.Windows.Forms.TextBox)controlTemp;
                // The text is saved even when it is still the placeholder sentence. On the next
                // start that text is restored, and checkAbilities keeps the button disabled.
                conf = Functions.setConfValue(conf, editBox.Name, editBox.Text);
            }
            else if(controlTemp.GetType().ToString().Equals(FORM_CLASS_PATH + "ComboBox"))
            {
                System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)controlTemp;
                // The index is saved as text, and it is -1 when nothing is selected.
                conf = Functions.setConfValue(conf, comboBox.Name, "" + comboBox.SelectedIndex);
            }
            else
            {
                saveLayout(controlTemp);
            }
        }
    }

    private void minimizeButton_Click(object sender, System.EventArgs e) 
    {
        // Needed because the form has no border and no standard minimize box.
        WindowState = FormWindowState.Minimized;
    }
    
    /// <summary>
    /// Controls added to a parent earlier sit in front of controls added later. background is added
    /// after the buttons and panels so that it lies behind them.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Main));
        this.smallButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.processButton = new System.Windows.Forms.PictureBox();
        this.progressText = new System.Windows.Forms.Label();
        
        this.overviewPanel = new System.Windows.Forms.Panel();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.groupBox6 = new System.Windows.Forms.GroupBox();
        this.label5 = new System.Windows.Forms.Label();
        this.fileLargestSizeText = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.fileSmallestSizeText = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.fileAvgSizeText = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.fileTotalSizeText = new System.Windows.Forms.Label();
        this.groupBox4 = new System.Windows.Forms.GroupBox();
        this.folderAvgDateText = new System.Windows.Forms.Label();
        this.folderOldestDateText = new System.Windows.Forms.Label();
        this.folderNewestDateText = new System.Windows.Forms.Label();
        this.fileAvgDateText = new System.Windows.Forms.Label();
        this.fileOldestDateText = new System.Windows.Forms.Label();
        this.fileNewestDateText = new System.Windows.Forms.Label();
        this.label22 = new System.Windows.Forms.Label();
        this.label21 = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.label19 = new System.Windows.Forms.Label();
        this.label17 = new System.Windows.Forms.Label();
        this.label18 = new System.Windows.Forms.Label();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.leastCommonFileTypeText = new System.Windows.Forms.Label();
        this.mostCommonFileTypeText = new System.Windows.Forms.Label();
        this.label24 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.fileLinesCheckbox = new System.Windows.Forms.CheckBox();
        this.groupBox5 = new System.Windows.Forms.GroupBox();
        this.dirDepthText = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.folderWritableText = new System.Windows.Forms.Label();
        this.folderWritableLabel = new System.Windows.Forms.Label();
        this.fileWritableText = new System.Windows.Forms.Label();
        this.fileWritableLabel = new System.Windows.Forms.Label();
        this.folderNumText = new System.Windows.Forms.Label();
        this.folderNumLabel = new System.Windows.Forms.Label();
        this.fileNumText = new System.Windows.Forms.Label();
        this.fileNumLabel = new System.Windows.Forms.Label();
        this.groupBox7 = new System.Windows.Forms.GroupBox();
        this.fileTotalLineText = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.fileAvgLineText = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.fileShortestLineText = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.fileLongestLineText = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.fileTotalLengthText = new System.Windows.Forms.Label();
        this.fileAvgLengthText = new System.Windows.Forms.Label();
        this.fileShortestLengthText = new System.Windows.Forms.Label();
        this.fileLongestLengthText = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.largeButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.closeButton = new System.Windows.Forms.PictureBox();
        this.minimizeButton = new System.Windows.Forms.PictureBox();
        this.programImageList = new System.Windows.Forms.ImageList(this.components);
        this.optionsButton = new System.Windows.Forms.PictureBox();
        this.background = new System.Windows.Forms.PictureBox();
        this.updatesMenuButton = new System.Windows.Forms.PictureBox();
        this.menuPanel = new System.Windows.Forms.Panel();
        this.settingsMenuButton = new System.Windows.Forms.PictureBox();
        this.helpMenuButton = new System.Windows.Forms.PictureBox();
        this.suggestionsMenuButton = new System.Windows.Forms.PictureBox();
        this.aboutMenuButton = new System.Windows.Forms.PictureBox();
        this.menuTop = new System.Windows.Forms.PictureBox();
        this.menuBottom = new System.Windows.Forms.PictureBox();
        this.menuImageList = new System.Windows.Forms.ImageList(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.directoryEdit = new System.Windows.Forms.TextBox();
        this.openButton = new System.Windows.Forms.PictureBox();
        this.overviewButton = new System.Windows.Forms.Label();
        this.detailedButton = new System.Windows.Forms.Label();
        this.detailedPanel = new System.Windows.Forms.Panel();
        this.toolTipTimer = new System.Windows.Forms.Timer(this.components);
        this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        this.childSmallButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.overviewPanel.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox6.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.groupBox7.SuspendLayout();
        this.menuPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // smallButtonImageList
        // 
        this.smallButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.smallButtonImageList.ImageSize = new System.Drawing.Size(73, 21);
        this.smallButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallButtonImageList.ImageStream")));
        this.smallButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // progressBar
        // 
        this.progressBar.Enabled = false;
        this.progressBar.Location = new System.Drawing.Point(8, 362);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(548, 15);
        this.progressBar.Step = 1;
        this.progressBar.TabIndex = 8;
        this.progressBar.Text = "progressBar1";
        // 
        // processButton
        // 
        this.processButton.BackColor = System.Drawing.Color.White;
        this.processButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("processButton.BackgroundImage")));
        this.processButton.Enabled = false;
        this.processButton.Location = new System.Drawing.Point(566, 359);
        this.processButton.Name = "processButton";
        this.processButton.Size = new System.Drawing.Size(100, 21);
        this.processButton.TabIndex = 9;
        this.processButton.TabStop = false;
        this.toolTip.SetToolTip(this.processButton, "Get your stats!");
        this.processButton.Click += new System.EventHandler(this.processButton_Click);
        this.processButton.MouseEnter += new System.EventHandler(this.processButton_MouseEnter);
        this.processButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.processButton_MouseUp);
        this.processButton.MouseLeave += new System.EventHandler(this.processButton_MouseLeave);
        this.processButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.processButton_MouseDown);
        // 
        // progressText
        // 
        this.progressText.BackColor = System.Drawing.Color.FromArgb(214, 200, 215);
        this.progressText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.progressText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.progressText.ForeColor = System.Drawing.Color.Black;
        this.progressText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.progressText.Location = new System.Drawing.Point(8, 342);
        this.progressText.Name = "progressText";
        this.progressText.Size = new System.Drawing.Size(548, 16);
        this.progressText.TabIndex = 7;
        // 
        // overviewPanel
        // 
        this.overviewPanel.BackColor = System.Drawing.Color.FromArgb(214, 200, 215);
        this.overviewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.overviewPanel.Controls.Add(this.groupBox2);
        this.overviewPanel.Controls.Add(this.groupBox1);
        this.overviewPanel.Location = new System.Drawing.Point(8, 73);
        this.overviewPanel.Name = "overviewPanel";
        this.overviewPanel.Size = new System.Drawing.Size(660, 265);
        this.overviewPanel.TabIndex = 21;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.groupBox6);
        this.groupBox2.Controls.Add(this.groupBox4);
        this.groupBox2.Controls.Add(this.groupBox3);
        this.groupBox2.Location = new System.Drawing.Point(331, 0);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(321, 258);
        this.groupBox2.TabIndex = 1;
        this.groupBox2.TabStop = false;
        // 
        // groupBox6
        // 
        this.groupBox6.Controls.Add(this.label5);
        this.groupBox6.Controls.Add(this.fileLargestSizeText);
        this.groupBox6.Controls.Add(this.label6);
        this.groupBox6.Controls.Add(this.fileSmallestSizeText);
        this.groupBox6.Controls.Add(this.label8);
        this.groupBox6.Controls.Add(this.fileAvgSizeText);
        this.groupBox6.Controls.Add(this.label7);
        this.groupBox6.Controls.Add(this.fileTotalSizeText);
        this.groupBox6.ForeColor = System.Drawing.Color.Black;
        this.groupBox6.Location = new System.Drawing.Point(7, 10);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Size = new System.Drawing.Size(307, 75);
        this.groupBox6.TabIndex = 2;
        this.groupBox6.TabStop = false;
        this.groupBox6.Text = "File Size";
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(6, 15);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(140, 12);
        this.label5.TabIndex = 0;
        this.label5.Text = "Largest File Size:";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileLargestSizeText
        // 
        this.fileLargestSizeText.Location = new System.Drawing.Point(164, 16);
        this.fileLargestSizeText.Name = "fileLargestSizeText";
        this.fileLargestSizeText.Size = new System.Drawing.Size(136, 12);
        this.fileLargestSizeText.TabIndex = 1;
        this.fileLargestSizeText.Text = "0 KB";
        this.fileLargestSizeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(5, 29);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(140, 12);
        this.label6.TabIndex = 3;
        this.label6.Text = "Smallest File Size:";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileSmallestSizeText
        // 
        this.fileSmallestSizeText.Location = new System.Drawing.Point(164, 30);
        this.fileSmallestSizeText.Name = "fileSmallestSizeText";
        this.fileSmallestSizeText.Size = new System.Drawing.Size(136, 12);
        this.fileSmallestSizeText.TabIndex = 2;
        this.fileSmallestSizeText.Text = "0 KB";
        this.fileSmallestSizeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label8
        // 
        this.label8.Location = new System.Drawing.Point(6, 43);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(140, 12);
        this.label8.TabIndex = 4;
        this.label8.Text = "Avg. File Size:";
        this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileAvgSizeText
        // 
        this.fileAvgSizeText.Location = new System.Drawing.Point(164, 44);
        this.fileAvgSizeText.Name = "fileAvgSizeText";
        this.fileAvgSizeText.Size = new System.Drawing.Size(136, 12);
        this.fileAvgSizeText.TabIndex = 5;
        this.fileAvgSizeText.Text = "0.0 B";
        this.fileAvgSizeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(6, 57);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(140, 12);
        this.label7.TabIndex = 6;
        this.label7.Text = "Total File Size:";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileTotalSizeText
        // 
        this.fileTotalSizeText.Location = new System.Drawing.Point(164, 58);
        this.fileTotalSizeText.Name = "fileTotalSizeText";
        this.fileTotalSizeText.Size = new System.Drawing.Size(136, 12);
        this.fileTotalSizeText.TabIndex = 7;
        this.fileTotalSizeText.Text = "0 KB";
        this.fileTotalSizeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.folderAvgDateText);
        this.groupBox4.Controls.Add(this.folderOldestDateText);
        this.groupBox4.Controls.Add(this.folderNewestDateText);
        this.groupBox4.Controls.Add(this.fileAvgDateText);
        this.groupBox4.Controls.Add(this.fileOldestDateText);
        this.groupBox4.Controls.Add(this.fileNewestDateText);
        this.groupBox4.Controls.Add(this.label22);
        this.groupBox4.Controls.Add(this.label21);
        this.groupBox4.Controls.Add(this.label20);
        this.groupBox4.Controls.Add(this.label19);
        this.groupBox4.Controls.Add(this.label17);
        this.groupBox4.Controls.Add(this.label18);
        this.groupBox4.ForeColor = System.Drawing.Color.Black;
        this.groupBox4.Location = new System.Drawing.Point(7, 93);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new System.Drawing.Size(307, 103);
        this.groupBox4.TabIndex = 0;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "Modified Date";
        // 
        // folderAvgDateText
        // 
        this.folderAvgDateText.Location = new System.Drawing.Point(164, 86);
        this.folderAvgDateText.Name = "folderAvgDateText";
        this.folderAvgDateText.Size = new System.Drawing.Size(136, 12);
        this.folderAvgDateText.TabIndex = 0;
        this.folderAvgDateText.Text = "N/A";
        this.folderAvgDateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // folderOldestDateText
        // 
        this.folderOldestDateText.Location = new System.Drawing.Point(164, 72);
        this.folderOldestDateText.Name = "folderOldestDateText";
        this.folderOldestDateText.Size = new System.Drawing.Size(136, 12);
        this.folderOldestDateText.TabIndex = 2;
        this.folderOldestDateText.Text = "N/A";
        this.folderOldestDateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // folderNewestDateText
        // 
        this.folderNewestDateText.Location = new System.Drawing.Point(164, 58);
        this.folderNewestDateText.Name = "folderNewestDateText";
        this.folderNewestDateText.Size = new System.Drawing.Size(136, 12);
        this.folderNewestDateText.TabIndex = 5;
        this.folderNewestDateText.Text = "N/A";
        this.folderNewestDateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileAvgDateText
        // 
        this.fileAvgDateText.Location = new System.Drawing.Point(164, 44);
        this.fileAvgDateText.Name = "fileAvgDateText";
        this.fileAvgDateText.Size = new System.Drawing.Size(136, 12);
        this.fileAvgDateText.TabIndex = 7;
        this.fileAvgDateText.Text = "N/A";
        this.fileAvgDateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileOldestDateText
        // 
        this.fileOldestDateText.Location = new System.Drawing.Point(164, 30);
        this.fileOldestDateText.Name = "fileOldestDateText";
        this.fileOldestDateText.Size = new System.Drawing.Size(136, 12);
        this.fileOldestDateText.TabIndex = 4;
        this.fileOldestDateText.Text = "N/A";
        this.fileOldestDateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileNewestDateText
        // 
        this.fileNewestDateText.Location = new System.Drawing.Point(164, 16);
        this.fileNewestDateText.Name = "fileNewestDateText";
        this.fileNewestDateText.Size = new System.Drawing.Size(136, 12);
        this.fileNewestDateText.TabIndex = 10;
        this.fileNewestDateText.Text = "N/A";
        this.fileNewestDateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label22
        // 
        this.label22.Location = new System.Drawing.Point(6, 85);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(140, 12);
        this.label22.TabIndex = 11;
        this.label22.Text = "Avg. Modified Folder Date:";
        this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label21
        // 
        this.label21.Location = new System.Drawing.Point(6, 71);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(151, 12);
        this.label21.TabIndex = 9;
        this.label21.Text = "Oldest Modified Folder Date:";
        this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label20
        // 
        this.label20.Location = new System.Drawing.Point(6, 57);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(153, 12);
        this.label20.TabIndex = 8;
        this.label20.Text = "Newest Modified Folder Date:";
        this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label19
        // 
        this.label19.Location = new System.Drawing.Point(6, 43);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(140, 12);
        this.label19.TabIndex = 6;
        this.label19.Text = "Avg. Modified File Date:";
        this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label17
        // 
        this.label17.Location = new System.Drawing.Point(6, 29);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(140, 12);
        this.label17.TabIndex = 3;
        this.label17.Text = "Oldest Modified File Date:";
        this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label18
        // 
        this.label18.Location = new System.Drawing.Point(6, 15);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(140, 12);
        this.label18.TabIndex = 1;
        this.label18.Text = "Newest Modified File Date:";
        this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.leastCommonFileTypeText);
        this.groupBox3.Controls.Add(this.mostCommonFileTypeText);
        this.groupBox3.Controls.Add(this.label24);
        this.groupBox3.Controls.Add(this.label23);
        this.groupBox3.ForeColor = System.Drawing.Color.Black;
        this.groupBox3.Location = new System.Drawing.Point(7, 203);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(307, 48);
        this.groupBox3.TabIndex = 1;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "File Type";
        // 
        // leastCommonFileTypeText
        // 
        this.leastCommonFileTypeText.Location = new System.Drawing.Point(164, 29);
        this.leastCommonFileTypeText.Name = "leastCommonFileTypeText";
        this.leastCommonFileTypeText.Size = new System.Drawing.Size(136, 12);
        this.leastCommonFileTypeText.TabIndex = 3;
        this.leastCommonFileTypeText.Text = "N/A";
        this.leastCommonFileTypeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // mostCommonFileTypeText
        // 
        this.mostCommonFileTypeText.Location = new System.Drawing.Point(164, 15);
        this.mostCommonFileTypeText.Name = "mostCommonFileTypeText";
        this.mostCommonFileTypeText.Size = new System.Drawing.Size(136, 12);
        this.mostCommonFileTypeText.TabIndex = 2;
        this.mostCommonFileTypeText.Text = "N/A";
        this.mostCommonFileTypeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label24
        // 
        this.label24.Location = new System.Drawing.Point(6, 15);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(140, 12);
        this.label24.TabIndex = 1;
        this.label24.Text = "Most Common File Type:";
        this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label23
        // 
        this.label23.Location = new System.Drawing.Point(6, 29);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(140, 12);
        this.label23.TabIndex = 0;
        this.label23.Text = "Least Common File Type:";
        this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.fileLinesCheckbox);
        this.groupBox1.Controls.Add(this.groupBox5);
        this.groupBox1.Controls.Add(this.groupBox7);
        this.groupBox1.Location = new System.Drawing.Point(6, 0);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(321, 258);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // fileLinesCheckbox
        // 
        this.fileLinesCheckbox.Location = new System.Drawing.Point(96, 104);
        this.fileLinesCheckbox.Name = "fileLinesCheckbox";
        this.fileLinesCheckbox.Size = new System.Drawing.Size(222, 17);
        this.fileLinesCheckbox.TabIndex = 2;
        this.fileLinesCheckbox.Text = "Get File Lines stats (slow for large files)";
        this.toolTip.SetToolTip(this.fileLinesCheckbox, "If checked, the program will get stats for the box below.  Warning: this can ofte" +
                "n slow down the process considerably!");
        // 
        // groupBox5
        // 
        this.groupBox5.Controls.Add(this.dirDepthText);
        this.groupBox5.Controls.Add(this.label1);
        this.groupBox5.Controls.Add(this.folderWritableText);
        this.groupBox5.Controls.Add(this.folderWritableLabel);
        this.groupBox5.Controls.Add(this.fileWritableText);
        this.groupBox5.Controls.Add(this.fileWritableLabel);
        this.groupBox5.Controls.Add(this.folderNumText);
        this.groupBox5.Controls.Add(this.folderNumLabel);
        this.groupBox5.Controls.Add(this.fileNumText);
        this.groupBox5.Controls.Add(this.fileNumLabel);
        this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.groupBox5.ForeColor = System.Drawing.Color.Black;
        this.groupBox5.Location = new System.Drawing.Point(7, 10);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new System.Drawing.Size(307, 89);
        this.groupBox5.TabIndex = 1;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = "General";
        // 
        // dirDepthText
        // 
        this.dirDepthText.Location = new System.Drawing.Point(164, 71);
        this.dirDepthText.Name = "dirDepthText";
        this.dirDepthText.Size = new System.Drawing.Size(136, 12);
        this.dirDepthText.TabIndex = 7;
        this.dirDepthText.Text = "0";
        this.dirDepthText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(6, 71);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(140, 12);
        this.label1.TabIndex = 6;
        this.label1.Text = "Directory Depth:";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // folderWritableText
        // 
        this.folderWritableText.Location = new System.Drawing.Point(164, 57);
        this.folderWritableText.Name = "folderWritableText";
        this.folderWritableText.Size = new System.Drawing.Size(136, 12);
        this.folderWritableText.TabIndex = 9;
        this.folderWritableText.Text = "0 (0%)";
        this.folderWritableText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // folderWritableLabel
        // 
        this.folderWritableLabel.Location = new System.Drawing.Point(6, 57);
        this.folderWritableLabel.Name = "folderWritableLabel";
        this.folderWritableLabel.Size = new System.Drawing.Size(140, 12);
        this.folderWritableLabel.TabIndex = 8;
        this.folderWritableLabel.Text = "Writable Folders:";
        this.folderWritableLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileWritableText
        // 
        this.fileWritableText.Location = new System.Drawing.Point(164, 43);
        this.fileWritableText.Name = "fileWritableText";
        this.fileWritableText.Size = new System.Drawing.Size(136, 12);
        this.fileWritableText.TabIndex = 4;
        this.fileWritableText.Text = "0 (0%)";
        this.fileWritableText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileWritableLabel
        // 
        this.fileWritableLabel.Location = new System.Drawing.Point(6, 43);
        this.fileWritableLabel.Name = "fileWritableLabel";
        this.fileWritableLabel.Size = new System.Drawing.Size(140, 12);
        this.fileWritableLabel.TabIndex = 5;
        this.fileWritableLabel.Text = "Writable Files:";
        this.fileWritableLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // folderNumText
        // 
        this.folderNumText.Location = new System.Drawing.Point(164, 29);
        this.folderNumText.Name = "folderNumText";
        this.folderNumText.Size = new System.Drawing.Size(136, 12);
        this.folderNumText.TabIndex = 1;
        this.folderNumText.Text = "0";
        this.folderNumText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // folderNumLabel
        // 
        this.folderNumLabel.Location = new System.Drawing.Point(6, 29);
        this.folderNumLabel.Name = "folderNumLabel";
        this.folderNumLabel.Size = new System.Drawing.Size(140, 12);
        this.folderNumLabel.TabIndex = 3;
        this.folderNumLabel.Text = "Number of Folders:";
        this.folderNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileNumText
        // 
        this.fileNumText.Location = new System.Drawing.Point(164, 15);
        this.fileNumText.Name = "fileNumText";
        this.fileNumText.Size = new System.Drawing.Size(136, 12);
        this.fileNumText.TabIndex = 0;
        this.fileNumText.Text = "0";
        this.fileNumText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileNumLabel
        // 
        this.fileNumLabel.Location = new System.Drawing.Point(6, 15);
        this.fileNumLabel.Name = "fileNumLabel";
        this.fileNumLabel.Size = new System.Drawing.Size(100, 12);
        this.fileNumLabel.TabIndex = 2;
        this.fileNumLabel.Text = "Number of Files:";
        this.fileNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // groupBox7
        // 
        this.groupBox7.Controls.Add(this.fileTotalLineText);
        this.groupBox7.Controls.Add(this.label15);
        this.groupBox7.Controls.Add(this.fileAvgLineText);
        this.groupBox7.Controls.Add(this.label16);
        this.groupBox7.Controls.Add(this.fileShortestLineText);
        this.groupBox7.Controls.Add(this.label14);
        this.groupBox7.Controls.Add(this.fileLongestLineText);
        this.groupBox7.Controls.Add(this.label13);
        this.groupBox7.Controls.Add(this.fileTotalLengthText);
        this.groupBox7.Controls.Add(this.fileAvgLengthText);
        this.groupBox7.Controls.Add(this.fileShortestLengthText);
        this.groupBox7.Controls.Add(this.fileLongestLengthText);
        this.groupBox7.Controls.Add(this.label12);
        this.groupBox7.Controls.Add(this.label11);
        this.groupBox7.Controls.Add(this.label9);
        this.groupBox7.Controls.Add(this.label10);
        this.groupBox7.ForeColor = System.Drawing.Color.Black;
        this.groupBox7.Location = new System.Drawing.Point(7, 119);
        this.groupBox7.Name = "groupBox7";
        this.groupBox7.Size = new System.Drawing.Size(307, 132);
        this.groupBox7.TabIndex = 0;
        this.groupBox7.TabStop = false;
        this.groupBox7.Text = "File Lines";
        // 
        // fileTotalLineText
        // 
        this.fileTotalLineText.Location = new System.Drawing.Point(164, 113);
        this.fileTotalLineText.Name = "fileTotalLineText";
        this.fileTotalLineText.Size = new System.Drawing.Size(136, 12);
        this.fileTotalLineText.TabIndex = 3;
        this.fileTotalLineText.Text = "0 char(s)";
        this.fileTotalLineText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label15
        // 
        this.label15.Location = new System.Drawing.Point(6, 113);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(140, 12);
        this.label15.TabIndex = 6;
        this.label15.Text = "Total Line Length:";
        this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileAvgLineText
        // 
        this.fileAvgLineText.Location = new System.Drawing.Point(164, 99);
        this.fileAvgLineText.Name = "fileAvgLineText";
        this.fileAvgLineText.Size = new System.Drawing.Size(136, 12);
        this.fileAvgLineText.TabIndex = 5;
        this.fileAvgLineText.Text = "0 char(s)";
        this.fileAvgLineText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label16
        // 
        this.label16.Location = new System.Drawing.Point(6, 99);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(140, 12);
        this.label16.TabIndex = 11;
        this.label16.Text = "Avg. Line Length (exc 0):";
        this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileShortestLineText
        // 
        this.fileShortestLineText.Location = new System.Drawing.Point(164, 85);
        this.fileShortestLineText.Name = "fileShortestLineText";
        this.fileShortestLineText.Size = new System.Drawing.Size(136, 12);
        this.fileShortestLineText.TabIndex = 2;
        this.fileShortestLineText.Text = "0 char(s)";
        this.fileShortestLineText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label14
        // 
        this.label14.Location = new System.Drawing.Point(5, 85);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(149, 12);
        this.label14.TabIndex = 10;
        this.label14.Text = "Shortest Line Length (exc 0):";
        this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileLongestLineText
        // 
        this.fileLongestLineText.Location = new System.Drawing.Point(164, 71);
        this.fileLongestLineText.Name = "fileLongestLineText";
        this.fileLongestLineText.Size = new System.Drawing.Size(136, 12);
        this.fileLongestLineText.TabIndex = 13;
        this.fileLongestLineText.Text = "0 char(s)";
        this.fileLongestLineText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label13
        // 
        this.label13.Location = new System.Drawing.Point(6, 71);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(140, 12);
        this.label13.TabIndex = 15;
        this.label13.Text = "Longest Line Length:";
        this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileTotalLengthText
        // 
        this.fileTotalLengthText.Location = new System.Drawing.Point(164, 57);
        this.fileTotalLengthText.Name = "fileTotalLengthText";
        this.fileTotalLengthText.Size = new System.Drawing.Size(136, 12);
        this.fileTotalLengthText.TabIndex = 8;
        this.fileTotalLengthText.Text = "0 line(s)";
        this.fileTotalLengthText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileAvgLengthText
        // 
        this.fileAvgLengthText.Location = new System.Drawing.Point(164, 43);
        this.fileAvgLengthText.Name = "fileAvgLengthText";
        this.fileAvgLengthText.Size = new System.Drawing.Size(136, 12);
        this.fileAvgLengthText.TabIndex = 12;
        this.fileAvgLengthText.Text = "0 line(s)";
        this.fileAvgLengthText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileShortestLengthText
        // 
        this.fileShortestLengthText.Location = new System.Drawing.Point(164, 29);
        this.fileShortestLengthText.Name = "fileShortestLengthText";
        this.fileShortestLengthText.Size = new System.Drawing.Size(136, 12);
        this.fileShortestLengthText.TabIndex = 0;
        this.fileShortestLengthText.Text = "0 line(s)";
        this.fileShortestLengthText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // fileLongestLengthText
        // 
        this.fileLongestLengthText.Location = new System.Drawing.Point(164, 15);
        this.fileLongestLengthText.Name = "fileLongestLengthText";
        this.fileLongestLengthText.Size = new System.Drawing.Size(136, 12);
        this.fileLongestLengthText.TabIndex = 14;
        this.fileLongestLengthText.Text = "0 line(s)";
        this.fileLongestLengthText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label12
        // 
        this.label12.Location = new System.Drawing.Point(6, 57);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(140, 12);
        this.label12.TabIndex = 9;
        this.label12.Text = "Total File Length (exc 0):";
        this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label11
        // 
        this.label11.Location = new System.Drawing.Point(6, 43);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(140, 12);
        this.label11.TabIndex = 7;
        this.label11.Text = "Avg. File Length (exc 0):";
        this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label9
        // 
        this.label9.Location = new System.Drawing.Point(5, 29);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(146, 12);
        this.label9.TabIndex = 4;
        this.label9.Text = "Shortest File Length (exc 0):";
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label10
        // 
        this.label10.Location = new System.Drawing.Point(6, 15);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(146, 12);
        this.label10.TabIndex = 1;
        this.label10.Text = "Longest File Length (exc 0):";
        this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // largeButtonImageList
        // 
        this.largeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.largeButtonImageList.ImageSize = new System.Drawing.Size(100, 21);
        this.largeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeButtonImageList.ImageStream")));
        this.largeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // closeButton
        // 
        this.closeButton.BackColor = System.Drawing.Color.FromArgb(170, 171, 137);
        this.closeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeButton.BackgroundImage")));
        this.closeButton.Location = new System.Drawing.Point(652, 8);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(20, 21);
        this.closeButton.TabIndex = 4;
        this.closeButton.TabStop = false;
        this.toolTip.SetToolTip(this.closeButton, "Close");
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        this.closeButton.MouseEnter += new System.EventHandler(this.closeButton_MouseEnter);
        this.closeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseUp);
        this.closeButton.MouseLeave += new System.EventHandler(this.closeButton_MouseLeave);
        this.closeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseDown);
        // 
        // minimizeButton
        // 
        this.minimizeButton.BackColor = System.Drawing.Color.FromArgb(170, 171, 137);
        this.minimizeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("minimizeButton.BackgroundImage")));
        this.minimizeButton.Location = new System.Drawing.Point(630, 8);
        this.minimizeButton.Name = "minimizeButton";
        this.minimizeButton.Size = new System.Drawing.Size(20, 21);
        this.minimizeButton.TabIndex = 3;
        this.minimizeButton.TabStop = false;
        this.toolTip.SetToolTip(this.minimizeButton, "Minimize");
        this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
        this.minimizeButton.MouseEnter += new System.EventHandler(this.minimizeButton_MouseEnter);
        this.minimizeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.minimizeButton_MouseUp);
        this.minimizeButton.MouseLeave += new System.EventHandler(this.minimizeButton_MouseLeave);
        this.minimizeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.minimizeButton_MouseDown);
        // 
        // programImageList
        // 
        this.programImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.programImageList.ImageSize = new System.Drawing.Size(20, 21);
        this.programImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("programImageList.ImageStream")));
        this.programImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // optionsButton
        // 
        this.optionsButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
        this.optionsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("optionsButton.BackgroundImage")));
        this.optionsButton.Location = new System.Drawing.Point(542, 8);
        this.optionsButton.Name = "optionsButton";
        this.optionsButton.Size = new System.Drawing.Size(73, 21);
        this.optionsButton.TabIndex = 1;
        this.optionsButton.TabStop = false;
        this.optionsButton.MouseEnter += new System.EventHandler(this.optionsButton_MouseEnter);
        this.optionsButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.optionsButton_MouseUp);
        this.optionsButton.MouseLeave += new System.EventHandler(this.optionsButton_MouseLeave);
        this.optionsButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.optionsButton_MouseDown);
        // 
        // background
        // 
        this.background.BackColor = System.Drawing.Color.White;
        this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
        this.background.Location = new System.Drawing.Point(0, 0);
        this.background.Name = "background";
        this.background.Size = new System.Drawing.Size(680, 390);
        this.background.TabIndex = 10;
        this.background.TabStop = false;
        this.background.MouseUp += new System.Windows.Forms.MouseEventHandler(this.background_MouseUp);
        this.background.MouseMove += new System.Windows.Forms.MouseEventHandler(this.background_MouseMove);
        this.background.MouseDown += new System.Windows.Forms.MouseEventHandler(this.background_MouseDown);
        // 
        // updatesMenuButton
        // 
        this.updatesMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("updatesMenuButton.BackgroundImage")));
        this.updatesMenuButton.Location = new System.Drawing.Point(0, 22);
        this.updatesMenuButton.Name = "updatesMenuButton";
        this.updatesMenuButton.Size = new System.Drawing.Size(130, 18);
        this.updatesMenuButton.TabIndex = 6;
        this.updatesMenuButton.TabStop = false;
        this.updatesMenuButton.Click += new System.EventHandler(this.updatesMenuButton_Click);
        this.updatesMenuButton.MouseEnter += new System.EventHandler(this.updatesMenuButton_MouseEnter);
        this.updatesMenuButton.MouseLeave += new System.EventHandler(this.updatesMenuButton_MouseLeave);
        // 
        // menuPanel
        // 
        this.menuPanel.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
        this.menuPanel.Controls.Add(this.settingsMenuButton);
        this.menuPanel.Controls.Add(this.updatesMenuButton);
        this.menuPanel.Controls.Add(this.helpMenuButton);
        this.menuPanel.Controls.Add(this.suggestionsMenuButton);
        this.menuPanel.Controls.Add(this.aboutMenuButton);
        this.menuPanel.Controls.Add(this.menuTop);
        this.menuPanel.Controls.Add(this.menuBottom);
        this.menuPanel.Location = new System.Drawing.Point(542, 32);
        this.menuPanel.Name = "menuPanel";
        this.menuPanel.Size = new System.Drawing.Size(130, 98);
        this.menuPanel.TabIndex = 11;
        this.menuPanel.Visible = false;
        // 
        // settingsMenuButton
        // 
        this.settingsMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("settingsMenuButton.BackgroundImage")));
        this.settingsMenuButton.Location = new System.Drawing.Point(0, 4);
        this.settingsMenuButton.Name = "settingsMenuButton";
        this.settingsMenuButton.Size = new System.Drawing.Size(130, 18);
        this.settingsMenuButton.TabIndex = 5;
        this.settingsMenuButton.TabStop = false;
        this.settingsMenuButton.Click += new System.EventHandler(this.settingsMenuButton_Click);
        this.settingsMenuButton.MouseEnter += new System.EventHandler(this.settingsMenuButton_MouseEnter);
        this.settingsMenuButton.MouseLeave += new System.EventHandler(this.settingsMenuButton_MouseLeave);
        // 
        // helpMenuButton
        // 
        this.helpMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpMenuButton.BackgroundImage")));
        this.helpMenuButton.Location = new System.Drawing.Point(0, 40);
        this.helpMenuButton.Name = "helpMenuButton";
        this.helpMenuButton.Size = new System.Drawing.Size(130, 18);
        this.helpMenuButton.TabIndex = 3;
        this.helpMenuButton.TabStop = false;
        this.helpMenuButton.Click += new System.EventHandler(this.helpMenuButton_Click);
        this.helpMenuButton.MouseEnter += new System.EventHandler(this.helpMenuButton_MouseEnter);
        this.helpMenuButton.MouseLeave += new System.EventHandler(this.helpMenuButton_MouseLeave);
        // 
        // suggestionsMenuButton
        // 
        this.suggestionsMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("suggestionsMenuButton.BackgroundImage")));
        this.suggestionsMenuButton.Location = new System.Drawing.Point(0, 58);
        this.suggestionsMenuButton.Name = "suggestionsMenuButton";
        this.suggestionsMenuButton.Size = new System.Drawing.Size(130, 18);
        this.suggestionsMenuButton.TabIndex = 2;
        this.suggestionsMenuButton.TabStop = false;
        this.suggestionsMenuButton.Click += new System.EventHandler(this.suggestionsMenuButton_Click);
        this.suggestionsMenuButton.MouseEnter += new System.EventHandler(this.suggestionsMenuButton_MouseEnter);
        this.suggestionsMenuButton.MouseLeave += new System.EventHandler(this.suggestionsMenuButton_MouseLeave);
        // 
        // aboutMenuButton
        // 
        this.aboutMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aboutMenuButton.BackgroundImage")));
        this.aboutMenuButton.Location = new System.Drawing.Point(0, 76);
        this.aboutMenuButton.Name = "aboutMenuButton";
        this.aboutMenuButton.Size = new System.Drawing.Size(130, 18);
        this.aboutMenuButton.TabIndex = 1;
        this.aboutMenuButton.TabStop = false;
        this.aboutMenuButton.Click += new System.EventHandler(this.aboutMenuButton_Click);
        this.aboutMenuButton.MouseEnter += new System.EventHandler(this.aboutMenuButton_MouseEnter);
        this.aboutMenuButton.MouseLeave += new System.EventHandler(this.aboutMenuButton_MouseLeave);
        // 
        // menuTop
        // 
        this.menuTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuTop.BackgroundImage")));
        this.menuTop.Location = new System.Drawing.Point(0, 0);
        this.menuTop.Name = "menuTop";
        this.menuTop.Size = new System.Drawing.Size(130, 4);
        this.menuTop.TabIndex = 4;
        this.menuTop.TabStop = false;
        // 
        // menuBottom
        // 
        this.menuBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuBottom.BackgroundImage")));
        this.menuBottom.Location = new System.Drawing.Point(0, 94);
        this.menuBottom.Name = "menuBottom";
        this.menuBottom.Size = new System.Drawing.Size(130, 4);
        this.menuBottom.TabIndex = 0;
        this.menuBottom.TabStop = false;
        // 
        // menuImageList
        // 
        this.menuImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.menuImageList.ImageSize = new System.Drawing.Size(130, 18);
        this.menuImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("menuImageList.ImageStream")));
        this.menuImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // directoryEdit
        // 
        this.directoryEdit.BackColor = System.Drawing.Color.White;
        this.directoryEdit.ForeColor = System.Drawing.Color.FromArgb(102, 51, 102);
        this.directoryEdit.Location = new System.Drawing.Point(319, 48);
        this.directoryEdit.Name = "directoryEdit";
        this.directoryEdit.ReadOnly = true;
        this.directoryEdit.Size = new System.Drawing.Size(349, 20);
        this.directoryEdit.TabIndex = 2;
        this.directoryEdit.Text = "Choose the directory you wish to get stats from";
        this.toolTip.SetToolTip(this.directoryEdit, "This is the main directory to get stats from");
        // 
        // openButton
        // 
        this.openButton.BackColor = System.Drawing.Color.FromArgb(213, 213, 193);
        this.openButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("openButton.BackgroundImage")));
        this.openButton.Location = new System.Drawing.Point(241, 47);
        this.openButton.Name = "openButton";
        this.openButton.Size = new System.Drawing.Size(73, 21);
        this.openButton.TabIndex = 0;
        this.openButton.TabStop = false;
        this.toolTip.SetToolTip(this.openButton, "Click to choose stats directory");
        this.openButton.Click += new System.EventHandler(this.openButton_Click);
        this.openButton.MouseEnter += new System.EventHandler(this.openButton_MouseEnter);
        this.openButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.openButton_MouseUp);
        this.openButton.MouseLeave += new System.EventHandler(this.openButton_MouseLeave);
        this.openButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.openButton_MouseDown);
        // 
        // overviewButton
        // 
        this.overviewButton.BackColor = System.Drawing.Color.FromArgb(102, 51, 102);
        this.overviewButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.overviewButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.overviewButton.ForeColor = System.Drawing.Color.White;
        this.overviewButton.Image = ((System.Drawing.Image)(resources.GetObject("overviewButton.Image")));
        this.overviewButton.Location = new System.Drawing.Point(8, 58);
        this.overviewButton.Name = "overviewButton";
        this.overviewButton.Size = new System.Drawing.Size(86, 16);
        this.overviewButton.TabIndex = 6;
        this.overviewButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.overviewButton.Click += new System.EventHandler(this.overviewButton_Click);
        this.overviewButton.MouseEnter += new System.EventHandler(this.overviewButton_MouseEnter);
        this.overviewButton.MouseLeave += new System.EventHandler(this.overviewButton_MouseLeave);
        // 
        // detailedButton
        // 
        this.detailedButton.BackColor = System.Drawing.Color.FromArgb(232, 224, 233);
        this.detailedButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailedButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.detailedButton.ForeColor = System.Drawing.Color.Black;
        this.detailedButton.Location = new System.Drawing.Point(93, 58);
        this.detailedButton.Name = "detailedButton";
        this.detailedButton.Size = new System.Drawing.Size(86, 16);
        this.detailedButton.TabIndex = 5;
        this.detailedButton.Text = "Detailed";
        this.detailedButton.Visible = false;
        this.detailedButton.Click += new System.EventHandler(this.detailedButton_Click);
        this.detailedButton.MouseEnter += new System.EventHandler(this.detailedButton_MouseEnter);
        this.detailedButton.MouseLeave += new System.EventHandler(this.detailedButton_MouseLeave);
        // 
        // detailedPanel
        // 
        this.detailedPanel.BackColor = System.Drawing.Color.FromArgb(214, 200, 215);
        this.detailedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailedPanel.Location = new System.Drawing.Point(8, 73);
        this.detailedPanel.Name = "detailedPanel";
        this.detailedPanel.Size = new System.Drawing.Size(660, 265);
        this.detailedPanel.TabIndex = 22;
        // 
        // toolTipTimer
        // 
        this.toolTipTimer.Enabled = true;
        this.toolTipTimer.Interval = 2000;
        this.toolTipTimer.Tick += new System.EventHandler(this.toolTipTimer_Tick);
        // 
        // folderBrowserDialog
        // 
        this.folderBrowserDialog.Description = "Please select the folder you wish to get Statistics from.";
        // 
        // childSmallButtonImageList
        // 
        this.childSmallButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.childSmallButtonImageList.ImageSize = new System.Drawing.Size(73, 21);
        this.childSmallButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("childSmallButtonImageList.ImageStream")));
        this.childSmallButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // Main
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
        this.ClientSize = new System.Drawing.Size(680, 390);
        this.Controls.Add(this.openButton);
        this.Controls.Add(this.directoryEdit);
        this.Controls.Add(this.overviewPanel);
        this.Controls.Add(this.detailedPanel);
        this.Controls.Add(this.detailedButton);
        this.Controls.Add(this.overviewButton);
        this.Controls.Add(this.processButton);
        this.Controls.Add(this.optionsButton);
        this.Controls.Add(this.minimizeButton);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.progressText);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.background);
        this.Controls.Add(this.menuPanel);
        this.ForeColor = System.Drawing.Color.Black;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Main";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.overviewPanel.ResumeLayout(false);
        this.groupBox2.ResumeLayout(false);
        this.groupBox6.ResumeLayout(false);
        this.groupBox4.ResumeLayout(false);
        this.groupBox3.ResumeLayout(false);
        this.groupBox1.ResumeLayout(false);
        this.groupBox5.ResumeLayout(false);
        this.groupBox7.ResumeLayout(false);
        this.menuPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }	
    
    /// <summary>
    /// FolderBrowserDialog needs a single-threaded apartment, which this attribute gives the UI
    /// thread.
    /// </summary>
    [STAThread]
    public static void  main(String[] args)
    {
        // Runs the message loop with this form as the main form. The config is read in the
        // constructor before the loop starts and written by closeButton_Click before it ends.
        Application.Run(new Main());
    }
}
