using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every test changes the working folder, which Form1_Load reads Config.xml from.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TreeDirectory.Tests
{
    /// <summary>
    /// Starts frmMain as Program does, in a temporary working folder whose Config.xml points at a
    /// temporary desktop folder (sub\inner, a.txt) and documents folder (docsub\deep\deeper,
    /// doc.txt), and reaches its controls by name.
    /// </summary>
    public abstract class FormFixture : IDisposable
    {
        protected readonly string Work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly string Desktop;
        protected readonly string Documents;
        protected readonly frmMain Form;
        protected readonly TreeView Tree;
        protected readonly ListView List;
        private readonly string oldDirectory = Environment.CurrentDirectory;

        protected FormFixture()
        {
            Desktop = Path.Combine(Work, "Desktop");
            Documents = Path.Combine(Work, "Documents");
            Directory.CreateDirectory(Path.Combine(Desktop, "sub", "inner"));
            Directory.CreateDirectory(Path.Combine(Documents, "docsub", "deep", "deeper"));
            File.WriteAllText(Path.Combine(Desktop, "a.txt"), "a");
            File.WriteAllText(Path.Combine(Documents, "doc.txt"), "doc");
            File.WriteAllText(Path.Combine(Work, "Config.xml"), "<config><!-- 桌面 --><DeskTop><value>" + Desktop
                + "</value></DeskTop><!-- 我的文档 --><MyDocuments><value>" + Documents + "</value></MyDocuments></config>");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Windows Recycle.wav"), Path.Combine(Work, "Windows Recycle.wav"));
            Environment.CurrentDirectory = Work;
            Form = new frmMain();
            Form.Show();
            Tree = (TreeView)Form.Controls.Find("treeDirectory", true)[0];
            List = (ListView)Form.Controls.Find("lstView", true)[0];
        }

        protected TreeNode DesktopNode { get { return Tree.Nodes[0]; } }

        protected TreeNode DocumentsNode { get { return Tree.Nodes[1]; } }

        protected TreeNode ComputerNode { get { return Tree.Nodes[2]; } }

        protected ToolStripComboBox Address { get { return (ToolStripComboBox)Menu("cboAddress"); } }

        /// <summary>
        /// An item of the toolbars, of the list's right-click menu or of the tree's menu once a
        /// right click has given it.
        /// </summary>
        protected ToolStripItem Menu(string name)
        {
            var strips = new[] { "toolStrip1", "toolStrip2" }.Select(s => (ToolStrip)Form.Controls.Find(s, true)[0])
                .Concat(new[] { List.ContextMenuStrip, Tree.ContextMenuStrip }).Where(s => s != null);
            return strips.Select(s => Find(s.Items, name)).First(i => i != null);
        }

        private static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                ToolStripItem found = item.Name == name ? item : dropDown == null ? null : Find(dropDown.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        protected static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        protected TreeNode Child(TreeNode parent, string text)
        {
            return parent.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        protected ListViewItem Item(string text)
        {
            return List.Items.Cast<ListViewItem>().SingleOrDefault(i => i.Text == text);
        }

        /// <summary>
        /// The list's rows, each as its texts joined by |.
        /// </summary>
        protected string[] Rows()
        {
            return List.Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        protected string[] Columns()
        {
            return List.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray();
        }

        protected static string Date(string path)
        {
            return Directory.GetLastWriteTime(path).ToString("yyyy/MM/dd HH:mm");
        }

        /// <summary>
        /// Calls a handler of the form where Windows Forms has no public way to raise its event.
        /// </summary>
        protected void Raise(string handler, object sender, EventArgs e)
        {
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new[] { sender, e });
        }

        protected void RightClick(TreeNode node)
        {
            Raise("treeDirectory_MouseDown", Tree, new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 1, node.Bounds.Y + 1, 0));
        }

        /// <summary>
        /// Types the label into the tree's edit box and ends the edit, which raises AfterLabelEdit.
        /// </summary>
        protected void EndNodeEdit(string label)
        {
            Tree.Controls.OfType<TextBox>().Single().Text = label;
            Tree.SelectedNode.EndEdit(false);
        }

        protected void SelectItem(string text)
        {
            List.SelectedItems.Clear();
            Item(text).Selected = true;
        }

        /// <summary>
        /// Runs the action, presses OK (or Cancel) in each MessageBox it shows and returns the first
        /// box's text; null when it showed none.
        /// </summary>
        protected string Answer(Action action, bool ok = true)
        {
            string text = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form);
                    if (box != null)
                    {
                        text = text ?? (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        ((IButtonControl)(ok ? box.AcceptButton : box.CancelButton)).PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        public void Dispose()
        {
            Form.Dispose();
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(Work, true);
        }
    }
}
