/*
 * An about dialog that reads its colors, icon, button images, program name, version and use count
 * from a shared DataList and shows them over the main form. The constructor makes the main form
 * this dialog's owner and disables it, so the dialog acts modally while it is open. Dispose undoes
 * this by re-enabling the main form and bringing it forward. The borderless close picture swaps
 * among three images from the small-button list as the mouse enters, presses and leaves.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

/// <summary>
/// Summary description for About.
/// </summary>
public partial class About : System.Windows.Forms.Form
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;

	public System.Windows.Forms.Label aboutText;
	public System.Windows.Forms.Label versionLabel;
	public System.Windows.Forms.PictureBox background;
	public System.Windows.Forms.PictureBox closeButton;
	public System.Windows.Forms.Label copyrightLabel;
	public System.Windows.Forms.Label registeredLabel;
	private System.Windows.Forms.Form main = new System.Windows.Forms.Form();
	private DataList dataList = new DataList();
	private System.Windows.Forms.Label usesLabel;
	private System.Windows.Forms.LinkLabel linkLabel;

	public About(DataList mainDataList, String buildYear)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		
		// Replaces the placeholder list, and everything below reads from the caller's list, so
		// that list must be filled (for example through setAll) before this dialog is built.
		dataList = mainDataList;
		
		main = dataList.getMainForm();
		main.AddOwnedForm(this);
		// Stays disabled until Dispose sets Enabled back to true.
		main.Enabled = false;
		
		Icon = dataList.getIcon();
		// Centers this form on the main form: a 600x400 main form at (100,100) and this 300x200
		// form give (100+300-150, 100+200-100) = (250, 200).
		Location = new Point(main.Location.X + (main.Size.Width / 2) - (this.Size.Width / 2), main.Location.Y + (main.Size.Height / 2) - (this.Size.Height / 2));
		
		// Set colors
		aboutText.BackColor = dataList.getBackColor();
		versionLabel.BackColor = dataList.getBackColor();
		usesLabel.BackColor = dataList.getBackColor();
		linkLabel.BackColor = dataList.getBackColor();
		copyrightLabel.BackColor = dataList.getBackColor();
		registeredLabel.BackColor = dataList.getBackColor();
		registeredLabel.ForeColor = dataList.getForeColor();
		// Index 0 is the resting image; the mouse handlers below switch to 2 under the mouse and 1
		// while pressed.
		closeButton.Image = dataList.getSmallButtonImageList().Images[0];
		
		if (Reg.getRegistered(dataList.getProgName()) == true)
			registeredLabel.Text = "Registered to " + Reg.getRegisteredName(dataList.getProgName());
		else
			registeredLabel.Text = "Not registered - trial version";

		// Set up labels
		copyrightLabel.Text = "Copyright " + buildYear + " by Contoso Software";
		
		// Get product version information
		versionLabel.Text = InfoAll.getProgGroup() + " " + dataList.getProgName() + " " + dataList.getProgVersion();
		
		// Appends to the designer text, so "Number of uses:" with 5 uses becomes "Number of uses:
		// 5".
		usesLabel.Text = usesLabel.Text + " " + dataList.getNumUses();
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(About));
		this.aboutText = new System.Windows.Forms.Label();
		this.versionLabel = new System.Windows.Forms.Label();
		this.background = new System.Windows.Forms.PictureBox();
		this.closeButton = new System.Windows.Forms.PictureBox();
		this.copyrightLabel = new System.Windows.Forms.Label();
		this.registeredLabel = new System.Windows.Forms.Label();
		this.linkLabel = new System.Windows.Forms.LinkLabel();
		this.usesLabel = new System.Windows.Forms.Label();
		SuspendLayout();
		// 
		// aboutText
		// 
		this.aboutText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
		this.aboutText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.aboutText.ForeColor = System.Drawing.Color.Black;
		this.aboutText.Location = new Point(12, 32);
		this.aboutText.Name = "aboutText";
		this.aboutText.Size = new Size(275, 126);
		this.aboutText.TabIndex = 1;
		this.aboutText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// versionLabel
		// 
		this.versionLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
		this.versionLabel.ForeColor = System.Drawing.Color.Black;
		this.versionLabel.Location = new Point(14, 42);
		this.versionLabel.Name = "versionLabel";
		this.versionLabel.Size = new Size(270, 16);
		this.versionLabel.TabIndex = 7;
		this.versionLabel.Text = "Product version information";
		this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// background
		// 
		this.background.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
		this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
		this.background.Location = new Point(0, 0);
		this.background.Name = "background";
		this.background.Size = new Size(300, 200);
		this.background.TabIndex = 0;
		this.background.TabStop = false;
		this.background.Text = "pictureBox1";
		// 
		// closeButton
		// 
		this.closeButton.Location = new Point(110, 168);
		this.closeButton.Name = "closeButton";
		this.closeButton.Size = new Size(73, 21);
		this.closeButton.TabIndex = 2;
		this.closeButton.TabStop = false;
		this.closeButton.Text = "pictureBox2";
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		this.closeButton.MouseEnter += new System.EventHandler(this.closeButton_MouseEnter);
		this.closeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseUp);
		this.closeButton.MouseLeave += new System.EventHandler(this.closeButton_MouseLeave);
		this.closeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseDown);
		// 
		// copyrightLabel
		// 
		this.copyrightLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
		this.copyrightLabel.ForeColor = System.Drawing.Color.Black;
		this.copyrightLabel.Location = new Point(14, 64);
		this.copyrightLabel.Name = "copyrightLabel";
		this.copyrightLabel.Size = new Size(270, 16);
		this.copyrightLabel.TabIndex = 5;
		this.copyrightLabel.Text = "Copyright 2004 by Contoso Software";
		this.copyrightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// registeredLabel
		// 
		this.registeredLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
		this.registeredLabel.ForeColor = System.Drawing.Color.Red;
		this.registeredLabel.Location = new Point(14, 130);
		this.registeredLabel.Name = "registeredLabel";
		this.registeredLabel.Size = new Size(270, 16);
		this.registeredLabel.TabIndex = 4;
		this.registeredLabel.Text = "Registered information";
		this.registeredLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// linkLabel
		// 
		this.linkLabel.ActiveLinkColor = System.Drawing.Color.Blue;
		this.linkLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
		this.linkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.linkLabel.LinkColor = System.Drawing.Color.Blue;
		this.linkLabel.Location = new Point(14, 107);
		this.linkLabel.Name = "linkLabel";
		this.linkLabel.Size = new Size(270, 16);
		this.linkLabel.TabIndex = 8;
		this.linkLabel.TabStop = true;
		this.linkLabel.Text = "http://www.contoso-software.example";
		this.linkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.linkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
		this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
		// 
		// usesLabel
		// 
		this.usesLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
		this.usesLabel.ForeColor = System.Drawing.Color.Black;
		this.usesLabel.Location = new Point(14, 85);
		this.usesLabel.Name = "usesLabel";
		this.usesLabel.Size = new Size(270, 16);
		this.usesLabel.TabIndex = 9;
		this.usesLabel.Text = "Number of uses:";
		this.usesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// About
		// 
		AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		ClientSize = new System.Drawing.Size(300, 200);
		this.Controls.Add(this.usesLabel);
		this.Controls.Add(this.linkLabel);
		this.Controls.Add(this.registeredLabel);
		this.Controls.Add(this.copyrightLabel);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.versionLabel);
		this.Controls.Add(this.aboutText);
		this.Controls.Add(this.background);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		Name = "About";
		StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		Text = "About";
		ResumeLayout(false);
	}
	#endregion

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Runs before the disposing check, so the main form is re-enabled on every Dispose call.
		main.Enabled = true;
		main.BringToFront();
		
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	private void closeButton_Click(System.Object sender, System.EventArgs e)
	{
		Close();
	}

	private void closeButton_MouseEnter(System.Object sender, System.EventArgs e)
	{
		closeButton.Image = dataList.getSmallButtonImageList().Images[2];
	}

	private void closeButton_MouseLeave(System.Object sender, System.EventArgs e)
	{
		closeButton.Image = dataList.getSmallButtonImageList().Images[0];
	}

	private void closeButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
	{
		closeButton.Image = dataList.getSmallButtonImageList().Images[1];
	}

	private void closeButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
	{
	}

	private void linkLabel_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		// The link label's own text is the address that is opened.
		OpenURL.openBrowser(linkLabel.Text);
	}
}
