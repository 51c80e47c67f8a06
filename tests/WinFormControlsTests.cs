/*
 * Tests of WinFormControls.SelectLinkFile drive the real Open dialog. Pick starts a timer before
 * the blocking call, and the timer's tick fills in the dialog and presses OK or Cancel so that the
 * call can return. MakeFile gives each test its own empty file, and each test compares the
 * returned three-element array.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SPATHAUI.Tests
{
    public class WinFormControlsTests
    {
        /// <summary>
        /// Runs SelectLinkFile through the real Open dialog. A timer ticks inside the dialog's
        /// modal loop, types the path into the file-name box and presses OK, or Cancel when the
        /// path is null.
        /// </summary>
        private static string[] Pick(string path, bool DereferenceLinks)
        {
            // At 200 ms the tick keeps retrying until the dialog is ready.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Until a form is open and has focus, the tick does nothing and waits for the next
                // one.
                if (Application.OpenForms.Count == 0 || Application.OpenForms[0].ActiveControl == null)
                {
                    return;
                }
                // The timer is stopped first so that a later tick cannot press a button twice.
                timer.Stop();
                Form dialog = Application.OpenForms[0];
                if (path == null)
                {
                    dialog.CancelButton.PerformClick();
                }
                else
                {
                    dialog.ActiveControl.Text = path;
                    dialog.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            try
            {
                // The timer must already be running, because this call stays in the dialog's modal
                // loop until the dialog closes.
                return WinFormControls.SelectLinkFile(DereferenceLinks);
            }
            finally
            {
                // Disposing in finally stops ticks from leaking into the next test, even if the
                // call throws.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Makes an empty file under a new temporary folder and returns its full path.
        /// </summary>
        private static string MakeFile(string folder, string name)
        {
            // A new GUID folder per call keeps tests from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), folder);
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            File.WriteAllBytes(file, new byte[0]);
            return file;
        }

        [Fact]
        public void PickedProgramGivesPathNameAndLinkName()
        {
            string file = MakeFile("Tools", "notepad.exe");

            Assert.Equal(new[] { file, "notepad", "notepad" }, Pick(file, true));
        }

        [Theory]
        [InlineData("xlicons.exe", true, "EXCEL")]
        [InlineData("unknown.exe", true, "")]
        [InlineData("xlicons.exe", false, "")]
        public void InstallerIconsMapToTheirProgramOnlyWhenLinksAreDereferenced(string name, bool DereferenceLinks, string link)
        {
            // Only xlicons.exe in this installer-style folder, with dereferencing on, is expected
            // to yield a link name.
            string file = MakeFile(Path.Combine("Windows", "Installer", "{id}"), name);

            Assert.Equal(new[] { file, Path.GetFileNameWithoutExtension(name), link }, Pick(file, DereferenceLinks));
        }

        [Fact]
        public void CancelGivesThreeEmptyStrings()
        {
            Assert.Equal(new[] { "", "", "" }, Pick(null, true));
        }
    }
}
