/*
 * Lets the user pick an executable through a Windows Forms OpenFileDialog. It returns three
 * strings: the chosen path, the name without its extension, and a derived name. One static dialog
 * serves every call, so its settings are reassigned each time. A cancel, an empty file name or any
 * SystemException all give three empty strings, so callers can test the first item instead of
 * catching errors.
 */
using System;
using System.Linq;
using System.Windows;
using System.IO;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Forms;
using Path = System.IO.Path;

namespace SPATHAUI
{
    public class WinFormControls
    {
        /// <summary>
        /// Created once, when the class is first used, and reused by each call.
        /// </summary>
        private static OpenFileDialog OpenFile = new OpenFileDialog();

        public static string[] SelectLinkFile(bool DereferenceLinks)
        {
            try
            {
                // When true, picking a shortcut returns its target's path. When false, it returns
                // the shortcut's own path.
                OpenFile.DereferenceLinks = DereferenceLinks;
                OpenFile.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Each pair is display text and a pattern separated by '|'. This gives two
                // choices, *.exe and *.com, and the first is the default.
                OpenFile.Filter = "EXE File (*.exe)|*.exe|COM File (*.com)|*.com";
                OpenFile.ValidateNames = true;
                if (OpenFile.ShowDialog() == DialogResult.OK)
                {
                    // LN becomes the third item and stays empty unless DereferenceLinks is true.
                    string LN = "";
                    if (OpenFile.FileName != "")
                    {
                        if (DereferenceLinks == true)
                        {
                            // A directory that contains both "Windows" and "Installer"
                            // (case-sensitive) selects the icon-name table. A known name there
                            // gets a fixed replacement, and any other name leaves LN empty.
                            // Example: C:\Windows\Installer\x\other.exe gives "", while
                            // C:\Tools\app.exe gives "app".
                            if (Path.GetDirectoryName(OpenFile.FileName).Contains("Windows") && Path.GetDirectoryName(OpenFile.FileName).Contains("Installer"))
                            {
                                if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "_E0F0F46487D781D752E746")
                                {
                                    LN = "bushound";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "accicons")
                                {
                                    LN = "MSACCESS";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "xlicons")
                                {
                                    LN = "EXCEL";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "inficon")
                                {
                                    LN = "INFOPATH";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "joticon")
                                {
                                    LN = "ONENOTE";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "outicon")
                                {
                                    LN = "OUTLOOK";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "pptico")
                                {
                                    LN = "POWERPNT";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "pubs")
                                {
                                    LN = "MSPUB";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "grvicons")
                                {
                                    LN = "GROOVE";
                                }
                                else if (Path.GetFileNameWithoutExtension(OpenFile.FileName) == "wordicon")
                                {
                                    LN = "WINWORD";
                                }
                            }
                            else
                            {
                                LN = Path.GetFileNameWithoutExtension(OpenFile.FileName);
                            }
                        }
                    }
                    else
                    {
                        // An OK answer with no file name is treated like a cancel.
                        return new string[] { "", "", "" };
                    }
                    // Example: C:\Tools\app.exe with links dereferenced gives {C:\Tools\app.exe,
                    // app, app}. Without dereferencing it gives {C:\Tools\app.exe, app, ""}.
                    return new string[] { OpenFile.FileName, Path.GetFileNameWithoutExtension(OpenFile.FileName), LN };
                }
                else
                {
                    return new string[] { "", "", "" };
                }
            }
            catch (SystemException)
            {
                // A root path makes GetDirectoryName return null, and the Contains call then
                // throws NullReferenceException, a SystemException that ends up here.
                return new string[] { "", "", "" };
            }
        }
    }
}
