/*
 * The main window. On load it checks the trial first, then reads the settings and fills the folder
 * tree. The chosen folders, file masks and size limits make the FindFilters of a scan, which
 * FileFinder runs on a background thread while a timer shows its status and progress. Checked
 * result rows are the selected files, which can be deleted or renamed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using config;
using DalraTia.Finding;
using DorreVel;

namespace DalraTia
{
    public class Form1 : Form
    {
        /// <summary>
        /// Raised by the Stop button and when the window closes, and lowered by startScan just
        /// before each scan thread starts. This class only writes it, so a stop takes effect only
        /// in code that reads it during the scan.
        /// </summary>
        public static bool stopFlag;
        /// <summary>
        /// timer_Tick copies this into statusLabel every 200 ms, so the label changes on the UI
        /// thread. startScan clears it at the start of each scan.
        /// </summary>
        public static string StatusText;

        /// <summary>
        /// The same section name is used to read the last folder lists on load and to write them on
        /// closing, so the two always agree.
        /// </summary>
        private const string LastScanSection = "Last Scan";

        private IContainer components;
        private TreeView tree;
        private TextBox pathBox;
        private Button includeBtn;
        private Button excludeBtn;
        private Label includeLabel;
        private Label excludeLabel;
        private ListBox includeList;
        private ListBox excludeList;
        private Button removeIncludeBtn;
        private Button removeExcludeBtn;
        private Button includeMaskBtn;
        private Button excludeMaskBtn;
        private Label includeMaskLabel;
        private Label excludeMaskLabel;
        private CheckBox minChk;
        private CheckBox maxChk;
        private NumericUpDown minSize;
        private NumericUpDown maxSize;
        private Button startBtn;
        private Button stopBtn;
        private Button optionsBtn;
        private Button aboutBtn;
        private LinkLabel orderLink;
        private Button exitBtn;
        private ProgressBar progressBar;
        private Label statusLabel;
        private ListView resultList;
        private ColumnHeader nameColumn;
        private ColumnHeader directoryColumn;
        private ColumnHeader sizeColumn;
        private ColumnHeader modifiedColumn;
        private ColumnHeader groupColumn;
        private Label summaryLabel;
        private Label selectedLabel;
        private Button deleteBtn;
        private Button renameBtn;
        private System.Windows.Forms.Timer timer;

        private ScanFileManager scanFileManager;
        /// <summary>
        /// A new FileFinder is made for each scan. timer_Tick reads it, so it must be set before
        /// the timer starts.
        /// </summary>
        private FileFinder finder;
        /// <summary>
        /// An empty mask means no extension filter, because getFileTypes turns "" into null.
        /// </summary>
        private string includeMask;
        private string excludeMask;

        /// <summary>
        /// scanFileManager is built after InitializeComponent because it needs pathBox to exist.
        /// Its tree-expand and Exit handlers are wired here rather than in InitializeComponent.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
            this.Text = SiteInfo.MainForm;
            this.includeMask = "";
            this.excludeMask = "";
            this.scanFileManager = new ScanFileManager(this, this.pathBox);
            this.tree.BeforeExpand += new TreeViewCancelEventHandler(this.scanFileManager.Tree1_BeforeExpand);
            this.exitBtn.Click += new EventHandler(this.scanFileManager.shutdown);
        }

        /// <summary>
        /// Nothing else runs when the trial has ended: the window says so and closes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The trial check runs before any settings are read or the tree is filled.
            TrialVerify trial = new TrialVerify();
            if (!trial.TrialValidate())
            {
                MessageBox.Show("The trial period has ended. Please order DalraTia at " + SiteInfo.Order, SiteInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Closing from Load still needs the return, so that the rest of this method does
                // not run.
                this.Close();
                return;
            }
            this.statusLabel.Text = "Trial version: " + trial.RemainDays + " days left";

            // ReadConfig comes before the SystemSetting tests below, so that they see the stored
            // values.
            IniFiles ini = new IniFiles("config");
            ini.ReadConfig();
            if (SystemSetting.MaximizeGuiOnStart)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            if (SystemSetting.SaveProgramState)
            {
                // The last folder lists are loaded only under the same SaveProgramState flag that
                // FormClosing uses to save them.
                ini.ReadNowScanOptions(LastScanSection);
                this.includeList.Items.AddRange(FileSearchConfig.LastIncludeFolders);
                this.excludeList.Items.AddRange(FileSearchConfig.LastExcludeFolders);
            }
            this.scanFileManager.scan(this.tree);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raising the flag asks a running scan to stop. The scan thread is a background
            // thread, so it does not keep the process alive after the window closes.
            stopFlag = true;
            if (SystemSetting.SaveProgramState)
            {
                // The Cast<string> works because addFolder and Form1_Load only put strings into
                // these lists.
                FileSearchConfig.LastIncludeFolders = this.includeList.Items.Cast<string>().ToArray();
                FileSearchConfig.LastExcludeFolders = this.excludeList.Items.Cast<string>().ToArray();
                new IniFiles("config").WriteNowScanOptions(LastScanSection);
            }
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.pathBox.Text = this.scanFileManager.GetAbsolutePath(e.Node);
        }

        private void addFolderBtn_Click(object sender, EventArgs e)
        {
            // One handler serves both add buttons, and the sender picks the list. The trimmed path
            // is what gets checked and added.
            if (!this.addFolder(sender == this.includeBtn ? this.includeList : this.excludeList, this.pathBox.Text.Trim()))
            {
                MessageBox.Show("\"" + this.pathBox.Text + "\" is not an existing folder.", SiteInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Folders end with "\" as ScanFileManager.GetAbsolutePath gives them, so that an exclude
        /// entry equals the folder path that FileFinder builds.
        /// </summary>
        internal bool addFolder(ListBox list, string folder)
        {
            if (!Directory.Exists(folder))
            {
                return false;
            }
            // For example, "C:\Data" becomes "C:\Data\" while "C:\" is kept as it is. A folder
            // already in the list is added again.
            if (!folder.EndsWith("\\"))
            {
                folder = folder + "\\";
            }
            list.Items.Add(folder);
            return true;
        }

        private void removeFolderBtn_Click(object sender, EventArgs e)
        {
            // One handler serves both Remove buttons. Nothing happens when no row is selected
            // (index -1).
            ListBox list = sender == this.removeIncludeBtn ? this.includeList : this.excludeList;
            if (list.SelectedIndex != -1)
            {
                list.Items.RemoveAt(list.SelectedIndex);
            }
        }

        private void maskBtn_Click(object sender, EventArgs e)
        {
            bool include = sender == this.includeMaskBtn;
            FilterTypesForm filterForm = new FilterTypesForm(include ? Constants.SelectInclude : Constants.SelectExclude);
            filterForm.StartPosition = FormStartPosition.CenterParent;
            // The mask changes only on OK, so Cancel keeps the previous mask.
            if (filterForm.ShowDialog(this) == DialogResult.OK)
            {
                this.setMask(include, filterForm.Mask);
            }
        }

        /// <summary>
        /// Keeps the mask field, which getFilters reads, in step with the label the user sees.
        /// </summary>
        internal void setMask(bool include, string mask)
        {
            if (include)
            {
                this.includeMask = mask;
                this.includeMaskLabel.Text = mask;
            }
            else
            {
                this.excludeMask = mask;
                this.excludeMaskLabel.Text = mask;
            }
        }

        /// <summary>
        /// Turns a mask such as "*.TXT;*.RTF;" into the extensions that FileFinder.getFiles
        /// compares, ".TXT" and ".RTF"; "*.*;" gives ".", and an empty mask no filter.
        /// </summary>
        private static string[] getFileTypes(string mask)
        {
            if (mask == "")
            {
                return null;
            }
            // Trace: "*.txt;*.Rtf;" becomes "*.TXT;*.RTF;". Splitting on both ';' and '*' yields
            // ".TXT" and ".RTF", and RemoveEmptyEntries drops the empty pieces between separators.
            return mask.ToUpper().Split(new char[] { ';', '*' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Takes a snapshot of the UI state for one scan. Both sizes are copied even when
        /// unchecked, and the IsHave flags say which ones apply. The NumericUpDown maximum of
        /// long.MaxValue keeps the decimal-to-long casts in range.
        /// </summary>
        internal FindFilters getFilters()
        {
            FindFilters filters = new FindFilters();
            filters.IncludeFolder = this.includeList.Items.Cast<string>().ToArray();
            filters.ExcluedFolder = this.excludeList.Items.Cast<string>().ToArray();
            filters.IncludeFileType = getFileTypes(this.includeMask);
            filters.ExcludeFileType = getFileTypes(this.excludeMask);
            filters.IsHaveMin = this.minChk.Checked;
            filters.MinSize = (long)this.minSize.Value;
            filters.IsHaveMax = this.maxChk.Checked;
            filters.MaxSize = (long)this.maxSize.Value;
            return filters;
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            // Only the exact mask "*.*;" triggers the warning, and the DisableWarning setting
            // turns it off.
            if (this.includeMask == "*.*;" && !SystemSetting.DisableWarning)
            {
                if (MessageBox.Show("Searching for any file (*.*) may take a long time. Continue?", SiteInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }
            this.startScan(this.getFilters());
        }

        internal void startScan(FindFilters filters)
        {
            // Totals, selection, rows and the progress bar are all reset before the thread starts,
            // so nothing from the last scan carries over.
            FindSummary.Reset();
            FindSummary.SelectedFiles.Clear();
            this.resultList.Items.Clear();
            this.summaryLabel.Text = "";
            this.showSelected();
            this.progressBar.Value = 0;
            this.startBtn.Enabled = false;
            this.stopBtn.Enabled = true;
            // Lowered before the thread starts, so a stop left over from the last scan cannot end
            // this one at once.
            stopFlag = false;
            StatusText = "";
            this.finder = new FileFinder();
            // The callback is set before Find can run, so every reported duplicate reaches
            // addResultRow.
            this.finder.InsertListView = new InsertListViewHandle(this.insertListView);
            this.timer.Start();
            // The filters travel as the thread's object argument and are cast back in scanning.
            Thread thread = new Thread(new ParameterizedThreadStart(this.scanning));
            thread.IsBackground = true;
            thread.Start(filters);
        }

        private void scanning(object filters)
        {
            // Find runs to completion on the scan thread. Only after it returns is scanEnd queued
            // to the UI thread with Invoke, which touches controls.
            this.finder.Find((FindFilters)filters);
            this.Invoke(new MethodInvoker(this.scanEnd));
        }

        private void insertListView(DuplicateFile file)
        {
            // Invoke runs addResultRow on the UI thread and blocks the caller until it finishes,
            // because controls may only be changed on the thread that created them.
            this.Invoke(new InsertListViewHandle(this.addResultRow), file);
        }

        private void addResultRow(DuplicateFile file)
        {
            // The sub-items follow the column order: Name, Directory, Size, Modified, Group. The
            // Tag holds the DuplicateFile, so later handlers can get from a row back to its file.
            ListViewItem item = new ListViewItem(file.Name);
            item.SubItems.Add(file.Directory);
            item.SubItems.Add(FindSummary.RealSize(file.Size));
            item.SubItems.Add(file.Modified.ToString());
            item.SubItems.Add(file.GroupID.ToString());
            item.BackColor = file.GroupColor;
            item.Tag = file;
            this.resultList.Items.Add(item);
        }

        private void scanEnd()
        {
            // After the timer stops, one last manual tick shows the final status and progress.
            this.timer.Stop();
            this.timer_Tick(this.timer, EventArgs.Empty);
            this.startBtn.Enabled = true;
            this.stopBtn.Enabled = false;
            this.summaryLabel.Text = "Files scanned: " + FindSummary.FileScanned + "    Originals: " + FindSummary.OriginalFiles
                + "    Duplicates: " + FindSummary.DuplicatedFiles + "    Space used by duplicates: " + FindSummary.RealSize(FindSummary.DuplicatedDisk);
        }

        private void stopBtn_Click(object sender, EventArgs e)
        {
            // This only raises the flag. The buttons are reset in scanEnd once Find returns.
            stopFlag = true;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            this.statusLabel.Text = StatusText;
            // The FileScanned > 0 test keeps the division away from zero. For example, 150 of 600
            // gives 150 * 100 / 600 = 25, and Math.Min keeps the bar at most 100.
            if (!this.finder.waitFlag && FindSummary.FileScanned > 0)
            {
                this.progressBar.Value = (int)Math.Min(100, this.finder.HaveScannedCounts * 100 / FindSummary.FileScanned);
            }
        }

        private void resultList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            DuplicateFile file = (DuplicateFile)e.Item.Tag;
            // When the checked state already matches IsSelected, the event carries no change, so
            // the counts are left alone.
            if (file.IsSelected == e.Item.Checked)
            {
                return;
            }
            file.IsSelected = e.Item.Checked;
            if (file.IsSelected)
            {
                // SelectedFiles, SelectCounts and SelectDiskSpace always change together, so they
                // describe the same set of files.
                FindSummary.SelectedFiles.Add(file.Path);
                FindSummary.SelectCounts++;
                FindSummary.SelectDiskSpace += file.Size;
            }
            else
            {
                FindSummary.SelectedFiles.Remove(file.Path);
                FindSummary.SelectCounts--;
                FindSummary.SelectDiskSpace -= file.Size;
            }
            this.showSelected();
        }

        private void showSelected()
        {
            this.selectedLabel.Text = "Selected: " + FindSummary.SelectCounts + " files, " + FindSummary.RealSize(FindSummary.SelectDiskSpace);
        }

        private ListViewItem[] selectedRows()
        {
            // The result is an array snapshot, so callers can remove rows while looping over it.
            return this.resultList.Items.Cast<ListViewItem>().Where(item => ((DuplicateFile)item.Tag).IsSelected).ToArray();
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete the " + FindSummary.SelectCounts + " selected files?", SiteInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.deleteSelected();
            }
        }

        internal void deleteSelected()
        {
            foreach (ListViewItem item in this.selectedRows())
            {
                DuplicateFile file = (DuplicateFile)item.Tag;
                // File.Delete raises an exception on failure, which ends the loop and leaves later
                // rows untouched.
                File.Delete(file.Path);
                // Unchecking raises resultList_ItemChecked while IsSelected is still true. That
                // drops the path from SelectedFiles and lowers the count and the selected size
                // before the row goes.
                item.Checked = false;
                this.resultList.Items.Remove(item);
                // The folder is removed only when the option is on and no entries at all remain in
                // it.
                if (FileSearchConfig.RemoveEmptyFolders && Directory.GetFileSystemEntries(file.Directory).Length == 0)
                {
                    Directory.Delete(file.Directory);
                }
            }
        }

        private void renameBtn_Click(object sender, EventArgs e)
        {
            // The dialog is given the number of selected files.
            RenameForm renameForm = new RenameForm((int)FindSummary.SelectCounts);
            if (renameForm.ShowDialog(this) == DialogResult.OK)
            {
                this.renameSelected(renameForm.FixName);
            }
        }

        /// <summary>
        /// fixName[0] is the text and fixName[1] "pre" or "post", as RenameForm gives them.
        /// </summary>
        internal void renameSelected(string[] fixName)
        {
            foreach (ListViewItem item in this.selectedRows())
            {
                DuplicateFile file = (DuplicateFile)item.Tag;
                // The prefix form is the default, and any value other than "post" keeps it. For
                // example, "_old" with "a.txt" gives "_olda.txt" here, and "a_old.txt" with
                // "post".
                string name = fixName[0] + file.Name;
                if (fixName[1] == "post")
                {
                    name = Path.GetFileNameWithoutExtension(file.Name) + fixName[0] + Path.GetExtension(file.Name);
                }
                // The file stays in its own folder, so file.Directory remains correct after the
                // move.
                string path = Path.Combine(Path.GetDirectoryName(file.Path), name);
                File.Move(file.Path, path);
                // The path is replaced in place in SelectedFiles, which keeps that list in step
                // with the renamed file.
                FindSummary.SelectedFiles[FindSummary.SelectedFiles.IndexOf(file.Path)] = path;
                file.Name = name;
                file.Path = path;
                // Only the Name column is refreshed. The other sub-items do not change.
                item.Text = name;
            }
        }

        private void optionsBtn_Click(object sender, EventArgs e)
        {
            // The options dialog is modal, so the main window waits until it closes.
            new SettingForm().ShowDialog(this);
        }

        private void aboutBtn_Click(object sender, EventArgs e)
        {
            new Form2().ShowDialog(this);
        }

        private void orderLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start opens the order address with the system's default handler.
            System.Diagnostics.Process.Start(SiteInfo.Order);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the timer, which was created inside it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out every control and wires most handlers. The timer interval of 200 ms refreshes
        /// status and progress five times a second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tree = new TreeView();
            this.pathBox = new TextBox();
            this.includeBtn = new Button();
            this.excludeBtn = new Button();
            this.includeLabel = new Label();
            this.excludeLabel = new Label();
            this.includeList = new ListBox();
            this.excludeList = new ListBox();
            this.removeIncludeBtn = new Button();
            this.removeExcludeBtn = new Button();
            this.includeMaskBtn = new Button();
            this.excludeMaskBtn = new Button();
            this.includeMaskLabel = new Label();
            this.excludeMaskLabel = new Label();
            this.minChk = new CheckBox();
            this.maxChk = new CheckBox();
            this.minSize = new NumericUpDown();
            this.maxSize = new NumericUpDown();
            this.startBtn = new Button();
            this.stopBtn = new Button();
            this.optionsBtn = new Button();
            this.aboutBtn = new Button();
            this.orderLink = new LinkLabel();
            this.exitBtn = new Button();
            this.progressBar = new ProgressBar();
            this.statusLabel = new Label();
            this.resultList = new ListView();
            this.nameColumn = new ColumnHeader();
            this.directoryColumn = new ColumnHeader();
            this.sizeColumn = new ColumnHeader();
            this.modifiedColumn = new ColumnHeader();
            this.groupColumn = new ColumnHeader();
            this.summaryLabel = new Label();
            this.selectedLabel = new Label();
            this.deleteBtn = new Button();
            this.renameBtn = new Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)(this.minSize)).BeginInit();
            ((ISupportInitialize)(this.maxSize)).BeginInit();
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.HideSelection = false;
            this.tree.Location = new Point(12, 12);
            this.tree.Name = "tree";
            this.tree.Size = new Size(260, 290);
            this.tree.TabIndex = 0;
            this.tree.AfterSelect += new TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // pathBox
            // 
            this.pathBox.Location = new Point(12, 308);
            this.pathBox.Name = "pathBox";
            this.pathBox.Size = new Size(260, 20);
            this.pathBox.TabIndex = 1;
            // 
            // includeBtn
            // 
            this.includeBtn.Location = new Point(12, 334);
            this.includeBtn.Name = "includeBtn";
            this.includeBtn.Size = new Size(125, 25);
            this.includeBtn.TabIndex = 2;
            this.includeBtn.Text = "Add to Include";
            this.includeBtn.UseVisualStyleBackColor = true;
            this.includeBtn.Click += new EventHandler(this.addFolderBtn_Click);
            // 
            // excludeBtn
            // 
            this.excludeBtn.Location = new Point(147, 334);
            this.excludeBtn.Name = "excludeBtn";
            this.excludeBtn.Size = new Size(125, 25);
            this.excludeBtn.TabIndex = 3;
            this.excludeBtn.Text = "Add to Exclude";
            this.excludeBtn.UseVisualStyleBackColor = true;
            this.excludeBtn.Click += new EventHandler(this.addFolderBtn_Click);
            // 
            // includeLabel
            // 
            this.includeLabel.AutoSize = true;
            this.includeLabel.Location = new Point(285, 12);
            this.includeLabel.Name = "includeLabel";
            this.includeLabel.Size = new Size(85, 13);
            this.includeLabel.TabIndex = 4;
            this.includeLabel.Text = "Folders to scan:";
            // 
            // includeList
            // 
            this.includeList.Location = new Point(285, 30);
            this.includeList.Name = "includeList";
            this.includeList.Size = new Size(320, 95);
            this.includeList.TabIndex = 5;
            // 
            // removeIncludeBtn
            // 
            this.removeIncludeBtn.Location = new Point(615, 30);
            this.removeIncludeBtn.Name = "removeIncludeBtn";
            this.removeIncludeBtn.Size = new Size(75, 25);
            this.removeIncludeBtn.TabIndex = 6;
            this.removeIncludeBtn.Text = "Remove";
            this.removeIncludeBtn.UseVisualStyleBackColor = true;
            this.removeIncludeBtn.Click += new EventHandler(this.removeFolderBtn_Click);
            // 
            // excludeLabel
            // 
            this.excludeLabel.AutoSize = true;
            this.excludeLabel.Location = new Point(285, 132);
            this.excludeLabel.Name = "excludeLabel";
            this.excludeLabel.Size = new Size(80, 13);
            this.excludeLabel.TabIndex = 7;
            this.excludeLabel.Text = "Folders to skip:";
            // 
            // excludeList
            // 
            this.excludeList.Location = new Point(285, 150);
            this.excludeList.Name = "excludeList";
            this.excludeList.Size = new Size(320, 69);
            this.excludeList.TabIndex = 8;
            // 
            // removeExcludeBtn
            // 
            this.removeExcludeBtn.Location = new Point(615, 150);
            this.removeExcludeBtn.Name = "removeExcludeBtn";
            this.removeExcludeBtn.Size = new Size(75, 25);
            this.removeExcludeBtn.TabIndex = 9;
            this.removeExcludeBtn.Text = "Remove";
            this.removeExcludeBtn.UseVisualStyleBackColor = true;
            this.removeExcludeBtn.Click += new EventHandler(this.removeFolderBtn_Click);
            // 
            // includeMaskBtn
            // 
            this.includeMaskBtn.Location = new Point(285, 230);
            this.includeMaskBtn.Name = "includeMaskBtn";
            this.includeMaskBtn.Size = new Size(110, 25);
            this.includeMaskBtn.TabIndex = 10;
            this.includeMaskBtn.Text = "Include Masks...";
            this.includeMaskBtn.UseVisualStyleBackColor = true;
            this.includeMaskBtn.Click += new EventHandler(this.maskBtn_Click);
            // 
            // includeMaskLabel
            // 
            this.includeMaskLabel.AutoEllipsis = true;
            this.includeMaskLabel.Location = new Point(405, 236);
            this.includeMaskLabel.Name = "includeMaskLabel";
            this.includeMaskLabel.Size = new Size(285, 13);
            this.includeMaskLabel.TabIndex = 11;
            // 
            // excludeMaskBtn
            // 
            this.excludeMaskBtn.Location = new Point(285, 260);
            this.excludeMaskBtn.Name = "excludeMaskBtn";
            this.excludeMaskBtn.Size = new Size(110, 25);
            this.excludeMaskBtn.TabIndex = 12;
            this.excludeMaskBtn.Text = "Exclude Masks...";
            this.excludeMaskBtn.UseVisualStyleBackColor = true;
            this.excludeMaskBtn.Click += new EventHandler(this.maskBtn_Click);
            // 
            // excludeMaskLabel
            // 
            this.excludeMaskLabel.AutoEllipsis = true;
            this.excludeMaskLabel.Location = new Point(405, 266);
            this.excludeMaskLabel.Name = "excludeMaskLabel";
            this.excludeMaskLabel.Size = new Size(285, 13);
            this.excludeMaskLabel.TabIndex = 13;
            // 
            // minChk
            // 
            this.minChk.AutoSize = true;
            this.minChk.Location = new Point(285, 296);
            this.minChk.Name = "minChk";
            this.minChk.Size = new Size(110, 17);
            this.minChk.TabIndex = 14;
            this.minChk.Text = "Min size (bytes)";
            this.minChk.UseVisualStyleBackColor = true;
            // 
            // minSize
            // 
            this.minSize.Location = new Point(405, 294);
            this.minSize.Maximum = long.MaxValue;
            this.minSize.Name = "minSize";
            this.minSize.Size = new Size(150, 20);
            this.minSize.TabIndex = 15;
            // 
            // maxChk
            // 
            this.maxChk.AutoSize = true;
            this.maxChk.Location = new Point(285, 324);
            this.maxChk.Name = "maxChk";
            this.maxChk.Size = new Size(110, 17);
            this.maxChk.TabIndex = 16;
            this.maxChk.Text = "Max size (bytes)";
            this.maxChk.UseVisualStyleBackColor = true;
            // 
            // maxSize
            // 
            this.maxSize.Location = new Point(405, 322);
            this.maxSize.Maximum = long.MaxValue;
            this.maxSize.Name = "maxSize";
            this.maxSize.Size = new Size(150, 20);
            this.maxSize.TabIndex = 17;
            // 
            // startBtn
            // 
            this.startBtn.Location = new Point(710, 30);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new Size(110, 30);
            this.startBtn.TabIndex = 18;
            this.startBtn.Text = Constants.Start;
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new EventHandler(this.startBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Enabled = false;
            this.stopBtn.Location = new Point(710, 66);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new Size(110, 30);
            this.stopBtn.TabIndex = 19;
            this.stopBtn.Text = "Stop";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new EventHandler(this.stopBtn_Click);
            // 
            // optionsBtn
            // 
            this.optionsBtn.Location = new Point(710, 120);
            this.optionsBtn.Name = "optionsBtn";
            this.optionsBtn.Size = new Size(110, 25);
            this.optionsBtn.TabIndex = 20;
            this.optionsBtn.Text = "Options...";
            this.optionsBtn.UseVisualStyleBackColor = true;
            this.optionsBtn.Click += new EventHandler(this.optionsBtn_Click);
            // 
            // aboutBtn
            // 
            this.aboutBtn.Location = new Point(710, 151);
            this.aboutBtn.Name = "aboutBtn";
            this.aboutBtn.Size = new Size(110, 25);
            this.aboutBtn.TabIndex = 21;
            this.aboutBtn.Text = "About...";
            this.aboutBtn.UseVisualStyleBackColor = true;
            this.aboutBtn.Click += new EventHandler(this.aboutBtn_Click);
            // 
            // orderLink
            // 
            this.orderLink.AutoSize = true;
            this.orderLink.Location = new Point(710, 186);
            this.orderLink.Name = "orderLink";
            this.orderLink.Size = new Size(33, 13);
            this.orderLink.TabIndex = 22;
            this.orderLink.TabStop = true;
            this.orderLink.Text = "Order";
            this.orderLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.orderLink_LinkClicked);
            // 
            // exitBtn
            // 
            this.exitBtn.Location = new Point(710, 212);
            this.exitBtn.Name = "exitBtn";
            this.exitBtn.Size = new Size(110, 25);
            this.exitBtn.TabIndex = 23;
            this.exitBtn.Text = "Exit";
            this.exitBtn.UseVisualStyleBackColor = true;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.progressBar.Location = new Point(12, 368);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(808, 18);
            this.progressBar.TabIndex = 24;
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.statusLabel.AutoEllipsis = true;
            this.statusLabel.Location = new Point(12, 392);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(808, 13);
            this.statusLabel.TabIndex = 25;
            // 
            // resultList
            // 
            this.resultList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.resultList.CheckBoxes = true;
            this.resultList.Columns.AddRange(new ColumnHeader[] {
                this.nameColumn,
                this.directoryColumn,
                this.sizeColumn,
                this.modifiedColumn,
                this.groupColumn});
            this.resultList.FullRowSelect = true;
            this.resultList.Location = new Point(12, 412);
            this.resultList.Name = "resultList";
            this.resultList.Size = new Size(808, 200);
            this.resultList.TabIndex = 26;
            this.resultList.UseCompatibleStateImageBehavior = false;
            this.resultList.View = View.Details;
            this.resultList.ItemChecked += new ItemCheckedEventHandler(this.resultList_ItemChecked);
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "Name";
            this.nameColumn.Width = 180;
            // 
            // directoryColumn
            // 
            this.directoryColumn.Text = "Directory";
            this.directoryColumn.Width = 340;
            // 
            // sizeColumn
            // 
            this.sizeColumn.Text = "Size";
            this.sizeColumn.Width = 80;
            // 
            // modifiedColumn
            // 
            this.modifiedColumn.Text = "Modified";
            this.modifiedColumn.Width = 130;
            // 
            // groupColumn
            // 
            this.groupColumn.Text = "Group";
            this.groupColumn.Width = 55;
            // 
            // summaryLabel
            // 
            this.summaryLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.summaryLabel.Location = new Point(12, 618);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.Size = new Size(808, 13);
            this.summaryLabel.TabIndex = 27;
            // 
            // selectedLabel
            // 
            this.selectedLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.selectedLabel.Location = new Point(12, 642);
            this.selectedLabel.Name = "selectedLabel";
            this.selectedLabel.Size = new Size(300, 13);
            this.selectedLabel.TabIndex = 28;
            this.selectedLabel.Text = "Selected: 0 files, 0B";
            // 
            // deleteBtn
            // 
            this.deleteBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.deleteBtn.Location = new Point(590, 636);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new Size(110, 25);
            this.deleteBtn.TabIndex = 29;
            this.deleteBtn.Text = "Delete Selected";
            this.deleteBtn.UseVisualStyleBackColor = true;
            this.deleteBtn.Click += new EventHandler(this.deleteBtn_Click);
            // 
            // renameBtn
            // 
            this.renameBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.renameBtn.Location = new Point(710, 636);
            this.renameBtn.Name = "renameBtn";
            this.renameBtn.Size = new Size(110, 25);
            this.renameBtn.TabIndex = 30;
            this.renameBtn.Text = "Rename Selected";
            this.renameBtn.UseVisualStyleBackColor = true;
            this.renameBtn.Click += new EventHandler(this.renameBtn_Click);
            // 
            // timer
            // 
            this.timer.Interval = 200;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(832, 673);
            this.Controls.Add(this.tree);
            this.Controls.Add(this.pathBox);
            this.Controls.Add(this.includeBtn);
            this.Controls.Add(this.excludeBtn);
            this.Controls.Add(this.includeLabel);
            this.Controls.Add(this.includeList);
            this.Controls.Add(this.removeIncludeBtn);
            this.Controls.Add(this.excludeLabel);
            this.Controls.Add(this.excludeList);
            this.Controls.Add(this.removeExcludeBtn);
            this.Controls.Add(this.includeMaskBtn);
            this.Controls.Add(this.includeMaskLabel);
            this.Controls.Add(this.excludeMaskBtn);
            this.Controls.Add(this.excludeMaskLabel);
            this.Controls.Add(this.minChk);
            this.Controls.Add(this.minSize);
            this.Controls.Add(this.maxChk);
            this.Controls.Add(this.maxSize);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.optionsBtn);
            this.Controls.Add(this.aboutBtn);
            this.Controls.Add(this.orderLink);
            this.Controls.Add(this.exitBtn);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.resultList);
            this.Controls.Add(this.summaryLabel);
            this.Controls.Add(this.selectedLabel);
            this.Controls.Add(this.deleteBtn);
            this.Controls.Add(this.renameBtn);
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            ((ISupportInitialize)(this.minSize)).EndInit();
            ((ISupportInitialize)(this.maxSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
