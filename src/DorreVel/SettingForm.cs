/*
 * Mirrors the in-memory config object into this options dialog and copies the controls back. The
 * constructor loads every control from config. CheckedChanged handlers enable or disable dependent
 * controls as the scan mode and the logging switch change. OK copies all controls back through
 * saveState and then writes through an IniFiles instance, while Reset loads fixed defaults and
 * commits them to config at once. The three scan-mode radio buttons sit together on tabPage1, so
 * checking one unchecks the others.
 */
using System;
using System.Windows.Forms;

namespace DorreVel
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the controls and attaches the
        /// CheckedChanged handlers. Each assignment below that changes a Checked value therefore
        /// fires its handler, and that is how the Enabled states of the filename, extension, size,
        /// music tag and logging controls are set for the loaded values. Among the three radio
        /// assignments a later true one wins: if Md5FileSizeCheck and FastScan are both true,
        /// fastScanChk ends checked and md5Chk unchecked.
        /// </summary>
        public SettingForm()
        {
            InitializeComponent();

            md5Chk.Checked = config.FileSearchConfig.Md5FileSizeCheck;
            fastScanChk.Checked = config.FileSearchConfig.FastScan;
            musicTagsChk.Checked = config.FileSearchConfig.MusicTagsComparison;
            filenameChk.Checked = config.FileSearchConfig.IncludeFilenames;
            extensionChk.Checked = config.FileSearchConfig.IncludeExtension;
            filesizeChk.Checked = config.FileSearchConfig.IncludeFileSize;
            masterModeChk.Checked = config.FileSearchConfig.MasterSelectMode;
            skipTempChk.Checked = config.FileSearchConfig.SkipTempFiles;
            protectSysfileChk.Checked = config.FileSearchConfig.ProtectSystemFiles;
            protectSysfolderChk.Checked = config.FileSearchConfig.ProtectSystemFolders;
            skipCompfilesChk.Checked = config.FileSearchConfig.SkipCompressedFiles;
            skipZerofilesChk.Checked = config.FileSearchConfig.SkipZeroFiles;
            scanSubdirsChk.Checked = config.FileSearchConfig.ScanSubdirs;
            scanRecycleChk.Checked = config.FileSearchConfig.ScanRecyleBin;
            hiddenChk.Checked = config.FileSearchConfig.IncludeHidden;
            rmEmptyFoldersChk.Checked = config.FileSearchConfig.RemoveEmptyFolders;

            updateWhenStartChk.Checked = config.SystemSetting.CheckUpdateOnStart;
            disableWarningChk.Checked = config.SystemSetting.DisableWarning;
            maxGuiChk.Checked = config.SystemSetting.MaximizeGuiOnStart;
            saveStateWhenStartChk.Checked = config.SystemSetting.SaveProgramState;
            showTipsChk.Checked = config.SystemSetting.ShowTipsAfterStart;

            musicAlbumChk.Checked = config.FileSearchConfig.MusicTags.ByAlbum;
            musicArtistChk.Checked = config.FileSearchConfig.MusicTags.ByArtist;
            musicTrackChk.Checked = config.FileSearchConfig.MusicTags.ByTrack;
            musicBitrateChk.Checked = config.FileSearchConfig.MusicTags.ByBitrate;
            musicDurationChk.Checked = config.FileSearchConfig.MusicTags.ByDuration;
            musicGenreChk.Checked = config.FileSearchConfig.MusicTags.ByGenre;
            musicTitleChk.Checked = config.FileSearchConfig.MusicTags.ByTitle;
            musicYearChk.Checked = config.FileSearchConfig.MusicTags.ByYear;

            // loggingChk starts unchecked with both groups disabled, so the groups are enabled
            // only when EnableLogging is true and the handler fires.
            loggingChk.Checked = config.LoggingConfig.EnableLogging;
            autoDeletLogChk.Checked = config.LoggingConfig.AutoDeletFiles;
            // AutoDeleteDays is held as text and copied straight into the box.
            days.Text = config.LoggingConfig.AutoDeleteDays;
            logDirectory.Text = config.LoggingConfig.LogDirectory;
        }

        /// <summary>
        /// Enables or disables both logging group boxes with the master switch. A disabled group
        /// disables its children, so the directory box, browse button, days box and event boxes all
        /// follow it.
        /// </summary>
        private void loggingChk_CheckedChanged(object sender, EventArgs e)
        {
            if (loggingChk.Checked)
            {
                logDirsGroup.Enabled = true;
                logEventsGroup.Enabled = true;
            }
            else
            {
                logDirsGroup.Enabled = false;
                logEventsGroup.Enabled = false;
            }

        }

        /// <summary>
        /// Checking Compare Music Tags disables filenameChk and enables the eight tag boxes.
        /// Unchecking only disables the tag boxes and leaves filenameChk for the handler of the
        /// radio button that becomes checked.
        /// </summary>
        private void musicTagsChk_CheckedChanged(object sender, EventArgs e)
        {
            if (musicTagsChk.Checked)
            {
                filenameChk.Enabled = false;

                musicAlbumChk.Enabled = true;
                musicTitleChk.Enabled = true;
                musicDurationChk.Enabled = true;
                musicBitrateChk.Enabled = true;
                musicTrackChk.Enabled = true;
                musicArtistChk.Enabled = true;
                musicYearChk.Enabled = true;
                musicGenreChk.Enabled = true;
            }
            else
            {
                musicAlbumChk.Enabled = false;
                musicTitleChk.Enabled = false;
                musicDurationChk.Enabled = false;
                musicBitrateChk.Enabled = false;
                musicTrackChk.Enabled = false;
                musicArtistChk.Enabled = false;
                musicYearChk.Enabled = false;
                musicGenreChk.Enabled = false;
            }
        }

        /// <summary>
        /// In the mode labelled Filename Only, the filename box is disabled and extension and size
        /// become options; leaving that mode reverses all three. For example, switching to MD5
        /// re-enables filenameChk and disables extensionChk and filesizeChk, but keeps their
        /// checked values, which saveState still stores.
        /// </summary>
        private void fastScanChk_CheckedChanged(object sender, EventArgs e)
        {
            if (fastScanChk.Checked)
            {
                filenameChk.Enabled = false;
                extensionChk.Enabled = true;
                filesizeChk.Enabled = true;
            }
            else
            {
                filenameChk.Enabled = true;
                extensionChk.Enabled = false;
                filesizeChk.Enabled = false;
            }
        }

        /// <summary>
        /// Only an OK result replaces the text, so cancelling the folder dialog keeps the path
        /// already typed.
        /// </summary>
        private void browseBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            if (fb.ShowDialog() == DialogResult.OK)
            {
                logDirectory.Text = fb.SelectedPath;
            }

        }

        /// <summary>
        /// Runs before the dialog closes with the OK result set in the designer. saveState copies
        /// every control into config, and writeConfigFile is called after it. Cancel has no handler
        /// and so drops edits, except that Reset has already committed its defaults to memory.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            saveState();

            writeConfigFile();
        }

        private void writeConfigFile()
        {
            IniFiles ini = new IniFiles("config");
            ini.WriteConfig();
        }

        

        /// <summary>
        /// Lets digits and control keys through and swallows everything else: typing '7' or
        /// Backspace reaches the box, while 'a' or '-' does not.
        /// </summary>
        private void days_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;

        }

        private void defaultBtn_Click(object sender, EventArgs e)
        {
            restoreState();
        }

        /// <summary>
        /// Trims the days value before storing it, so " 30 " becomes "30"; the log directory is
        /// stored exactly as typed.
        /// </summary>
        private void saveState()
        {
            //saving data to config memory - not to file

            config.FileSearchConfig.Md5FileSizeCheck = md5Chk.Checked;
            config.FileSearchConfig.FastScan = fastScanChk.Checked;
            config.FileSearchConfig.MusicTagsComparison = musicTagsChk.Checked;
            config.FileSearchConfig.IncludeFilenames = filenameChk.Checked;
            config.FileSearchConfig.IncludeExtension = extensionChk.Checked;
            config.FileSearchConfig.IncludeFileSize = filesizeChk.Checked;
            config.FileSearchConfig.MasterSelectMode = masterModeChk.Checked;
            config.FileSearchConfig.SkipTempFiles = skipTempChk.Checked;
            config.FileSearchConfig.ProtectSystemFiles = protectSysfileChk.Checked;
            config.FileSearchConfig.ProtectSystemFolders = protectSysfolderChk.Checked;
            config.FileSearchConfig.SkipCompressedFiles = skipCompfilesChk.Checked;
            config.FileSearchConfig.SkipZeroFiles = skipZerofilesChk.Checked;
            config.FileSearchConfig.ScanSubdirs = scanSubdirsChk.Checked;
            config.FileSearchConfig.ScanRecyleBin = scanRecycleChk.Checked;
            config.FileSearchConfig.IncludeHidden = hiddenChk.Checked;
            config.FileSearchConfig.RemoveEmptyFolders = rmEmptyFoldersChk.Checked;

            config.SystemSetting.CheckUpdateOnStart = updateWhenStartChk.Checked;
            config.SystemSetting.DisableWarning = disableWarningChk.Checked;
            config.SystemSetting.MaximizeGuiOnStart = maxGuiChk.Checked;
            config.SystemSetting.SaveProgramState = saveStateWhenStartChk.Checked;
            config.SystemSetting.ShowTipsAfterStart = showTipsChk.Checked;

            config.FileSearchConfig.MusicTags.ByAlbum = musicAlbumChk.Checked;
            config.FileSearchConfig.MusicTags.ByArtist = musicArtistChk.Checked;
            config.FileSearchConfig.MusicTags.ByTrack = musicTrackChk.Checked;
            config.FileSearchConfig.MusicTags.ByBitrate = musicBitrateChk.Checked;
            config.FileSearchConfig.MusicTags.ByDuration = musicDurationChk.Checked;
            config.FileSearchConfig.MusicTags.ByGenre = musicGenreChk.Checked;
            config.FileSearchConfig.MusicTags.ByTitle = musicTitleChk.Checked;
            config.FileSearchConfig.MusicTags.ByYear = musicYearChk.Checked;


            config.LoggingConfig.EnableLogging = loggingChk.Checked;
            config.LoggingConfig.AutoDeletFiles = autoDeletLogChk.Checked;
            config.LoggingConfig.AutoDeleteDays = days.Text.Trim();
            config.LoggingConfig.LogDirectory = logDirectory.Text;
        }

        /// <summary>
        /// Setting these defaults fires the same CheckedChanged handlers as loading does; for
        /// example, unchecking loggingChk disables both log groups. Artist and title come on here,
        /// although the designer leaves every tag box unchecked.
        /// </summary>
        private void restoreState()
        {
            md5Chk.Checked = true;
            fastScanChk.Checked = false;
            musicTagsChk.Checked = false;
            filenameChk.Checked = false;
            extensionChk.Checked = true;
            filesizeChk.Checked = false;
            masterModeChk.Checked = false;
            skipTempChk.Checked = true;
            protectSysfileChk.Checked = true;
            protectSysfolderChk.Checked = true;
            skipCompfilesChk.Checked = false;
            skipZerofilesChk.Checked = true;
            scanSubdirsChk.Checked = true;
            scanRecycleChk.Checked = true;
            hiddenChk.Checked = false;
            rmEmptyFoldersChk.Checked = false;

            updateWhenStartChk.Checked = true;
            disableWarningChk.Checked = true;
            maxGuiChk.Checked = true;
            saveStateWhenStartChk.Checked = true;
            showTipsChk.Checked = true;

            musicAlbumChk.Checked = false;
            musicArtistChk.Checked = true;
            musicTrackChk.Checked = false;
            musicBitrateChk.Checked = false;
            musicDurationChk.Checked = false;
            musicGenreChk.Checked = false;
            musicTitleChk.Checked = true;
            musicYearChk.Checked = false;


            loggingChk.Checked = false;
            autoDeletLogChk.Checked = false;
            days.Clear();
            logDirectory.Clear();

            // Commits the defaults to config at once, so they stay in memory even if the dialog is
            // then cancelled; only OK writes a file.
            saveState();

        }

        /// <summary>
        /// Fires both when md5Chk is checked and when it is unchecked, and enables filenameChk
        /// either way.
        /// </summary>
        private void md5Chk_CheckedChanged(object sender, EventArgs e)
        {
            filenameChk.Enabled = true;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 3 is tabPage4, the fourth page added to tab in InitializeComponent, so the Music
        /// Tags page is not shown. Its check boxes are still loaded in the constructor and saved by
        /// saveState.
        /// </summary>
        private void SettingForm_Load(object sender, EventArgs e)
        {
            tab.TabPages.RemoveAt(3);
        }
    }
}
