/*
 * Base fixture for the window tests. Each test gets its own temporary root, which is also the
 * working directory, opens the main window when needed and reaches private controls by reflection.
 * Scans run on the window, and the test waits for them by pumping the message loop until Start is
 * enabled again. Dispose closes the window, restores the working directory and deletes the root.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalraTia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalraTia.Tests
{
    /// <summary>
    /// Opens the main window as the program does, in a fresh folder that is both the working
    /// directory (where the config file goes) and the parent of the Desktop folder.
    /// </summary>
    public abstract class MainWindowTest : IDisposable
    {
        protected readonly string Root;
        protected Form1 Form;
        private readonly string oldDirectory;

        protected MainWindowTest()
        {
            this.Root = Path.Combine(Path.GetTempPath(), "dalratia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(this.Root, "Desktop"));
            this.oldDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = this.Root;
            // On Linux, Environment.GetFolderPath reads this variable for the desktop, so the
            // desktop lookup points at Root/Desktop.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(this.Root, "Desktop"));
        }

        protected Form1 Open()
        {
            this.Form = new Form1();
            this.Form.Show();
            // Lets the window handle the messages queued by showing it before the test touches it.
            Application.DoEvents();
            return this.Form;
        }

        protected T Get<T>(string name) where T : Control
        {
            return Get<T>(this.Form, name);
        }

        protected static T Get<T>(Form form, string name) where T : Control
        {
            // GetField gives null for a name that is not a private instance field, and GetValue on
            // that null ends in a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected string Write(string relative, string text)
        {
            string path = Path.Combine(this.Root, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        protected void Include(string relative)
        {
            Assert.True(this.Form.addFolder(this.Get<ListBox>("includeList"), Path.Combine(this.Root, relative)));
        }

        /// <summary>
        /// Runs a scan with the window's filters and waits, pumping messages, until it ends.
        /// </summary>
        protected ListView.ListViewItemCollection Scan()
        {
            this.Form.startScan(this.Form.getFilters());
            this.WaitForScan();
            return this.Get<ListView>("resultList").Items;
        }

        protected void WaitForScan()
        {
            Button start = this.Get<Button>("startBtn");
            DateTime end = DateTime.Now.AddSeconds(30);
            // The button stays disabled for the whole scan. DoEvents lets the scan thread's
            // updates to the window run, and the loop gives up after 30 seconds.
            while (!start.Enabled && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(start.Enabled, "the scan did not end");
        }

        public void Dispose()
        {
            if (this.Form != null && !this.Form.IsDisposed)
            {
                this.Form.Close();
            }
            // The directory is restored before the delete, because Root is the working directory
            // until then.
            Environment.CurrentDirectory = this.oldDirectory;
            Directory.Delete(this.Root, true);
        }
    }
}
