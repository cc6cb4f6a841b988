/*
 * Stand-in for the Windows shell namespace (IShellFolder, IEnumIDList and item ids of shell32),
 * which these machines lack; it does the work on the file system. The desktop folder is the
 * Desktop directory, and its listing ends with the file-system root "/", where Windows lists the
 * drives. An item id (PIDL) is a handle that this stand-in maps to a folder's path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace WinShell
{
    public enum SHCONTF
    {
        FOLDERS = 0x20
    }

    public enum ShellSpecialFolders
    {
        CSIDL_DESKTOPDIRECTORY = 0x10
    }

    public class Guids
    {
        public static Guid IID_IShellFolder = new Guid("000214E6-0000-0000-C000-000000000046");
    }

    public interface IShellFolder
    {
        int EnumObjects(IntPtr hwnd, SHCONTF flags, out IntPtr enumIDList);

        void BindToObject(IntPtr pidl, IntPtr bindContext, ref Guid riid, out IShellFolder folder);
    }

    public interface IEnumIDList
    {
        int Next(int count, out IntPtr pidl, out int fetched);
    }

    public class ShellItem
    {
        public IntPtr PIDL;
        public IShellFolder ShellFolder;

        public ShellItem(IntPtr pidl, IShellFolder shellFolder)
        {
            this.PIDL = pidl;
            this.ShellFolder = shellFolder;
        }
    }

    public static class API
    {
        private static List<string> paths = new List<string>();

        internal static IntPtr GetPidl(string path)
        {
            lock (paths)
            {
                paths.Add(path);
                return new IntPtr(paths.Count);
            }
        }

        internal static string GetPath(IntPtr pidl)
        {
            lock (paths)
            {
                return paths[pidl.ToInt32() - 1];
            }
        }

        public static IShellFolder GetDesktopFolder(out IntPtr pidl)
        {
            string desktop = GetSpecialFolderPath(IntPtr.Zero, ShellSpecialFolders.CSIDL_DESKTOPDIRECTORY);
            pidl = GetPidl(desktop);
            return new FileSystemFolder(desktop, true);
        }

        public static string GetNameByIShell(IShellFolder folder, IntPtr pidl)
        {
            string path = GetPath(pidl);
            string name = Path.GetFileName(path);
            return name == "" ? path : name;
        }

        public static string GetPathByIShell(IShellFolder folder, IntPtr pidl)
        {
            return GetPath(pidl);
        }

        /// <summary>
        /// The hwnd and csidl arguments are ignored and the Desktop directory is always returned,
        /// whereas the Windows shell returns the folder that csidl names.
        /// </summary>
        public static string GetSpecialFolderPath(IntPtr hwnd, ShellSpecialFolders csidl)
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }
    }

    internal class FileSystemFolder : IShellFolder
    {
        private string path;
        private bool isDesktop;

        public FileSystemFolder(string path, bool isDesktop)
        {
            this.path = path;
            this.isDesktop = isDesktop;
        }

        /// <summary>
        /// The flags argument is ignored and only subdirectories are listed, whereas the shell
        /// lists whatever the SHCONTF flags ask for.
        /// </summary>
        public int EnumObjects(IntPtr hwnd, SHCONTF flags, out IntPtr enumIDList)
        {
            enumIDList = IntPtr.Zero;
            List<string> folders = new List<string>();
            try
            {
                if (!this.isDesktop || Directory.Exists(this.path))
                {
                    folders.AddRange(Directory.GetDirectories(this.path));
                }
            }
            catch (Exception)
            {
                return 1;
            }
            folders.Sort(StringComparer.OrdinalIgnoreCase);
            if (this.isDesktop)
            {
                folders.Add(Path.GetPathRoot(this.path));
            }
            enumIDList = Marshal.GetIUnknownForObject(new FolderList(folders));
            return 0;
        }

        public void BindToObject(IntPtr pidl, IntPtr bindContext, ref Guid riid, out IShellFolder folder)
        {
            folder = new FileSystemFolder(API.GetPath(pidl), false);
        }
    }

    internal class FolderList : IEnumIDList
    {
        private List<string> folders;
        private int next;

        public FolderList(List<string> folders)
        {
            this.folders = folders;
        }

        /// <summary>
        /// Only one id is returned per call, whatever count asks for, whereas IEnumIDList.Next may
        /// return up to count ids at once.
        /// </summary>
        public int Next(int count, out IntPtr pidl, out int fetched)
        {
            pidl = IntPtr.Zero;
            fetched = 0;
            if (this.next >= this.folders.Count)
            {
                return 1;
            }
            pidl = API.GetPidl(this.folders[this.next++]);
            fetched = 1;
            return 0;
        }
    }
}
