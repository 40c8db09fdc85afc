/*
 * A borderless dialog that checks the vendor's website for a newer release of the program and
 * offers to open the download page. The constructor takes the main form, icon, colors and button
 * images from the shared DataList, then calls getVersion right away. getVersion decides which text
 * and buttons appear: update and cancel when a newer version exists, and close alone otherwise. In
 * auto mode only that newer-version branch calls Show. Dispose gives focus back to the main form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Resources;

using vjslanghack;

using com.ms.vjsharp.util;

public partial class Update : System.Windows.Forms.Form
{
    /// <summary>
    /// Set by getVersion from the second line of the server reply and read only by
    /// updateButton_Click, so it holds a value only when that reply was read.
    /// </summary>
    private string downloadURL;
    public System.Windows.Forms.PictureBox updateButton;
    public System.Windows.Forms.Label updateText;
    private System.Windows.Forms.Form main = new System.Windows.Forms.Form();
    public System.Windows.Forms.PictureBox background;
    private readonly string URL_OPEN_ERROR = "There was an error opening the URL.  Please try again later.";
    private readonly string URL_READ_ERROR = "There was an error reading the update file.  Please contact support@vendor.example.";
    public System.Windows.Forms.PictureBox cancelButton;
    private DataList dataList = new DataList();
    /// <summary>
    /// Chooses both the modal-like behavior in the constructor and whether getVersion calls Show
    /// itself.
    /// </summary>
    private bool autoUpdate;
    public System.Windows.Forms.PictureBox closeButton;
    public System.Windows.Forms.ImageList smallButtonImageList;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// auto is true when the check runs without the user asking. The main form then stays usable
    /// and the dialog is centered on screen.
    /// </summary>
    public Update(DataList mainDataList, bool auto)
    {
        this.InitializeComponent();
        this.autoUpdate = auto;
        this.dataList = mainDataList;
        this.Icon = this.dataList.getIcon();
        this.main = this.dataList.getMainForm();
        // As an owned form the dialog stays above the main form and minimizes with it.
        this.main.AddOwnedForm(this);
        if (!this.autoUpdate)
            this.main.Enabled = false;
        else
            this.StartPosition = FormStartPosition.CenterScreen;
        // This position only holds in manual mode. In auto mode CenterScreen replaces it when the
        // form is shown.
        this.Location = new System.Drawing.Point(main.Location.X + main.Size.Width / 2 - this.Size.Width / 2, main.Location.Y + main.Size.Height / 2 - this.Size.Height / 2);
        this.updateText.BackColor = this.dataList.getBackColor();
        this.closeButton.Image = this.dataList.getSmallButtonImageList().Images[0];
        // Only the images are set here; the three buttons stay hidden until getVersion picks which
        // ones to show.
        this.updateButton.Image = this.dataList.getSmallButtonImageList().Images[6];
        this.cancelButton.Image = this.dataList.getSmallButtonImageList().Images[3];
        // This runs inside the constructor, before the form is ever shown.
        this.getVersion();
    }

    protected override void Dispose(bool disposing)
    {
        // The main form is re-enabled even in auto mode, where it was never disabled, which
        // changes nothing there.
        this.main.Enabled = true;
        this.main.BringToFront();
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Reads the newest version and its download address, one a line, from the vendor's site and
    /// compares the version part by part with this program's. In auto mode the dialog shows itself
    /// only when a newer version is found.
    /// </summary>
    public void getVersion()
    {
        try
        {
            // The page is read line by line through the ReadURL.readString calls below. If opening
            // it throws, only the close button appears, and in auto mode the dialog is never shown
            // by this method.
            ReadURL.openPage(InfoAll.getWebsite() + "/catalog/version.php?product_id=" + this.dataList.getProgID());
        }
        catch (System.Exception)
        {
            this.updateText.Text = URL_OPEN_ERROR;
            this.closeButton.Visible = true;
            return;
        }
        // Holds the difference of the first version part that differs, so its sign alone tells
        // newer (positive), same (zero) or older (negative).
        int newer = 0;
        string newVersion;
        try
        {
            // The reply must give the version on its first line and the download address on its
            // second, read in that order.
            newVersion = ReadURL.readString().Trim();
            this.downloadURL = ReadURL.readString().Trim();
            java.util.Vector newParts = Functions.splitString(newVersion + ".", ".");
            java.util.Vector curParts = Functions.splitString(this.dataList.getProgVersion() + ".", ".");
            // A missing part counts as 0, so "2.1" and "2.1.0" compare equal. If the parts come
            // back as 2,10 and 2,9, step 0 gives 0 and step 1 gives 10-9=1, so the comparison is
            // numeric and not textual. The loop stops at the first nonzero difference.
            for (int i = 0; newer == 0 && i < System.Math.Max(newParts.size(), curParts.size()); i++)
                newer = (i < newParts.size() ? Convert.stringToInt(newParts.elementAt(i).ToString()) : 0) - (i < curParts.size() ? Convert.stringToInt(curParts.elementAt(i).ToString()) : 0);
        }
        catch (System.Exception)
        {
            // Any exception from reading either line or from converting a part to a number lands
            // here.
            this.updateText.Text = URL_READ_ERROR;
            this.closeButton.Visible = true;
            return;
        }
        // Only a strictly newer version offers the update, and it is also the only case where auto
        // mode makes the dialog visible.
        if (newer > 0)
        {
            this.updateText.Text = "Version " + newVersion + " is available.";
            this.updateButton.Visible = true;
            this.cancelButton.Visible = true;
            if (this.autoUpdate)
                this.Show();
        }
        else
        {
            // An equal version and an older one both end here.
            this.updateText.Text = "Your version is up to date.";
            this.closeButton.Visible = true;
        }
    }

    /// <summary>
    /// The browser is opened before Close so the address is still in hand when the dialog goes
    /// away.
    /// </summary>
    private void updateButton_Click(object sender, System.EventArgs e)
    {
        OpenURL.openBrowser(this.downloadURL);
        Close();
    }

    private void closeButton_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// All three buttons start hidden, so the dialog opens with text only.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Update));
        this.updateButton = new System.Windows.Forms.PictureBox();
        this.updateText = new System.Windows.Forms.Label();
        this.background = new System.Windows.Forms.PictureBox();
        this.cancelButton = new System.Windows.Forms.PictureBox();
        this.closeButton = new System.Windows.Forms.PictureBox();
        this.smallButtonImageList = new System.Windows.Forms.ImageList(this.components);
        this.SuspendLayout();
        this.updateButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(193)))));
        this.updateButton.Location = new System.Drawing.Point(68, 72);
        this.updateButton.Name = "updateButton";
        this.updateButton.Size = new System.Drawing.Size(73, 21);
        this.updateButton.TabIndex = 4;
        this.updateButton.TabStop = false;
        this.updateButton.Text = "pictureBox2";
        this.updateButton.Visible = false;
        this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
        this.updateButton.MouseEnter += new System.EventHandler(this.updateButton_MouseEnter);
        this.updateButton.MouseLeave += new System.EventHandler(this.updateButton_MouseLeave);
        this.updateButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.updateButton_MouseDown);
        this.updateText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.updateText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.updateText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.updateText.Location = new System.Drawing.Point(12, 30);
        this.updateText.Name = "updateText";
        this.updateText.Size = new System.Drawing.Size(275, 36);
        this.updateText.TabIndex = 1;
        this.updateText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.background.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(193)))));
        this.background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("background.BackgroundImage")));
        this.background.Location = new System.Drawing.Point(0, 0);
        this.background.Name = "background";
        this.background.Size = new System.Drawing.Size(300, 100);
        this.background.TabIndex = 0;
        this.background.TabStop = false;
        this.background.Text = "pictureBox1";
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(193)))));
        this.cancelButton.Location = new System.Drawing.Point(152, 72);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(73, 21);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.TabStop = false;
        this.cancelButton.Text = "pictureBox2";
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        this.cancelButton.MouseEnter += new System.EventHandler(this.cancelButton_MouseEnter);
        this.cancelButton.MouseLeave += new System.EventHandler(this.cancelButton_MouseLeave);
        this.cancelButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cancelButton_MouseDown);
        this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(193)))));
        this.closeButton.Location = new System.Drawing.Point(110, 72);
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
        this.smallButtonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.smallButtonImageList.ImageSize = new System.Drawing.Size(73, 21);
        this.smallButtonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallButtonImageList.ImageStream")));
        this.smallButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.ClientSize = new System.Drawing.Size(300, 100);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.updateButton);
        this.Controls.Add(this.updateText);
        this.Controls.Add(this.background);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "Update";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Update";
        this.ResumeLayout(false);
    }

    private void closeButton_MouseEnter(object sender, System.EventArgs e)
    {
        // The hover image is index 2, pressed is 1 and normal is 0, the same indices the
        // Registration dialog uses for its close button.
        this.closeButton.Image = this.dataList.getSmallButtonImageList().Images[2];
    }

    private void closeButton_MouseLeave(object sender, System.EventArgs e)
    {
        this.closeButton.Image = this.dataList.getSmallButtonImageList().Images[0];
    }

    private void closeButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // The pressed image stays until MouseLeave replaces it, because MouseUp is not wired to a
        // handler.
        this.closeButton.Image = this.dataList.getSmallButtonImageList().Images[1];
    }

    private void closeButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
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

    private void updateButton_MouseEnter(object sender, System.EventArgs e)
    {
        // Update button images are 6 normal, 7 pressed and 8 hover, taken from the list in
        // dataList rather than this form's own smallButtonImageList.
        this.updateButton.Image = this.dataList.getSmallButtonImageList().Images[8];
    }

    private void updateButton_MouseLeave(object sender, System.EventArgs e)
    {
        this.updateButton.Image = this.dataList.getSmallButtonImageList().Images[6];
    }

    private void updateButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        this.updateButton.Image = this.dataList.getSmallButtonImageList().Images[7];
    }

    private void updateButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }
}
