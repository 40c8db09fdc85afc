using System;

/// <summary>
/// Starts the program: C# needs a static Main, which class Main cannot hold.
/// </summary>
public class Program
{
    [STAThread]
    public static void Main(String[] args)
    {
        global::Main.main(args);
    }
}
