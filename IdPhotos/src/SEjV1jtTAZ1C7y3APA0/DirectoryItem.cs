/*
 * Models a folder as a node in a disc-burning selection tree: the constructor walks the whole
 * subtree at once, wrapping each file as a FileItem and each subfolder as a nested DirectoryItem,
 * and takes the folder's shell icon. TotalSize recurses over that snapshot, and AddToDisc passes
 * the folder path to a burning-engine item.
 */
namespace SEjV1jtTAZ1C7y3APA0
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;

    internal class DirectoryItem : IFileSystemItem
    {
        private string fullPath;
        private string displayName;
        private Image icon;
        private List<IFileSystemItem> children = new List<IFileSystemItem>();

        public DirectoryItem(string DirectoryName)
        {
            FileInfo info;
            if (!Directory.Exists(DirectoryName))
            {
                throw new FileNotFoundException("The directory added to DirectoryItem was not found!", DirectoryName);
            }
            this.fullPath = DirectoryName;
            info = new FileInfo(this.fullPath);
            this.displayName = info.Name;
            foreach (string str in Directory.GetFiles(this.fullPath))
            {
                this.children.Add(new FileItem(str));
            }
            foreach (string str2 in Directory.GetDirectories(this.fullPath))
            {
                // Recursive and eager: an exception from an unreadable subfolder aborts
                // construction of the whole tree.
                this.children.Add(new DirectoryItem(str2));
            }
            FindData shellInfo = new FindData();
            NativeMethods.SHGetFileInfo(this.fullPath, 0, ref shellInfo, (uint) Marshal.SizeOf(shellInfo), 0x101);
            IconConverter converter = new IconConverter();
            try
            {
                // If the conversion is not supported, the icon stays null, so Icon() may return
                // null.
                this.icon = (Image) converter.ConvertTo(System.Drawing.Icon.FromHandle(shellInfo.hIcon), typeof(Image));
            }
            catch (NotSupportedException)
            {
            }
            // This must stay after the conversion, which has already built its own image from the
            // handle by this point.
            NativeMethods.DestroyIcon(shellInfo.hIcon);
        }

        public string FullPath()
        {
            return this.fullPath;
        }

        public override string ToString()
        {
            return this.displayName;
        }

        public long TotalSize()
        {
            long num = 0L;
            // Recursive sum over the snapshot taken at construction; an empty folder gives 0.
            foreach (IFileSystemItem x in this.children)
            {
                num += x.TotalSize();
            }
            return num;
        }

        public Image Icon()
        {
            return this.icon;
        }

        /// <summary>
        /// Returns true on success and never false; a failure is rethrown wrapped, with the
        /// original as its inner exception.
        /// </summary>
        public bool AddToDisc(FileEntryInterop.IFileItem value)
        {
            bool flag;
            try
            {
                value.SetHidden(this.fullPath, true);
                flag = true;
            }
            catch (Exception exception)
            {
                throw new Exception("Burn Manager Exception: Error adding folder", exception);
            }
            return flag;
        }
    }
}
