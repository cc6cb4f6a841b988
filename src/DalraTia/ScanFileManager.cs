/*
 * Builds a folder tree in a TreeView from the Windows shell namespace, starting at the Desktop and
 * filling each node only when it is first expanded. scan adds the root with a "..." placeholder
 * child. Tree1_BeforeExpand, once hooked to the tree's BeforeExpand event, replaces the
 * placeholder with the node's subfolders; each gets its own placeholder and a ShellItem in Tag
 * holding its PIDL and IShellFolder. GetAbsolutePath turns a selected node back into a file-system
 * path through its parent's folder.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WinShell;

namespace DalraTia
{
    class ScanFileManager
    {
        // Members
        private System.Windows.Forms.Form frm;
        /// <summary>
        /// Desktop shell folder from the last scan call; every node's folder descends from it.
        /// </summary>
        public WinShell.IShellFolder iDeskTop;
        private TextBox tx;

        // Init
        public ScanFileManager(System.Windows.Forms.Form frm)
        {
            this.frm = frm;
        }

        public ScanFileManager(System.Windows.Forms.Form frm, TextBox tx)
        {
            this.frm = frm;
            this.tx  = tx;
        }

        // Make Directory Tree
        public void scan(System.Windows.Forms.TreeView scantree)
        {
            IntPtr desktopPidl;
            iDeskTop = WinShell.API.GetDesktopFolder(out desktopPidl);
            System.Windows.Forms.TreeNode root;
            root = new System.Windows.Forms.TreeNode("Desktop");
            root.Tag = new WinShell.ShellItem(desktopPidl, iDeskTop);
            root.Nodes.Add("...");
            scantree.Nodes.Add(root);
            root.Expand();
        }

        public void Tree1_BeforeExpand(object sender,
                System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            // Only a node whose single child is the placeholder gets filled, so a node is filled
            // on its first expansion and keeps its children on later ones.
            if (e.Node.Nodes.Count != 1)
                return;
            if (e.Node.FirstNode.Text != "...")
                return;
            e.Node.Nodes.Clear();
            WinShell.ShellItem ItemClicked =
                (WinShell.ShellItem)e.Node.Tag;
            WinShell.IShellFolder
            CurrentFolder = ItemClicked.ShellFolder;
            WinShell.IEnumIDList IDEnum = null;
            IntPtr enumPtr = IntPtr.Zero;
            // Asks only for folders, with the form's handle as owner for any shell UI. A result
            // other than 0 leaves the node with no children.
            if (CurrentFolder.EnumObjects(frm.Handle,
                    WinShell.SHCONTF.FOLDERS, out enumPtr) == 0)
            {
                IDEnum = (WinShell.IEnumIDList)Marshal.GetObjectForIUnknown(enumPtr);
                // The runtime wrapper created by GetObjectForIUnknown holds its own reference, so
                // the raw pointer's reference is released here.
                Marshal.Release(enumPtr);
                IntPtr element;
                int fetched;
                // Fetches one item per call until the enumerator reports no more.
                while (IDEnum.Next(1, out element,
                        out fetched) == 0 && fetched == 1)
                {
                    string Text = WinShell.API.GetNameByIShell(CurrentFolder,
                            element);
                    WinShell.IShellFolder NextFolder;
                    CurrentFolder.BindToObject(element,
                            System.IntPtr.Zero,
                            ref WinShell.Guids.IID_IShellFolder,
                            out NextFolder);
                    System.Windows.Forms.TreeNode newNode =
                        new System.Windows.Forms.TreeNode(Text);
                    newNode.Tag = new WinShell.ShellItem(element, NextFolder);
                    // Each child gets a placeholder so it shows as expandable before its own
                    // subfolders are listed.
                    newNode.Nodes.Add("...");
                    e.Node.Nodes.Add(newNode);
                }
            }
        }

        public string GetAbsolutePath(System.Windows.Forms.TreeNode currentNode)
        {
            string AbsolutePath;
            if (currentNode.Parent != null)
            {
                WinShell.IShellFolder ParentFolder
                    = ((WinShell.ShellItem)currentNode.Parent.Tag).ShellFolder;
                // Child PIDLs are relative to their parent, so the path is resolved through the
                // parent's IShellFolder; the root has no parent and maps to the desktop directory.
                AbsolutePath = WinShell.API.GetPathByIShell(ParentFolder,
                        ((WinShell.ShellItem)currentNode.Tag).PIDL);
            }
            else
            {
                AbsolutePath = WinShell.API.GetSpecialFolderPath(frm.Handle,
                        WinShell.ShellSpecialFolders.CSIDL_DESKTOPDIRECTORY);
            }
            // Ends with a backslash, the same form FindAllFiles uses for the subfolders it passes
            // down.
            if (!AbsolutePath.EndsWith(@"\"))
                AbsolutePath = AbsolutePath + @"\";
            return AbsolutePath;
        }

        public void shutdown(object sender, System.EventArgs e)
        {
            frm.Close();
        }
    }
}
