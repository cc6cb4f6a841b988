/*
 * Holds scan and selection totals in static members shared across the whole application, and
 * formats byte counts for display.
 */
using System.Collections.Generic;

namespace DalraTia.Finding
{
    public static class FindSummary
    {
        public static List<string> SelectedFiles = new List<string>();
        public static long FileScanned { get; set; }
        public static long OriginalFiles { get; set; }
        public static long DuplicatedFiles { get; set; }
        public static long OriginalDisk { get; set; }
        public static long DuplicatedDisk { get; set; }
        public static long SelectCounts { get; set; }
        public static long SelectDiskSpace { get; set; }

        /// <summary>
        /// Zeroes every counter but leaves SelectedFiles as it is.
        /// </summary>
        public static void Reset()
        {
            FileScanned = 0;
            OriginalFiles = 0;
            DuplicatedFiles = 0;
            OriginalDisk = 0;
            DuplicatedDisk = 0;

            SelectCounts = 0;
            SelectDiskSpace = 0;
        }

        /// <summary>
        /// Uses 1024-based steps with two decimals: 1023 gives "1023B", 1536 gives "1.50KB", and
        /// 3221225472 gives "3.00GB". Negative values fall into the byte branch.
        /// </summary>
        public static string RealSize(long rawSize)
        {
            string realSize = "";
            if (rawSize < 1024)
            {
                realSize = rawSize + "B";
            }
            else if (rawSize >= 1024 && rawSize < 1024 * 1024)
            {
                double size = rawSize / 1024.0;
                realSize = size.ToString("F2") + "KB";
            }
            else if (rawSize >= 1024 * 1024 && rawSize < 1024 * 1024 * 1024)
            {
                double size = rawSize / 1024.0 / 1024;
                realSize = size.ToString("F2") + "MB";
            }
            else
            {
                // Anything from 1024^3 bytes upward is shown in GB, however large.
                realSize = (rawSize / 1024.0 / 1024 / 1024).ToString("F2") + "GB";
            }
            return realSize;
        }
    }
}
