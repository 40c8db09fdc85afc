/*
 * A borderless dialog that takes a registration code, checks it against the vendor's website and
 * records a valid one through Reg. It disables the shared main form while it is open. Dispose
 * reads the registered state again and either gives the main form back or, when the caller asked
 * for it, ends the program. Submit and cancel show at first. After a successful check both hide
 * and only close remains. The shared DataList supplies the main form, colors, icon and button
 * images.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Resources;

using vjslanghack;

using com.ms.vjsharp.util;

public partial class Registration : System.Windows.Forms.Form
{
    public System.Windows.Forms.PictureBox cancelButton;
    private System.Windows.Forms.Form main = new System.Windows.Forms.Form();
    public System.Windows.Forms.Label registrationLabel;
    private DataList dataList = new DataList();
    public System.Windows.Forms.PictureBox background;
    /// <summary>
    /// Passed in by the caller. Without it, closing the dialog always re-enables the main form
    /// whatever the registration state.
    /// </summary>
    private bool closeMain;
    public System.Windows.Forms.PictureBox submitButton;
    public System.Windows.Forms.TextBox registrationTextBox;

    public System.Windows.Forms.Label messageLabel;

    public System.Windows.Forms.Label registrationText;

    public System.Windows.Forms.PictureBox closeButton;
    private readonly string URL_OPEN_ERROR = "There was an error checking the registration code.  Please make sure you are connected to the internet.  If you are, there may be temporary problems with the server.  Please try again later.";
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The main form stays disabled until this dialog is disposed. When close is true, disposing it
    /// while still unregistered ends the program.
    /// </summary>
    public Registration(DataList mainDataList, bool close)
    {
        this.InitializeComponent();
        this.dataList = mainDataList;
        this.Icon = this.dataList.getIcon();
        this.main = this.dataList.getMainForm();
        // Disabled before the form is shown, so the user can't reach the main form until Dispose
        // runs.
        this.main.Enabled = false;
        this.main.AddOwnedForm(this);
        this.closeMain = close;

        // This centers the dialog over the main form. It takes effect because StartPosition is
        // Manual.
        this.Location = new Point(main.Location.X + main.Size.Width / 2 - this.Size.Width / 2, main.Location.Y + main.Size.Height / 2 - this.Size.Height / 2);
        this.registrationLabel.BackColor = this.dataList.getBackColor();
        this.registrationText.BackColor = this.dataList.getBackColor();
        this.registrationTextBox.ForeColor = this.dataList.getForeColor();
        this.messageLabel.BackColor = this.dataList.getBackColor();
        this.messageLabel.ForeColor = this.dataList.getForeColor();

        // The shared small-button image list holds three images per button in the order normal,
        // pressed, hover. Close uses 0–2, cancel 3–5, update 6–8 and submit 12–14.
        closeButton.Image = this.dataList.getSmallButtonImageList().Images[0];
        cancelButton.Image = this.dataList.getSmallButtonImageList().Images[3];
        submitButton.Image = this.dataList.getSmallButtonImageList().Images[12];
        
    }

    protected override void Dispose(bool disposing)
    {
        // Registration is read again from the registry at close, so a code accepted while the
        // dialog was open lets the main form come back.
        if (!this.closeMain || Reg.getRegistered(this.dataList.getProgName()))
        {
            this.main.Enabled = true;
            this.main.BringToFront();
        }
        else if (this.closeMain && !Reg.getRegistered(this.dataList.getProgName()))
        {
            // This ends the program with status 1, so nothing after this line runs on that path.
            vjSystem.exit(1);
        }
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The close button starts hidden and only submit and cancel show. All three buttons are 73x21,
    /// the size of the images in the list.
    /// </summary>
    private void InitializeComponent()
    {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Registration));
        this.registrationText = new System.Windows.Forms.Label();
        this.background = new System.Windows.Forms.PictureBox();
        this.registrationTextBox = new System.Windows.Forms.TextBox();
        this.cancelButton = new System.Windows.Forms.PictureBox();
        this.registrationLabel = new System.Windows.Forms.Label();
        this.submitButton = new System.Windows.Forms.PictureBox();
        this.messageLabel = new System.Windows.Forms.Label();
        this.closeButton = new System.Windows.Forms.PictureBox();
        this.SuspendLayout();
        this.registrationText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.registrationText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.registrationText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.registrationText.Location = new System.Drawing.Point(12, 32);
        this.registrationText.Name = "registrationText";
        this.registrationText.Size = new System.Drawing.Size(275, 126);
        this.registrationText.TabIndex = 1;
        this.registrationText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.background.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(193)))));
        this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
        this.background.Location = new System.Drawing.Point(0, 0);
        this.background.Name = "background";
        this.background.Size = new System.Drawing.Size(300, 200);
        this.background.TabIndex = 0;
        this.background.TabStop = false;
        this.background.Text = "pictureBox1";
        this.registrationTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
        this.registrationTextBox.Location = new System.Drawing.Point(66, 62);
        this.registrationTextBox.Name = "registrationTextBox";
        this.registrationTextBox.Size = new System.Drawing.Size(164, 20);
        this.registrationTextBox.TabIndex = 6;
        this.registrationTextBox.Text = "";
        this.registrationTextBox.TextChanged += new System.EventHandler(this.registrationTextBox_TextChanged);
        this.cancelButton.Location = new System.Drawing.Point(152, 168);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(73, 21);
        this.cancelButton.TabIndex = 4;
        this.cancelButton.TabStop = false;
        this.cancelButton.Text = "pictureBox2";
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        this.cancelButton.MouseEnter += new System.EventHandler(this.cancelButton_MouseEnter);
        this.cancelButton.MouseLeave += new System.EventHandler(this.cancelButton_MouseLeave);
        this.cancelButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cancelButton_MouseDown);
        this.registrationLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.registrationLabel.Location = new System.Drawing.Point(14, 38);
        this.registrationLabel.Name = "registrationLabel";
        this.registrationLabel.Size = new System.Drawing.Size(272, 16);
        this.registrationLabel.TabIndex = 5;
        this.registrationLabel.Text = "Please enter your registration code";
        this.registrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.submitButton.Location = new System.Drawing.Point(68, 168);
        this.submitButton.Name = "submitButton";
        this.submitButton.Size = new System.Drawing.Size(73, 21);
        this.submitButton.TabIndex = 3;
        this.submitButton.TabStop = false;
        this.submitButton.Text = "pictureBox2";
        this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
        this.submitButton.MouseEnter += new System.EventHandler(this.submitButton_MouseEnter);
        this.submitButton.MouseLeave += new System.EventHandler(this.submitButton_MouseLeave);
        this.submitButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.submitButton_MouseDown);
        this.submitButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.submitButton_MouseUp);
        this.messageLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.messageLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
        this.messageLabel.Location = new System.Drawing.Point(24, 92);
        this.messageLabel.Name = "messageLabel";
        this.messageLabel.Size = new System.Drawing.Size(250, 54);
        this.messageLabel.TabIndex = 8;
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.closeButton.Location = new System.Drawing.Point(110, 168);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(73, 21);
        this.closeButton.TabIndex = 2;
        this.closeButton.TabStop = false;
        this.closeButton.Text = "pictureBox2";
        this.closeButton.Visible = false;
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        this.closeButton.MouseEnter += new System.EventHandler(this.closeButton_MouseEnter);
        this.closeButton.MouseLeave += new System.EventHandler(this.closeButton_MouseLeave);
        this.closeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeButton_MouseDown);
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.ClientSize = new System.Drawing.Size(300, 200);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.submitButton);
        this.Controls.Add(this.registrationTextBox);
        this.Controls.Add(this.registrationLabel);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.registrationText);
        this.Controls.Add(this.background);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "Registration";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Registration";
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Sends the code to the vendor's registration check, which answers "true" and the registered
    /// name, one a line, for a valid code.
    /// </summary>
    private void submitButton_Click(object sender, System.EventArgs e)
    {
        try
        {
            // EscapeDataString keeps a code with spaces or symbols from breaking the query, so
            // "AB&C" is sent as "AB%26C".
            ReadURL.openPage(InfoAll.getWebsite() + "/catalog/register.php?product_id=" + this.dataList.getProgID() + "&code=" + System.Uri.EscapeDataString(this.registrationTextBox.Text));
        }
        catch (System.Exception)
        {
            // Buttons are left as they are so the user can try again once connected.
            this.messageLabel.Text = URL_OPEN_ERROR;
            return;
        }
        // The first reply line must be exactly "true". A different case or extra spaces make the
        // code count as not valid.
        if ("true".Equals(ReadURL.readString()))
        {
            // The second reply line is stored as the registered name. Dispose later checks
            // Reg.getRegistered with the same program name.
            Reg.setRegistered(this.dataList.getProgName(), ReadURL.readString());
            this.messageLabel.Text = "Thank you for registering.";
            // The close button sits at the center (x 110) between the submit (68) and cancel (152)
            // positions, so swapping them leaves one centered button.
            this.submitButton.Visible = false;
            this.cancelButton.Visible = false;
            this.closeButton.Visible = true;
        }
        else
            this.messageLabel.Text = "The registration code is not valid.";
    }

    private void registrationTextBox_TextChanged(object sender, System.EventArgs e)
    {
        // Editing the code clears the result of the last check, so an old "not valid" message
        // never sits next to new input.
        this.messageLabel.Text = "";
    }

    private void closeButton_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void closeButton_MouseEnter(object sender, System.EventArgs e)
    {
        this.closeButton.Image = this.dataList.getSmallButtonImageList().Images[2];
    }

    private void closeButton_MouseLeave(object sender, System.EventArgs e)
    {
        this.closeButton.Image = this.dataList.getSmallButtonImageList().Images[0];
    }

    private void closeButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        this.closeButton.Image = this.dataList.getSmallButtonImageList().Images[1];
    }

    private void closeButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }

    private void submitButton_MouseEnter(object sender, System.EventArgs e)
    {
        this.submitButton.Image = this.dataList.getSmallButtonImageList().Images[14];
    }

    private void submitButton_MouseLeave(object sender, System.EventArgs e)
    {
        this.submitButton.Image = this.dataList.getSmallButtonImageList().Images[12];
    }

    private void submitButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        this.submitButton.Image = this.dataList.getSmallButtonImageList().Images[13];
    }

    private void submitButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Goes back to the hover image rather than normal, since the pointer is still over the
        // button when it is released.
        this.submitButton.Image = this.dataList.getSmallButtonImageList().Images[14];
    }

    private void cancelButton_MouseEnter(object sender, System.EventArgs e)
    {
        this.cancelButton.Image = this.dataList.getSmallButtonImageList().Images[5];
    }

    private void cancelButton_MouseLeave(object sender, System.EventArgs e)
    {
        this.cancelButton.Image = this.dataList.getSmallButtonImageList().Images[3];
    }

    private void cancelButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        this.cancelButton.Image = this.dataList.getSmallButtonImageList().Images[4];
    }

    private void cancelButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        // Close leads to Dispose, so cancelling while still unregistered exits the program when
        // closeMain is true.
        Close();
    }
}
