/*
 * Checks the rules of DirectoryControl, FileControl and SystemIconsImageList against a real folder
 * under the temp path. xUnit builds a new instance for each test, so the constructor gives every
 * test its own empty folder, and Dispose removes it with its contents afterwards.
 */
using System;
using System.IO;
using Xunit;

namespace TreeDirectory.Tests
{
    /// <summary>
    /// The rules of the file and folder classes that the jobs rest on.
    /// </summary>
    public class ControlRulesTests : IDisposable
    {
        /// <summary>
        /// A random file name gives each instance a folder of its own.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly DirectoryClass dir;

        public ControlRulesTests()
        {
            Directory.CreateDirectory(folder);
            dir = new DirectoryClass { FullName = folder };
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void NewFolderName_CountsUpFromTwo()
        {
            Assert.Equal("新建文件夹", DirectoryControl.randomDirectoryName(dir));
            // Creating each proposed name on disk moves the generator on by one: the plain name,
            // then (2), then (3).
            Directory.CreateDirectory(Path.Combine(folder, "新建文件夹"));
            Assert.Equal("新建文件夹 (2)", DirectoryControl.randomDirectoryName(dir));
            Directory.CreateDirectory(Path.Combine(folder, "新建文件夹 (2)"));
            Assert.Equal("新建文件夹 (3)", DirectoryControl.randomDirectoryName(dir));
        }

        [Fact]
        public void FolderName_RefusesEmptyAndReservedCharacters()
        {
            Assert.True(DirectoryControl.ValidateDirectoryName("新建文件夹 (2)"));
            Assert.False(DirectoryControl.ValidateDirectoryName(""));
            // Each reserved character is placed between two letters, so the test shows it is
            // refused anywhere in the name, not only on its own.
            Assert.All("\\/:*?\"<>|", c => Assert.False(DirectoryControl.ValidateDirectoryName("a" + c + "b")));
        }

        [Fact]
        public void TopNodesDriveRootsAndSystemFolders_AreNotDeleted()
        {
            // The drive root of the temp folder stands for a disk, and lower-case windows checks
            // that the system list ignores case.
            var kept = new[] { "我的电脑", "我的文档", Path.GetPathRoot(folder), "windows", "Program Files (x86)", "System Volume Information" };
            Assert.All(kept, name => Assert.False(DirectoryControl.isDeleteDirectory(name)));
            Assert.True(DirectoryControl.isDeleteDirectory("sub"));
        }

        [Fact]
        public void RenameFile_RefusedGivesFalse()
        {
            FileClass file = new FileClass { Name = "a.txt", FullName = Path.Combine(folder, "a.txt") };
            File.WriteAllText(file.FullName, "a");
            File.WriteAllText(Path.Combine(folder, "b.txt"), "b");
            // The empty name is refused before the disk is touched; b.txt already exists, so
            // File.Move throws and Run turns that into false.
            Assert.False(FileControl.RenameFile(file, ""));
            Assert.False(FileControl.RenameFile(file, "b.txt"));
            // The content is still a, so neither refused rename moved or overwrote the file.
            Assert.Equal("a", File.ReadAllText(file.FullName));
        }

        [Fact]
        public void Icons_OnePositionPerExtensionInBothLists_AndTypeNameWithoutExtension()
        {
            SystemIconsImageList icons = new SystemIconsImageList();
            foreach (string name in new[] { "a.txt", "b.txt", "c.dat" })
            {
                File.WriteAllText(Path.Combine(folder, name), name);
            }
            int txt = icons.GetIconIndex(Path.Combine(folder, "a.txt"));
            // Two .txt files share one index and the .dat file gets another, leaving two images in
            // each list.
            Assert.Equal(txt, icons.GetIconIndex(Path.Combine(folder, "b.txt")));
            Assert.NotEqual(txt, icons.GetIconIndex(Path.Combine(folder, "c.dat")));
            Assert.Equal(2, icons.SmallImageList.Images.Count);
            Assert.Equal(2, icons.LargeImageList.Images.Count);

            string description;
            // An empty extension skips the registry and falls back to the bare type word.
            icons.GetExtsDescription("", out description);
            Assert.Equal("文件", description);
        }
    }
}
