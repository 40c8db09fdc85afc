using System.Windows.Forms;
using String2 = com.ms.vjsharp.lang.StringImpl;
using Object2 = com.ms.vjsharp.lang.ObjectImpl;

/// <summary>
/// Has no members.
/// </summary>
public class ReadFile
{

}
