/*
 * A borderless, topmost welcome form that disables the form passed to it until the user chooses an
 * action. Mouse handlers swap each picture-box button's image by index from one of two image lists
 * to show its state. Continue re-enables the owner, raises it and closes this form. The go-to and
 * exit buttons end the whole process with exit code 1, and go-to first opens the website.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

public class Welcome : System.Windows.Forms.Form
{
	/// <summary>
	/// This placeholder form is replaced by the constructor's argument.
	/// </summary>
	private System.Windows.Forms.Form main = new System.Windows.Forms.Form();
	private System.ComponentModel.IContainer components = null;

	public System.Windows.Forms.PictureBox background;
	public System.Windows.Forms.PictureBox exitButton;
	public System.Windows.Forms.ImageList largeButtonImageList;
	public System.Windows.Forms.Label label2;
	public System.Windows.Forms.PictureBox gotoButton;
	public System.Windows.Forms.Label welcomeLabel;
	public System.Windows.Forms.PictureBox continueButton;
	public System.Windows.Forms.PictureBox pictureBox1;
	public System.Windows.Forms.ImageList welcomeButtonImageList;

	public Welcome(System.Windows.Forms.Form f)
	{
		InitializeComponent();
		main = f;
		// The owner stays disabled until continueButton_Click. A null argument throws here.
		main.Enabled = false;
		main.AddOwnedForm(this);
	}

    protected override void Dispose(bool disposing)
	{
		// Raises the owner whether or not disposing is true.
		main.BringToFront();

		if(disposing && components != null)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}
	private void continueButton_MouseEnter(object sender, System.EventArgs e)
	{
		// The continue button uses images 0 on leave, 1 on press and 2 on hover. The go-to button
		// uses 3, 4 and 5 in the same roles.
		continueButton.Image = welcomeButtonImageList.Images[2];
	}

	private void continueButton_MouseLeave(object sender, System.EventArgs e)
	{
		continueButton.Image = welcomeButtonImageList.Images[0];
	}

	private void continueButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		continueButton.Image = welcomeButtonImageList.Images[1];
	}

	private void continueButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
	}

	private void gotoButton_MouseEnter(object sender, System.EventArgs e)
	{
		gotoButton.Image = welcomeButtonImageList.Images[5];
	}

	private void gotoButton_MouseLeave(object sender, System.EventArgs e)
	{
		gotoButton.Image = welcomeButtonImageList.Images[3];
	}

	private void gotoButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		gotoButton.Image = welcomeButtonImageList.Images[4];
	}

	private void gotoButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		// On release the pointer is still over the button, so the hover image is restored.
		gotoButton.Image = welcomeButtonImageList.Images[5];
	}

	private void exitButton_MouseEnter(object sender, System.EventArgs e)
	{
		exitButton.Image = largeButtonImageList.Images[2];
	}

	private void exitButton_MouseLeave(object sender, System.EventArgs e)
	{
		exitButton.Image = largeButtonImageList.Images[0];
	}

	private void exitButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		exitButton.Image = largeButtonImageList.Images[1];
	}

	private void exitButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		exitButton.Image = largeButtonImageList.Images[2];
	}

	private void continueButton_Click(object sender, System.EventArgs e)
	{
		// The owner must be re-enabled before closing, or it stays unusable.
		main.Enabled = true;
		main.BringToFront();
		Close();
	}

	private void gotoButton_Click(object sender, System.EventArgs e)
	{
		OpenURL.openBrowser(Info.getWebsite());
		
		// Ends the process right after launching the browser, without closing the form first.
		System.Environment.Exit(1);
	}

	private void exitButton_Click(object sender, System.EventArgs e)
	{
		System.Environment.Exit(1);
	}
	/// <summary>
	/// The background is added last, so it sits behind every other control.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Welcome));
		this.background = new System.Windows.Forms.PictureBox();
		this.exitButton = new System.Windows.Forms.PictureBox();
		this.largeButtonImageList = new System.Windows.Forms.ImageList(components);
		this.label2 = new System.Windows.Forms.Label();
		this.gotoButton = new System.Windows.Forms.PictureBox();
		this.welcomeLabel = new System.Windows.Forms.Label();
		this.continueButton = new System.Windows.Forms.PictureBox();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.welcomeButtonImageList = new System.Windows.Forms.ImageList(components);
		this.SuspendLayout();

		this.background.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
		this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
		this.background.Location = new System.Drawing.Point(0, 0);
		this.background.Name = "background";
		this.background.Size = new System.Drawing.Size(300, 200);
		this.background.TabIndex = 0;
		this.background.TabStop = false;
		this.background.Text = "pictureBox1";
		this.exitButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
		this.exitButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("exitButton.BackgroundImage")));
		this.exitButton.Location = new System.Drawing.Point(96, 162);
		this.exitButton.Name = "exitButton";
		this.exitButton.Size = new System.Drawing.Size(100, 21);
		this.exitButton.TabIndex = 2;
		this.exitButton.TabStop = false;
		this.exitButton.Text = "pictureBox2";
		this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
		this.exitButton.MouseEnter += new System.EventHandler(this.exitButton_MouseEnter);
		this.exitButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.exitButton_MouseUp);
		this.exitButton.MouseLeave += new System.EventHandler(this.exitButton_MouseLeave);
		this.exitButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.exitButton_MouseDown);
		this.largeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.largeButtonImageList.ImageSize = new System.Drawing.Size(100, 21);
		this.largeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeButtonImageList.ImageStream")));
		this.largeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		this.label2.BackColor = System.Drawing.Color.White;
		this.label2.Location = new System.Drawing.Point(13, 29);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(271, 15);
		this.label2.TabIndex = 8;
		this.label2.Text = "Other ZenbeNix products include:";
		this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.gotoButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
		this.gotoButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gotoButton.BackgroundImage")));
		this.gotoButton.Location = new System.Drawing.Point(48, 137);
		this.gotoButton.Name = "gotoButton";
		this.gotoButton.Size = new System.Drawing.Size(199, 22);
		this.gotoButton.TabIndex = 4;
		this.gotoButton.TabStop = false;
		this.gotoButton.Text = "pictureBox2";
		this.gotoButton.Click += new System.EventHandler(this.gotoButton_Click);
		this.gotoButton.MouseEnter += new System.EventHandler(this.gotoButton_MouseEnter);
		this.gotoButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gotoButton_MouseUp);
		this.gotoButton.MouseLeave += new System.EventHandler(this.gotoButton_MouseLeave);
		this.gotoButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gotoButton_MouseDown);
		this.welcomeLabel.BackColor = System.Drawing.Color.White;
		this.welcomeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.welcomeLabel.ForeColor = System.Drawing.Color.Black;
		this.welcomeLabel.Location = new System.Drawing.Point(12, 24);
		this.welcomeLabel.Name = "welcomeLabel";
		this.welcomeLabel.Size = new System.Drawing.Size(275, 165);
		this.welcomeLabel.TabIndex = 1;
		this.welcomeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.continueButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
		this.continueButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("continueButton.BackgroundImage")));
		this.continueButton.Location = new System.Drawing.Point(48, 112);
		this.continueButton.Name = "continueButton";
		this.continueButton.Size = new System.Drawing.Size(199, 22);
		this.continueButton.TabIndex = 3;
		this.continueButton.TabStop = false;
		this.continueButton.Text = "pictureBox2";
		this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
		this.continueButton.MouseEnter += new System.EventHandler(this.continueButton_MouseEnter);
		this.continueButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.continueButton_MouseUp);
		this.continueButton.MouseLeave += new System.EventHandler(this.continueButton_MouseLeave);
		this.continueButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.continueButton_MouseDown);
		this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
		this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
		this.pictureBox1.Location = new System.Drawing.Point(20, 47);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(259, 58);
		this.pictureBox1.TabIndex = 7;
		this.pictureBox1.TabStop = false;
		this.pictureBox1.Text = "pictureBox1";
		this.welcomeButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.welcomeButtonImageList.ImageSize = new System.Drawing.Size(199, 22);
		this.welcomeButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("welcomeButtonImageList.ImageStream")));
		this.welcomeButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(300, 200);
		this.ControlBox = false;
		this.Controls.Add(this.label2);
		this.Controls.Add(this.pictureBox1);
		this.Controls.Add(this.continueButton);
		this.Controls.Add(this.exitButton);
		this.Controls.Add(this.gotoButton);
		this.Controls.Add(this.welcomeLabel);
		this.Controls.Add(this.background);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "Welcome";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Welcome";
		this.TopMost = true;
		this.ResumeLayout(false);
	}
}
