using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Does the host's part for the library's trial screens: a main form, a DataList holding the small,
/// welcome and large button image lists that Welcome and Registration index (blank images), the
/// trial data in the registry, then the trial Welcome over the main form.
/// </summary>
public class Example
{
    private static ImageList blankImageList(int count, int width, int height)
    {
        ImageList list = new ImageList();
        list.ImageSize = new Size(width, height);
        for (int i = 0; i < count; i++)
            list.Images.Add(new Bitmap(width, height));
        return list;
    }

    [STAThread]
    public static void Main(String[] args)
    {
        Form main = new Form();
        main.Text = "Simpli-File Example";
        DataList dataList = new DataList();
        dataList.setAll(main, "Example", "0", "1.0", "$9.95", 1, Color.Black, Color.FromArgb(224, 224, 224), main.Icon, blankImageList(15, 73, 21), blankImageList(10, 199, 22), blankImageList(3, 100, 21));
        Reg.readData(dataList.getProgName());
        main.Shown += delegate { new Welcome(dataList).Show(); };
        Application.Run(main);
    }
}
