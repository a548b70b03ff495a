/*
 * Creates, renames and deletes folders on disk for a folder given as a DirectoryClass, and checks
 * names before those jobs. Every path is built by joining the folder's FullName with a child name,
 * so FullName must be set. The new-folder name generator probes the disk through
 * DirectoryHasExists until it finds a free name. The three disk-changing methods hand their work
 * to FileControl.Run, so a refused operation comes back as false instead of an exception.
 * isDeleteDirectory and ValidateDirectoryName only look at the name string.
 */
using System;
using System.IO;
using System.Linq;

namespace TreeDirectory
{
    /// <summary>
    /// 文件夹操作：新建、重命名、删除
    /// </summary>
    public static class DirectoryControl
    {
        /// <summary>
        /// 不能删除的文件夹名称
        /// </summary>
        private static readonly string[] systemDirectoryNames =
        {
            "我的电脑", "我的文档", "Windows", "Program Files", "Program Files (x86)", "ProgramData",
            "Users", "Documents and Settings", "System Volume Information"
        };

        /// <summary>
        /// 得到文件夹中还没有的新文件夹名称：新建文件夹、新建文件夹 (2)、新建文件夹 (3)...
        /// </summary>
        public static string randomDirectoryName(DirectoryClass dir)
        {
            string name = "新建文件夹";
            // The current candidate is tested before each increment: with 新建文件夹 and 新建文件夹 (2) on
            // disk, it checks the plain name, moves to (2), checks that, then returns (3); the
            // number (1) is never produced.
            for (int i = 2; DirectoryHasExists(dir, name); i++)
            {
                name = string.Format("新建文件夹 ({0})", i);
            }
            return name;
        }

        /// <summary>
        /// 文件夹名称不能为空，也不能含有 \ / : * ? " &lt; &gt; |
        /// </summary>
        public static bool ValidateDirectoryName(string name)
        {
            // Null and empty both fail; otherwise the name passes only if none of the nine
            // reserved characters appears anywhere in it, so a*b fails on the asterisk.
            return !string.IsNullOrEmpty(name) && name.IndexOfAny("\\/:*?\"<>|".ToCharArray()) < 0;
        }

        /// <summary>
        /// 文件夹中是否已经存在同名的文件夹
        /// </summary>
        public static bool DirectoryHasExists(DirectoryClass dir, string name)
        {
            return Directory.Exists(Path.Combine(dir.FullName, name));
        }

        /// <summary>
        /// 在文件夹中新建文件夹
        /// </summary>
        public static bool AddDirectory(DirectoryClass dir, string name)
        {
            return FileControl.Run(() => Directory.CreateDirectory(Path.Combine(dir.FullName, name)));
        }

        /// <summary>
        /// 在上级文件夹中重命名文件夹
        /// </summary>
        public static bool ReNameDirectory(DirectoryClass dir, string name)
        {
            // The target is the parent of FullName combined with the new name, so the folder keeps
            // its place beside its siblings and only its last part changes.
            return FileControl.Run(() => Directory.Move(dir.FullName, Path.Combine(Path.GetDirectoryName(dir.FullName), name)));
        }

        /// <summary>
        /// 是否可以删除：“我的电脑”、“我的文档”、磁盘及系统文件夹不能删除
        /// </summary>
        public static bool isDeleteDirectory(string name)
        {
            // A drive root such as C:\ or / equals its own path root and so counts as a drive,
            // while a bare name such as sub has an empty root and does not.
            bool isDriver = name == Path.GetPathRoot(name);
            // Names are matched whole against the list ignoring case, so windows is kept as well
            // as Windows, but a full path ending in Windows does not match.
            return !isDriver && !systemDirectoryNames.Contains(name, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 删除文件夹及其中的内容
        /// </summary>
        public static bool DeleteDirectory(DirectoryClass dir)
        {
            // The recursive flag removes the files and subfolders too; without it a non-empty
            // folder makes Directory.Delete throw, and Run would return false.
            return FileControl.Run(() => Directory.Delete(dir.FullName, true));
        }
    }
}
