/*
 * Finds duplicate files under a set of folders, in one of three modes picked by static config:
 * size bucket plus MD5 content hash, file name (optionally with extension and size), or a shared
 * music artist tag. Find sets up optional logging and calls Finding. Finding copies the filters
 * into fields, walks each include folder through FindAllFiles and getFiles, and stores every file
 * that passes the filters in FileGroups buckets or the musics map. Each bucket is then sorted so
 * that matching files sit next to each other, and walked once; each run of matches goes out as a
 * group through the InsertListView callback and is added to the FindSummary counters.
 * Form1.stopFlag is checked throughout, so a run can be stopped between files, and groupCount
 * numbers groups across all buckets of one run.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Windows.Forms;
using TagLib;
using System.Linq;

namespace DalraTia.Finding
{
    public class FileFinder
    {
        /// <summary>
        /// Kinds of line that writeLogging can write to the log.
        /// </summary>
        enum scanClass
        {
            FolderScanned,
            FolderSkipped,
            FileFound,
            FileSkipped
        }

        /// <summary>
        /// Upper bounds in bytes of the size buckets used in MD5 mode; seven bounds give eight
        /// buckets, the last holding anything over 1073741824 bytes.
        /// </summary>
        readonly long[] GroupLengths = { 1024, 10240, 102400, 1048576, 10485760, 104857600, 1073741824 };//1K, 10K, 100K, 1M, 10M, 100M, 1G 

        /// <summary>
        /// Called once per DuplicateFile in group order: the group's original first, then its
        /// duplicates, all carrying the same GroupID.
        /// </summary>
        public InsertListViewHandle InsertListView;

        public string StatusText;

        /// <summary>
        /// Music mode map from artist tag text to the full paths of the files carrying it, in the
        /// order they were found.
        /// </summary>
        Dictionary<string, List<string>> musics;
        /// <summary>
        /// Buckets mapping full path to length in bytes. Files are sorted and compared only within
        /// their own bucket, so files in different buckets are never matched. In MD5 mode the index
        /// is a size range; in fast scan it is the first letter of the name.
        /// </summary>
        private Dictionary<string, long>[] FileGroups;
        /// <summary>
        /// Last group id handed out. Find resets it to 0, so a run's first group gets 1, and it
        /// keeps growing across buckets so ids stay unique within a run.
        /// </summary>
        private int groupCount = 1;

        private string[] exFolders;
        private string[] exType;
        private FindFilters filters;
        private string[] folders;
        private string[] inType;
        /// <summary>
        /// Whether maxSize applies; copied from the filters in Finding.
        /// </summary>
        private bool isMax;
        /// <summary>
        /// Whether minSize applies; copied from the filters in Finding.
        /// </summary>
        private bool isMin;
        private long maxSize;
        private long minSize;
        /// <summary>
        /// Cleared by Find, set by getFiles once any file has passed the filters, and cleared again
        /// when comparison ends.
        /// </summary>
        public bool progressbarFlag;
        /// <summary>
        /// Top-level include folder being walked; used only in status text while the recursion is
        /// deeper down.
        /// </summary>
        private string scanTopFolder;
        /// <summary>
        /// Log writer opened in Find and closed in NotifyFindEnd; written only while writeLog is
        /// true.
        /// </summary>
        private StreamWriter sw;
        /// <summary>
        /// Count of files that passed every filter, across all include folders of the run; a count
        /// of 0 stops Finding before any comparison.
        /// </summary>
        private long totalNumbers;
        /// <summary>
        /// Set by Find and cleared by Finding once scanning is done and comparison begins.
        /// </summary>
        public bool waitFlag;
        private bool writeLog;
        /// <summary>
        /// Uppercase with a leading dot, because getFiles compares these against the uppercased
        /// FileInfo.Extension.
        /// </summary>
        private string[] musicExtensions = { ".MP3", ".WMA", ".MP2", ".OGG", ".MP4", ".FLAC" };
        /// <summary>
        /// When false, SortGroups shows each caught exception's message in a message box.
        /// </summary>
        private bool releaseMode = true;

        /// <summary>
        /// Incremented for each entry the compare passes walk, and for music files that have no
        /// artist or are reached twice; Find does not reset it.
        /// </summary>
        public long HaveScannedCounts { get; set; }

        /// <summary>
        /// Sort files into group
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="length"></param>
        private void InsertIntoGroupsByFilename(string filename, long length)
        {
            //use filename only search method
            string name = Path.GetFileName(filename).ToLower();
            // The bucket comes from the first character of the lowercased name, so "Report.txt"
            // and "report.doc" both land in bucket 17 ('r'). Digits, punctuation and non-Latin
            // letters all share bucket 26.
            char c = name[0];

            // Dictionary.Add throws for a path that is already present, so a file reached twice is
            // kept once and the throw is swallowed.
            try
            {
                switch (c)
                {
                    case 'a': FileGroups[0].Add(filename, length); break;
                    case 'b': FileGroups[1].Add(filename, length); break;
                    case 'c': FileGroups[2].Add(filename, length); break;
                    case 'd': FileGroups[3].Add(filename, length); break;
                    case 'e': FileGroups[4].Add(filename, length); break;
                    case 'f': FileGroups[5].Add(filename, length); break;
                    case 'g': FileGroups[6].Add(filename, length); break;
                    case 'h': FileGroups[7].Add(filename, length); break;
                    case 'i': FileGroups[8].Add(filename, length); break;
                    case 'j': FileGroups[9].Add(filename, length); break;
                    case 'k': FileGroups[10].Add(filename, length); break;
                    case 'l': FileGroups[11].Add(filename, length); break;
                    case 'm': FileGroups[12].Add(filename, length); break;
                    case 'n': FileGroups[13].Add(filename, length); break;
                    case 'o': FileGroups[14].Add(filename, length); break;
                    case 'p': FileGroups[15].Add(filename, length); break;
                    case 'q': FileGroups[16].Add(filename, length); break;
                    case 'r': FileGroups[17].Add(filename, length); break;
                    case 's': FileGroups[18].Add(filename, length); break;
                    case 't': FileGroups[19].Add(filename, length); break;
                    case 'u': FileGroups[20].Add(filename, length); break;
                    case 'v': FileGroups[21].Add(filename, length); break;
                    case 'w': FileGroups[22].Add(filename, length); break;
                    case 'x': FileGroups[23].Add(filename, length); break;
                    case 'y': FileGroups[24].Add(filename, length); break;
                    case 'z': FileGroups[25].Add(filename, length); break;
                    default: FileGroups[26].Add(filename, length); break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Find duplicate files using given filters.
        /// </summary>
        /// <param name="filters">Given find filters.</param>
        public void Find(FindFilters filters)
        {
            if (filters == null)
                throw new ArgumentNullException("filters");

            // Raises the scanning flag and resets progress and group numbering before anything
            // else runs.
            waitFlag = true;
            progressbarFlag = false;
            groupCount = 0;

            //Write logging start
            writeLog = config.LoggingConfig.EnableLogging;
            try
            {
                // The log file is named after today's date in year-month-day form with no zero
                // padding. The writer opens it for appending, so several runs on one day share one
                // file.
                string logFileName = DateTime.Today.ToString("yyyy-M-d");
                string logDirectory = config.LoggingConfig.LogDirectory;
                string logFilePath = logDirectory + "\\" + logFileName + ".txt";
                int days;
                // Old logs are cleaned up only when logging is on, auto delete is on and the day
                // count parses as an integer. Every .txt file in the log directory whose last
                // write is older than that many days is deleted; with "7", a file last written
                // eight days ago is removed.
                if (writeLog && config.LoggingConfig.AutoDeletFiles && int.TryParse(config.LoggingConfig.AutoDeleteDays, out days))
                {
                    foreach (string oldLog in Directory.GetFiles(logDirectory, "*.txt"))
                    {
                        if (System.IO.File.GetLastWriteTime(oldLog) < DateTime.Now.AddDays(-days))
                            System.IO.File.Delete(oldLog);
                    }
                }
                if (writeLog)
                    sw = new StreamWriter(logFilePath, true, Encoding.Default);
            }
            catch (Exception)
            {
                // Any failure while setting up the log, such as a missing directory, turns logging
                // off for this run, but the search still goes ahead.
                writeLog = false;
            }
            //Write logging end

            this.filters = filters;
            // Finding does the whole scan and comparison synchronously; the log is closed only
            // after it returns.
            this.Finding();

            NotifyUpdateProgress();

            NotifyFindEnd();
        }
        /// <summary>
        /// Builds empty buckets for the active mode: eight size buckets when Md5FileSizeCheck is
        /// set, otherwise 27 name buckets when FastScan is set. The two switches are checked in
        /// that order.
        /// </summary>
        private void InitGroups()
        {
            if (config.FileSearchConfig.Md5FileSizeCheck)
            {
                // One more than the number of bounds, for files above the largest bound.
                int len = GroupLengths.Length + 1;
                FileGroups = new Dictionary<string, long>[len];
                for (int i = 0; i < len; i++)
                {
                    FileGroups[i] = new Dictionary<string, long>();
                }
            }
            else if (config.FileSearchConfig.FastScan)
            {
                FileGroups = new Dictionary<string, long>[27];
                for (int i = 0; i < 27; i++)
                {
                    FileGroups[i] = new Dictionary<string, long>();
                }
            }
        }
        

        /// <summary>
        /// Puts a file in the size bucket whose range holds its length; the ranges don't overlap,
        /// so at most one Add runs. A 5000-byte file is above 1024 and at most 10240, so the loop
        /// puts it in bucket 1 when i is 1. A repeated path fails Add silently, as in the name
        /// buckets.
        /// </summary>
        private void InsertIntoGroups(string filename, long length)
        {
            //0: <=1024
            //1: 1025~10240
            //2: 10241~102400
            //3: 102401~1048576
            //4: 1048577~10485760
            //5: 10485761~104857600
            //6: 104857601~1073741824
            //7: >1073741824 

            if (length <= GroupLengths[0])
            {
                try
                {
                    FileGroups[0].Add(filename, length);
                }
                catch
                { }
            }
            else if (length > GroupLengths[6])
            {
                try
                {
                    FileGroups[7].Add(filename, length);
                }
                catch
                { }
            }
            else
            {
                for (int i = 1; i < GroupLengths.Length; i++)
                {
                    if (length <= GroupLengths[i] && length > GroupLengths[i - 1])
                    {
                        try
                        {
                            FileGroups[i].Add(filename, length);
                        }
                        catch
                        { }
                    }
                }
            }
        }

        /// <summary>
        /// Sort groups
        /// </summary>
        private void SortGroups(Dictionary<string, long> dict)
        {
            if (Form1.stopFlag == true)
                return;

            // Ordering by size, then hash, then name places each set of equal files in one
            // adjacent run, so a single pass that compares each entry with the run's first entry
            // finds them all. The MD5 is computed inside the query, so every file in the bucket is
            // read and hashed when the foreach starts, before the first comparison.
            var items = from entry in dict
                        let hash = GetMD5Hash(entry.Key)
                        orderby entry.Value, hash, Path.GetFileNameWithoutExtension(entry.Key)
                        select new { entry.Key, entry.Value, Hash = hash };

            // True while the current baseline has no match yet; the first match emits the baseline
            // as the group's original, ahead of the matching file.
            bool newGroup = false;

            string lastPath = null;
            string lastName = null;
            // Starts at -1 so the first entry never matches and becomes the baseline.
            long lastLength = -1;

            string md5hash = null;
            string currentHash = null;

            string currentName;

            foreach (var entry in items)
            {
                if (Form1.stopFlag == true)
                    break;
                Form1.StatusText = "Comparing \"" + entry.Key + "\"";
                currentName = Path.GetFileNameWithoutExtension(entry.Key);
                currentHash = entry.Hash;

                try
                {
                    HaveScannedCounts++;
                    // Trace for three 100-byte files with equal hashes: the first becomes the
                    // baseline. The second matches, takes the next group id (say 1), and lists the
                    // first as original and itself as duplicate. The third matches with newGroup
                    // already false and is listed as a second duplicate in group 1.
                    if (entry.Value == lastLength)
                    {
                        //compare md5 hash
                        if (md5hash == currentHash && currentHash != "")
                        {
                            // With names included, a name mismatch restarts the baseline. Since
                            // the name is the last sort key, files with equal content but
                            // different names split into separate groups.
                            if (config.FileSearchConfig.IncludeFilenames)
                            {
                                //compare name
                                if (currentName == lastName)
                                {
                                    if (Form1.stopFlag == true)
                                        break;
                                    if (newGroup)
                                    {
                                        groupCount++;
                                        // Passes the stored length rather than reading the file
                                        // again.
                                        InsertListView(CreateDuplicateFile(groupCount, lastLength, lastPath));
                                        newGroup = false;
                                        FindSummary.OriginalFiles++;
                                        FindSummary.OriginalDisk += lastLength;
                                    }
                                    InsertListView(CreateDuplicateFile(groupCount, entry.Value, entry.Key));
                                    FindSummary.DuplicatedFiles++;
                                    FindSummary.DuplicatedDisk += entry.Value;
                                }
                                else//file names are not duplicate
                                {
                                    lastPath = entry.Key;
                                    lastLength = entry.Value;
                                    lastName = currentName;
                                    md5hash = currentHash;
                                    newGroup = true;
                                }
                            }
                            else
                            {
                                if (Form1.stopFlag == true)
                                    break;
                                if (newGroup)
                                {
                                    groupCount++;
                                    InsertListView(CreateDuplicateFile(groupCount, lastLength, lastPath));
                                    newGroup = false;
                                    FindSummary.OriginalFiles++;
                                    FindSummary.OriginalDisk += lastLength;
                                }
                                InsertListView(CreateDuplicateFile(groupCount, entry.Value, entry.Key));
                                FindSummary.DuplicatedFiles++;
                                FindSummary.DuplicatedDisk += entry.Value;
                            }
                        }
                        else//md5 hash not duplicate
                        {
                            lastPath = entry.Key;
                            lastLength = entry.Value;
                            lastName = currentName;
                            md5hash = currentHash;
                            newGroup = true;
                        }
                    }
                    else//size not duplicated 
                    {
                        // Any mismatch makes this entry the new baseline, and the entries after it
                        // are compared against it.
                        lastPath = entry.Key;
                        lastLength = entry.Value;
                        lastName = currentName;
                        md5hash = currentHash;
                        newGroup = true;
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one entry skips just that entry; the walk carries on.
                    if (releaseMode == false)
                        MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Matches files by name without extension, adding the extension when IncludeExtension is
        /// set and the size when IncludeFileSize is set. It walks the sorted bucket with the same
        /// baseline scheme as SortGroups but reads no file content.
        /// </summary>
        private void SortGroupsFilenameOnly(Dictionary<string, long> dict)// filename only search
        {
            bool newGroup = false;

            string lastPath = null;
            string lastName = null;
            string lastExtension = null;
            long lastLength = -1;

            string currentName;
            string currentExtension;

            // The sort keys follow the match order: name, then extension only when it takes part
            // (otherwise a constant empty key), then size. Files that match under the current
            // settings therefore end up adjacent.
            var items = from entry in dict orderby Path.GetFileNameWithoutExtension(entry.Key), config.FileSearchConfig.IncludeExtension ? Path.GetExtension(entry.Key) : "", entry.Value select entry;
            foreach (var entry in items)
            {
                if (Form1.stopFlag == true)
                    break;
                HaveScannedCounts++;
                Form1.StatusText = "Comparing \"" + entry.Key + "\"";

                currentName = Path.GetFileNameWithoutExtension(entry.Key);
                currentExtension = Path.GetExtension(entry.Key);

                // A failure while handling one entry skips just that entry.
                try
                {
                    //compare name
                    if (currentName == lastName)
                    {
                        if (config.FileSearchConfig.IncludeExtension == true)
                        {
                            if (currentExtension == lastExtension)
                            {
                                // Example: a.txt of 10 bytes and a.txt of 20 bytes. With the size
                                // check on, the second fails the size test and becomes the
                                // baseline, so no group forms; with it off, the two form one
                                // group.
                                if (config.FileSearchConfig.IncludeFileSize == true)
                                {
                                    if (entry.Value == lastLength)
                                    {
                                        if (newGroup)
                                        {
                                            groupCount++;
                                            InsertListView(CreateDuplicateFile(groupCount, lastLength, lastPath));
                                            newGroup = false;
                                            FindSummary.OriginalFiles++;
                                            FindSummary.OriginalDisk += lastLength;
                                        }
                                        InsertListView(CreateDuplicateFile(groupCount, entry.Value, entry.Key));
                                        FindSummary.DuplicatedFiles++;
                                        FindSummary.DuplicatedDisk += entry.Value;
                                    }
                                    else
                                    {
                                        newGroup = true;
                                        lastName = currentName;
                                        lastExtension = currentExtension;
                                        lastLength = entry.Value;
                                        lastPath = entry.Key;
                                    }
                                }
                                else//skip file size check, filename is eqaul
                                {
                                    if (newGroup)
                                    {
                                        groupCount++;
                                        InsertListView(CreateDuplicateFile(groupCount, lastLength, lastPath));
                                        newGroup = false;
                                        FindSummary.OriginalFiles++;
                                        FindSummary.OriginalDisk += lastLength;
                                    }
                                    InsertListView(CreateDuplicateFile(groupCount, entry.Value, entry.Key));

                                    FindSummary.DuplicatedFiles++;
                                    FindSummary.DuplicatedDisk += entry.Value;
                                }
                            }
                            else
                            {
                                newGroup = true;
                                lastName = currentName;
                                lastExtension = currentExtension;
                                lastLength = entry.Value;
                                lastPath = entry.Key;
                            }
                        }//end of check ext, in filename mode
                        else if (config.FileSearchConfig.IncludeFileSize == true)
                        {
                            if (entry.Value == lastLength)//if size match
                            {
                                if (newGroup)
                                {
                                    groupCount++;
                                    InsertListView(CreateDuplicateFile(groupCount, lastLength, lastPath));
                                    newGroup = false;
                                    FindSummary.OriginalFiles++;
                                    FindSummary.OriginalDisk += lastLength;
                                }
                                InsertListView(CreateDuplicateFile(groupCount, entry.Value, entry.Key));

                                FindSummary.DuplicatedFiles++;
                                FindSummary.DuplicatedDisk += entry.Value;
                            }
                            else
                            {//file size dont match
                                newGroup = true;
                                lastName = currentName;
                                lastExtension = currentExtension;
                                lastLength = entry.Value;
                                lastPath = entry.Key;
                            }
                        }
                        else
                        {//filename only search
                            // With neither extension nor size taking part, every file sharing the
                            // name joins the group.
                            if (newGroup)
                            {
                                groupCount++;
                                InsertListView(CreateDuplicateFile(groupCount, lastLength, lastPath));
                                newGroup = false;
                                FindSummary.OriginalFiles++;
                                FindSummary.OriginalDisk += lastLength;
                            }
                            InsertListView(CreateDuplicateFile(groupCount, entry.Value, entry.Key));
                            FindSummary.DuplicatedFiles++;
                            FindSummary.DuplicatedDisk += entry.Value;
                        }

                    }
                    else//name not match
                    {
                        // A different name starts a new baseline carrying this entry's extension
                        // and size.
                        newGroup = true;
                        lastName = currentName;
                        lastExtension = currentExtension;
                        lastLength = entry.Value;
                        lastPath = entry.Key;
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Each artist with at least two files becomes one group, listed in the order the files
        /// were found. The first file is counted as the original and the rest as duplicates, with
        /// sizes read from disk.
        /// </summary>
        private void SortMusic(Dictionary<string, List<string>> dict)
        {
            foreach (var artist in dict)
            {
                if (Form1.stopFlag == true)
                    break;
                Form1.StatusText = "Comparing \"" + artist.Key + "\"";
                // Counts all of the artist's files, including a lone file, which forms no group.
                HaveScannedCounts += artist.Value.Count;
                if (artist.Value.Count < 2)
                    continue;

                groupCount++;
                for (int i = 0; i < artist.Value.Count; i++)
                {
                    // Uses the overload that reads the length from the file itself.
                    DuplicateFile file = CreateDuplicateFile(groupCount, artist.Value[i]);
                    InsertListView(file);
                    if (i == 0)
                    {
                        FindSummary.OriginalFiles++;
                        FindSummary.OriginalDisk += file.Size;
                    }
                    else
                    {
                        FindSummary.DuplicatedFiles++;
                        FindSummary.DuplicatedDisk += file.Size;
                    }
                }
            }
        }

        /***
         * This method will create the duplicate file
         * with all required info.
         * 
         * @param int id, FileInfo
         * @return DuplicateFile file
         * */
        private DuplicateFile CreateDuplicateFile(int id, string filepath)
        {
            var dupFile = new DuplicateFile();
            FileInfo info = new FileInfo(filepath);
            dupFile.Path = info.FullName;

            // Directory ends with a backslash in either branch; the check avoids doubling it when
            // DirectoryName already ends in one, as for a drive root.
            if (info.DirectoryName.EndsWith("\\"))
                dupFile.Directory = info.DirectoryName;
            else
                dupFile.Directory = info.DirectoryName + "\\";

            dupFile.GroupID = id;
            dupFile.Name = info.Name;
            dupFile.Size = info.Length;
            dupFile.Modified = info.LastWriteTime;
            return dupFile;
        }
        /// <summary>
        /// Same as the overload above, but takes the size from the bucket entry instead of reading
        /// it again.
        /// </summary>
        private DuplicateFile CreateDuplicateFile(int id, long preLength, string prePath)
        {
            var dupFile = new DuplicateFile();
            FileInfo info = new FileInfo(prePath);
            dupFile.Path = info.FullName;

            if (info.DirectoryName.EndsWith("\\"))
                dupFile.Directory = info.DirectoryName;
            else
                dupFile.Directory = info.DirectoryName + "\\";

            dupFile.GroupID = id;
            dupFile.Name = info.Name;
            dupFile.Size = preLength;
            dupFile.Modified = info.LastWriteTime;
            return dupFile;
        }
        /****
         * This method use to perform finding work
         * 
         */
        private void Finding()
        {
            //initialize var's
            InitGroups();
            // The filters are copied into fields so the recursive walk can read them without
            // passing them down.
            folders = filters.IncludeFolder;
            exFolders = filters.ExcluedFolder;
            inType = filters.IncludeFileType;
            exType = filters.ExcludeFileType;
            minSize = filters.MinSize;
            maxSize = filters.MaxSize;
            isMin = filters.IsHaveMin;
            isMax = filters.IsHaveMax;
            totalNumbers = 0;
            // A fresh artist map for each run.
            musics = new Dictionary<string, List<string>>();

            foreach (string folder in folders)
            {
                if (Form1.stopFlag == true)
                    return;
                scanTopFolder = folder;

                //report first scan data
                Form1.StatusText = "Scan \"" + scanTopFolder + "\"... ";

                FindAllFiles(folder);
            }

            // When no file passed the filters, no comparison runs.
            if (totalNumbers == 0)
            {
                return;
            }

            waitFlag = false;

            // In music mode only the artist map is compared; any name or size buckets that
            // getFiles filled are left unused.
            if (config.FileSearchConfig.MusicTagsComparison == false)
            {
                foreach (var FileGroup in FileGroups)
                {
                    if (Form1.stopFlag == true)
                        return;
                    if (FileGroup.Count != 0)
                    {
                        try
                        {
                            // The two modes are tested separately, and each bucket goes to the
                            // compare pass for its mode.
                            if (config.FileSearchConfig.Md5FileSizeCheck)
                            {
                                SortGroups(FileGroup);
                            }
                            if (config.FileSearchConfig.FastScan)
                            {
                                SortGroupsFilenameOnly(FileGroup);
                            }
                        }
                        catch
                        {
                            //ignore dictionary sorting failures
                        }
                    }
                }
            }
            else
            {
                SortMusic(musics);
            }
            progressbarFlag = false;
        }

        /// <summary>
        /// Find all file in a directory (include all files in sub directory.
        /// </summary>
        /// <param name="directory"></param>
        public void FindAllFiles(string directory)
        {
            if (Form1.stopFlag == true)
                return;
            // Exclusion needs an exact, case-sensitive match of the path string. Subfolders are
            // passed with a trailing backslash, so an excluded subfolder must be listed with one.
            if (exFolders != null && Array.IndexOf(exFolders, directory) != -1)//is exclude folder
                return;

            DirectoryInfo root = new DirectoryInfo(directory);
            // Skip all system folders, except the root doc folder e.g C:\
            if (config.FileSearchConfig.ProtectSystemFolders && (root.Attributes & FileAttributes.System) == FileAttributes.System && (directory.Length)!=3)
                return;

            // The folder is logged as scanned before its subfolders and files.
            writeLogging(scanClass.FolderScanned, directory);

            // Subfolders are walked before this folder's own files are read, depth first.
            if (config.FileSearchConfig.ScanSubdirs)
            {
                DirectoryInfo[] subDir = null;
                try
                {
                    subDir = root.GetDirectories();
                }
                catch
                {
                    // When the subfolder listing can't be read, the folder is logged as skipped
                    // and its own files are dropped too, because the return comes before getFiles.
                    writeLogging(scanClass.FolderSkipped, directory);
                    return;
                }
                foreach (DirectoryInfo subInfo in subDir)
                {
                    if (Form1.stopFlag == true)
                        return;
                    try
                    {
                        // A failure inside one subfolder is swallowed so its siblings are still
                        // scanned.
                        FindAllFiles(subInfo.FullName + "\\");
                    }
                    catch
                    {
                        continue;
                    }
                }
            }

            getFiles(directory);
        }

        private void getFiles(string directory)
        {
            if (Form1.stopFlag == true)
                return;
            FileInfo[] files = null;
            DirectoryInfo di = new DirectoryInfo(directory);
            try
            {
                // A folder whose files can't be listed is skipped without logging.
                files = di.GetFiles("*.*");

            }
            catch { return; }

            foreach (FileInfo info in files)
            {
                if (Form1.stopFlag == true)
                    return;
                // Checks run in a fixed order and the first one that fails drops the file:
                // attributes, zero length, compression, music extension, size bounds, then the
                // type lists.
                if ((config.FileSearchConfig.SkipTempFiles && ((info.Attributes & FileAttributes.Temporary) == FileAttributes.Temporary)))
                    continue;

                if ((config.FileSearchConfig.ProtectSystemFiles && ((info.Attributes & FileAttributes.System) == FileAttributes.System)))
                    continue;

                //Hidden Check
                if (!config.FileSearchConfig.IncludeHidden)
                {
                    if ((info.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                        continue;
                }

                //Zero File Check
                if (config.FileSearchConfig.SkipZeroFiles && info.Length == 0)
                    continue;

                if (config.FileSearchConfig.SkipCompressedFiles && ((info.Attributes & FileAttributes.Compressed) == FileAttributes.Compressed))
                    continue;

                if (config.FileSearchConfig.MusicTagsComparison && Array.IndexOf(musicExtensions, (info.Extension).ToUpper()) == -1)//skip if not music file
                    continue;

                // Both bounds are inclusive: a file of exactly minSize or maxSize bytes is kept.
                if (isMin && info.Length < minSize)
                    continue;
                if (isMax && info.Length > maxSize)
                    continue;

                // A type list holding just "." means every type: for the include list every file
                // passes, and for the exclude list nothing is excluded. A null list has the same
                // effect. Other entries must be uppercase with a leading dot, such as ".JPG",
                // because they are compared to the uppercased extension.
                bool isIncluded = inType != null && inType.Length == 1 && inType[0] == ".";

                if (isIncluded || inType == null || Array.IndexOf(inType, (info.Extension).ToUpper()) != -1)
                {
                    isIncluded = exType != null && exType.Length == 1 && exType[0] == ".";
                    if (isIncluded || exType == null || Array.IndexOf(exType, (info.Extension).ToUpper()) == -1)
                    {
                        // A file can enter more than one mode's store when several mode switches
                        // are on.
                        if (config.FileSearchConfig.FastScan)
                        {
                            InsertIntoGroupsByFilename(info.FullName, info.Length);
                        }
                        if (config.FileSearchConfig.Md5FileSizeCheck)
                        {
                            InsertIntoGroups(info.FullName, info.Length);
                        }
                        if (config.FileSearchConfig.MusicTagsComparison)
                        {
                            TagLib.File musicTags;
                            try
                            {
                                musicTags = TagLib.File.Create(info.FullName);
                            }
                            catch (Exception)
                            {
                                //a file whose tags can't be read is skipped like a file that isn't music
                                continue;
                            }
                            // Files are grouped by the exact artist text, so a difference in case
                            // or spelling gives separate groups.
                            string artist = musicTags.Tag.JoinedArtists;

                            List<string> recs;
                            if (artist == null)
                            {
                                //a file without an artist tag joins no group, but counts as compared
                                HaveScannedCounts++;
                            }
                            else if (musics.TryGetValue(artist, out recs))
                            {
                                //a file reached twice is listed once, and its second reach counts as compared
                                if (recs.Contains(info.FullName))
                                    HaveScannedCounts++;
                                else
                                    recs.Add(info.FullName);
                            }
                            else
                            {
                                // First file for this artist; a new list is started for it.
                                recs = new List<string>(1);
                                recs.Add(info.FullName);
                                musics.Add(artist, recs);
                            }
                        }

                        // Logging and counting happen only for files that get this far. A music
                        // file whose tags couldn't be read is not counted, while one without an
                        // artist is.
                        writeLogging(scanClass.FileFound, info.FullName);

                        totalNumbers++;

                        //report general data
                        Form1.StatusText = "Scan \"" + scanTopFolder + "\"... " + totalNumbers + " Files";
                    }
                }
            }

            // Written after every folder, so the summary holds the running total.
            FindSummary.FileScanned = totalNumbers;

            if (totalNumbers != 0)
            {
                progressbarFlag = true;
            }
        }

        /// <summary>
        /// Closes the log writer opened by Find, which flushes the lines written during the run.
        /// </summary>
        private void NotifyFindEnd()
        {
            if (sw != null)
                sw.Close();

        }

        private void NotifyUpdateProgress()
        {

        }

        /// <summary>
        /// Gets the MD5 hash for the given file.
        /// Use it to compare duplicate files.
        /// </summary>
        /// <param name="pathName">The full path of the given file.</param>
        /// <returns>The md5 hash of the given file.</returns>
        private string GetMD5Hash(string pathName)
        {
            // The result is 32 uppercase hex characters from the MD5 of the whole file content, or
            // an empty string when the file can't be opened or read. SortGroups relies on that
            // empty value never matching.
            string strResult = "";
            string strHashData = "";

            byte[] arrbytHashValue;
            FileStream oFileStream = null;

            MD5CryptoServiceProvider oMD5Hasher =
                    new MD5CryptoServiceProvider();

            try
            {
                oFileStream = GetFileStream(pathName);
                arrbytHashValue = oMD5Hasher.ComputeHash(oFileStream);

                // BitConverter gives dash-separated uppercase byte pairs; removing the dashes
                // leaves 32 characters.
                strHashData = BitConverter.ToString(arrbytHashValue);
                strHashData = strHashData.Replace("-", "");
                strResult = strHashData;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The stream is closed on both the success and the failure path.
                if (oFileStream != null)
                    oFileStream.Close();
            }
            return strResult;
        }

        private FileStream GetFileStream(string pathName)
        {
            // Opened read-only with FileShare.ReadWrite, so files that other programs still have
            // open for writing can be hashed.
            return new FileStream(pathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }


        //logging part start
        private void writeLogging(scanClass sc, string s)
        {
            // Nothing is written unless the log setup in Find succeeded.
            if (writeLog)
            {
                string theTime = (DateTime.Now).ToLongTimeString();
                switch (sc)
                {
                    case scanClass.FolderScanned:
                        sw.WriteLine(theTime + "    Folder Scanned    " + s);
                        break;
                    case scanClass.FolderSkipped:
                        sw.WriteLine(theTime + "    Folder Skipped    " + s);
                        break;
                    case scanClass.FileFound:
                        // For a found file, the file is read again to log its size.
                        FileInfo temp = new FileInfo(s);
                        sw.WriteLine(theTime + "    File Found        " + s + "    [Size: " + FindSummary.RealSize(temp.Length) + "]");
                        break;
                    case scanClass.FileSkipped:
                        sw.WriteLine(theTime + "    File Skipped    " + s);
                        break;
                }
            }
        }
        //logging part end
    }
}
