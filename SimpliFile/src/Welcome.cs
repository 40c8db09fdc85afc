/*
 * A start-up wait screen that disables the main form, counts down in red from 20 seconds, and only
 * then enables its continue button, swapping the countdown for the stored use count. The
 * constructor reads colours, icons, button images, the use count and the price from the shared
 * DataList and makes this window owned by the main form. Each picture-box button swaps images from
 * an image list on hover, press and leave to look like a button. Continue re-enables the main
 * form, register opens the registration window, purchase and the sponsor image open web pages, and
 * exit closes both windows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Start-up screen that makes the user wait before the program can be used.
/// </summary>
public partial class Welcome : System.Windows.Forms.Form
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

   
    /** Declare Variables **/
    private System.Windows.Forms.Form main;
    private DataList dataList;
    /// <summary>
    /// Read once in the constructor and shown only after the countdown ends.
    /// </summary>
    private int numUses = 0;
    /// <summary>
    /// Counts down once per timer tick, which is 1000 ms, so 20 ticks means 20 seconds; it matches
    /// the designer's starting text of "20 second(s)".
    /// </summary>
    private int ticksLeft = 20;

    public System.Windows.Forms.PictureBox background;
    public System.Windows.Forms.PictureBox exitButton;
    public System.Windows.Forms.PictureBox continueButton;
    public System.Windows.Forms.PictureBox purchaseButton;
    public System.Windows.Forms.Label welcomeLabel;
    public System.Windows.Forms.Label topLabel;
    public System.Windows.Forms.PictureBox registerButton;
    public System.Windows.Forms.Label removeLabel;
    public System.Windows.Forms.Label label1;
    public System.Windows.Forms.PictureBox sponsorImage;
    public System.Windows.Forms.Label secondsLabel;
    /// <summary>
    /// Created inside components and enabled in the designer code, so it starts ticking as soon as
    /// the form is built.
    /// </summary>
    private System.Windows.Forms.Timer timer;
    
    public Welcome(DataList mainDataList)
    {
        //
        // Required for Windows Form Designer support
        //
        main = new System.Windows.Forms.Form();
        dataList = new DataList();
        InitializeComponent();
        // From here on every colour, image and count comes from the caller's DataList.
        dataList = mainDataList;
        this.Icon = dataList.getIcon();
        //Get the main form and disable that screen
        main = dataList.getMainForm();
        // Disabling the main form makes this screen the only usable window until continue or exit
        // turns it back on.
        main.Enabled = false;
        // As an owned form this window stays above the main form and is minimized and closed along
        // with it.
        main.AddOwnedForm(this);
        //Get the number of times this application started
        numUses = dataList.getNumUses();

        //Change the colors of the labels
        topLabel.BackColor = dataList.getBackColor();
        secondsLabel.BackColor = dataList.getBackColor();
        secondsLabel.ForeColor = dataList.getForeColor();
        removeLabel.BackColor = dataList.getBackColor();
        label1.BackColor = dataList.getBackColor();
        welcomeLabel.BackColor = dataList.getBackColor();

        //Enable and disable needed buttons
        continueButton.Enabled = false;

        //Set the images of the buttons
        continueButton.Image = dataList.getWelcomeButtonImageList().Images[9];
        // Each button uses three images: register 6 normal, 7 pressed, 8 hover; purchase 3, 4, 5;
        // continue 0, 1, 2, with 9 shown while it is still disabled.
        registerButton.Image = dataList.getWelcomeButtonImageList().Images[6];
        purchaseButton.Image = dataList.getWelcomeButtonImageList().Images[3];
        exitButton.Image = dataList.getLargeButtonImageList().Images[0];
        
        //Set the price of removing it from the removeLabel
        removeLabel.Text += dataList.getProgPrice();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // This runs on every path that closes the window, so the main form comes back to the front
        // whichever button was used.
        main.BringToFront();

        if( disposing )
        {
            if ( components != null ) 
            {
                // The timer was created with this container, so disposing it also stops and frees
                // the timer.
                components.Dispose();
            }

        }

        base.Dispose( disposing );
    }

    //Continue button animations
    private void continueButton_MouseEnter(System.Object sender, System.EventArgs e) {
        continueButton.Image = dataList.getWelcomeButtonImageList().Images[2];
    }
    private void continueButton_MouseLeave(System.Object sender, System.EventArgs e) {
        continueButton.Image = dataList.getWelcomeButtonImageList().Images[0];
    }
    private void continueButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
        continueButton.Image = dataList.getWelcomeButtonImageList().Images[1];
    }
    /// <summary>
    /// Empty, and only purchaseButton has its MouseUp wired in the designer, so releasing the mouse
    /// keeps the pressed image until the pointer leaves.
    /// </summary>
    private void continueButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
    }

    //Register button animations
    private void registerButton_MouseEnter(System.Object sender, System.EventArgs e) {
        registerButton.Image = dataList.getWelcomeButtonImageList().Images[8];
    }
    private void registerButton_MouseLeave(System.Object sender, System.EventArgs e) {
        registerButton.Image = dataList.getWelcomeButtonImageList().Images[6];
    }
    private void registerButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
        registerButton.Image = dataList.getWelcomeButtonImageList().Images[7];
    }
    private void registerButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
    }

    //Purchase button animations
    private void purchaseButton_MouseEnter(System.Object sender, System.EventArgs e) {
        purchaseButton.Image = dataList.getWelcomeButtonImageList().Images[5];
    }
    private void purchaseButton_MouseLeave(System.Object sender, System.EventArgs e) {
        purchaseButton.Image = dataList.getWelcomeButtonImageList().Images[3];
    }
    private void purchaseButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
        purchaseButton.Image = dataList.getWelcomeButtonImageList().Images[4];
    }
    private void purchaseButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
    }

    //Exit button animations
    private void exitButton_MouseEnter(System.Object sender, System.EventArgs e) {
        exitButton.Image = dataList.getLargeButtonImageList().Images[2];
    }
    private void exitButton_MouseLeave(System.Object sender, System.EventArgs e) {
        exitButton.Image = dataList.getLargeButtonImageList().Images[0];
    }
    private void exitButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
        exitButton.Image = dataList.getLargeButtonImageList().Images[1];
    }
    private void exitButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
    }

    //Continue Button Clicked
    private void continueButton_Click(System.Object sender, System.EventArgs e) {
        //Enable the main form and end this form.
        main.Enabled = true;
        main.BringToFront();
        this.Close();
    }

    //Register Button Clicked
    private void registerButton_Click(System.Object sender, System.EventArgs e) {
        //Open the registration page
        Registration registration = new Registration(dataList, true);
        registration.Visible = true;
        // The registration window is made owned by the main form before this screen closes, so it
        // outlives this window.
        main.AddOwnedForm(registration);

        this.Close();
    }
    
    //Purchase button Clicked
    private void purchaseButton_Click(System.Object sender, System.EventArgs e) {
        OpenURL.openBrowser(InfoAll.getWebsite());
    }

    //Sponsor image Clicked
    private void sponsorImage_Click(System.Object sender, System.EventArgs e) {
        OpenURL.openBrowser(InfoAll.getSponsorWebsite());
    }
    
    //Exit button Clicked
    private void exitButton_Click(System.Object sender, System.EventArgs e) {
        this.Close();
        // The main form is re-enabled before main.Close is called on it.
        main.Enabled = true;
        main.Close();
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Welcome));
        this.background = new System.Windows.Forms.PictureBox();
        this.exitButton = new System.Windows.Forms.PictureBox();
        this.continueButton = new System.Windows.Forms.PictureBox();
        this.purchaseButton = new System.Windows.Forms.PictureBox();
        this.welcomeLabel = new System.Windows.Forms.Label();
        this.topLabel = new System.Windows.Forms.Label();
        this.registerButton = new System.Windows.Forms.PictureBox();
        this.secondsLabel = new System.Windows.Forms.Label();
        this.removeLabel = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.sponsorImage = new System.Windows.Forms.PictureBox();
        this.timer = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();
        // 
        // background
        // 
        this.background.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
        this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
        this.background.Location = new System.Drawing.Point(0, 0);
        this.background.Name = "background";
        this.background.Size = new System.Drawing.Size(300, 300);
        this.background.TabIndex = 0;
        this.background.TabStop = false;
        this.background.Text = "pictureBox1";
        // 
        // exitButton
        // 
        this.exitButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
        this.exitButton.Location = new System.Drawing.Point(95, 179);
        this.exitButton.Name = "exitButton";
        this.exitButton.Size = new System.Drawing.Size(100, 21);
        this.exitButton.TabIndex = 2;
        this.exitButton.TabStop = false;
        this.exitButton.Text = "pictureBox2";
        this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
        this.exitButton.MouseEnter += new System.EventHandler(this.exitButton_MouseEnter);
        this.exitButton.MouseLeave += new System.EventHandler(this.exitButton_MouseLeave);
        this.exitButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.exitButton_MouseDown);
        // 
        // continueButton
        // 
        this.continueButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
        this.continueButton.Location = new System.Drawing.Point(47, 101);
        this.continueButton.Name = "continueButton";
        this.continueButton.Size = new System.Drawing.Size(199, 22);
        this.continueButton.TabIndex = 5;
        this.continueButton.TabStop = false;
        this.continueButton.Text = "pictureBox2";
        this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
        this.continueButton.MouseEnter += new System.EventHandler(this.continueButton_MouseEnter);
        this.continueButton.MouseLeave += new System.EventHandler(this.continueButton_MouseLeave);
        this.continueButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.continueButton_MouseDown);
        // 
        // purchaseButton
        // 
        this.purchaseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
        this.purchaseButton.Location = new System.Drawing.Point(47, 127);
        this.purchaseButton.Name = "purchaseButton";
        this.purchaseButton.Size = new System.Drawing.Size(199, 22);
        this.purchaseButton.TabIndex = 4;
        this.purchaseButton.TabStop = false;
        this.purchaseButton.Text = "pictureBox2";
        this.purchaseButton.Click += new System.EventHandler(this.purchaseButton_Click);
        this.purchaseButton.MouseEnter += new System.EventHandler(this.purchaseButton_MouseEnter);
        this.purchaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.purchaseButton_MouseUp);
        this.purchaseButton.MouseLeave += new System.EventHandler(this.purchaseButton_MouseLeave);
        this.purchaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.purchaseButton_MouseDown);
        // 
        // welcomeLabel
        // 
        this.welcomeLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
        this.welcomeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.welcomeLabel.ForeColor = System.Drawing.Color.Black;
        this.welcomeLabel.Location = new System.Drawing.Point(10, 29);
        this.welcomeLabel.Name = "welcomeLabel";
        this.welcomeLabel.Size = new System.Drawing.Size(278, 258);
        this.welcomeLabel.TabIndex = 1;
        this.welcomeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // topLabel
        // 
        this.topLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
        this.topLabel.ForeColor = System.Drawing.Color.Black;
        this.topLabel.Location = new System.Drawing.Point(16, 31);
        this.topLabel.Name = "topLabel";
        this.topLabel.Size = new System.Drawing.Size(261, 18);
        this.topLabel.TabIndex = 11;
        this.topLabel.Text = "This program will be available in:";
        this.topLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // registerButton
        // 
        this.registerButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(213)), ((System.Byte)(193)));
        this.registerButton.Location = new System.Drawing.Point(47, 153);
        this.registerButton.Name = "registerButton";
        this.registerButton.Size = new System.Drawing.Size(199, 22);
        this.registerButton.TabIndex = 3;
        this.registerButton.TabStop = false;
        this.registerButton.Text = "pictureBox2";
        this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
        this.registerButton.MouseEnter += new System.EventHandler(this.registerButton_MouseEnter);
        this.registerButton.MouseLeave += new System.EventHandler(this.registerButton_MouseLeave);
        this.registerButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.registerButton_MouseDown);
        // 
        // secondsLabel
        // 
        this.secondsLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
        this.secondsLabel.ForeColor = System.Drawing.Color.Red;
        this.secondsLabel.Location = new System.Drawing.Point(16, 47);
        this.secondsLabel.Name = "secondsLabel";
        this.secondsLabel.Size = new System.Drawing.Size(261, 18);
        this.secondsLabel.TabIndex = 10;
        this.secondsLabel.Text = "20 second(s)";
        this.secondsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // removeLabel
        // 
        this.removeLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
        this.removeLabel.ForeColor = System.Drawing.Color.Black;
        this.removeLabel.Location = new System.Drawing.Point(32, 63);
        this.removeLabel.Name = "removeLabel";
        this.removeLabel.Size = new System.Drawing.Size(232, 38);
        this.removeLabel.TabIndex = 8;
        this.removeLabel.Text = "You can remove the waiting period and ads by purchasing this program for only ";
        this.removeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(35, 206);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(224, 39);
        this.label1.TabIndex = 16;
        this.label1.Text = "If you do not plan to purchase our software, please support by going to Amazon thr" +
            "ough the link and buying something there.";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // sponsorImage
        // 
        this.sponsorImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sponsorImage.BackgroundImage")));
        this.sponsorImage.Cursor = System.Windows.Forms.Cursors.Hand;
        this.sponsorImage.Location = new System.Drawing.Point(82, 248);
        this.sponsorImage.Name = "sponsorImage";
        this.sponsorImage.Size = new System.Drawing.Size(126, 32);
        this.sponsorImage.TabIndex = 15;
        this.sponsorImage.TabStop = false;
        this.sponsorImage.Text = "pictureBox1";
        this.sponsorImage.Click += new System.EventHandler(this.sponsorImage_Click);
        // 
        // timer
        // 
        this.timer.Enabled = true;
        this.timer.Interval = 1000;
        this.timer.Tick += new System.EventHandler(this.timer_Tick);
        // 
        // Welcome
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.ClientSize = new System.Drawing.Size(300, 300);
        this.ControlBox = false;
        this.Controls.Add(this.label1);
        this.Controls.Add(this.sponsorImage);
        this.Controls.Add(this.removeLabel);
        this.Controls.Add(this.secondsLabel);
        this.Controls.Add(this.topLabel);
        this.Controls.Add(this.exitButton);
        this.Controls.Add(this.registerButton);
        this.Controls.Add(this.purchaseButton);
        this.Controls.Add(this.continueButton);
        this.Controls.Add(this.welcomeLabel);
        this.Controls.Add(this.background);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "Welcome";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Welcome";
        this.ResumeLayout(false);

    }
    #endregion

    private void timer_Tick(object sender, System.EventArgs e) {
        ticksLeft--;
        // With ticksLeft starting at 20, the first tick shows 19, and the twentieth tick brings it
        // to 0 and takes this branch; the <= also covers any further decrement.
        if (ticksLeft <= 0)
        {
            topLabel.Text = "Number of times this program has been used:";
            secondsLabel.Text = "" + numUses;
            continueButton.Enabled = true;
            // Continue had image 9 while disabled; a disabled control gets no mouse input, so its
            // hover handlers could not have changed it before this point.
            continueButton.Image = dataList.getWelcomeButtonImageList().Images[0];
            // Stopping the timer keeps the use count on screen, since another tick would overwrite
            // secondsLabel.
            timer.Stop();
        }
        else
            secondsLabel.Text = ticksLeft + " second(s)";
    }

}
