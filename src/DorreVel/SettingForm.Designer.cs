namespace DorreVel
{
    partial class SettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rmEmptyFoldersChk = new System.Windows.Forms.CheckBox();
            this.hiddenChk = new System.Windows.Forms.CheckBox();
            this.scanRecycleChk = new System.Windows.Forms.CheckBox();
            this.scanSubdirsChk = new System.Windows.Forms.CheckBox();
            this.skipZerofilesChk = new System.Windows.Forms.CheckBox();
            this.skipCompfilesChk = new System.Windows.Forms.CheckBox();
            this.protectSysfolderChk = new System.Windows.Forms.CheckBox();
            this.protectSysfileChk = new System.Windows.Forms.CheckBox();
            this.skipTempChk = new System.Windows.Forms.CheckBox();
            this.masterModeChk = new System.Windows.Forms.CheckBox();
            this.filesizeChk = new System.Windows.Forms.CheckBox();
            this.extensionChk = new System.Windows.Forms.CheckBox();
            this.filenameChk = new System.Windows.Forms.CheckBox();
            this.musicTagsChk = new System.Windows.Forms.RadioButton();
            this.fastScanChk = new System.Windows.Forms.RadioButton();
            this.md5Chk = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.disableWarningChk = new System.Windows.Forms.CheckBox();
            this.showTipsChk = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.logEventsGroup = new System.Windows.Forms.GroupBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.loggingChk = new System.Windows.Forms.CheckBox();
            this.logDirsGroup = new System.Windows.Forms.GroupBox();
            this.days = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.browseBtn = new System.Windows.Forms.Button();
            this.logDirectory = new System.Windows.Forms.TextBox();
            this.autoDeletLogChk = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.musicBitrateChk = new System.Windows.Forms.CheckBox();
            this.musicDurationChk = new System.Windows.Forms.CheckBox();
            this.musicGenreChk = new System.Windows.Forms.CheckBox();
            this.musicYearChk = new System.Windows.Forms.CheckBox();
            this.musicTrackChk = new System.Windows.Forms.CheckBox();
            this.musicAlbumChk = new System.Windows.Forms.CheckBox();
            this.musicArtistChk = new System.Windows.Forms.CheckBox();
            this.musicTitleChk = new System.Windows.Forms.CheckBox();
            this.defaultBtn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.maxGuiChk = new System.Windows.Forms.CheckBox();
            this.updateWhenStartChk = new System.Windows.Forms.CheckBox();
            this.saveStateWhenStartChk = new System.Windows.Forms.CheckBox();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.logEventsGroup.SuspendLayout();
            this.logDirsGroup.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage4);
            this.tab.Location = new System.Drawing.Point(12, 13);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(449, 353);
            this.tab.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.rmEmptyFoldersChk);
            this.tabPage1.Controls.Add(this.hiddenChk);
            this.tabPage1.Controls.Add(this.masterModeChk);
            this.tabPage1.Controls.Add(this.scanRecycleChk);
            this.tabPage1.Controls.Add(this.filesizeChk);
            this.tabPage1.Controls.Add(this.scanSubdirsChk);
            this.tabPage1.Controls.Add(this.extensionChk);
            this.tabPage1.Controls.Add(this.skipZerofilesChk);
            this.tabPage1.Controls.Add(this.filenameChk);
            this.tabPage1.Controls.Add(this.skipCompfilesChk);
            this.tabPage1.Controls.Add(this.musicTagsChk);
            this.tabPage1.Controls.Add(this.protectSysfolderChk);
            this.tabPage1.Controls.Add(this.fastScanChk);
            this.tabPage1.Controls.Add(this.protectSysfileChk);
            this.tabPage1.Controls.Add(this.skipTempChk);
            this.tabPage1.Controls.Add(this.md5Chk);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(441, 327);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "File Search";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // rmEmptyFoldersChk
            // 
            this.rmEmptyFoldersChk.AutoSize = true;
            this.rmEmptyFoldersChk.Location = new System.Drawing.Point(32, 133);
            this.rmEmptyFoldersChk.Name = "rmEmptyFoldersChk";
            this.rmEmptyFoldersChk.Size = new System.Drawing.Size(135, 17);
            this.rmEmptyFoldersChk.TabIndex = 8;
            this.rmEmptyFoldersChk.Text = "Remove Empty Folders";
            this.rmEmptyFoldersChk.UseVisualStyleBackColor = true;
            // 
            // hiddenChk
            // 
            this.hiddenChk.AutoSize = true;
            this.hiddenChk.Location = new System.Drawing.Point(32, 108);
            this.hiddenChk.Name = "hiddenChk";
            this.hiddenChk.Size = new System.Drawing.Size(134, 17);
            this.hiddenChk.TabIndex = 7;
            this.hiddenChk.Text = "Include Hidder Objects";
            this.hiddenChk.UseVisualStyleBackColor = true;
            // 
            // scanRecycleChk
            // 
            this.scanRecycleChk.AutoSize = true;
            this.scanRecycleChk.Checked = true;
            this.scanRecycleChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scanRecycleChk.Location = new System.Drawing.Point(32, 83);
            this.scanRecycleChk.Name = "scanRecycleChk";
            this.scanRecycleChk.Size = new System.Drawing.Size(152, 17);
            this.scanRecycleChk.TabIndex = 6;
            this.scanRecycleChk.Text = "Do NOT scan Recycle Bin";
            this.scanRecycleChk.UseVisualStyleBackColor = true;
            // 
            // scanSubdirsChk
            // 
            this.scanSubdirsChk.AutoSize = true;
            this.scanSubdirsChk.Checked = true;
            this.scanSubdirsChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scanSubdirsChk.Location = new System.Drawing.Point(224, 34);
            this.scanSubdirsChk.Name = "scanSubdirsChk";
            this.scanSubdirsChk.Size = new System.Drawing.Size(119, 17);
            this.scanSubdirsChk.TabIndex = 5;
            this.scanSubdirsChk.Text = "Scan subdirectories";
            this.scanSubdirsChk.UseVisualStyleBackColor = true;
            // 
            // skipZerofilesChk
            // 
            this.skipZerofilesChk.AutoSize = true;
            this.skipZerofilesChk.Checked = true;
            this.skipZerofilesChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skipZerofilesChk.Location = new System.Drawing.Point(224, 88);
            this.skipZerofilesChk.Name = "skipZerofilesChk";
            this.skipZerofilesChk.Size = new System.Drawing.Size(119, 17);
            this.skipZerofilesChk.TabIndex = 4;
            this.skipZerofilesChk.Text = "Skip Zero-Size Files";
            this.skipZerofilesChk.UseVisualStyleBackColor = true;
            // 
            // skipCompfilesChk
            // 
            this.skipCompfilesChk.AutoSize = true;
            this.skipCompfilesChk.Location = new System.Drawing.Point(224, 61);
            this.skipCompfilesChk.Name = "skipCompfilesChk";
            this.skipCompfilesChk.Size = new System.Drawing.Size(132, 17);
            this.skipCompfilesChk.TabIndex = 3;
            this.skipCompfilesChk.Text = "Skip Compressed Files";
            this.skipCompfilesChk.UseVisualStyleBackColor = true;
            // 
            // protectSysfolderChk
            // 
            this.protectSysfolderChk.AutoSize = true;
            this.protectSysfolderChk.Checked = true;
            this.protectSysfolderChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.protectSysfolderChk.Location = new System.Drawing.Point(32, 59);
            this.protectSysfolderChk.Name = "protectSysfolderChk";
            this.protectSysfolderChk.Size = new System.Drawing.Size(134, 17);
            this.protectSysfolderChk.TabIndex = 2;
            this.protectSysfolderChk.Text = "Protect System Folders";
            this.protectSysfolderChk.UseVisualStyleBackColor = true;
            // 
            // protectSysfileChk
            // 
            this.protectSysfileChk.AutoSize = true;
            this.protectSysfileChk.Checked = true;
            this.protectSysfileChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.protectSysfileChk.Location = new System.Drawing.Point(32, 34);
            this.protectSysfileChk.Name = "protectSysfileChk";
            this.protectSysfileChk.Size = new System.Drawing.Size(150, 17);
            this.protectSysfileChk.TabIndex = 1;
            this.protectSysfileChk.Text = "Protect Other System Files";
            this.protectSysfileChk.UseVisualStyleBackColor = true;
            // 
            // skipTempChk
            // 
            this.skipTempChk.AutoSize = true;
            this.skipTempChk.Checked = true;
            this.skipTempChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skipTempChk.Location = new System.Drawing.Point(224, 116);
            this.skipTempChk.Name = "skipTempChk";
            this.skipTempChk.Size = new System.Drawing.Size(124, 17);
            this.skipTempChk.TabIndex = 0;
            this.skipTempChk.Text = "Skip Temporary Files";
            this.skipTempChk.UseVisualStyleBackColor = true;
            // 
            // masterModeChk
            // 
            this.masterModeChk.AutoSize = true;
            this.masterModeChk.Location = new System.Drawing.Point(224, 272);
            this.masterModeChk.Name = "masterModeChk";
            this.masterModeChk.Size = new System.Drawing.Size(121, 17);
            this.masterModeChk.TabIndex = 7;
            this.masterModeChk.Text = "Master Select Mode";
            this.masterModeChk.UseVisualStyleBackColor = true;
            // 
            // filesizeChk
            // 
            this.filesizeChk.AutoSize = true;
            this.filesizeChk.Enabled = false;
            this.filesizeChk.Location = new System.Drawing.Point(224, 247);
            this.filesizeChk.Name = "filesizeChk";
            this.filesizeChk.Size = new System.Drawing.Size(103, 17);
            this.filesizeChk.TabIndex = 6;
            this.filesizeChk.Text = "Include File Size";
            this.filesizeChk.UseVisualStyleBackColor = true;
            // 
            // extensionChk
            // 
            this.extensionChk.AutoSize = true;
            this.extensionChk.Checked = true;
            this.extensionChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.extensionChk.Enabled = false;
            this.extensionChk.Location = new System.Drawing.Point(224, 222);
            this.extensionChk.Name = "extensionChk";
            this.extensionChk.Size = new System.Drawing.Size(110, 17);
            this.extensionChk.TabIndex = 5;
            this.extensionChk.Text = "Include Extension";
            this.extensionChk.UseVisualStyleBackColor = true;
            // 
            // filenameChk
            // 
            this.filenameChk.AutoSize = true;
            this.filenameChk.Location = new System.Drawing.Point(224, 197);
            this.filenameChk.Name = "filenameChk";
            this.filenameChk.Size = new System.Drawing.Size(106, 17);
            this.filenameChk.TabIndex = 4;
            this.filenameChk.Text = "Include Filename";
            this.filenameChk.UseVisualStyleBackColor = true;
            // 
            // musicTagsChk
            // 
            this.musicTagsChk.AutoSize = true;
            this.musicTagsChk.Location = new System.Drawing.Point(32, 247);
            this.musicTagsChk.Name = "musicTagsChk";
            this.musicTagsChk.Size = new System.Drawing.Size(125, 17);
            this.musicTagsChk.TabIndex = 3;
            this.musicTagsChk.Text = "Compare Music Tags";
            this.musicTagsChk.UseVisualStyleBackColor = true;
            this.musicTagsChk.CheckedChanged += new System.EventHandler(this.musicTagsChk_CheckedChanged);
            // 
            // fastScanChk
            // 
            this.fastScanChk.AutoSize = true;
            this.fastScanChk.Location = new System.Drawing.Point(32, 222);
            this.fastScanChk.Name = "fastScanChk";
            this.fastScanChk.Size = new System.Drawing.Size(143, 17);
            this.fastScanChk.TabIndex = 2;
            this.fastScanChk.Text = "Filename Only (fast scan)";
            this.fastScanChk.UseVisualStyleBackColor = true;
            this.fastScanChk.CheckedChanged += new System.EventHandler(this.fastScanChk_CheckedChanged);
            // 
            // md5Chk
            // 
            this.md5Chk.AutoSize = true;
            this.md5Chk.Checked = true;
            this.md5Chk.Location = new System.Drawing.Point(32, 197);
            this.md5Chk.Name = "md5Chk";
            this.md5Chk.Size = new System.Drawing.Size(149, 17);
            this.md5Chk.TabIndex = 0;
            this.md5Chk.TabStop = true;
            this.md5Chk.Text = "MD5 Checksum + FileSize";
            this.md5Chk.UseVisualStyleBackColor = true;
            this.md5Chk.CheckedChanged += new System.EventHandler(this.md5Chk_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.maxGuiChk);
            this.tabPage2.Controls.Add(this.updateWhenStartChk);
            this.tabPage2.Controls.Add(this.saveStateWhenStartChk);
            this.tabPage2.Controls.Add(this.disableWarningChk);
            this.tabPage2.Controls.Add(this.showTipsChk);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(441, 327);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Preference";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // disableWarningChk
            // 
            this.disableWarningChk.AutoSize = true;
            this.disableWarningChk.Checked = true;
            this.disableWarningChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.disableWarningChk.Location = new System.Drawing.Point(23, 55);
            this.disableWarningChk.Name = "disableWarningChk";
            this.disableWarningChk.Size = new System.Drawing.Size(258, 17);
            this.disableWarningChk.TabIndex = 4;
            this.disableWarningChk.Text = "Disable Warning Message for Wildcard Searches";
            this.disableWarningChk.UseVisualStyleBackColor = true;
            // 
            // showTipsChk
            // 
            this.showTipsChk.AutoSize = true;
            this.showTipsChk.Checked = true;
            this.showTipsChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showTipsChk.Location = new System.Drawing.Point(23, 30);
            this.showTipsChk.Name = "showTipsChk";
            this.showTipsChk.Size = new System.Drawing.Size(168, 17);
            this.showTipsChk.TabIndex = 3;
            this.showTipsChk.Text = "Show Quick Tips after Startup";
            this.showTipsChk.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.logEventsGroup);
            this.tabPage3.Controls.Add(this.loggingChk);
            this.tabPage3.Controls.Add(this.logDirsGroup);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(441, 327);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Logging";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // logEventsGroup
            // 
            this.logEventsGroup.Controls.Add(this.checkBox26);
            this.logEventsGroup.Controls.Add(this.checkBox25);
            this.logEventsGroup.Controls.Add(this.checkBox24);
            this.logEventsGroup.Controls.Add(this.checkBox23);
            this.logEventsGroup.Controls.Add(this.checkBox22);
            this.logEventsGroup.Controls.Add(this.checkBox21);
            this.logEventsGroup.Controls.Add(this.checkBox20);
            this.logEventsGroup.Enabled = false;
            this.logEventsGroup.Location = new System.Drawing.Point(20, 64);
            this.logEventsGroup.Name = "logEventsGroup";
            this.logEventsGroup.Size = new System.Drawing.Size(400, 108);
            this.logEventsGroup.TabIndex = 2;
            this.logEventsGroup.TabStop = false;
            this.logEventsGroup.Text = "Log Events";
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(271, 47);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(97, 17);
            this.checkBox26.TabIndex = 6;
            this.checkBox26.Text = "Folder Skipped";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(271, 22);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(101, 17);
            this.checkBox25.TabIndex = 5;
            this.checkBox25.Text = "Folder Scanned";
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(143, 47);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(82, 17);
            this.checkBox24.TabIndex = 4;
            this.checkBox24.Text = "File Deleted";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(143, 22);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(78, 17);
            this.checkBox23.TabIndex = 3;
            this.checkBox23.Text = "File Moved";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(22, 72);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(91, 17);
            this.checkBox22.TabIndex = 2;
            this.checkBox22.Text = "File Renamed";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(22, 47);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(78, 17);
            this.checkBox21.TabIndex = 1;
            this.checkBox21.Text = "File Skiped";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(22, 22);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(75, 17);
            this.checkBox20.TabIndex = 0;
            this.checkBox20.Text = "File Found";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // loggingChk
            // 
            this.loggingChk.AutoSize = true;
            this.loggingChk.Location = new System.Drawing.Point(20, 25);
            this.loggingChk.Name = "loggingChk";
            this.loggingChk.Size = new System.Drawing.Size(96, 17);
            this.loggingChk.TabIndex = 0;
            this.loggingChk.Text = "Enable logging";
            this.loggingChk.UseVisualStyleBackColor = true;
            this.loggingChk.CheckedChanged += new System.EventHandler(this.loggingChk_CheckedChanged);
            // 
            // logDirsGroup
            // 
            this.logDirsGroup.Controls.Add(this.days);
            this.logDirsGroup.Controls.Add(this.label2);
            this.logDirsGroup.Controls.Add(this.browseBtn);
            this.logDirsGroup.Controls.Add(this.logDirectory);
            this.logDirsGroup.Controls.Add(this.autoDeletLogChk);
            this.logDirsGroup.Enabled = false;
            this.logDirsGroup.Location = new System.Drawing.Point(20, 191);
            this.logDirsGroup.Name = "logDirsGroup";
            this.logDirsGroup.Size = new System.Drawing.Size(400, 108);
            this.logDirsGroup.TabIndex = 1;
            this.logDirsGroup.TabStop = false;
            this.logDirsGroup.Text = "Log Directory";
            // 
            // days
            // 
            this.days.Location = new System.Drawing.Point(283, 73);
            this.days.Name = "days";
            this.days.Size = new System.Drawing.Size(35, 20);
            this.days.TabIndex = 7;
            this.days.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.days_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "days";
            // 
            // browseBtn
            // 
            this.browseBtn.Location = new System.Drawing.Point(349, 30);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(30, 25);
            this.browseBtn.TabIndex = 3;
            this.browseBtn.Text = "...";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // logDirectory
            // 
            this.logDirectory.Location = new System.Drawing.Point(11, 33);
            this.logDirectory.Name = "logDirectory";
            this.logDirectory.Size = new System.Drawing.Size(368, 20);
            this.logDirectory.TabIndex = 2;
            // 
            // autoDeletLogChk
            // 
            this.autoDeletLogChk.AutoSize = true;
            this.autoDeletLogChk.Location = new System.Drawing.Point(11, 75);
            this.autoDeletLogChk.Name = "autoDeletLogChk";
            this.autoDeletLogChk.Size = new System.Drawing.Size(211, 17);
            this.autoDeletLogChk.TabIndex = 0;
            this.autoDeletLogChk.Text = "Automatically delete log files older than ";
            this.autoDeletLogChk.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.musicBitrateChk);
            this.tabPage4.Controls.Add(this.musicDurationChk);
            this.tabPage4.Controls.Add(this.musicGenreChk);
            this.tabPage4.Controls.Add(this.musicYearChk);
            this.tabPage4.Controls.Add(this.musicTrackChk);
            this.tabPage4.Controls.Add(this.musicAlbumChk);
            this.tabPage4.Controls.Add(this.musicArtistChk);
            this.tabPage4.Controls.Add(this.musicTitleChk);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(441, 327);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Music Tags";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // musicBitrateChk
            // 
            this.musicBitrateChk.AutoSize = true;
            this.musicBitrateChk.Enabled = false;
            this.musicBitrateChk.Location = new System.Drawing.Point(186, 110);
            this.musicBitrateChk.Name = "musicBitrateChk";
            this.musicBitrateChk.Size = new System.Drawing.Size(59, 17);
            this.musicBitrateChk.TabIndex = 8;
            this.musicBitrateChk.Text = "Bit rate";
            this.musicBitrateChk.UseVisualStyleBackColor = true;
            // 
            // musicDurationChk
            // 
            this.musicDurationChk.AutoSize = true;
            this.musicDurationChk.Enabled = false;
            this.musicDurationChk.Location = new System.Drawing.Point(186, 85);
            this.musicDurationChk.Name = "musicDurationChk";
            this.musicDurationChk.Size = new System.Drawing.Size(66, 17);
            this.musicDurationChk.TabIndex = 7;
            this.musicDurationChk.Text = "Duration";
            this.musicDurationChk.UseVisualStyleBackColor = true;
            // 
            // musicGenreChk
            // 
            this.musicGenreChk.AutoSize = true;
            this.musicGenreChk.Enabled = false;
            this.musicGenreChk.Location = new System.Drawing.Point(186, 60);
            this.musicGenreChk.Name = "musicGenreChk";
            this.musicGenreChk.Size = new System.Drawing.Size(55, 17);
            this.musicGenreChk.TabIndex = 6;
            this.musicGenreChk.Text = "Genre";
            this.musicGenreChk.UseVisualStyleBackColor = true;
            // 
            // musicYearChk
            // 
            this.musicYearChk.AutoSize = true;
            this.musicYearChk.Enabled = false;
            this.musicYearChk.Location = new System.Drawing.Point(186, 35);
            this.musicYearChk.Name = "musicYearChk";
            this.musicYearChk.Size = new System.Drawing.Size(48, 17);
            this.musicYearChk.TabIndex = 5;
            this.musicYearChk.Text = "Year";
            this.musicYearChk.UseVisualStyleBackColor = true;
            // 
            // musicTrackChk
            // 
            this.musicTrackChk.AutoSize = true;
            this.musicTrackChk.Enabled = false;
            this.musicTrackChk.Location = new System.Drawing.Point(38, 110);
            this.musicTrackChk.Name = "musicTrackChk";
            this.musicTrackChk.Size = new System.Drawing.Size(54, 17);
            this.musicTrackChk.TabIndex = 4;
            this.musicTrackChk.Text = "Track";
            this.musicTrackChk.UseVisualStyleBackColor = true;
            // 
            // musicAlbumChk
            // 
            this.musicAlbumChk.AutoSize = true;
            this.musicAlbumChk.Enabled = false;
            this.musicAlbumChk.Location = new System.Drawing.Point(38, 85);
            this.musicAlbumChk.Name = "musicAlbumChk";
            this.musicAlbumChk.Size = new System.Drawing.Size(55, 17);
            this.musicAlbumChk.TabIndex = 3;
            this.musicAlbumChk.Text = "Album";
            this.musicAlbumChk.UseVisualStyleBackColor = true;
            // 
            // musicArtistChk
            // 
            this.musicArtistChk.AutoSize = true;
            this.musicArtistChk.Enabled = false;
            this.musicArtistChk.Location = new System.Drawing.Point(38, 60);
            this.musicArtistChk.Name = "musicArtistChk";
            this.musicArtistChk.Size = new System.Drawing.Size(49, 17);
            this.musicArtistChk.TabIndex = 2;
            this.musicArtistChk.Text = "Artist";
            this.musicArtistChk.UseVisualStyleBackColor = true;
            // 
            // musicTitleChk
            // 
            this.musicTitleChk.AutoSize = true;
            this.musicTitleChk.Enabled = false;
            this.musicTitleChk.Location = new System.Drawing.Point(38, 35);
            this.musicTitleChk.Name = "musicTitleChk";
            this.musicTitleChk.Size = new System.Drawing.Size(46, 17);
            this.musicTitleChk.TabIndex = 1;
            this.musicTitleChk.Text = "Title";
            this.musicTitleChk.UseVisualStyleBackColor = true;
            // 
            // defaultBtn
            // 
            this.defaultBtn.Location = new System.Drawing.Point(97, 376);
            this.defaultBtn.Name = "defaultBtn";
            this.defaultBtn.Size = new System.Drawing.Size(88, 29);
            this.defaultBtn.TabIndex = 1;
            this.defaultBtn.Text = "Reset Settings";
            this.defaultBtn.UseVisualStyleBackColor = true;
            this.defaultBtn.Click += new System.EventHandler(this.defaultBtn_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(191, 376);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 29);
            this.button2.TabIndex = 2;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Location = new System.Drawing.Point(282, 376);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(85, 29);
            this.button3.TabIndex = 3;
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // maxGuiChk
            // 
            this.maxGuiChk.AutoSize = true;
            this.maxGuiChk.Checked = true;
            this.maxGuiChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.maxGuiChk.Location = new System.Drawing.Point(23, 127);
            this.maxGuiChk.Name = "maxGuiChk";
            this.maxGuiChk.Size = new System.Drawing.Size(140, 17);
            this.maxGuiChk.TabIndex = 7;
            this.maxGuiChk.Text = "Maximize GUI on Starup";
            this.maxGuiChk.UseVisualStyleBackColor = true;
            // 
            // updateWhenStartChk
            // 
            this.updateWhenStartChk.AutoSize = true;
            this.updateWhenStartChk.Checked = true;
            this.updateWhenStartChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.updateWhenStartChk.Location = new System.Drawing.Point(23, 102);
            this.updateWhenStartChk.Name = "updateWhenStartChk";
            this.updateWhenStartChk.Size = new System.Drawing.Size(167, 17);
            this.updateWhenStartChk.TabIndex = 6;
            this.updateWhenStartChk.Text = "Check for Updates on Startup";
            this.updateWhenStartChk.UseVisualStyleBackColor = true;
            // 
            // saveStateWhenStartChk
            // 
            this.saveStateWhenStartChk.AutoSize = true;
            this.saveStateWhenStartChk.Checked = true;
            this.saveStateWhenStartChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveStateWhenStartChk.Location = new System.Drawing.Point(23, 78);
            this.saveStateWhenStartChk.Name = "saveStateWhenStartChk";
            this.saveStateWhenStartChk.Size = new System.Drawing.Size(325, 17);
            this.saveStateWhenStartChk.TabIndex = 5;
            this.saveStateWhenStartChk.Text = "Save program\'s state when exit / Restore all settings when start";
            this.saveStateWhenStartChk.UseVisualStyleBackColor = true;
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 419);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.defaultBtn);
            this.Controls.Add(this.tab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.logEventsGroup.ResumeLayout(false);
            this.logEventsGroup.PerformLayout();
            this.logDirsGroup.ResumeLayout(false);
            this.logDirsGroup.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.RadioButton musicTagsChk;
        private System.Windows.Forms.RadioButton fastScanChk;
        private System.Windows.Forms.RadioButton md5Chk;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox rmEmptyFoldersChk;
        private System.Windows.Forms.CheckBox hiddenChk;
        private System.Windows.Forms.CheckBox scanRecycleChk;
        private System.Windows.Forms.CheckBox scanSubdirsChk;
        private System.Windows.Forms.CheckBox skipZerofilesChk;
        private System.Windows.Forms.CheckBox skipCompfilesChk;
        private System.Windows.Forms.CheckBox protectSysfolderChk;
        private System.Windows.Forms.CheckBox protectSysfileChk;
        private System.Windows.Forms.CheckBox skipTempChk;
        private System.Windows.Forms.CheckBox masterModeChk;
        private System.Windows.Forms.CheckBox filesizeChk;
        private System.Windows.Forms.CheckBox extensionChk;
        private System.Windows.Forms.CheckBox filenameChk;
        private System.Windows.Forms.CheckBox disableWarningChk;
        private System.Windows.Forms.CheckBox showTipsChk;
        private System.Windows.Forms.GroupBox logEventsGroup;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.GroupBox logDirsGroup;
        private System.Windows.Forms.CheckBox autoDeletLogChk;
        private System.Windows.Forms.CheckBox loggingChk;
        private System.Windows.Forms.Button defaultBtn;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button browseBtn;
        private System.Windows.Forms.TextBox logDirectory;
        private System.Windows.Forms.CheckBox musicBitrateChk;
        private System.Windows.Forms.CheckBox musicDurationChk;
        private System.Windows.Forms.CheckBox musicGenreChk;
        private System.Windows.Forms.CheckBox musicYearChk;
        private System.Windows.Forms.CheckBox musicTrackChk;
        private System.Windows.Forms.CheckBox musicAlbumChk;
        private System.Windows.Forms.CheckBox musicArtistChk;
        private System.Windows.Forms.CheckBox musicTitleChk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox days;
        private System.Windows.Forms.CheckBox maxGuiChk;
        private System.Windows.Forms.CheckBox updateWhenStartChk;
        private System.Windows.Forms.CheckBox saveStateWhenStartChk;
    }
}
