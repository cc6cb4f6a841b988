/*
 * Runs real scans over small trees written into the test root. Each test checks which files end up
 * as duplicate rows, how those rows are grouped and what the summary counts say. Before calling
 * Scan, a test sets the FileSearchConfig or LoggingConfig statics, or the window's size and mask
 * controls; Scan starts a scan with the window's filters and waits for it to end. Rows are
 * compared as group number and file name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using config;
using DalraTia.Finding;
using Xunit;

namespace DalraTia.Tests
{
    public class ScanTests : MainWindowTest
    {
        private static string[] Names(ListView.ListViewItemCollection rows)
        {
            // Column 4 holds the group number, so 1:one.txt means one.txt in the first group.
            return rows.Cast<ListViewItem>().Select(row => row.SubItems[4].Text + ":" + row.Text).ToArray();
        }

        [Fact]
        public void Md5ScanFindsEveryGroupInSubfoldersWithItsSummary()
        {
            this.Open();
            this.Write("a/one.txt", "hello");
            this.Write("a/two.txt", "world");
            this.Write("b/one.txt", "hello");
            this.Write("b/sub/three.txt", "world");
            this.Write("b/other.txt", "other!");
            this.Include("a");
            this.Include("b");

            var rows = this.Scan();

            // hello and world each have two copies and other.txt has none, which gives two groups
            // of two. In the second group, three.txt is listed before two.txt.
            Assert.Equal(new[] { "1:one.txt", "1:one.txt", "2:three.txt", "2:two.txt" }, Names(rows));
            Assert.NotEqual(rows[0].BackColor, rows[2].BackColor);
            // All five files are scanned. Each group counts one original and one duplicate, and
            // 10B matches two files of five bytes.
            Assert.Equal(5, FindSummary.FileScanned);
            Assert.Equal(2, FindSummary.OriginalFiles);
            Assert.Equal(2, FindSummary.DuplicatedFiles);
            Assert.Contains("Duplicates: 2", this.Get<Label>("summaryLabel").Text);
            Assert.Contains("10B", this.Get<Label>("summaryLabel").Text);
            Assert.Equal(100, this.Get<ProgressBar>("progressBar").Value);
            Assert.StartsWith("Comparing", this.Get<Label>("statusLabel").Text);

            // With names compared too, only the one.txt pair still matches, because two.txt and
            // three.txt differ in name.
            FileSearchConfig.IncludeFilenames = true;
            Assert.Equal(new[] { "1:one.txt", "1:one.txt" }, Names(this.Scan()));
        }

        [Fact]
        public void FastScanGroupsByNameThenExtensionAndSize()
        {
            this.Open();
            FileSearchConfig.Md5FileSizeCheck = false;
            FileSearchConfig.FastScan = true;
            this.Write("a/report.txt", "abc");
            this.Write("b/rabbit.txt", "x");
            this.Write("b/report.txt", "abcd");
            this.Write("c/report.txt", "abc");
            this.Write("c/report.doc", "abc");
            this.Write("c/report.zip", "abc");
            this.Include("a");
            this.Include("b");
            this.Include("c");

            // Fast scan compares names and extensions but not sizes yet, so all three report.txt
            // files match although b's has four bytes. report.doc and report.zip differ by
            // extension, and rabbit.txt differs by name.
            Assert.Equal(new[] { "1:report.txt", "1:report.txt", "1:report.txt" }, Names(this.Scan()));

            FileSearchConfig.IncludeFileSize = true;
            Assert.Equal(new[] { "1:report.txt", "1:report.txt" }, Names(this.Scan()));
            // Sizes now count, so b's four-byte copy drops out. The single three-byte duplicate
            // gives DuplicatedDisk 3.
            Assert.Equal(3, FindSummary.DuplicatedDisk);

            // Without the extension, files of one size are compared even when another extension sorts between them.
            FileSearchConfig.IncludeExtension = false;
            // Four three-byte files named report remain: the two .txt files plus .doc and .zip.
            // b's four-byte file still differs in size.
            Assert.Equal(4, this.Scan().Count);
            FileSearchConfig.IncludeFileSize = false;
            // With neither size nor extension compared, all five report files match.
            Assert.Equal(5, this.Scan().Count);

            // A folder included twice gives its files once, and the scan ends normally.
            this.Include("c");
            Assert.Equal(5, this.Scan().Count);
        }

        private string WriteMp3(string relative, string artist)
        {
            // Fills the file with four copies of one 417-byte block. When an artist is given, it
            // is written as the performer tag through TagLib; with a null artist the file has no
            // tag.
            byte[] frames = new byte[417 * 4];
            for (int i = 0; i < frames.Length; i += 417)
            {
                frames[i] = 0xFF;
                frames[i + 1] = 0xFB;
                frames[i + 2] = 0x90;
                frames[i + 3] = 0x64;
            }
            string path = this.Write(relative, "");
            File.WriteAllBytes(path, frames);
            if (artist != null)
            {
                TagLib.File file = TagLib.File.Create(path);
                file.Tag.Performers = new[] { artist };
                file.Save();
                file.Dispose();
            }
            return path;
        }

        [Fact]
        public void MusicScanGroupsFilesOfOneArtist()
        {
            this.Open();
            FileSearchConfig.Md5FileSizeCheck = false;
            FileSearchConfig.MusicTagsComparison = true;
            this.WriteMp3("music/one.mp3", "Artist A");
            this.WriteMp3("music/untagged.mp3", null);
            this.WriteMp3("music/sub/two.mp3", "Artist A");
            this.WriteMp3("music/three.mp3", "Artist B");
            // broken.mp3 has the mp3 extension but text content, and notes.txt holds an artist
            // name but is not an mp3. Neither joins the group.
            this.Write("music/broken.mp3", "tags can't be read");
            this.Write("music/notes.txt", "Artist A");
            this.Include("music");

            var rows = this.Scan();

            // Only Artist A has two files. untagged.mp3 and the lone Artist B file give no rows,
            // and four of the six files count as scanned.
            Assert.Equal(new[] { "two.mp3", "one.mp3" }, rows.Cast<ListViewItem>().Select(row => row.Text).ToArray());
            Assert.Equal(4, FindSummary.FileScanned);
            Assert.Equal(1, FindSummary.OriginalFiles);
            Assert.Equal(1, FindSummary.DuplicatedFiles);
            Assert.Equal(100, this.Get<ProgressBar>("progressBar").Value);

            // Reached twice, the lone file of Artist B still forms no group.
            this.Include("music");
            rows = this.Scan();
            Assert.Equal(new[] { "two.mp3", "one.mp3" }, rows.Cast<ListViewItem>().Select(row => row.Text).ToArray());
            Assert.Equal(100, this.Get<ProgressBar>("progressBar").Value);
        }

        [Fact]
        public void SizeLimitsKeepOnlyFilesBetweenMinAndMax()
        {
            this.Open();
            foreach (string dir in new[] { "a", "b" })
            {
                this.Write(dir + "/small.txt", "abc");
                this.Write(dir + "/middle.txt", "0123456789");
                this.Write(dir + "/large.txt", new string('x', 100));
            }
            this.Include("a");
            this.Include("b");
            // The limits act in bytes here. small.txt has 3 bytes, below 5, and large.txt has 100,
            // above 50, so only the 10-byte middle.txt copies remain.
            this.Get<CheckBox>("minChk").Checked = true;
            this.Get<NumericUpDown>("minSize").Value = 5;
            this.Get<CheckBox>("maxChk").Checked = true;
            this.Get<NumericUpDown>("maxSize").Value = 50;

            Assert.Equal(new[] { "1:middle.txt", "1:middle.txt" }, Names(this.Scan()));
        }

        [Fact]
        public void SkipRulesLeaveOutSubfoldersHiddenEmptyExcludedFoldersAndMasks()
        {
            this.Open();
            this.Write("data/a.txt", "same");
            this.Write("data/b.dat", "same");
            this.Write("data/.hidden.txt", "same");
            this.Write("data/empty1.txt", "");
            this.Write("data/empty2.txt", "");
            this.Write("data/sub/c.txt", "same");
            this.Write("data/skip/d.txt", "same");
            this.Include("data");
            Assert.True(this.Form.addFolder(this.Get<ListBox>("excludeList"), Path.Combine(this.Root, "data", "skip")));

            // The default run finds a.txt, b.dat and sub/c.txt. skip is an excluded folder,
            // .hidden.txt is skipped as hidden and the two empty files have no bytes.
            this.Scan();
            Assert.Equal(3, FindSummary.FileScanned);

            FileSearchConfig.IncludeHidden = true;
            FileSearchConfig.SkipZeroFiles = false;
            // Allowing hidden and empty files adds .hidden.txt, empty1.txt and empty2.txt, for six
            // in all.
            this.Scan();
            Assert.Equal(6, FindSummary.FileScanned);

            FileSearchConfig.ScanSubdirs = false;
            this.Form.setMask(false, "*.TXT;");
            // Only data itself is scanned now. The exclude mask *.TXT; also drops the lower-case
            // .txt files, which leaves b.dat.
            this.Scan();
            Assert.Equal(1, FindSummary.FileScanned);
        }

        [Fact]
        public void StopEndsARunningScan()
        {
            this.Open();
            this.Write("a/one.txt", "hello");
            this.Write("a/two.txt", "world");
            this.Write("b/one.txt", "hello");
            this.Write("b/two.txt", "world");
            this.Include("a");
            this.Include("b");

            // The scan thread waits on the window to add its first row, so Stop comes before it
            // ends.
            this.Form.startScan(this.Form.getFilters());
            this.Get<Button>("stopBtn").PerformClick();
            this.WaitForScan();

            // A full run would list four rows, two per group; after Stop, at most the first
            // group's two rows remain.
            Assert.True(this.Get<ListView>("resultList").Items.Count <= 2);
        }

        [Fact]
        public void LoggingWritesTheScanAndDeletesOldLogs()
        {
            this.Open();
            string logs = Path.Combine(this.Root, "logs");
            // This file is made three days old, beyond the two-day limit set below, while
            // recent.txt stays new.
            string old = this.Write("logs/2000-1-1.txt", "old");
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-3));
            string recent = this.Write("logs/recent.txt", "recent");
            this.Write("a/one.txt", "hello");
            this.Include("a");
            LoggingConfig.LogDirectory = logs;

            this.Scan();
            // This run adds no log file, since EnableLogging is only set further down.
            Assert.Equal(2, Directory.GetFiles(logs).Length);

            LoggingConfig.EnableLogging = true;
            LoggingConfig.LogDirectory = Path.Combine(this.Root, "missing");
            // A log directory that does not exist does not stop the scan, and the one file is
            // still scanned.
            this.Scan();
            Assert.Equal(1, FindSummary.FileScanned);

            LoggingConfig.LogDirectory = logs;
            LoggingConfig.AutoDeletFiles = true;
            LoggingConfig.AutoDeleteDays = "2";
            this.Scan();

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
            // The log is named after today's date in year-month-day form without leading zeros. It
            // lists the scanned folder and each file found.
            string log = File.ReadAllText(Path.Combine(logs, DateTime.Today.ToString("yyyy-M-d") + ".txt"));
            Assert.Contains("Folder Scanned", log);
            Assert.Contains("File Found        " + Path.Combine(this.Root, "a", "one.txt"), log);
        }
    }
}
