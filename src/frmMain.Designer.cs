using System.Windows.Forms;
using System;
namespace TreeDirectory
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboAddress = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsbBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.tlsmAddDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmRenameDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmDeleteDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.tlsmCopyFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmPasterFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsmRenameFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmDeleteFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripSplitButton();
            this.大图标ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.小图标ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.平铺ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.列表ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.详细信息ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsmExit = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeDirectory = new System.Windows.Forms.TreeView();
            this.lstView = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.视图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.大图标ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.小图标ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.平铺ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.列表ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.详细信息ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.rtlsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.rtlsmPaster = new System.Windows.Forms.ToolStripMenuItem();
            this.rtlsmRename = new System.Windows.Forms.ToolStripMenuItem();
            this.rtlsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmenuTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建文件夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重命名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.ctmenuTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(976, 67);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::TreeDirectory.Properties.Resources.backgroundImage;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cboAddress,
            this.toolStripButton2});
            this.toolStrip2.Location = new System.Drawing.Point(0, 39);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(976, 25);
            this.toolStrip2.TabIndex = 3;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "地址：";
            // 
            // cboAddress
            // 
            this.cboAddress.AutoSize = false;
            this.cboAddress.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboAddress.Name = "cboAddress";
            this.cboAddress.Size = new System.Drawing.Size(700, 25);
            this.cboAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripComboBox1_KeyDown);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::TreeDirectory.Properties.Resources.refresh;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "刷新";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsbBack,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripSeparator4,
            this.toolStripButton5,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.tlsmExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(976, 39);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsbBack
            // 
            this.tlsbBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsbBack.Enabled = false;
            this.tlsbBack.Image = global::TreeDirectory.Properties.Resources.backFrward;
            this.tlsbBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsbBack.Name = "tlsbBack";
            this.tlsbBack.Size = new System.Drawing.Size(36, 36);
            this.tlsbBack.Text = "返回上一级";
            this.tlsbBack.Click += new System.EventHandler(this.tlsbBack_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsmAddDirectory,
            this.tlsmRenameDirectory,
            this.tlsmDeleteDirectory});
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(84, 36);
            this.toolStripButton1.Text = "文件夹操作";
            // 
            // tlsmAddDirectory
            // 
            this.tlsmAddDirectory.Image = global::TreeDirectory.Properties.Resources.OpenFileFolder;
            this.tlsmAddDirectory.Name = "tlsmAddDirectory";
            this.tlsmAddDirectory.Size = new System.Drawing.Size(168, 38);
            this.tlsmAddDirectory.Text = "新建文件夹";
            this.tlsmAddDirectory.Click += new System.EventHandler(this.tlsmAddDirectory_Click);
            // 
            // tlsmRenameDirectory
            // 
            this.tlsmRenameDirectory.Image = global::TreeDirectory.Properties.Resources.reName;
            this.tlsmRenameDirectory.Name = "tlsmRenameDirectory";
            this.tlsmRenameDirectory.Size = new System.Drawing.Size(168, 38);
            this.tlsmRenameDirectory.Text = "重命名文件夹";
            this.tlsmRenameDirectory.Click += new System.EventHandler(this.tlsmRenameDirectory_Click);
            // 
            // tlsmDeleteDirectory
            // 
            this.tlsmDeleteDirectory.Image = global::TreeDirectory.Properties.Resources.deleteControl;
            this.tlsmDeleteDirectory.Name = "tlsmDeleteDirectory";
            this.tlsmDeleteDirectory.Size = new System.Drawing.Size(168, 38);
            this.tlsmDeleteDirectory.Text = "删除文件夹";
            this.tlsmDeleteDirectory.Click += new System.EventHandler(this.tlsmDeleteDirectory_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsmCopyFile,
            this.tlsmPasterFile,
            this.toolStripSeparator3,
            this.tlsmRenameFile,
            this.tlsmDeleteFile});
            this.toolStripButton3.Image = global::TreeDirectory.Properties.Resources.BlankFile;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(104, 36);
            this.toolStripButton3.Text = "文件操作";
            // 
            // tlsmCopyFile
            // 
            this.tlsmCopyFile.Image = global::TreeDirectory.Properties.Resources.CopyControl;
            this.tlsmCopyFile.Name = "tlsmCopyFile";
            this.tlsmCopyFile.Size = new System.Drawing.Size(136, 22);
            this.tlsmCopyFile.Text = "复制文件";
            this.tlsmCopyFile.Click += new System.EventHandler(this.tlsmCopyFile_Click);
            // 
            // tlsmPasterFile
            // 
            this.tlsmPasterFile.Image = global::TreeDirectory.Properties.Resources.PasterControl;
            this.tlsmPasterFile.Name = "tlsmPasterFile";
            this.tlsmPasterFile.Size = new System.Drawing.Size(136, 22);
            this.tlsmPasterFile.Text = "贴粘文件";
            this.tlsmPasterFile.Click += new System.EventHandler(this.tlsmPasterFile_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(133, 6);
            // 
            // tlsmRenameFile
            // 
            this.tlsmRenameFile.Image = global::TreeDirectory.Properties.Resources.reName;
            this.tlsmRenameFile.Name = "tlsmRenameFile";
            this.tlsmRenameFile.Size = new System.Drawing.Size(136, 22);
            this.tlsmRenameFile.Text = "重命名文件";
            this.tlsmRenameFile.Click += new System.EventHandler(this.tlsmRenameFile_Click);
            // 
            // tlsmDeleteFile
            // 
            this.tlsmDeleteFile.Image = global::TreeDirectory.Properties.Resources.deleteControl;
            this.tlsmDeleteFile.Name = "tlsmDeleteFile";
            this.tlsmDeleteFile.Size = new System.Drawing.Size(136, 22);
            this.tlsmDeleteFile.Text = "删除文件";
            this.tlsmDeleteFile.Click += new System.EventHandler(this.tlsmDeleteFile_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.大图标ToolStripMenuItem1,
            this.小图标ToolStripMenuItem1,
            this.平铺ToolStripMenuItem1,
            this.列表ToolStripMenuItem1,
            this.详细信息ToolStripMenuItem1});
            this.toolStripButton5.Image = global::TreeDirectory.Properties.Resources.DetailImage;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(80, 36);
            this.toolStripButton5.Text = "视图";
            // 
            // 大图标ToolStripMenuItem1
            // 
            this.大图标ToolStripMenuItem1.Image = global::TreeDirectory.Properties.Resources.bigImage;
            this.大图标ToolStripMenuItem1.Name = "大图标ToolStripMenuItem1";
            this.大图标ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.大图标ToolStripMenuItem1.Text = "大图标";
            this.大图标ToolStripMenuItem1.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // 小图标ToolStripMenuItem1
            // 
            this.小图标ToolStripMenuItem1.Image = global::TreeDirectory.Properties.Resources.smallImage;
            this.小图标ToolStripMenuItem1.Name = "小图标ToolStripMenuItem1";
            this.小图标ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.小图标ToolStripMenuItem1.Text = "小图标";
            this.小图标ToolStripMenuItem1.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // 平铺ToolStripMenuItem1
            // 
            this.平铺ToolStripMenuItem1.Image = global::TreeDirectory.Properties.Resources.taillImage;
            this.平铺ToolStripMenuItem1.Name = "平铺ToolStripMenuItem1";
            this.平铺ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.平铺ToolStripMenuItem1.Text = "平铺";
            this.平铺ToolStripMenuItem1.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // 列表ToolStripMenuItem1
            // 
            this.列表ToolStripMenuItem1.Image = global::TreeDirectory.Properties.Resources.ListImage;
            this.列表ToolStripMenuItem1.Name = "列表ToolStripMenuItem1";
            this.列表ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.列表ToolStripMenuItem1.Text = "列表";
            this.列表ToolStripMenuItem1.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // 详细信息ToolStripMenuItem1
            // 
            this.详细信息ToolStripMenuItem1.Image = global::TreeDirectory.Properties.Resources.DetailImage;
            this.详细信息ToolStripMenuItem1.Name = "详细信息ToolStripMenuItem1";
            this.详细信息ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.详细信息ToolStripMenuItem1.Text = "详细信息";
            this.详细信息ToolStripMenuItem1.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(6, 39);
            // 
            // tlsmExit
            // 
            this.tlsmExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsmExit.Image = global::TreeDirectory.Properties.Resources.exitControl;
            this.tlsmExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsmExit.Name = "tlsmExit";
            this.tlsmExit.Size = new System.Drawing.Size(36, 36);
            this.tlsmExit.Text = "退出";
            this.tlsmExit.Click += new System.EventHandler(this.tlsmExit_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(1, 67);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeDirectory);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lstView);
            this.splitContainer1.Size = new System.Drawing.Size(973, 365);
            this.splitContainer1.SplitterDistance = 324;
            this.splitContainer1.TabIndex = 1;
            // 
            // treeDirectory
            // 
            this.treeDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeDirectory.Location = new System.Drawing.Point(0, 3);
            this.treeDirectory.Name = "treeDirectory";
            this.treeDirectory.ShowLines = false;
            this.treeDirectory.Size = new System.Drawing.Size(321, 359);
            this.treeDirectory.TabIndex = 0;
            this.treeDirectory.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeDirectory_AfterLabelEdit);
            this.treeDirectory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeDirectory_AfterSelect);
            this.treeDirectory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeDirectory_MouseDown);
            this.treeDirectory.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeDirectory_AfterExpand);
            // 
            // lstView
            // 
            this.lstView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstView.ContextMenuStrip = this.contextMenuStrip1;
            this.lstView.FullRowSelect = true;
            this.lstView.Location = new System.Drawing.Point(3, 3);
            this.lstView.Name = "lstView";
            this.lstView.Size = new System.Drawing.Size(639, 359);
            this.lstView.TabIndex = 0;
            this.lstView.UseCompatibleStateImageBehavior = false;
            this.lstView.View = System.Windows.Forms.View.Details;
            this.lstView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstView_MouseDoubleClick);
            this.lstView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lstView_AfterLabelEdit);
            this.lstView.SelectedIndexChanged += new System.EventHandler(this.lstView_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.视图ToolStripMenuItem,
            this.toolStripSeparator5,
            this.rtlsmCopy,
            this.rtlsmPaster,
            this.rtlsmRename,
            this.rtlsmDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 120);
            // 
            // 视图ToolStripMenuItem
            // 
            this.视图ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.大图标ToolStripMenuItem2,
            this.小图标ToolStripMenuItem2,
            this.平铺ToolStripMenuItem2,
            this.列表ToolStripMenuItem2,
            this.详细信息ToolStripMenuItem2});
            this.视图ToolStripMenuItem.Image = global::TreeDirectory.Properties.Resources.DetailImage;
            this.视图ToolStripMenuItem.Name = "视图ToolStripMenuItem";
            this.视图ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.视图ToolStripMenuItem.Text = "视图";
            // 
            // 大图标ToolStripMenuItem2
            // 
            this.大图标ToolStripMenuItem2.Name = "大图标ToolStripMenuItem2";
            this.大图标ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.大图标ToolStripMenuItem2.Text = "大图标";
            this.大图标ToolStripMenuItem2.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // 小图标ToolStripMenuItem2
            // 
            this.小图标ToolStripMenuItem2.Name = "小图标ToolStripMenuItem2";
            this.小图标ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.小图标ToolStripMenuItem2.Text = "小图标";
            this.小图标ToolStripMenuItem2.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // 平铺ToolStripMenuItem2
            // 
            this.平铺ToolStripMenuItem2.Name = "平铺ToolStripMenuItem2";
            this.平铺ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.平铺ToolStripMenuItem2.Text = "平铺";
            this.平铺ToolStripMenuItem2.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // 列表ToolStripMenuItem2
            // 
            this.列表ToolStripMenuItem2.Name = "列表ToolStripMenuItem2";
            this.列表ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.列表ToolStripMenuItem2.Text = "列表";
            this.列表ToolStripMenuItem2.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // 详细信息ToolStripMenuItem2
            // 
            this.详细信息ToolStripMenuItem2.Checked = true;
            this.详细信息ToolStripMenuItem2.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.详细信息ToolStripMenuItem2.Name = "详细信息ToolStripMenuItem2";
            this.详细信息ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.详细信息ToolStripMenuItem2.Text = "详细信息";
            this.详细信息ToolStripMenuItem2.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(109, 6);
            // 
            // rtlsmCopy
            // 
            this.rtlsmCopy.Image = global::TreeDirectory.Properties.Resources.CopyControl;
            this.rtlsmCopy.Name = "rtlsmCopy";
            this.rtlsmCopy.Size = new System.Drawing.Size(112, 22);
            this.rtlsmCopy.Text = "复制";
            this.rtlsmCopy.Click += new System.EventHandler(this.rtlsmCopy_Click);
            // 
            // rtlsmPaster
            // 
            this.rtlsmPaster.Image = global::TreeDirectory.Properties.Resources.PasterControl;
            this.rtlsmPaster.Name = "rtlsmPaster";
            this.rtlsmPaster.Size = new System.Drawing.Size(112, 22);
            this.rtlsmPaster.Text = "粘贴";
            this.rtlsmPaster.Click += new System.EventHandler(this.tlsmPasterFile_Click);
            // 
            // rtlsmRename
            // 
            this.rtlsmRename.Image = global::TreeDirectory.Properties.Resources.reName;
            this.rtlsmRename.Name = "rtlsmRename";
            this.rtlsmRename.Size = new System.Drawing.Size(112, 22);
            this.rtlsmRename.Text = "重命名";
            this.rtlsmRename.Click += new System.EventHandler(this.tlsmRenameFile_Click);
            // 
            // rtlsmDelete
            // 
            this.rtlsmDelete.Image = global::TreeDirectory.Properties.Resources.deleteControl;
            this.rtlsmDelete.Name = "rtlsmDelete";
            this.rtlsmDelete.Size = new System.Drawing.Size(112, 22);
            this.rtlsmDelete.Text = "删除";
            this.rtlsmDelete.Click += new System.EventHandler(this.tlsmDeleteFile_Click);
            // 
            // ctmenuTree
            // 
            this.ctmenuTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建文件夹ToolStripMenuItem,
            this.重命名ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator6,
            this.刷新ToolStripMenuItem});
            this.ctmenuTree.Name = "ctmenuTree";
            this.ctmenuTree.Size = new System.Drawing.Size(153, 120);
            // 
            // 新建文件夹ToolStripMenuItem
            // 
            this.新建文件夹ToolStripMenuItem.Name = "新建文件夹ToolStripMenuItem";
            this.新建文件夹ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.新建文件夹ToolStripMenuItem.Text = "新建文件夹";
            this.新建文件夹ToolStripMenuItem.Click += new System.EventHandler(this.tlsmAddDirectory_Click);
            // 
            // 重命名ToolStripMenuItem
            // 
            this.重命名ToolStripMenuItem.Image = global::TreeDirectory.Properties.Resources.reName;
            this.重命名ToolStripMenuItem.Name = "重命名ToolStripMenuItem";
            this.重命名ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.重命名ToolStripMenuItem.Text = "重命名";
            this.重命名ToolStripMenuItem.Click += new System.EventHandler(this.tlsmRenameDirectory_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::TreeDirectory.Properties.Resources.deleteControl;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.tlsmDeleteDirectory_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(133, 6);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::TreeDirectory.Properties.Resources.refresh;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 444);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ctmenuTree.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeDirectory;
        private System.Windows.Forms.ListView lstView;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cboAddress;
        private System.Windows.Forms.ToolStripButton tlsbBack;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tlsmExit;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton1;
        /// <summary>
        /// 添加文件夹
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlsmAddDirectory;
        /// <summary>
        /// 重命名文件夹
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlsmRenameDirectory;
        /// <summary>
        /// 删除文件夹
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlsmDeleteDirectory;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton3;
        /// <summary>
        /// 复制文件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlsmCopyFile;
        /// <summary>
        /// 粘贴文件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlsmPasterFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// 重命名文件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlsmRenameFile;
        /// <summary>
        /// 删除文件
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlsmDeleteFile;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSplitButton toolStripButton5;
        private System.Windows.Forms.ToolStripMenuItem 大图标ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 小图标ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 平铺ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 列表ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 详细信息ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 视图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 大图标ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 小图标ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 平铺ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 列表ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 详细信息ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem rtlsmCopy;
        private System.Windows.Forms.ToolStripMenuItem rtlsmPaster;
        private System.Windows.Forms.ToolStripMenuItem rtlsmRename;
        private System.Windows.Forms.ToolStripMenuItem rtlsmDelete;
        private System.Windows.Forms.ContextMenuStrip ctmenuTree;
        private System.Windows.Forms.ToolStripMenuItem 新建文件夹ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
    }
}
