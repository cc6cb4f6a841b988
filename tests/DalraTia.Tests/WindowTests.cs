/*
 * Checks the main window's start-up and its helpers. These are reading the config file from the
 * working directory, the trial check in the current user's registry, the folder tree filled on
 * demand, the include and exclude lists and saving them on exit. They also cover a Start click
 * with an any-file mask, the about box and the embedded images. Most tests prepare files under
 * Root and open the window through the base class; the trial, about box and image tests use their
 * classes directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using config;
using DorreVel;
using Microsoft.Win32;
using Xunit;

namespace DalraTia.Tests
{
    public class WindowTests : MainWindowTest
    {
        [Fact]
        public void StartChecksTheTrialThenReadsTheConfigFile()
        {
            // Written before Open so that the window reads it at start. Keys missing from the
            // file, such as the MD5 check, keep their defaults.
            this.Write("config", "[Setting]\nDisable Warning=False\n[Logging]\nDirectory=/var/log/here\n");
            this.Open();

            Assert.Equal(SiteInfo.MainForm, this.Form.Text);
            // The trial check runs at start and puts the remaining days in the status label.
            Assert.Matches("^Trial version: [0-9]+ days left$", this.Get<Label>("statusLabel").Text);
            Assert.False(SystemSetting.DisableWarning);
            Assert.Equal("/var/log/here", LoggingConfig.LogDirectory);
            Assert.True(FileSearchConfig.Md5FileSizeCheck);
        }

        [Fact]
        public void TrialStartsAtTheFirstRunAndEndsAfterThirtyDays()
        {
            // The existing first value is kept and put back in finally, so the test leaves the
            // trial state as it found it.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey(TrialVerify.appdir);
            object first = key.GetValue("first");
            try
            {
                key.DeleteValue("first", false);
                // With no first value, validation records one now and grants the full 30 days.
                TrialVerify trial = new TrialVerify();
                Assert.True(trial.TrialValidate());
                Assert.Equal(30, trial.RemainDays);
                Assert.NotNull(key.GetValue("first"));

                // A first run 30 days back counts as expired.
                key.SetValue("first", DateTime.Now.AddDays(-30).ToString());
                Assert.False(new TrialVerify().TrialValidate());
            }
            finally
            {
                key.DeleteValue("first", false);
                if (first != null)
                {
                    key.SetValue("first", first);
                }
            }
        }

        [Fact]
        public void FolderTreeExpandsOnDemandAndFillsTheFolderLists()
        {
            Directory.CreateDirectory(Path.Combine(this.Root, "Desktop", "beta", "inner"));
            Directory.CreateDirectory(Path.Combine(this.Root, "Desktop", "alpha"));
            this.Open();
            TreeView tree = this.Get<TreeView>("tree");
            TreeNode desktop = tree.Nodes[0];
            Assert.Equal(new[] { "alpha", "beta", "/" }, desktop.Nodes.Cast<TreeNode>().Select(node => node.Text));

            TreeNode beta = desktop.Nodes[1];
            // A folder that has not been expanded holds a ... placeholder child; expanding it
            // replaces the placeholder with its real subfolders.
            Assert.Equal("...", beta.Nodes[0].Text);
            beta.Expand();
            tree.SelectedNode = beta.Nodes[0];
            // Folder paths in the window end with an appended backslash.
            string inner = Path.Combine(this.Root, "Desktop", "beta", "inner") + "\\";
            Assert.Equal(inner, this.Get<TextBox>("pathBox").Text);
            this.Get<Button>("excludeBtn").PerformClick();
            Assert.Equal(new object[] { inner }, this.Get<ListBox>("excludeList").Items.Cast<object>());

            ListBox include = this.Get<ListBox>("includeList");
            // addFolder refuses a folder that does not exist.
            Assert.False(this.Form.addFolder(include, Path.Combine(this.Root, "missing")));
            Assert.True(this.Form.addFolder(include, Path.Combine(this.Root, "Desktop")));
            Assert.Equal(new object[] { Path.Combine(this.Root, "Desktop") + "\\" }, include.Items.Cast<object>());
            include.SelectedIndex = 0;
            this.Get<Button>("removeIncludeBtn").PerformClick();
            Assert.Empty(include.Items);
        }

        [Fact]
        public void FolderListsAreSavedOnExitAndRestoredAtStart()
        {
            this.Open();
            this.Include("Desktop");
            this.Form.addFolder(this.Get<ListBox>("excludeList"), this.Root);
            // The exit button closes the window and saves both lists to the config file.
            this.Get<Button>("exitBtn").PerformClick();
            Assert.True(this.Form.IsDisposed);

            this.Open();
            Assert.Equal(new object[] { Path.Combine(this.Root, "Desktop") + "\\" }, this.Get<ListBox>("includeList").Items.Cast<object>());
            Assert.Equal(new object[] { this.Root + "\\" }, this.Get<ListBox>("excludeList").Items.Cast<object>());

            // With Save State off in the config file, the next start restores no folders.
            new IniFiles("config").WriteBool("Setting", "Save State", false);
            this.Form.Close();
            this.Open();
            Assert.Empty(this.Get<ListBox>("includeList").Items);
        }

        [Fact]
        public void AnyFileSearchRunsWithoutAWarningWhenWarningsAreDisabled()
        {
            this.Open();
            this.Write("a/x.bin", "same");
            this.Write("a/y.txt", "same");
            this.Include("a");
            this.Form.setMask(true, "*.*;");

            // Start is clicked rather than startScan called, so the button's own handling of the
            // any-file mask runs. Both equal files, of two different types, are found.
            this.Get<Button>("startBtn").PerformClick();
            this.WaitForScan();

            Assert.Equal(2, this.Get<ListView>("resultList").Items.Count);
        }

        [Fact]
        public void AboutBoxShowsTheProductAndItsWebLink()
        {
            using (Form2 about = new Form2())
            {
                // The labels are read straight after construction, without showing the form.
                Assert.Equal("5.6.2", Get<Label>(about, "version").Text);
                Assert.Equal("http://www.vendor-site.example", Get<LinkLabel>(about, "website").Text);
            }
        }

        [Fact]
        public void ResourceImagesLoad()
        {
            PropertyInfo[] images = typeof(Resource1).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToArray();
            // Twelve Bitmap properties are expected, each 16 by 16 pixels.
            Assert.Equal(12, images.Length);
            foreach (PropertyInfo image in images)
            {
                Assert.Equal(new Size(16, 16), ((Bitmap)image.GetValue(null)).Size);
            }
        }
    }
}
