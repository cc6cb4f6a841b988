/*
 * Stores program options in an INI file through the Win32 profile functions and moves them between
 * that file and the shared config object. ReadConfig and WriteConfig each handle the "File
 * Search", "Setting" and "Logging" sections in that order, and the file search pass also covers a
 * separate "Music Tags" section. Booleans pass through WriteBool and ReadBool as "True"/"False"
 * text. The last include and exclude folder lists are saved apart from these by
 * WriteNowScanOptions and ReadNowScanOptions. The constructor must run first, since it fixes the
 * full path every call uses.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using DorreVel;


public class IniFiles
{
    /// <summary>
    /// Absolute path set by the constructor and passed to every profile call.
    /// </summary>
    public string FileName; //INI文件名
    /// <summary>
    /// No CharSet is given, so the ANSI entry points are bound and keys and values are marshalled
    /// in the system code page.
    /// </summary>
    [DllImport("kernel32")]
    private static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);
    /// <summary>
    /// Returns the number of characters copied into retVal, not counting the terminating null; the
    /// default is copied when the section or key is absent.
    /// </summary>
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string def, byte[] retVal, int size, string filePath);
    //类的构造函数，传递INI文件名
    public IniFiles(string AFileName)
    {
        // 判断文件是否存在
        FileInfo fileInfo = new FileInfo(AFileName);

        // A missing file is created empty in the system ANSI code page, and the writer is closed
        // at once so no handle stays open.
        if (!fileInfo.Exists)
        {
            StreamWriter sw = new StreamWriter(AFileName, false, System.Text.Encoding.Default);
            sw.Close();
        }
        //必须是完全路径，不能是相对路径  
        FileName = fileInfo.FullName;
    }

    //写INI文件
    public void WriteBool(string Section, string Ident, bool Value)
    {
        // WritePrivateProfileString returns false on failure, such as an unwritable file;
        // Value.ToString() gives "True" or "False", the forms ReadBool parses back.
        if (!WritePrivateProfileString(Section, Ident, Value.ToString(), FileName))
        {
            throw (new ApplicationException("Error to Write the config file!"));
        }
    }

    public void WriteString(string Section, string Ident, string Value)
    {
        // A null Value makes the Win32 call delete the key; any failed write is raised as
        // ApplicationException.
        if (!WritePrivateProfileString(Section, Ident, Value, FileName))
        {
            throw (new ApplicationException("Error to Write the config file!"));
        }
    }
    //读取INI文件指定
    public String ReadString(string Section, string Ident, String Default)
    {
        // The buffer holds 65535 bytes, but GetUpperBound(0) passes 65534 as its size, so longer
        // values come back cut short.
        Byte[] Buffer = new Byte[65535];
        int bufLen = GetPrivateProfileString(Section, Ident, Default, Buffer, Buffer.GetUpperBound(0), FileName);
        // Code page 0 selects the default ANSI encoding, matching the ANSI API; only bufLen bytes
        // are decoded, so the unused zero bytes are dropped.
        string s = Encoding.GetEncoding(0).GetString(Buffer, 0, bufLen);
        // Trim strips surrounding whitespace, so " True " becomes "True" before any boolean parse.
        return s.Trim();
    }
    

    public bool ReadBool(string Section, string Ident, bool Default)
    {
        // Convert.ToBoolean accepts "True" or "False" in any case; any other stored text,
        // including an empty value, throws FormatException. Example: an absent key with Default
        // false reads "False" and returns false.
        return Convert.ToBoolean(ReadString(Section, Ident, Default.ToString()));
    }

    /// <summary>
    /// Writes the three option groups in the order ReadConfig reads them; the folder lists of
    /// WriteNowScanOptions are not part of this pass.
    /// </summary>
    public void WriteConfig()
    {
        WriteFileSearchConfig("File Search");

        WriteSettingConfig("Setting");

        WriteLogginConfig("Logging");

    }
    /// <summary>
    /// Each read overwrites the matching config fields, using the built-in default whenever a key
    /// is absent from the file.
    /// </summary>
    public void ReadConfig()
    {
        ReadFileSearchConfig("File Search");

        ReadSettingConfig("Setting");

        ReadLogginConfig("Logging");

    }

    #region //写入 文件保存下来的设置 项//

    public void WriteNowScanOptions(string section)
    {
        // Folders are joined with '|', e.g. {"C:\A", "D:\B"} is stored as "C:\A|D:\B"; an empty
        // array stores an empty value.
        WriteString(section, "Include Folders", string.Join("|", config.FileSearchConfig.LastIncludeFolders));

        WriteString(section, "Exclude Folders", string.Join("|", config.FileSearchConfig.LastExcludeFolders));
    }

    public void ReadNowScanOptions(string section)
    {
        // RemoveEmptyEntries turns an absent or empty value into an empty array and drops blanks
        // left by doubled separators, so the lists round-trip with the write above.
        config.FileSearchConfig.LastIncludeFolders = ReadString(section, "Include Folders", "").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

        config.FileSearchConfig.LastExcludeFolders = ReadString(section, "Exclude Folders", "").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
    }

    #endregion

    #region //文件查找选项//

    /// <summary>
    /// Music tag flags go to their own "Music Tags" section, apart from the "Music Tags" key in
    /// this section that stores MusicTagsComparison.
    /// </summary>
    public void WriteFileSearchConfig(string section)
    {
        WriteBool(section, "Md5 + File Size", config.FileSearchConfig.Md5FileSizeCheck);

        WriteBool(section, "Fast Scan", config.FileSearchConfig.FastScan);

        WriteBool(section, "Music Tags", config.FileSearchConfig.MusicTagsComparison);

        WriteBool(section, "Include Filename", config.FileSearchConfig.IncludeFilenames);

        WriteBool(section, "Include Extension", config.FileSearchConfig.IncludeExtension);

        WriteBool(section, "Include Filesize", config.FileSearchConfig.IncludeFileSize);

        WriteBool(section, "Master Select Mode", config.FileSearchConfig.MasterSelectMode);

        WriteBool(section, "Skip Temporary Files", config.FileSearchConfig.SkipTempFiles);

        WriteBool(section, "Skip Compressed Files", config.FileSearchConfig.SkipCompressedFiles);

        WriteBool(section, "Skip Zero-size Files", config.FileSearchConfig.SkipZeroFiles);

        WriteBool(section, "Protect System Files", config.FileSearchConfig.ProtectSystemFiles);

        WriteBool(section, "Protect System Folders", config.FileSearchConfig.ProtectSystemFolders);

        WriteBool(section, "Scan Subdirectories", config.FileSearchConfig.ScanSubdirs);

        WriteBool(section, "Scan Recycle Bin", config.FileSearchConfig.ScanRecyleBin);

        WriteBool(section, "Remove Empty Folders", config.FileSearchConfig.RemoveEmptyFolders);

        WriteBool(section, "Include Hidden Objects", config.FileSearchConfig.IncludeHidden);

        WriteMusicTagsConfig("Music Tags");
    }
    /// <summary>
    /// Private and reached from WriteFileSearchConfig, which supplies the section name.
    /// </summary>
    private void WriteMusicTagsConfig(string section)
    {
        WriteBool(section, "Album", config.FileSearchConfig.MusicTags.ByAlbum);

        WriteBool(section, "Artist", config.FileSearchConfig.MusicTags.ByArtist);

        WriteBool(section, "Bitrate", config.FileSearchConfig.MusicTags.ByBitrate);

        WriteBool(section, "Duration", config.FileSearchConfig.MusicTags.ByDuration);

        WriteBool(section, "Genre", config.FileSearchConfig.MusicTags.ByGenre);

        WriteBool(section, "Title", config.FileSearchConfig.MusicTags.ByTitle);

        WriteBool(section, "Track", config.FileSearchConfig.MusicTags.ByTrack);

        WriteBool(section, "Year", config.FileSearchConfig.MusicTags.ByYear);
    }
    #endregion

    #region //程序设置//

    public void WriteSettingConfig(string section)
    {
        // These key names must match those in ReadSettingConfig, or saved values are missed and
        // the defaults come back on the next read.
        WriteBool(section, "Show Tips", config.SystemSetting.ShowTipsAfterStart);

        WriteBool(section, "Save State", config.SystemSetting.SaveProgramState);

        WriteBool(section, "Maximize", config.SystemSetting.MaximizeGuiOnStart);

        WriteBool(section, "Check update", config.SystemSetting.CheckUpdateOnStart);

        WriteBool(section, "Disable Warning", config.SystemSetting.DisableWarning);
    }

    #endregion

    #region //日志//

    public void WriteLogginConfig(string section)
    {
        // EnableLogging is kept under "Show Tips" in the Logging section; ReadLogginConfig reads
        // the same key, and the section keeps it apart from the Setting entry of that name.
        WriteBool(section, "Show Tips", config.LoggingConfig.EnableLogging);

        WriteBool(section, "Auto Delete", config.LoggingConfig.AutoDeletFiles);

        WriteString(section, "Directory", config.LoggingConfig.LogDirectory);

        // AutoDeleteDays is stored as text and is not checked as a number here.
        WriteString(section, "Delete Days", config.LoggingConfig.AutoDeleteDays);
    }

    #endregion

    #region //读取时 文件查找 项//

    /// <summary>
    /// When keys are absent, MD5 plus size, extension matching, skipping temporary and zero-size
    /// files, protection of system files and folders, and subfolder and recycle bin scanning start
    /// on; the rest start off.
    /// </summary>
    public void ReadFileSearchConfig(string section)
    {
        config.FileSearchConfig.Md5FileSizeCheck = ReadBool(section, "Md5 + File Size", true);

        config.FileSearchConfig.FastScan = ReadBool(section, "Fast Scan", false);

        config.FileSearchConfig.MusicTagsComparison = ReadBool(section, "Music Tags", false );

        config.FileSearchConfig.IncludeFilenames = ReadBool(section, "Include Filename", false);

        config.FileSearchConfig.IncludeExtension = ReadBool(section, "Include Extension", true);

        config.FileSearchConfig.IncludeFileSize = ReadBool(section, "Include Filesize", false);

        config.FileSearchConfig.MasterSelectMode = ReadBool(section, "Master Select Mode", false);

        config.FileSearchConfig.SkipTempFiles = ReadBool(section, "Skip Temporary Files", true);

        config.FileSearchConfig.SkipCompressedFiles = ReadBool(section, "Skip Compressed Files", false);

        config.FileSearchConfig.SkipZeroFiles = ReadBool(section, "Skip Zero-size Files", true);

        config.FileSearchConfig.ProtectSystemFiles = ReadBool(section, "Protect System Files", true);

        config.FileSearchConfig.ProtectSystemFolders = ReadBool(section, "Protect System Folders", true);

        config.FileSearchConfig.ScanSubdirs = ReadBool(section, "Scan Subdirectories", true);

        config.FileSearchConfig.ScanRecyleBin = ReadBool(section, "Scan Recycle Bin", true);

        config.FileSearchConfig.RemoveEmptyFolders = ReadBool(section, "Remove Empty Folders", false);

        config.FileSearchConfig.IncludeHidden = ReadBool(section, "Include Hidden Objects", false);

        // Music tags are read last, from their own section, in the same order as the write pass.
        ReadMusicTagsConfig("Music Tags");
    }

    #endregion

    #region //读取 设置 项//

    public void ReadSettingConfig(string section)
    {
        // All five settings default to true when their keys are missing.
        config.SystemSetting.ShowTipsAfterStart = ReadBool(section, "Show Tips", true);

        config.SystemSetting.SaveProgramState = ReadBool(section, "Save State", true);

        config.SystemSetting.MaximizeGuiOnStart = ReadBool(section, "Maximize", true);

        config.SystemSetting.CheckUpdateOnStart = ReadBool(section, "Check update", true);

        config.SystemSetting.DisableWarning = ReadBool(section, "Disable Warning", true);


    }

    #endregion

    #region //日志//

    public void ReadLogginConfig(string section)
    {
        // Logging defaults to off, with no directory and "0" delete days.
        config.LoggingConfig.EnableLogging = ReadBool(section, "Show Tips", false);

        config.LoggingConfig.AutoDeletFiles = ReadBool(section, "Auto Delete", false);

        config.LoggingConfig.LogDirectory = ReadString(section, "Directory", "");

        config.LoggingConfig.AutoDeleteDays =ReadString(section, "Delete Days", "0");
    }

    #endregion


    /// <summary>
    /// Every tag criterion defaults to false, so no tag is compared until saved values are read.
    /// </summary>
    private void ReadMusicTagsConfig(string section)
    {
        config.FileSearchConfig.MusicTags.ByAlbum = ReadBool(section, "Album", false);

        config.FileSearchConfig.MusicTags.ByArtist = ReadBool(section, "Artist", false);

        config.FileSearchConfig.MusicTags.ByBitrate = ReadBool(section,  "Bitrate", false);

        config.FileSearchConfig.MusicTags.ByDuration = ReadBool(section, "Duration", false);

        config.FileSearchConfig.MusicTags.ByGenre = ReadBool(section, "Genre", false);

        config.FileSearchConfig.MusicTags.ByTitle = ReadBool(section, "Title", false);

        config.FileSearchConfig.MusicTags.ByTrack = ReadBool(section, "Track", false);

        config.FileSearchConfig.MusicTags.ByYear = ReadBool(section, "Year", false);

    }


}
