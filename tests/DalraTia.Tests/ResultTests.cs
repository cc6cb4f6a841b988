/*
 * Checks what the main window does with the rows of a finished scan. Checking rows selects files,
 * and delete and rename act on the selected files both on disk and in the list. Each test starts
 * from the same scan, in which only the two equal one.txt files form a group.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using config;
using DalraTia.Finding;
using DorreVel;
using Xunit;

namespace DalraTia.Tests
{
    public class ResultTests : MainWindowTest
    {
        private ListView.ListViewItemCollection ScanDuplicates()
        {
            // The two hello files in a and b make one group of two rows. keep.txt has no copy and
            // gives no row.
            this.Open();
            this.Write("a/one.txt", "hello");
            this.Write("b/one.txt", "hello");
            this.Write("b/keep.txt", "other");
            this.Include("a");
            this.Include("b");
            return this.Scan();
        }

        [Fact]
        public void CheckedRowsAreTheSelectedFiles()
        {
            var rows = this.ScanDuplicates();
            rows[0].Checked = true;
            rows[1].Checked = true;
            rows[0].Checked = false;

            Assert.False(((DuplicateFile)rows[0].Tag).IsSelected);
            Assert.True(((DuplicateFile)rows[1].Tag).IsSelected);
            // Only rows[1] is left checked, so one five-byte file is selected.
            Assert.Equal(new[] { ((DuplicateFile)rows[1].Tag).Path }, FindSummary.SelectedFiles);
            Assert.Equal(1, FindSummary.SelectCounts);
            Assert.Equal(5, FindSummary.SelectDiskSpace);
            Assert.Equal("Selected: 1 files, 5B", this.Get<Label>("selectedLabel").Text);
        }

        [Fact]
        public void DeleteRemovesSelectedFilesAndTheFoldersTheyLeaveEmpty()
        {
            var rows = this.ScanDuplicates();
            // Folder a held only its one.txt, so it is removed once that file is gone. b still
            // holds keep.txt and stays.
            FileSearchConfig.RemoveEmptyFolders = true;
            rows[0].Checked = true;
            rows[1].Checked = true;

            this.Form.deleteSelected();

            Assert.Empty(rows);
            Assert.Equal(0, FindSummary.SelectCounts);
            Assert.Empty(FindSummary.SelectedFiles);
            Assert.False(Directory.Exists(Path.Combine(this.Root, "a")));
            Assert.False(File.Exists(Path.Combine(this.Root, "b", "one.txt")));
            Assert.True(File.Exists(Path.Combine(this.Root, "b", "keep.txt")));
        }

        [Fact]
        public void RenameAddsThePrefixOrPostfixFromTheRenameForm()
        {
            var rows = this.ScanDuplicates();
            rows[0].Checked = true;
            using (RenameForm rename = new RenameForm(1))
            {
                rename.Show();
                Get<Button>(rename, "sureBtn").PerformClick();
                // FixName carries the affix and its position. Confirmed as shown, the form gives
                // the _Duplicate_ prefix.
                this.Form.renameSelected(rename.FixName);
            }
            string renamed = Path.Combine(this.Root, "a", "_Duplicate_one.txt");
            Assert.True(File.Exists(renamed));
            Assert.Equal("_Duplicate_one.txt", rows[0].Text);
            Assert.Equal(new[] { renamed }, FindSummary.SelectedFiles);

            rows[0].Checked = false;
            rows[1].Checked = true;
            // A postfix goes before the extension, so one.txt becomes one_copy.txt, and the row's
            // DuplicateFile path follows the rename.
            this.Form.renameSelected(new[] { "_copy", "post" });
            Assert.True(File.Exists(Path.Combine(this.Root, "b", "one_copy.txt")));
            Assert.Equal(Path.Combine(this.Root, "b", "one_copy.txt"), ((DuplicateFile)rows[1].Tag).Path);
        }
    }
}
