/*
 * Copies, deletes and renames files described by FileClass, reading the source from FullName and
 * the target folder from a DirectoryClass FullName. Every disk change goes through Run, which
 * DirectoryControl shares, so the usual file-system failures become a false result.
 */
using System;
using System.IO;

namespace TreeDirectory
{
    /// <summary>
    /// 文件操作：复制、粘贴、删除、重命名
    /// </summary>
    public static class FileControl
    {
        /// <summary>
        /// 文件夹中是否已经存在同名文件
        /// </summary>
        public static bool isExists(DirectoryClass dir, FileClass file)
        {
            // Checks the same path PasterFile would write to, so a caller can ask before copying.
            return File.Exists(Path.Combine(dir.FullName, file.Name));
        }

        /// <summary>
        /// 将文件以原名复制到文件夹中
        /// </summary>
        public static bool PasterFile(DirectoryClass dir, FileClass file)
        {
            // File.Copy without overwrite throws when the target exists, so a second paste of the
            // same file returns false instead of replacing it.
            return Run(() => File.Copy(file.FullName, Path.Combine(dir.FullName, file.Name)));
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        public static bool DeleteFile(FileClass file)
        {
            return Run(() => File.Delete(file.FullName));
        }

        /// <summary>
        /// 在原文件夹中重命名文件，名称为空时不修改
        /// </summary>
        public static bool RenameFile(FileClass file, string newName)
        {
            if (string.IsNullOrEmpty(newName))
            {
                return false;
            }
            // File.Move throws if the new name is already taken, so the rename returns false and
            // the old file stays as it was.
            return Run(() => File.Move(file.FullName, Path.Combine(Path.GetDirectoryName(file.FullName), newName)));
        }

        /// <summary>
        /// 执行文件系统的操作，文件系统拒绝时返回false
        /// </summary>
        internal static bool Run(Action operation)
        {
            // Only the four exception types in the filter become false; any other exception from
            // the operation still reaches the caller.
            try
            {
                operation();
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                return false;
            }
        }
    }
}
