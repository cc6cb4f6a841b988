/*
 * Process-wide search settings held in static auto-properties, all false or null until set.
 * FileFinder reads them directly while scanning and comparing, so a change made during a run
 * affects the files not yet handled.
 */
using DalraTia;


namespace config
{
    public class FileSearchConfig
    {
        public static string[] LastIncludeFolders { get; set; }

        public static string[] LastExcludeFolders { get; set; }

        /// <summary>
        /// Selects size buckets with MD5 matching; InitGroups checks it before FastScan.
        /// </summary>
        public static bool Md5FileSizeCheck
        {
            get;
            set;
        }
        /// <summary>
        /// Selects first-letter buckets with name matching.
        /// </summary>
        public static bool FastScan
        {
            get;
            set;
        }
        /// <summary>
        /// When set, only music extensions are scanned and files are grouped by artist; the other
        /// modes' buckets aren't compared.
        /// </summary>
        public static bool MusicTagsComparison
        {
            get;
            set;
        }
        /// <summary>
        /// In MD5 mode, also requires equal names without extension.
        /// </summary>
        public static bool IncludeFilenames
        {
            get;
            set;
        }
        /// <summary>
        /// In fast scan, also requires an equal extension; it also becomes a sort key.
        /// </summary>
        public static bool IncludeExtension
        {
            get;
            set;
        }
        /// <summary>
        /// In fast scan, also requires an equal size in bytes.
        /// </summary>
        public static bool IncludeFileSize
        {
            get;
            set;
        }
        public static bool MasterSelectMode
        {
            get;
            set;
        }
        public static bool SkipTempFiles
        {
            get;
            set;
        }
        public static bool ProtectSystemFiles
        {
            get;
            set;
        }
        /// <summary>
        /// Skips directories that have the System attribute, except three-character paths such as
        /// drive roots.
        /// </summary>
        public static bool ProtectSystemFolders
        {
            get;
            set;
        }
        public static bool SkipCompressedFiles
        {
            get;
            set;
        }
        public static bool SkipZeroFiles
        {
            get;
            set;
        }
        /// <summary>
        /// When false, only the top level of each include folder is read.
        /// </summary>
        public static bool ScanSubdirs
        {
            get;
            set;
        }
        public static bool ScanRecyleBin
        {
            get;
            set;
        }
        /// <summary>
        /// When false, files with the Hidden attribute are skipped.
        /// </summary>
        public static bool IncludeHidden
        {
            get;
            set;
        }
        public static bool RemoveEmptyFolders
        {
            get;
            set;
        }
        public static class MusicTags
        {
            public static bool ByTitle
            {
                get;
                set;
            }
            public static bool ByArtist
            {
                get;
                set;
            }
            public static bool ByAlbum
            {
                get;
                set;
            }
            public static bool ByTrack
            {
                get;
                set;
            }
            public static bool ByYear
            {
                get;
                set;
            }
            public static bool ByGenre
            {
                get;
                set;
            }
            public static bool ByDuration
            {
                get;
                set;
            }
            public static bool ByBitrate
            {
                get;
                set;
            }
        }
    }
}
