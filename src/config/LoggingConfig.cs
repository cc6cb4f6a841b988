/*
 * Static logging settings that FileFinder.Find reads when a search starts: EnableLogging opens a
 * dated .txt file in LogDirectory, and AutoDeletFiles with AutoDeleteDays prunes older ones.
 */
using DalraTia;

namespace config
{
    public class LoggingConfig
    {
        public static bool EnableLogging
        {
            get;
            set;
        }
        public static bool AutoDeletFiles
        {
            get;
            set;
        }
        /// <summary>
        /// Kept as text and parsed as an integer when a search starts; text that doesn't parse
        /// turns pruning off for that run.
        /// </summary>
        public static string AutoDeleteDays
        {
            get;
            set;
        }
        /// <summary>
        /// Every .txt file here can be pruned, not only the ones this program wrote.
        /// </summary>
        public static string LogDirectory
        {
            get;
            set;
        }
        public static bool FileFoundEvent
        {
            get;
            set;
        }
        public static bool FileSkippedEvent
        {
            get;
            set;
        }
        public static bool FileRenamedEvent
        {
            get;
            set;
        }
        public static bool FileMovedEvent
        {
            get;
            set;
        }
        public static bool FileDeletedEvent
        {
            get;
            set;
        }
        public static bool FolderScannedEvent
        {
            get;
            set;
        }
        public static bool FolderSkippedEvent
        {
            get;
            set;
        }
    }
}
