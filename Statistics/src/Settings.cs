/*
 * Loads the config file into a vector of lines, sets three check boxes from the lines whose field
 * names match, and on Save writes the three box states into that vector and rewrites every line to
 * the same file. The constructor disables the owner form, and Dispose re-enables it. Picture boxes
 * act as buttons and swap images from one image list on mouse events.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Preferences dialog for three on/off options kept as name/value lines in the config file. It
/// disables its owner while it is open.
/// </summary>
public class Settings : System.Windows.Forms.Form
{
	/// <summary>
	/// Replaced by the owner in the constructor; Dispose re-enables whatever form this holds.
	/// </summary>
	private System.Windows.Forms.Form main = new System.Windows.Forms.Form();
	/// <summary>
	/// Config lines in file order; Save edits this vector and writes all of it back.
	/// </summary>
	private java.util.Vector conf = new java.util.Vector();

	public System.Windows.Forms.Label settingsText;
	public System.Windows.Forms.PictureBox saveButton;
	public System.Windows.Forms.PictureBox background;
	public System.Windows.Forms.CheckBox showToolTipsCheckbox;
	public System.Windows.Forms.PictureBox cancelButton;
	public System.Windows.Forms.ImageList smallButtonImageList;
	public System.Windows.Forms.CheckBox autoUpdateCheckbox;
	public System.Windows.Forms.Label label1;
	public System.Windows.Forms.CheckBox displayAdCheckbox;
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Joined to the config file name by plain concatenation, with no separator added.
	/// </summary>
	String programDirectory = "";
	
	public Settings(System.Windows.Forms.Form f, String progDir)
	{
		// Must run first: it sets the check box defaults that the loop below overrides and the
		// Size used for centring.
		InitializeComponent();
		
		main = f;
		
		// The owner stays disabled until Dispose runs.
		main.Enabled = false;
		main.AddOwnedForm(this);
		programDirectory = progDir;
		// Centres the dialog on the owner. This needs Size from InitializeComponent and
		// StartPosition Manual. An owner at (100,100) sized 600x400 with this 300x200 form gives
		// (250,200).
		Location = new Point(main.Location.X + main.Size.Width/2 - Size.Width/2,main.Location.Y + main.Size.Height/2 - Size.Height/2);

		conf = ReadFile.readFile(programDirectory + Info.getConfigFile());

		// initialize the settings the user has chosen
		for(int i = 0; i < conf.size(); i++)
		{
			// Appending "" turns each vector element into a string before it is split into field
			// and value.
			String field=Functions.getField(conf.elementAt(i)+"");
			String value=Functions.getValue(conf.elementAt(i)+"");
			
			// Matches are case-sensitive; any other line is left in conf untouched here.
			if(field.Equals("autoUpdate"))
			{
				// This box starts unchecked, so only an exact "true" turns it on. A missing key
				// leaves it off.
				if(value.Equals("true"))
				{
					autoUpdateCheckbox.Checked = true;
				}
			}
			else if(field.Equals("showToolTips"))
			{
				// This box starts checked, so any value but "true" turns it off. A missing key
				// leaves it on.
				if(!value.Equals("true"))
				{
					showToolTipsCheckbox.Checked = false;
				}
			}
			else if(field.Equals("displayAd"))
			{
				// Uses the same default-on rule as tool tips. A missing key keeps the box checked,
				// while "True" with a capital unchecks it.
				if(!value.Equals("true"))
				{
					displayAdCheckbox.Checked = false;
				}
			}
		}
	}

    protected override void Dispose(bool disposing)
	{
		// Runs on every close path, so the owner is re-enabled whether Save or Cancel closed the
		// dialog.
		main.Enabled = true;
		// Brings the re-enabled owner to the front once the dialog goes away.
		main.BringToFront();

		if(disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	private void closeButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void linkLabel_Click(object sender, System.EventArgs e)
	{
		OpenURL.openBrowser(Info.getWebsite());
	}

	private void cancelButton_MouseEnter(object sender, System.EventArgs e)
	{
		// Each button has three images: normal, pressed, hover. Cancel uses 0-2 and save uses 3-5.
		cancelButton.Image = smallButtonImageList.Images[2];
	}

	private void cancelButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		cancelButton.Image = smallButtonImageList.Images[1];
	}

	private void cancelButton_MouseLeave(object sender, System.EventArgs e)
	{
		cancelButton.Image = smallButtonImageList.Images[0];
	}

	private void cancelButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
	}

	private void saveButton_MouseEnter(object sender, System.EventArgs e)
	{
		saveButton.Image = smallButtonImageList.Images[5];
	}

	private void saveButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		saveButton.Image = smallButtonImageList.Images[4];
	}

	private void saveButton_MouseLeave(object sender, System.EventArgs e)
	{
		saveButton.Image = smallButtonImageList.Images[3];
	}

	private void saveButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
	}

	private void cancelButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void saveButton_Click(object sender, System.EventArgs e)
	{
		// bool.ToString gives "True"/"False"; lowercasing matches the "true" the constructor
		// compares against.
		conf = Functions.setConfValue(conf,"autoUpdate",""+autoUpdateCheckbox.Checked.ToString().ToLower());
		conf = Functions.setConfValue(conf,"showToolTips",""+showToolTipsCheckbox.Checked.ToString().ToLower());
		conf = Functions.setConfValue(conf,"displayAd",""+displayAdCheckbox.Checked.ToString().ToLower());

		// The whole file is rewritten from conf, so every line read at startup is written back in
		// order.
		PrintFile.makePrinter(programDirectory + Info.getConfigFile());

		// Writes one line per vector element, so the file keeps the same count and order of lines
		// as conf.
		for(int i = 0; i < conf.size(); i++)
		{
			PrintFile.println(conf.elementAt(i)+"");
		}
		
		// Closes the printer only after every line has been written.
		PrintFile.close();

		Close();
	}
	/// <summary>
	/// Designer-style layout: a borderless, top-most 300x200 form with Manual start position. Tool
	/// tips and ads start checked and auto update starts unchecked, which the constructor's loop
	/// relies on.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Settings));
		this.settingsText = new System.Windows.Forms.Label();
		this.saveButton = new System.Windows.Forms.PictureBox();
		this.background = new System.Windows.Forms.PictureBox();
		this.showToolTipsCheckbox = new System.Windows.Forms.CheckBox();
		this.cancelButton = new System.Windows.Forms.PictureBox();
		this.smallButtonImageList = new System.Windows.Forms.ImageList(components);
		this.autoUpdateCheckbox = new System.Windows.Forms.CheckBox();
		this.label1 = new System.Windows.Forms.Label();
		this.displayAdCheckbox = new System.Windows.Forms.CheckBox();
		this.SuspendLayout();

		this.settingsText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(214)), ((System.Byte)(200)), ((System.Byte)(215)));
		this.settingsText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.settingsText.ForeColor = System.Drawing.Color.Black;
		this.settingsText.Location = new System.Drawing.Point(12, 32);
		this.settingsText.Name = "settingsText";
		this.settingsText.Size = new System.Drawing.Size(275, 126);
		this.settingsText.TabIndex = 1;
		this.settingsText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.saveButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
		this.saveButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("saveButton.BackgroundImage")));
		this.saveButton.Location = new System.Drawing.Point(68, 168);
		this.saveButton.Name = "saveButton";
		this.saveButton.Size = new System.Drawing.Size(73, 21);
		this.saveButton.TabIndex = 2;
		this.saveButton.TabStop = false;
		this.saveButton.Text = "pictureBox2";
		this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
		this.saveButton.MouseEnter += new System.EventHandler(this.saveButton_MouseEnter);
		this.saveButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.saveButton_MouseUp);
		this.saveButton.MouseLeave += new System.EventHandler(this.saveButton_MouseLeave);
		this.saveButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.saveButton_MouseDown);
		this.background.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
		this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
		this.background.Location = new System.Drawing.Point(0, 0);
		this.background.Name = "background";
		this.background.Size = new System.Drawing.Size(300, 200);
		this.background.TabIndex = 0;
		this.background.TabStop = false;
		this.background.Text = "pictureBox1";
		this.showToolTipsCheckbox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(214)), ((System.Byte)(200)), ((System.Byte)(215)));
		this.showToolTipsCheckbox.Checked = true;
		this.showToolTipsCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.showToolTipsCheckbox.ForeColor = System.Drawing.Color.Black;
		this.showToolTipsCheckbox.Location = new System.Drawing.Point(44, 116);
		this.showToolTipsCheckbox.Name = "showToolTipsCheckbox";
		this.showToolTipsCheckbox.Size = new System.Drawing.Size(94, 23);
		this.showToolTipsCheckbox.TabIndex = 5;
		this.showToolTipsCheckbox.Text = "Show tool tips";
		this.cancelButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
		this.cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelButton.BackgroundImage")));
		this.cancelButton.Location = new System.Drawing.Point(152, 168);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(73, 21);
		this.cancelButton.TabIndex = 3;
		this.cancelButton.TabStop = false;
		this.cancelButton.Text = "pictureBox2";
		this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		this.cancelButton.MouseEnter += new System.EventHandler(this.cancelButton_MouseEnter);
		this.cancelButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cancelButton_MouseUp);
		this.cancelButton.MouseLeave += new System.EventHandler(this.cancelButton_MouseLeave);
		this.cancelButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cancelButton_MouseDown);
		this.smallButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.smallButtonImageList.ImageSize = new System.Drawing.Size(73, 21);
		this.smallButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallButtonImageList.ImageStream")));
		this.smallButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		this.autoUpdateCheckbox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(214)), ((System.Byte)(200)), ((System.Byte)(215)));
		this.autoUpdateCheckbox.ForeColor = System.Drawing.Color.Black;
		this.autoUpdateCheckbox.Location = new System.Drawing.Point(44, 76);
		this.autoUpdateCheckbox.Name = "autoUpdateCheckbox";
		this.autoUpdateCheckbox.Size = new System.Drawing.Size(201, 23);
		this.autoUpdateCheckbox.TabIndex = 6;
		this.autoUpdateCheckbox.Text = "Check for updates on program start";
		this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(214)), ((System.Byte)(200)), ((System.Byte)(215)));
		this.label1.ForeColor = System.Drawing.Color.Black;
		this.label1.Location = new System.Drawing.Point(20, 38);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(256, 30);
		this.label1.TabIndex = 8;
		this.label1.Text = "Please choose your preferred settings.  You must restart the program for settings to take effect.";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.displayAdCheckbox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(214)), ((System.Byte)(200)), ((System.Byte)(215)));
		this.displayAdCheckbox.Checked = true;
		this.displayAdCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.displayAdCheckbox.ForeColor = System.Drawing.Color.Black;
		this.displayAdCheckbox.Location = new System.Drawing.Point(44, 96);
		this.displayAdCheckbox.Name = "displayAdCheckbox";
		this.displayAdCheckbox.Size = new System.Drawing.Size(233, 23);
		this.displayAdCheckbox.TabIndex = 4;
		this.displayAdCheckbox.Text = "Show company products on program start";
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(300, 200);
		this.ControlBox = false;
		this.Controls.Add(this.displayAdCheckbox);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.showToolTipsCheckbox);
		this.Controls.Add(this.autoUpdateCheckbox);
		this.Controls.Add(this.saveButton);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.settingsText);
		this.Controls.Add(this.background);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "Settings";
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Settings";
		this.TopMost = true;
		this.ResumeLayout(false);
	}
}
