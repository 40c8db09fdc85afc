/*
 * An error dialog that shows one message, or a vector of lines, in a read-only text box. The
 * static show methods create it and show it non-modally. Its two buttons differ: one closes only
 * the dialog, the other ends the whole process.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

/// <summary>
/// Errors dialog box.
/// </summary>
public class Err : System.Windows.Forms.Form
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;

	private System.Windows.Forms.Button closeButton;
	private System.Windows.Forms.Button ignoreButton;
	private System.Windows.Forms.TextBox errorEdit;

	public Err(java.util.Vector errors)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		
		// Each vector element becomes one line of the text box.
		errorEdit.Lines = Convert.stringVectorToArray(errors);
		// Clears the selection so the text is not shown highlighted.
		errorEdit.SelectionLength = 0;
	}

	public Err(String error)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		
		errorEdit.Text = error;
		errorEdit.SelectionLength = 0;
	}
	
	/// <summary>
	///  Show this error dialog box.
	/// </summary>

	static public void show(java.util.Vector errors)
	{
		Err err = new Err(errors);
		// Show returns at once, so the caller keeps running while the dialog is open.
		err.Show();
	}
	
	/// <summary>
	///  Show this error dialog box.
	/// </summary>
	
	static public void show(String error)
	{
		Err err = new Err(error);
		err.Show();
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Err));
		this.errorEdit = new System.Windows.Forms.TextBox();
		this.closeButton = new System.Windows.Forms.Button();
		this.ignoreButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// errorEdit
		// 
		this.errorEdit.BackColor = System.Drawing.Color.White;
		this.errorEdit.ForeColor = System.Drawing.Color.Black;
		this.errorEdit.Location = new System.Drawing.Point(8, 6);
		this.errorEdit.Multiline = true;
		this.errorEdit.Name = "errorEdit";
		this.errorEdit.ReadOnly = true;
		this.errorEdit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.errorEdit.Size = new System.Drawing.Size(282, 62);
		this.errorEdit.TabIndex = 3;
		this.errorEdit.Text = "";
		// 
		// closeButton
		// 
		this.closeButton.Location = new System.Drawing.Point(153, 73);
		this.closeButton.Name = "closeButton";
		this.closeButton.Size = new System.Drawing.Size(104, 23);
		this.closeButton.TabIndex = 4;
		this.closeButton.Text = "Close Program";
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		// 
		// ignoreButton
		// 
		this.ignoreButton.Location = new System.Drawing.Point(40, 73);
		this.ignoreButton.Name = "ignoreButton";
		this.ignoreButton.Size = new System.Drawing.Size(104, 23);
		this.ignoreButton.TabIndex = 5;
		this.ignoreButton.Text = "Close Error";
		this.ignoreButton.Click += new System.EventHandler(this.ignoreButton_Click);
		// 
		// Err
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(300, 100);
		this.Controls.Add(this.ignoreButton);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.errorEdit);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "Err";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Simpli-File Application Error";
		this.ResumeLayout(false);
	}
	#endregion

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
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
		// Ends the whole process with exit code 1.
		System.Environment.Exit(1);
	}
	
	private void ignoreButton_Click(System.Object sender, System.EventArgs e)
	{
		// Closes only this dialog, and the program keeps running.
		Close();
	}
}
