/*
 * The choices of one search, which FileFinder.Finding reads: the folders to scan and to skip, the
 * file extensions to include and to exclude, and the size limits.
 */
namespace DalraTia.Finding
{
    public class FindFilters
    {
        public string[] IncludeFolder { get; set; }

        public string[] ExcluedFolder { get; set; }

        public string[] IncludeFileType { get; set; }

        public string[] ExcludeFileType { get; set; }

        public long MinSize { get; set; }

        public long MaxSize { get; set; }

        public bool IsHaveMin { get; set; }

        public bool IsHaveMax { get; set; }
    }
}
