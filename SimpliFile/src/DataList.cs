/*
 * A shared settings holder that one caller fills, usually through setAll, and then passes to
 * dialogs such as About. Those dialogs read the main form, colors, icon, image lists and program
 * details from it. Each value also has its own get/set pair, and all members are virtual, so
 * subclasses can override them. Nothing is copied or checked: getters return the same references
 * that were stored. Values never set keep their defaults, which are null references, zero uses and
 * Color.Empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Class DataList holds common data for the program.
/// </summary>

public class DataList
{
	/// <summary>
	/// DataList empty class constructor.
	/// </summary>
	public DataList()
	{
	}
	
	/// <summary>
	/// Stores all twelve values in one call, in the order of its parameters; each argument is
	/// stored as given, with no checks.
	/// </summary>
	public virtual void  setAll(Form mainForm, String programName, String programID, String programVersion, String programPrice, int numberOfUses, Color textColor, Color backgroundColor, System.Drawing.Icon programIcon, ImageList childSmallButtonImageList, ImageList childWelcomeButtonImageList, ImageList childLargeButtonImageList)
	{
		main = mainForm;
		progName = programName;
		progID = programID;
		progVersion = programVersion;
		progPrice = programPrice;
		numUses = numberOfUses;
		foreColor = textColor;
		backColor = backgroundColor;
		progIcon = programIcon;
		smallButtonImageList = childSmallButtonImageList;
		welcomeButtonImageList = childWelcomeButtonImageList;
		largeButtonImageList = childLargeButtonImageList;
	}
	
	
	/// <summary>
	/// Sets the main form.
	/// </summary>
	public virtual void  setMainForm(Form form)
	{
		// About reads the main form once, when it is built, so replacing it here only affects
		// dialogs built afterwards.
		main = form;
	}
	
	/// <summary>
	/// Gets the main form.
	/// </summary>
	public virtual Form getMainForm()
	{
		return main;
	}
	
	/// <summary>
	/// Sets the name of the program.
	/// </summary>
	public virtual void  setProgName(String name)
	{
		progName = name;
	}
	
	/// <summary>
	/// Gets the name of the program.
	/// </summary>
	public virtual String getProgName()
	{
		return progName;
	}
	
	/// <summary>
	/// Sets the program ID.
	/// </summary>
	public virtual void  setProgID(String id)
	{
		progID = id;
	}
	
	/// <summary>
	/// Gets the program ID.
	/// </summary>
	public virtual String getProgID()
	{
		return progID;
	}
	
	/// <summary>
	/// Sets the program version.
	/// </summary>
	public virtual void  setProgVersion(String version)
	{
		progVersion = version;
	}
	
	/// <summary>
	/// Gets the program version.
	/// </summary>
	public virtual String getProgVersion()
	{
		return progVersion;
	}
	
	/// <summary>
	/// Sets the program price.
	/// </summary>
	public virtual void  setProgPrice(String price)
	{
		progPrice = price;
	}
	
	/// <summary>
	/// Gets the program price.
	/// </summary>
	public virtual String getProgPrice()
	{
		return progPrice;
	}
	
	/// <summary>
	/// Sets the number of times this program has been used.
	/// </summary>
	public virtual void  setNumUses(int uses)
	{
		// No range check is made, so a negative count is kept as given.
		numUses = uses;
	}
	
	/// <summary>
	/// Gets the number of times this program has been used.
	/// </summary>
	public virtual int getNumUses()
	{
		// About appends this number to its uses label.
		return numUses;
	}
	
	/// <summary>
	/// Sets the main text color.
	/// </summary>
	public virtual void  setForeColor(Color color)
	{
		foreColor = color;
	}
	
	/// <summary>
	/// Gets the main text color.
	/// </summary>
	public virtual Color getForeColor()
	{
		// About uses this only for the registration label's text color; its other labels take just
		// the background color.
		return foreColor;
	}
	
	/// <summary>
	/// Sets the main background color.
	/// </summary>
	public virtual void  setBackColor(Color color)
	{
		backColor = color;
	}
	
	/// <summary>
	/// Gets the main background color.
	/// </summary>
	public virtual Color getBackColor()
	{
		// About paints all of its text labels with this background.
		return backColor;
	}
	
	/// <summary>
	/// Sets the main frame program icon.
	/// </summary>
	public virtual void  setIcon(System.Drawing.Icon icon)
	{
		progIcon = icon;
	}
	
	/// <summary>
	/// Gets the main frame program icon.
	/// </summary>
	public virtual System.Drawing.Icon getIcon()
	{
		return progIcon;
	}
	
	/// <summary>
	/// Sets the small buttons' image list.
	/// </summary>
	public virtual void  setSmallButtonImageList(ImageList list)
	{
		smallButtonImageList = list;
	}
	
	/// <summary>
	/// Gets the small buttons' image list.
	/// </summary>
	public virtual ImageList getSmallButtonImageList()
	{
		// About expects at least three images here: 0 at rest, 1 pressed and 2 under the mouse.
		return smallButtonImageList;
	}
	
	/// <summary>
	/// Sets the welcome buttons' image list.
	/// </summary>
	public virtual void  setWelcomeButtonImageList(ImageList list)
	{
		welcomeButtonImageList = list;
	}
	
	/// <summary>
	/// Gets the welcome buttons' image list.
	/// </summary>
	public virtual ImageList getWelcomeButtonImageList()
	{
		return welcomeButtonImageList;
	}
	
	/// <summary>
	/// Sets the large buttons' image list.
	/// </summary>
	public virtual void  setLargeButtonImageList(ImageList list)
	{
		largeButtonImageList = list;
	}
	
	/// <summary>
	/// Gets the large buttons' image list.
	/// </summary>
	public virtual ImageList getLargeButtonImageList()
	{
		return largeButtonImageList;
	}

	
	// Class members
	private Color foreColor;
	private Color backColor;
	
	/// <summary>
	/// Held by reference, so every caller gets the same form object.
	/// </summary>
	private Form main;
	
	private String progName;
	private String progID;
	private String progVersion;
	private String progPrice;
	/// <summary>
	/// Stays 0 until setAll or setNumUses runs.
	/// </summary>
	private int numUses;
	
	private System.Drawing.Icon progIcon;
	
	/// <summary>
	/// About calls the getter each time it swaps a button image, so replacing this list also
	/// changes the images an open dialog shows next.
	/// </summary>
	private ImageList smallButtonImageList;
	private ImageList welcomeButtonImageList;
	private ImageList largeButtonImageList;
}
