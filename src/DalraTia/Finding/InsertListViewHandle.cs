namespace DalraTia.Finding
{
    /// <summary>
    /// Receives each duplicate file that FileFinder reports.
    /// </summary>
    public delegate void InsertListViewHandle(DuplicateFile file);
}
