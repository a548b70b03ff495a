/*
 * Drives the real frmMain through the fixture's temporary desktop and documents folders and checks
 * each job of the running form end to end: filling and expanding the tree, list views, folder and
 * file commands, going back and the address bar. Each test starts from a freshly built form. It
 * sets tree selections, clicks named menu items, raises private handlers by reflection and answers
 * message boxes through Answer, then checks both the disk and the controls. Some steps rely on a
 * Unix system under Mono: chmod, a shell script, the root path / and a folder under /proc.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TreeDirectory.Tests
{
    /// <summary>
    /// One test a job of the running form.
    /// </summary>
    public class FrmMainTests : FormFixture
    {
        [Fact]
        public void Start_ShowsDesktopDocumentsAndComputerWithFixedDrives()
        {
            // The top nodes are, by position, the desktop, documents and computer nodes; the
            // desktop node also carries the text 我的电脑, so only its place tells it apart.
            Assert.Equal(new[] { "我的电脑", "我的文档", "我的电脑" }, Texts(Tree.Nodes));
            // Each folder node holds its own folder's subfolders.
            Assert.Equal(new[] { "sub" }, Texts(DesktopNode.Nodes));
            // Only the first level of subfolders is filled at start; deeper folders wait for an
            // expand.
            Assert.Equal(new[] { "docsub" }, Texts(DocumentsNode.Nodes));
            // Each drive node reads as the volume label with the drive name in brackets, one node
            // per fixed drive, in the order DriveInfo gives them.
            var drives = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed).Select(d => d.VolumeLabel + "(" + d.Name + ")");
            Assert.Equal(drives, Texts(ComputerNode.Nodes));
        }

        [Fact]
        public void SelectNode_ListsFoldersAndFilesOrTheDrives()
        {
            Tree.SelectedNode = DesktopNode;
            // Selecting a folder node gives the folder columns: name, type, modified date and
            // size.
            Assert.Equal(new[] { "名称", "类型", "修改日期", "大小" }, Columns());
            string sub = Path.Combine(Desktop, "sub"), file = Path.Combine(Desktop, "a.txt");
            // Folder rows leave the size empty; the one-byte a.txt is shown as 0MB, and TXT 文件 is
            // the shape of GetExtsDescription's fallback name.
            Assert.Equal(new[] { "sub|文件夹|" + Date(sub) + "|", "a.txt|TXT 文件|" + Date(file) + "|0MB" }, Rows());
            // The address bar follows the selected node's full path.
            Assert.Equal(Desktop, Address.Text);

            Tree.SelectedNode = ComputerNode;
            // The computer node uses the drive columns instead: name, type, total size and free
            // space.
            Assert.Equal(new[] { "名称", "类型", "总大小", "可用空间" }, Columns());
            DriveInfo drive = DriveInfo.GetDrives().First(d => d.DriveType == DriveType.Fixed);
            // The total is converted from bytes to GB and rounded to one decimal, so 500107862016
            // bytes gives 465.8; free space is checked only for its GB suffix.
            double total = System.Math.Round(drive.TotalSize / 1024.0 / 1024.0 / 1024.0, 1);
            Assert.StartsWith(drive.VolumeLabel + "(" + drive.Name + ")|本地磁盘|" + total + "GB|", Rows()[0]);
            Assert.EndsWith("GB", Rows()[0]);
        }

        [Fact]
        public void Expand_ReplacesBlankChildrenWithSubfolders()
        {
            TreeNode docsub = DocumentsNode.Nodes[0];
            // Before any expand, docsub holds a single placeholder child with no Tag, marking that
            // its subfolders are not loaded yet.
            Assert.Null(Assert.Single(docsub.Nodes.Cast<TreeNode>()).Tag);
            // Expanding the parent first and then docsub swaps the placeholder for the real deep
            // node, which gets its own placeholder for deeper.
            DocumentsNode.Expand();
            docsub.Expand();
            Assert.Equal(new[] { "deep" }, Texts(docsub.Nodes));
            Assert.Single(docsub.Nodes[0].Nodes);
        }

        [Fact]
        public void Views_FromToolbarAndRightClickMenu_ChangeTheListAndKeepItsRows()
        {
            // The view changes before any tree node is selected.
            Assert.Null(Tree.SelectedNode);
            // Changing the view works even with no node selected and nothing listed.
            Menu("列表ToolStripMenuItem1").PerformClick();
            Assert.Equal(View.List, List.View);

            // 我的文档 is marked IsFixDriver but lists folders and files, so its rows must stay.
            Tree.SelectedNode = DocumentsNode;
            // The rows are taken once and compared after all ten view clicks, so no view change
            // may refill or drop them.
            string[] rows = Rows();
            var views = new[] { View.LargeIcon, View.SmallIcon, View.Tile, View.List, View.Details };
            var texts = new[] { "大图标", "小图标", "平铺", "列表", "详细信息" };
            // Each of the five views is clicked through both of its items, the ones ending in 1
            // and in 2, which the test name ties to the toolbar and to the right-click menu.
            for (int i = 0; i < views.Length; i++)
            {
                foreach (string suffix in new[] { "ToolStripMenuItem1", "ToolStripMenuItem2" })
                {
                    // Start from another view, so the click has to change it.
                    List.View = View.Details == views[i] ? View.List : View.Details;
                    Menu(texts[i] + suffix).PerformClick();
                    Assert.Equal(views[i], List.View);
                    // After each click exactly one entry under the view menu is checked, the one
                    // just chosen.
                    var checkedItems = ((ToolStripMenuItem)Menu("视图ToolStripMenuItem")).DropDownItems.Cast<ToolStripMenuItem>().Where(m => m.Checked);
                    Assert.Equal(new[] { texts[i] }, checkedItems.Select(m => m.Text));
                }
            }
            Assert.Equal(rows, Rows());

            // The computer node's drive rows lose their sizes in the tile view and get them back.
            Tree.SelectedNode = ComputerNode;
            Menu("平铺ToolStripMenuItem1").PerformClick();
            // In the tile view the drive row keeps its name and type, but its two size cells are
            // empty, so the row ends in two bars.
            Assert.EndsWith("本地磁盘||", Rows()[0]);
            Menu("详细信息ToolStripMenuItem1").PerformClick();
            Assert.EndsWith("GB", Rows()[0]);

            // A list filled in the tile view gets its dates and sizes back in the details view.
            Menu("平铺ToolStripMenuItem1").PerformClick();
            Tree.SelectedNode = DesktopNode;
            string[] desktopRows = { "sub|文件夹|" + Date(Path.Combine(Desktop, "sub")) + "|", "a.txt|TXT 文件|" + Date(Path.Combine(Desktop, "a.txt")) + "|0MB" };
            // The desktop was listed during the tile view; switching to details must bring back
            // the date and size cells exactly as a details fill gives them.
            Menu("详细信息ToolStripMenuItem1").PerformClick();
            Assert.Equal(desktopRows, Rows());

            // Folder and file rows stay so while the computer node is selected in the tree.
            Tree.SelectedNode = ComputerNode;
            // toolStripButton2 lists the folder typed in the address bar, so the list shows the
            // desktop while the tree still has the computer node selected, and the view change
            // must keep those rows as folder and file rows.
            Address.Text = Desktop;
            Menu("toolStripButton2").PerformClick();
            Menu("列表ToolStripMenuItem1").PerformClick();
            Assert.Equal(desktopRows, Rows());
        }

        [Fact]
        public void DoubleClick_OpensAFolderInTheListAndRunsAnExecutable()
        {
            string script = Path.Combine(Desktop, "sub", "run.sh");
            // The script writes a marker file named after its own path, which proves it was
            // started.
            File.WriteAllText(script, "#!/bin/sh\necho ran > \"$0.out\"\n");
            // The execute bit lets the double-click start the script as a program.
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            Tree.SelectedNode = DesktopNode;
            SelectItem("sub");
            // Double-clicking a selected folder row opens that folder: the address bar moves to it
            // and the list shows its subfolder inner.
            Raise("lstView_MouseDoubleClick", List, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.Equal(Path.Combine(Desktop, "sub"), Address.Text);
            Assert.Equal("inner", List.Items[0].Text);
            // Each fill starts the header afresh.
            Assert.Equal(new[] { "名称", "类型", "修改日期", "大小" }, Columns());

            SelectItem("run.sh");
            Raise("lstView_MouseDoubleClick", List, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // The script runs in its own process, so the test polls for the marker up to 100 times
            // at 100 ms, about ten seconds, before failing.
            for (int i = 0; i < 100 && !File.Exists(script + ".out"); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(script + ".out"));
        }

        [Fact]
        public void RightClickNode_SelectsItAndGivesTheTreeMenu()
        {
            DocumentsNode.Expand();
            TreeNode docsub = DocumentsNode.Nodes[0];
            RightClick(docsub);
            // The handler gets a point one pixel inside the node's bounds and selects the node
            // under it.
            Assert.Same(docsub, Tree.SelectedNode);
            Assert.Equal("ctmenuTree", Tree.ContextMenuStrip.Name);
            // A plain subfolder can be renamed and deleted from the tree menu; the documents node
            // keeps the menu but with both entries off.
            Assert.True(Menu("重命名ToolStripMenuItem").Enabled && Menu("删除ToolStripMenuItem").Enabled);

            RightClick(DocumentsNode);
            Assert.Same(DocumentsNode, Tree.SelectedNode);
            Assert.False(Menu("重命名ToolStripMenuItem").Enabled || Menu("删除ToolStripMenuItem").Enabled);

            RightClick(DesktopNode);
            // The desktop node gets no context menu at all.
            Assert.Null(Tree.ContextMenuStrip);
        }

        [Fact]
        public void NewFolder_FromToolbarAndTreeMenu_IsCreatedUnderTheNode()
        {
            // Off until a node with a folder is selected.
            Assert.False(Menu("tlsmAddDirectory").Enabled);
            Tree.SelectedNode = ComputerNode;
            Assert.False(Menu("tlsmAddDirectory").Enabled);
            DocumentsNode.Expand();
            Tree.SelectedNode = DocumentsNode.Nodes[0];
            Menu("tlsmAddDirectory").PerformClick();
            // The new node is added under the selected one, selected and put into edit mode with
            // the proposed name.
            Assert.Equal("新建文件夹", Tree.SelectedNode.Text);
            // Accepting the proposed name creates the folder on disk and selection returns to the
            // parent docsub.
            EndNodeEdit("新建文件夹");
            Assert.True(Directory.Exists(Path.Combine(Documents, "docsub", "新建文件夹")));
            Assert.Equal("docsub", Tree.SelectedNode.Text);

            RightClick(Tree.SelectedNode);
            Menu("新建文件夹ToolStripMenuItem").PerformClick();
            // The second new folder is offered (2), because 新建文件夹 now exists on disk.
            Assert.Equal("新建文件夹 (2)", Tree.SelectedNode.Text);
            // Ending the edit with a name that is already taken brings up a message instead of
            // creating anything.
            Assert.Equal("已存在文件夹名称，请重新修改名称!", Answer(() => EndNodeEdit("新建文件夹")));
            // Mono closes the edit box that the handler reopens, so the user clicks the node again.
            Tree.SelectedNode.BeginEdit();
            // The asterisk fails the name check; the test later confirms that no folder a*b was
            // made.
            Assert.Equal("文件名不合法!", Answer(() => EndNodeEdit("a*b")));
            Tree.SelectedNode.BeginEdit();
            EndNodeEdit("made");
            // After the refused names, the second folder ends up as made beside deep and the first
            // new folder.
            Assert.Equal(new[] { "deep", "made", "新建文件夹" }, Texts(Child(DocumentsNode, "docsub").Nodes).OrderBy(t => t));
            Assert.False(Directory.Exists(Path.Combine(Documents, "docsub", "a*b")));
        }

        [Fact]
        public void RenameFolder_RenamesItOnDiskAndInTheTree()
        {
            Tree.SelectedNode = DesktopNode;
            // The desktop node cannot be renamed from the toolbar.
            Assert.False(Menu("tlsmRenameDirectory").Enabled);
            Tree.SelectedNode = DocumentsNode.Nodes[0];
            Menu("tlsmRenameDirectory").PerformClick();
            // The name of a folder beside it is refused; the name of one inside it is not.
            Directory.CreateDirectory(Path.Combine(Documents, "taken"));
            // taken sits beside docsub in the documents folder, so renaming to it is refused and
            // the node keeps its text.
            Assert.Equal("已存在文件夹名称，请重新修改名称!", Answer(() => EndNodeEdit("taken")));
            Assert.Equal("docsub", Tree.SelectedNode.Text);
            // deep exists only inside docsub, and the check looks in the parent folder, so the
            // rename goes through and gives Documents/deep/deep.
            EndNodeEdit("deep");
            Assert.True(Directory.Exists(Path.Combine(Documents, "deep", "deep")));
            Assert.False(Directory.Exists(Path.Combine(Documents, "docsub")));
            Assert.Equal(new[] { "deep", "taken" }, Texts(DocumentsNode.Nodes).OrderBy(t => t));
        }

        [Fact]
        public void DeleteFolder_RemovesTheTreesNodeButNotMyDocuments()
        {
            // A folder picked in the list does not turn delete on for the tree's node.
            Tree.SelectedNode = DocumentsNode.Nodes[0];
            SelectItem("deep");
            Assert.False(Menu("tlsmDeleteDirectory").Enabled);
            Tree.SelectedNode = DocumentsNode;
            // The documents node itself cannot be deleted, so the entry stays off for it too.
            Assert.False(Menu("tlsmDeleteDirectory").Enabled);

            Tree.SelectedNode = DocumentsNode.Nodes[0];
            // Deleting docsub removes it from disk and its node from the tree, and the entry is
            // off afterwards.
            Menu("tlsmDeleteDirectory").PerformClick();
            Assert.False(Directory.Exists(Path.Combine(Documents, "docsub")));
            Assert.Empty(DocumentsNode.Nodes);
            Assert.False(Menu("tlsmDeleteDirectory").Enabled);
        }

        [Fact]
        public void Refresh_ShowsAFolderMadeOnDisk()
        {
            DocumentsNode.Expand();
            TreeNode docsub = DocumentsNode.Nodes[0];
            RightClick(docsub);
            // The folder is made on disk after the tree was filled, so only the refresh can bring
            // it into the tree and the list.
            Directory.CreateDirectory(Path.Combine(Documents, "docsub", "later"));
            Menu("刷新ToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "deep", "later" }, Texts(docsub.Nodes).OrderBy(t => t));
            Assert.NotNull(Item("later"));
        }

        [Fact]
        public void CopyAndPasteFile_CopiesIntoTheSelectedFolderOnce()
        {
            Tree.SelectedNode = DesktopNode;
            SelectItem("a.txt");
            Menu("rtlsmCopy").PerformClick();
            Tree.SelectedNode = DocumentsNode;
            // A successful paste into the documents folder shows no message, and the list then
            // shows the copy.
            Assert.Null(Answer(() => Menu("tlsmPasterFile").PerformClick()));
            Assert.Equal("a", File.ReadAllText(Path.Combine(Documents, "a.txt")));
            Assert.NotNull(Item("a.txt"));

            // A second paste of the same file into the same folder is refused with a message.
            Assert.Equal("对不起，已经存在此文件，不能完成此操作操作!", Answer(() => Menu("rtlsmPaster").PerformClick()));
            Tree.SelectedNode = ComputerNode;
            // The computer node has no folder, so pasting there is refused with a different
            // message.
            Assert.Equal("对不起，不能完成次此操作!", Answer(() => Menu("tlsmPasterFile").PerformClick()));
        }

        [Fact]
        public void RenameFile_RenamesItOnDiskAndInTheList()
        {
            // The list shows the address bar's folder, not the tree's computer node.
            Tree.SelectedNode = ComputerNode;
            Address.Text = Desktop;
            Menu("toolStripButton2").PerformClick();
            SelectItem("a.txt");
            // Rename file turns on label editing; the private AfterLabelEdit handler is then
            // raised directly with b.txt and asks for confirmation first.
            Menu("tlsmRenameFile").PerformClick();
            Assert.True(List.LabelEdit);
            string question = Answer(() => Raise("lstView_AfterLabelEdit", List, new LabelEditEventArgs(Item("a.txt").Index, "b.txt")));
            Assert.Equal("确定要更改文件名吗？", question);
            Assert.True(File.Exists(Path.Combine(Desktop, "b.txt")));
            Assert.False(File.Exists(Path.Combine(Desktop, "a.txt")));
            Assert.NotNull(Item("b.txt"));
            // After the rename the list stays on the address bar's desktop folder and label
            // editing is off again.
            Assert.Equal(Desktop, Address.Text);
            Assert.False(List.LabelEdit);

            // A name that is taken leaves the file and its row as they were.
            File.WriteAllText(Path.Combine(Desktop, "c.txt"), "c");
            SelectItem("b.txt");
            LabelEditEventArgs taken = new LabelEditEventArgs(Item("b.txt").Index, "c.txt");
            Answer(() => Raise("lstView_AfterLabelEdit", List, taken));
            // c.txt exists, so the move fails and the handler cancels the edit.
            Assert.True(taken.CancelEdit);
            Assert.Equal("a", File.ReadAllText(Path.Combine(Desktop, "b.txt")));
        }

        [Fact]
        public void DeleteFile_OnOkOnly()
        {
            Tree.SelectedNode = DesktopNode;
            SelectItem("a.txt");
            // Pressing Cancel on the confirmation leaves the file and its row in place.
            Answer(() => Menu("tlsmDeleteFile").PerformClick(), false);
            Assert.True(File.Exists(Path.Combine(Desktop, "a.txt")));
            Assert.NotNull(Item("a.txt"));

            // Pressing OK deletes both the file and its row.
            Assert.Equal("确定要删除此文件吗", Answer(() => Menu("rtlsmDelete").PerformClick()));
            Assert.False(File.Exists(Path.Combine(Desktop, "a.txt")));
            Assert.Null(Item("a.txt"));
        }

        [Fact]
        public void FileMenus_FollowTheSelectionAndTheCopy()
        {
            var fileMenus = new[] { "tlsmCopyFile", "tlsmRenameFile", "tlsmDeleteFile", "rtlsmCopy", "rtlsmRename", "rtlsmDelete" };
            var pasteMenus = new[] { "tlsmPasterFile", "rtlsmPaster" };
            Tree.SelectedNode = DesktopNode;
            SelectItem("sub");
            // With a folder row selected, none of the file or paste entries is enabled.
            Assert.DoesNotContain(fileMenus.Concat(pasteMenus), m => Menu(m).Enabled);
            SelectItem("a.txt");
            Assert.All(fileMenus, m => Assert.True(Menu(m).Enabled));
            // A file row turns on the six file entries, but paste stays off until something has
            // been copied.
            Assert.DoesNotContain(pasteMenus, m => Menu(m).Enabled);
            Menu("tlsmCopyFile").PerformClick();
            Assert.All(pasteMenus, m => Assert.True(Menu(m).Enabled));
        }

        [Fact]
        public void ResizeAndExit()
        {
            Form.WindowState = FormWindowState.Normal;
            Form.Width = 800;
            // The address box follows the form's width: at 800 the test expects 670.
            Assert.Equal(670, Address.Width);
            Menu("tlsmExit").PerformClick();
            // Exit closes the form, so it drops out of the open forms.
            Assert.DoesNotContain(Form, Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void Back_GoesUpToTheRoot()
        {
            Tree.SelectedNode = DocumentsNode;
            // Each Back click moves the address one level up, for example from /tmp/x/Documents to
            // /tmp/x, /tmp and then /, without a message, and the list then contains the folder
            // just left.
            for (string path = Documents; path != "/"; )
            {
                string name = Path.GetFileName(path);
                path = Path.GetDirectoryName(path);
                Assert.Null(Answer(() => Menu("tlsbBack").PerformClick()));
                Assert.Equal(path, Address.Text);
                Assert.NotNull(Item(name));
            }
        }

        [Fact]
        public void AddressBar_ListsATrimmedAbsolutePathAndRefusesEmptyRelativeOrUnreadableOnes()
        {
            Tree.SelectedNode = DesktopNode;
            // Surrounding spaces are trimmed before the address is used, and the trimmed path is
            // written back.
            Address.Text = " " + Documents + " ";
            Assert.Null(Answer(() => Menu("toolStripButton2").PerformClick()));
            Assert.NotNull(Item("docsub"));
            Assert.Equal(Documents, Address.Text);

            Address.Text = "";
            // An empty address is refused with a message and the previous address is put back.
            Assert.Equal("地址不能为空!", Answer(() => Menu("toolStripButton2").PerformClick()));
            Assert.Equal(Documents, Address.Text);
            Address.Text = "abc";
            // A relative name such as abc is refused as a wrong format, again restoring the
            // previous address.
            Assert.Equal("地址格式不正确!", Answer(() => Menu("toolStripButton2").PerformClick()));
            Assert.Equal(Documents, Address.Text);

            // A folder that is missing or that cannot be read, not even by root here.
            foreach (string folder in new[] { Path.Combine(Documents, "missing"), "/proc/1/map_files" })
            {
                Address.Text = folder;
                // A missing folder and an unreadable one both give the same access message and
                // leave the list empty.
                Assert.Equal("对不起，不能访问此文件夹!", Answer(() => Menu("toolStripButton2").PerformClick()));
                Assert.Empty(List.Items);
            }
        }
    }
}
