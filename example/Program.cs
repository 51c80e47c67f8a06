using System;

namespace SPATHAUI.Example
{
    /// <summary>
    /// Opens the Open dialog of WinFormControls.SelectLinkFile and prints what it returns. Links
    /// are dereferenced unless the first argument is "false".
    /// </summary>
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string[] picked = WinFormControls.SelectLinkFile(!(args.Length > 0 && args[0] == "false"));
            Console.WriteLine("path: " + picked[0]);
            Console.WriteLine("name: " + picked[1]);
            Console.WriteLine("link name: " + picked[2]);
        }
    }
}
