/*
 * Runs a two-pane file browser. The left TreeView holds three roots: two folders whose paths come
 * from Config.xml, and a node listing the fixed drives. The right ListView shows either the drive
 * list or the folders and files of one path. oldAddress holds the path the list shows; the back
 * button and refreshes after a rename read it. The flags isAddDirectory and isModeDirectory pause
 * the tree's expand and select handlers while a new or renamed node is being edited.
 * isSelectedFile, isSelectedDirectory and isCopyFiled feed EnableControlMenu, which sets which
 * menu commands are enabled. Disk changes go through FileControl and DirectoryControl, and each
 * success reloads the list or the tree branch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Media;
using System.Diagnostics;


namespace TreeDirectory
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// InitializeComponent creates the controls and wires every handler below. Field
        /// initializers such as sysIcons have already run by the time it is called.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Root element of Config.xml, set in Form1_Load. FillTreeView reads its child nodes 1 and
        /// 3 by position and takes the "value" child of each as a path. Any node inserted before
        /// them, an XML comment included, shifts which entries are read.
        /// </summary>
        XmlElement GetXmlConfig;

        /// <summary>
        /// Values 1 to 5 mirror the five view menu items. The field's default of 0 is no member, so
        /// Form1_Load sets 详细信息 before any list is built.
        /// </summary>
        private enum CustomerViewList
        {
            大图标 = 1,
            小图标 = 2,
            平铺 = 3,
            列表 = 4,
            详细信息 = 5
        }

        private CustomerViewList customerChoose;

        /// <summary>
        /// Read only by FillDirectoryHeader and FixDriverColumnHeader, and only to tell 平铺 from the
        /// other four views.
        /// </summary>
        private CustomerViewList CustomerChoose
        {
            get { return customerChoose; }
            set { customerChoose = value; }
        }


        /// <summary>
        /// 得到原先的连接地址
        /// </summary>
        private string oldAddress = string.Empty;

        /// <summary>
        /// 是否选择的是文件夹
        /// </summary>
        private bool isSelectedDirectory = false;

        /// <summary>
        /// 是否选择的文件
        /// </summary>
        private bool isSelectedFile = false;

        /// <summary>
        /// 是否复制文件
        /// </summary>
        private bool isCopyFiled = false;

        /// <summary>
        /// 复制的文件类
        /// </summary>
        private FileClass CopyFile = null;

        /// <summary>
        /// 是否修改文件夹
        /// </summary>
        private bool isModeDirectory = false;

        /// <summary>
        /// 是否添加文件夹
        /// </summary>
        private bool isAddDirectory = false;

        /// <summary>
        /// 系统图标的实例
        /// </summary>
        private SystemIconsImageList sysIcons = new SystemIconsImageList();

        /// <summary>
        /// Registers the bundled icons under fixed keys in both image lists. Every node and row
        /// later finds its picture with IndexOfKey on these keys, so this must run before
        /// FillTreeView.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            sysIcons.SmallImageList.Images.Add("MyDeskTop", Properties.Resources.MyDeskTop);
            sysIcons.LargeImageList.Images.Add("MyDeskTop", Properties.Resources.MyDeskTop);
            sysIcons.SmallImageList.Images.Add("MyComputer", Properties.Resources.MyComputer);
            sysIcons.LargeImageList.Images.Add("MyComputer", Properties.Resources.MyComputer);
            sysIcons.SmallImageList.Images.Add("MyFolder", Properties.Resources.MyFolder);
            sysIcons.LargeImageList.Images.Add("MyFolder", Properties.Resources.MyFolder);
            sysIcons.SmallImageList.Images.Add("MyDriver", Properties.Resources.MyDriver);
            sysIcons.LargeImageList.Images.Add("MyDriver", Properties.Resources.MyDriver);
            sysIcons.SmallImageList.Images.Add("FileFolder", Properties.Resources.FileFolder);
            sysIcons.LargeImageList.Images.Add("FileFolder", Properties.Resources.FileFolder);
            sysIcons.SmallImageList.Images.Add("OpenFileFolder", Properties.Resources.OpenFileFolder);
            sysIcons.LargeImageList.Images.Add("OpenFileFolder", Properties.Resources.OpenFileFolder);

            XmlDocument xmlDoc = new XmlDocument();
            // Loads Config.xml from the current working directory. XmlDocument.Load throws if the
            // file is missing or malformed, which stops the handler before the tree is filled.
            xmlDoc.Load("Config.xml");
            GetXmlConfig = xmlDoc.DocumentElement;

            //使控件失效
            EnableControlMenu();
            //告诉要客户要选择列表
            CustomerChoose = CustomerViewList.详细信息;

            //lstView里面的图标
            lstView.SmallImageList = sysIcons.SmallImageList;
            // The image lists are assigned before FillTreeView so that the ImageIndex values set
            // on new nodes refer to the lists already attached.
            lstView.LargeImageList = sysIcons.LargeImageList;

            //窗体左侧节点的图片
            treeDirectory.ImageList = sysIcons.SmallImageList;


            FillTreeView();
        }

        /// <summary>
        /// 填充Treeview
        /// </summary>
        private void FillTreeView()
        {
            // First root. Its path comes from config entry 1 and IsFixDriver is false, so
            // treeDirectory_AfterExpand rereads its children each time it opens.
            TreeNode DeskTop = new TreeNode();
            DirectoryClass DeskTopD = new DirectoryClass();
            DeskTopD.Name = "我的电脑";

            XmlElement node1 = (GetXmlConfig.ChildNodes[1] as XmlElement);
            DeskTopD.FullName = node1["value"].InnerText;

            DeskTopD.IsDirectory = true;
            DeskTopD.CreateTime1 = "";
            DeskTopD.IsFixDriver = false;
            DeskTop.Tag = DeskTopD;
            DeskTop.Text = "我的电脑";
            DeskTop.ImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyDeskTop");
            DeskTop.SelectedImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyDeskTop");
            // Fills the root with its real subfolders, each with blank placeholder children,
            // before the root is added to the tree.
            GetDirectory(DeskTopD, DeskTop);
            treeDirectory.Nodes.Add(DeskTop);


            // Second root, path from config entry 3. IsFixDriver is true, so AfterExpand never
            // rereads it. Its first level stays as loaded here at startup until a refresh from the
            // context menu.
            TreeNode Myfolder = new TreeNode();
            DirectoryClass MyfolderD = new DirectoryClass();
            MyfolderD.Name = "我的文档";

            XmlElement node2 = (GetXmlConfig.ChildNodes[3] as XmlElement);
            MyfolderD.FullName = node2["value"].InnerText;
            MyfolderD.IsDirectory = true;
            MyfolderD.IsFixDriver = true;
            MyfolderD.CreateTime1 = "";
            Myfolder.Tag = MyfolderD;
            Myfolder.Text = "我的文档";
            Myfolder.ImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyFolder");
            Myfolder.SelectedImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyFolder");
            GetDirectory(MyfolderD, Myfolder);
            treeDirectory.Nodes.Add(Myfolder);

            // Drive container. FullName is never assigned, and IsFixDriver is true. AfterSelect
            // and EnableControlMenu treat that pairing as the signal to show the drive list
            // instead of a folder. Its Text equals the first root's, so both match every text test
            // on "我的电脑".
            TreeNode Computer = new TreeNode();
            DirectoryClass dCom = new DirectoryClass();
            dCom.Name = "我的电脑";
            dCom.IsDirectory = false;
            dCom.IsFixDriver = true;
            Computer.Text = dCom.Name;
            Computer.Tag = dCom;
            Computer.ImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyComputer");
            Computer.SelectedImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyComputer");
            // Adds one child per fixed drive. Because this node has IsFixDriver true, expanding it
            // never rebuilds that list.
            GetComputerDriver(Computer);
            //将TreeView加入到窗口
            treeDirectory.Nodes.Add(Computer);
        }

        /// <summary>
        /// 得到磁盘驱动器
        /// </summary>
        private void GetComputerDriver(TreeNode myComputer)
        {
            // Only DriveType.Fixed is kept, so removable, network and optical drives never appear.
            // A node's text reads like "Data(D:\)", with the volume label and then the root path.
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drv in drives)
            {
                if (drv.DriveType == DriveType.Fixed)
                {
                    DirectoryClass dD = new DirectoryClass();
                    dD.Name = drv.Name;
                    dD.FullName = drv.Name;
                    dD.IsDirectory = true;
                    dD.IsFixDriver = true;

                    TreeNode driverNode = new TreeNode();
                    driverNode.Text = string.Format("{0}({1})", drv.VolumeLabel, drv.Name);
                    driverNode.Tag = dD;

                    driverNode.ImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyDriver");
                    driverNode.SelectedImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyDriver");
                    // Each drive's top folders and their placeholders are read at startup. Drive
                    // nodes have IsFixDriver true, so this first level is not reread on expand.
                    GetDirectory(dD, driverNode);

                    myComputer.Nodes.Add(driverNode);
                }
            }
        }

        /// <summary>
        /// 获取文件夹
        /// </summary>
        private void GetDirectory(DirectoryClass info, TreeNode pNode)
        {
            // Clearing first drops the blank placeholders left by GetSecondDirectory. Without this
            // they would stay beside the real child nodes.
            pNode.Nodes.Clear();
            DirectoryInfo directory = new DirectoryInfo(info.FullName);
            // 不能读取的文件夹没有子节点
            DirectoryInfo[] directorys = new DirectoryInfo[0];
            // If GetDirectories throws, the assignment inside the lambda never runs. directorys
            // then stays the empty array and the node gets no children.
            FileControl.Run(() => directorys = directory.GetDirectories());
            foreach (DirectoryInfo dirInfo in directorys)
            {
                // The attribute flags' text form is split on commas and compared, ignoring case,
                // with the two names. A folder that matches is left out of the tree.
                string[] fs = File.GetAttributes(dirInfo.FullName).ToString().Split(',');
                bool isHiddenOrReadOnly = false;
                //如果是文件Hidden或ReadOnly则不插入
                foreach (string f in fs)
                {
                    if (f.Equals("hidden", StringComparison.InvariantCultureIgnoreCase) || f.Equals("readonly", StringComparison.InvariantCultureIgnoreCase))
                    {
                        isHiddenOrReadOnly = true;
                        break;
                    }
                }
                if (!isHiddenOrReadOnly)
                {
                    DirectoryClass di = new DirectoryClass();
                    di.Name = dirInfo.Name;
                    di.FullName = dirInfo.FullName;
                    di.IsDirectory = true;
                    // CreateTime1 is filled from LastWriteTime in yyyy/MM/dd HH:mm form. It is the
                    // value that the 修改日期 column later shows.
                    di.CreateTime1 = dirInfo.LastWriteTime.ToString("yyyy/MM/dd HH:mm");
                    TreeNode tNode1 = new TreeNode();
                    tNode1.Text = di.Name;
                    tNode1.Tag = di;
                    tNode1.ImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("FileFolder");
                    tNode1.SelectedImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("OpenFileFolder");
                    // Children get placeholders now and real content only when they are expanded.
                    // A folder added here is left with its IsFixDriver default, which AfterExpand
                    // reads to decide whether to reload.
                    GetSecondDirectory(di, tNode1);
                    pNode.Nodes.Add(tNode1);
                }
            }
        }

        /// <summary>
        /// Adds one blank child per subfolder, so the tree shows an expand marker. The blanks carry
        /// no Tag, and GetDirectory clears and replaces them when the node is expanded. A folder
        /// that cannot be read gets none.
        /// </summary>
        private void GetSecondDirectory(DirectoryClass info, TreeNode pNode)
        {
            DirectoryInfo directory = new DirectoryInfo(info.FullName);
            DirectoryInfo[] directorys = new DirectoryInfo[0];
            // Reads each listed folder once more just to count its subfolders. Hidden and
            // read-only ones are counted, so a folder can show an expand marker and then open to
            // nothing.
            FileControl.Run(() => directorys = directory.GetDirectories());
            foreach (DirectoryInfo dirInfo in directorys)
            {
                TreeNode tNodeSecond = new TreeNode();
                pNode.Nodes.Add(tNodeSecond);
            }
        }

        /// <summary>
        /// 大图标事件
        /// </summary>
        private void 大图标ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Shared by all ten view items on the toolbar and the list's context menu. It decides
            // only by the clicked item's Text, so those texts must match the case labels below
            // exactly.
            string CustomerString = ((ToolStripMenuItem)sender).Text;

            // Only the context menu's 视图 submenu is re-checked, matched by text, so a toolbar
            // click also moves that check mark. The loop casts every entry to ToolStripMenuItem,
            // so a separator added to that submenu would throw.
            foreach (ToolStripMenuItem mitem in 视图ToolStripMenuItem.DropDownItems)
            {
                if (mitem.Text == CustomerString)
                {
                    mitem.Checked = true;
                    // Indeterminate matches the initial state that the Designer gives
                    // 详细信息ToolStripMenuItem2.
                    mitem.CheckState = CheckState.Indeterminate;
                }
                else
                {
                    mitem.Checked = false;
                }
            }

            // An unmatched text leaves both the ListView's View and CustomerChoose as they were.
            switch (CustomerString)
            {
                case "平铺":
                    lstView.View = View.Tile;
                    CustomerChoose = CustomerViewList.平铺;
                    break;
                case "大图标":
                    lstView.View = View.LargeIcon;
                    CustomerChoose = CustomerViewList.大图标;
                    break;
                case "小图标":
                    lstView.View = View.SmallIcon;
                    CustomerChoose = CustomerViewList.小图标;
                    break;
                case "列表":
                    lstView.View = View.List;
                    CustomerChoose = CustomerViewList.列表;
                    break;
                case "详细信息":
                    lstView.View = View.Details;
                    CustomerChoose = CustomerViewList.详细信息;
                    break;
                default:
                    break;
            }



            // The list's own rows decide, as in the double-click and selection handlers: drive rows
            // (type 本地磁盘) get the drive columns, any other list the folder and file columns.
            if (lstView.Items.Count > 0 && lstView.Items[0].SubItems[1].Text == "本地磁盘")
            {
                FixDriverColumnHeader();
            }
            else
            {
                // Rows are only rewritten here, not reloaded. In 平铺 the date and size texts are
                // blanked. Any other view puts them back from each row's Tag.
                FillDirectoryHeader();
            }
        }

        /// <summary>
        /// 节点展开后触发的事件
        /// 动态加载文件夹
        /// </summary>
        private void treeDirectory_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // While a new or renamed node is being edited, expanding must not call GetDirectory.
            // Selecting the new child can expand its parent, and a rebuild would clear the unsaved
            // node.
            if (isAddDirectory)
            {
                //添加文件夹时
            }
            else if (isModeDirectory)
            {
                //修改文件夹时
            }
            else
            {
                // The blank placeholder nodes have no Tag, but they have no children either, so
                // they never raise this event. Only nodes with IsFixDriver false are reloaded.
                DirectoryClass info = (DirectoryClass)e.Node.Tag;
                if (!info.IsFixDriver)
                {
                    GetDirectory(info, e.Node);
                }
            }
        }


        /// <summary>
        /// Skipped during node editing for the same reason as AfterExpand. Otherwise selecting the
        /// node being added would clear and reload the list.
        /// </summary>
        private void treeDirectory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (isAddDirectory)
            {
                //添加文件夹时
            }
            else if (isModeDirectory)
            {
                //修改文件夹时
            }
            else
            {
                // Clear removes the columns too. Each branch below adds its own set,
                // GetLocalDriver without clearing again.
                lstView.Clear();
                lstView.AllowColumnReorder = true;

                if (e.Node.Tag != null)
                {
                    DirectoryClass info = e.Node.Tag as DirectoryClass;
                    // 和树的右键菜单一样，顶层节点和磁盘不能重命名和删除
                    isSelectedDirectory = !info.IsFixDriver && e.Node.Parent != null;

                    // The drive container has no path, so it shows the drive list and disables
                    // Back, which needs a path in oldAddress. Any node with a path loads its
                    // folder.
                    if (info.IsFixDriver && info.FullName == null)
                    {
                        tlsbBack.Enabled = false;
                        GetLocalDriver();
                    }
                    else
                    {
                        tlsbBack.Enabled = true;
                        GetDirectoryAndFile(info);
                    }
                }

                // The list has just been rebuilt with nothing selected, so the file commands are
                // switched off until a row is picked.
                isSelectedFile = false;
                EnableControlMenu();
            }


        }

        /// <summary>
        /// 得到指定目录下面的文件夹及文件
        /// </summary>
        private void GetDirectoryAndFile(DirectoryClass info)
        {
            // Clear removes the columns as well as the items, so the header holds only the four
            // below.
            lstView.Clear();
            // The column keys are the same as in GetLocalDriver, but the headers differ.
            // FillDirectoryHeader and FixDriverColumnHeader address subitems by position only.
            lstView.Columns.Add("columnsName", "名称", 200);
            lstView.Columns.Add("columnsType", "类型", 200);
            lstView.Columns.Add("columnsMax", "修改日期", 150);
            lstView.Columns.Add("columnsFreeSpace", "大小", 80);

            //将当前选中文件夹的地址显示到连接地址栏中
            oldAddress = info.FullName;
            // oldAddress is updated before the read. If the read fails, the address bar and Back
            // still use the unreadable path while the list shows only headers.
            cboAddress.Text = oldAddress;

            DirectoryInfo directory = new DirectoryInfo(info.FullName);
            //将单击窗体左边的树型列表后，其中所有的文件夹显示在右边的窗体中
            DirectoryInfo[] directorys = new DirectoryInfo[0];
            // Run reports failure by returning false. The warning is then shown and no rows are
            // added.
            if (!FileControl.Run(() => directorys = directory.GetDirectories()))
            {
                MessageBox.Show("对不起，不能访问此文件夹!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (DirectoryInfo dirInfo in directorys)
            {
                string[] fs = File.GetAttributes(dirInfo.FullName).ToString().Split(',');
                bool isHiddenOrReadOnly = false;
                //如果是文件Hidden或ReadOnly则不插入
                foreach (string f in fs)
                {
                    if (f.Equals("hidden", StringComparison.InvariantCultureIgnoreCase) || f.Equals("readonly", StringComparison.InvariantCultureIgnoreCase))
                    {
                        isHiddenOrReadOnly = true;
                        break;
                    }
                }
                if (!isHiddenOrReadOnly)
                {
                    DirectoryClass di = new DirectoryClass();
                    di.Name = dirInfo.Name;
                    di.FullName = dirInfo.FullName;
                    di.IsDirectory = true;
                    di.IsFixDriver = false;
                    di.CreateTime1 = dirInfo.LastWriteTime.ToString("yyyy/MM/dd HH:mm");
                    //初始化一个listviewItem
                    ListViewItem lst = new ListViewItem();
                    lst.Text = di.Name;
                    lst.Tag = di;
                    lst.ImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("FileFolder");
                    // The literal type text 文件夹 is how the double-click handler,
                    // FillDirectoryHeader and GetMenuStripEnableControl tell folder rows from file
                    // rows.
                    lst.SubItems.Add("文件夹");
                    lst.SubItems.Add(di.CreateTime1);
                    lst.SubItems.Add("");
                    //将文件加入到ListView中
                    lstView.Items.Add(lst);
                }
            }

            //将文件夹中的所有文件显示到listview中去
            FileInfo[] files = directory.GetFiles();
            foreach (FileInfo file in files)
            {
                string[] fs = File.GetAttributes(file.FullName).ToString().Split(',');
                bool isHiddenOrReadOnly = false;
                //如果是文件Hidden或ReadOnly则不插入
                foreach (string f in fs)
                {
                    if (f.Equals("hidden", StringComparison.InvariantCultureIgnoreCase) || f.Equals("readonly", StringComparison.InvariantCultureIgnoreCase))
                    {
                        isHiddenOrReadOnly = true;
                        break;
                    }
                }

                if (!isHiddenOrReadOnly)
                {
                    FileClass fclass = new FileClass();
                    fclass.Name = file.Name;
                    fclass.FullName = file.FullName;
                    fclass.FileExtends = file.Extension;
                    fclass.CreateTime1 = file.LastWriteTime.ToString("yyyy/MM/dd HH:mm");
                    // FileMax is the size in MB, rounded to two places. For example, 1,572,864
                    // bytes gives 1.5.
                    fclass.FileMax = Math.Round(file.Length / 1024.0 / 1024.0, 2);
                    fclass.IsDirectory = false;
                    string filedescript;
                    // The extension's description comes back through the out parameter. It becomes
                    // the row's 类型 text.
                    sysIcons.GetExtsDescription(fclass.FileExtends, out filedescript);
                    fclass.FileExtendsName = filedescript;
                    //初始化一个lvi
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = fclass.Name;
                    //将文件信息保存到Tag中去
                    lvi.Tag = fclass;
                    lvi.ImageIndex = sysIcons.GetIconIndex(fclass.FullName);
                    lvi.SubItems.Add(fclass.FileExtendsName);
                    lvi.SubItems.Add(fclass.CreateTime1);
                    double fileLength = fclass.FileMax;
                    // The switch to GB happens at 1000 MB, not 1024. 1500 MB shows as 1.46GB,
                    // while 999.99 MB stays in MB.
                    if (fileLength >= 1000)
                    {
                        //保留小数点后两位的GB
                        fileLength = Math.Round(fileLength / 1024, 2);
                        lvi.SubItems.Add(fileLength + "GB");
                    }
                    else
                    {
                        lvi.SubItems.Add(fclass.FileMax + "MB");
                    }
                    //加入到主窗体的ListView中
                    lstView.Items.Add(lvi);
                }

                // This call sits inside the file loop. It runs once per added file, and not at all
                // for a folder that holds no files.
                FillDirectoryHeader();
            }
        }

        /// <summary>
        /// Expects rows built by GetDirectoryAndFile. A row not typed 文件夹 is read as a FileClass,
        /// so drive rows must go to FixDriverColumnHeader instead.
        /// </summary>
        private void FillDirectoryHeader()
        {
            if (CustomerChoose == CustomerViewList.平铺)
            {
                foreach (ListViewItem lvi in lstView.Items)
                {
                    lstView.Columns[0].Width = 200;
                    // Subitem 1 is kept in 平铺, so the 文件夹 marker survives. Switching back to
                    // another view can still tell folders from files.
                    lvi.SubItems[2].Text = "";
                    lvi.SubItems[3].Text = "";
                }
            }
            else
            {
                foreach (ListViewItem lvi in lstView.Items)
                {
                    if (lvi.SubItems[1].Text == "文件夹")
                    {
                        DirectoryClass dinfo = lvi.Tag as DirectoryClass;
                        lvi.SubItems[1].Text = "文件夹";
                        lvi.SubItems[2].Text = dinfo.CreateTime1;
                        lvi.SubItems[3].Text = "";
                    }
                    else
                    {
                        FileClass finfo = lvi.Tag as FileClass;
                        lvi.SubItems[1].Text = finfo.FileExtendsName;
                        lvi.SubItems[2].Text = finfo.CreateTime1;
                        // Uses the same 1000 MB threshold and two-place rounding as
                        // GetDirectoryAndFile, so both paths print the same text for a size.
                        lvi.SubItems[3].Text = finfo.FileMax >= 1000 ? Math.Round(finfo.FileMax / 1024, 2) + "GB" : finfo.FileMax + "MB";
                    }
                }
            }
        }

        /// <summary>
        /// 获取本地磁盘及地址
        /// </summary>
        private void GetLocalDriver()
        {
            // The columns are added without clearing. This relies on AfterSelect having just
            // called lstView.Clear.
            lstView.Columns.Add("columnsName", "名称", 200);
            lstView.Columns.Add("columnsType", "类型", 80);
            lstView.Columns.Add("columnsMax", "总大小", 100);
            lstView.Columns.Add("columnsFreeSpace", "可用空间", 80);

            this.FixDriverColumnHeader();

            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drv in drives)
            {
                if (drv.DriveType == DriveType.Fixed)
                {
                    DirectoryClass dD = new DirectoryClass();
                    dD.Name = drv.Name;
                    dD.FullName = drv.Name;
                    dD.IsDirectory = true;


                    // Sizes are in GiB, rounded to one place. For example, a total of
                    // 256,060,514,304 bytes is 238.47, shown as "238.5GB".
                    dD.FreePrice = Math.Round(drv.TotalFreeSpace / 1024.0 / 1024.0 / 1024.0, 1);
                    dD.MaxLength = Math.Round(drv.TotalSize / 1024.0 / 1024.0 / 1024.0, 1);
                    ListViewItem lvitem = new ListViewItem();
                    // Same label format as the drive nodes in the tree. IsFixDriver is not set
                    // here, unlike in GetComputerDriver.
                    lvitem.Text = string.Format("{0}({1})", drv.VolumeLabel, drv.Name);
                    lvitem.Tag = dD;
                    lvitem.ImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("MyDriver");
                    // 本地磁盘 marks drive rows for the view handler, the double-click handler and
                    // GetMenuStripEnableControl.
                    lvitem.SubItems.Add("本地磁盘");
                    lvitem.SubItems.Add(dD.MaxLength + "GB");
                    lvitem.SubItems.Add(dD.FreePrice + "GB");
                    lstView.Items.Add(lvitem);
                }
            }
        }

        /// <summary>
        /// 修改ListView的Header的列
        /// </summary>
        private void FixDriverColumnHeader()
        {
            // Rewrites the texts of existing drive rows only. 平铺 blanks the two size columns, and
            // the other views restore them from the Tag.
            if (CustomerChoose == CustomerViewList.平铺)
            {
                foreach (ListViewItem lvi in lstView.Items)
                {
                    lstView.Columns[0].Width = 180;
                    lvi.SubItems[2].Text = "";
                    lvi.SubItems[3].Text = "";
                }
            }
            else
            {
                foreach (ListViewItem lvi in lstView.Items)
                {
                    DirectoryClass dD = lvi.Tag as DirectoryClass;
                    lvi.SubItems[1].Text = "本地磁盘";
                    lvi.SubItems[2].Text = dD.MaxLength + "GB";
                    lvi.SubItems[3].Text = dD.FreePrice + "GB";
                }
            }
        }

        /// <summary>
        /// Enter in the address box loads the typed path, just as the refresh button beside it
        /// does.
        /// </summary>
        private void toolStripComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FillAddressInfo();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            FillAddressInfo();
        }

        /// <summary>
        /// Every route into a typed or computed address passes through here. A refused address puts
        /// oldAddress back in the box.
        /// </summary>
        private void FillAddressInfo()
        {
            if (this.cboAddress.Text == string.Empty || this.cboAddress.Text == null)
            {
                MessageBox.Show("地址不能为空!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboAddress.Text = oldAddress;
                cboAddress.Focus();
            }
            else
            {
                // The check runs on the trimmed text. Where the separator is '/', the address must
                // start with it. Elsewhere the colon and the first backslash must both be past
                // position 0, and the colon must come first. C:\ and D:\x pass, while C: (no
                // backslash) and \\server\share (backslash at 0) are refused.
                string fullAddress = this.cboAddress.Text.Trim();
                int firstIndex = fullAddress.IndexOf("\\");
                int endIndex = fullAddress.IndexOf(":");
                if (Path.DirectorySeparatorChar == '/' ? !fullAddress.StartsWith("/") : (endIndex <= 0 || firstIndex <= 0 || (endIndex > firstIndex)))
                {
                    MessageBox.Show("地址格式不正确!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboAddress.Text = oldAddress;
                    cboAddress.Focus();
                }
                else
                {
                    this.lstView.Items.Clear();
                    DirectoryClass info = new DirectoryClass();
                    info.FullName = fullAddress;
                    // The tree selection is left alone, so the list can show a folder other than
                    // the selected node. Paste and new folder still act on the tree's node.
                    GetDirectoryAndFile(info);
                }
            }
        }

        /// <summary>
        /// Only the first selected row counts. A folder or drive row opens in the list, and any
        /// other row's path is handed to Process.Start.
        /// </summary>
        private void lstView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstView.SelectedItems.Count <= 0)
            {
                return;
            }
            else
            {
                string typeName = lstView.SelectedItems[0].SubItems[1].Text;
                if ((typeName == "文件夹") || (typeName == "本地磁盘"))
                {
                    // The tree selection is not changed. The list and oldAddress move into the
                    // opened folder on their own.
                    DirectoryClass info = lstView.SelectedItems[0].Tag as DirectoryClass;
                    lstView.Items.Clear();
                    GetDirectoryAndFile(info);
                }
                else
                {
                    FileClass finfo = lstView.SelectedItems[0].Tag as FileClass;
                    System.Diagnostics.Process.Start(finfo.FullName);
                }
            }
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            int width = this.Width;
            // The address box has AutoSize off in the Designer, so its width can be set. A form
            // 1000 pixels wide gives a 870-pixel box.
            this.cboAddress.Width = width - 130;
        }

        private void tlsbBack_Click(object sender, EventArgs e)
        {
            // Going up splits the path on the platform's separator. C:\a\b becomes C:\a, and C:\a
            // becomes C:\. C:\ splits into C: and an empty part, so it goes to the desktop folder.
            // Likewise /a/b becomes /a, then /, then the desktop folder. oldAddress must contain
            // the separator, or values[1] does not exist.
            string[] values = this.oldAddress.Split(Path.DirectorySeparatorChar);
            // More than two parts means the path has a parent to drop. C:\a\ splits into C:, a and
            // an empty part, so it becomes C:\a.
            if (values.Length > 2)
            {
                //返回上一级目录
                this.oldAddress = string.Join(Path.DirectorySeparatorChar.ToString(), values, 0, values.Length - 1);
            }
            else
            {
                if (values[1] == string.Empty)
                {
                    //桌面
                    this.oldAddress = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                }
                else
                {
                    //磁盘
                    this.oldAddress = values[0] + Path.DirectorySeparatorChar;
                }
            }

            cboAddress.Text = oldAddress;
            // The computed path is checked and loaded exactly like a typed one. The tree selection
            // does not follow it.
            FillAddressInfo();
        }

        private void tlsmExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// 让菜单失效
        /// </summary>
        private void EnableControlMenu()
        {
            // 新建文件夹要在树中选中有路径的节点
            DirectoryClass treeDirectoryInfo = treeDirectory.SelectedNode == null ? null : treeDirectory.SelectedNode.Tag as DirectoryClass;
            // New folder needs a tree node that carries a path. Blank placeholders and the drive
            // container are excluded.
            tlsmAddDirectory.Enabled = treeDirectoryInfo != null && treeDirectoryInfo.FullName != null;
            tlsmDeleteDirectory.Enabled = isSelectedDirectory;
            tlsmRenameDirectory.Enabled = isSelectedDirectory;

            tlsmCopyFile.Enabled = isSelectedFile;
            // Paste follows isCopyFiled, which nothing in this class sets back to false. After the
            // first copy, paste stays enabled.
            tlsmPasterFile.Enabled = isCopyFiled;
            tlsmRenameFile.Enabled = isSelectedFile;
            tlsmDeleteFile.Enabled = isSelectedFile;

            //右键菜单此两种是一样的
            rtlsmCopy.Enabled = tlsmCopyFile.Enabled;
            rtlsmDelete.Enabled = tlsmDeleteFile.Enabled;
            rtlsmRename.Enabled = tlsmRenameFile.Enabled;
            rtlsmPaster.Enabled = tlsmPasterFile.Enabled;
        }

        private void lstView_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetMenuStripEnableControl();
        }

        /// <summary>
        /// 获得菜单中的哪些可用哪些不可用
        /// </summary>
        private void GetMenuStripEnableControl()
        {
            // Only the first selected item decides which commands are enabled. A folder or a drive
            // enables neither rename folder nor delete folder, which act on the tree's node.
            if (lstView.SelectedItems.Count > 0)
            {
                string typeName = lstView.SelectedItems[0].SubItems[1].Text;
                if (typeName == "文件夹" || typeName == "本地磁盘")
                {
                    // Any change of list selection clears isSelectedDirectory. The toolbar's
                    // rename and delete folder stay disabled until a tree node is selected again.
                    isSelectedDirectory = false;
                    isSelectedFile = false;
                }
                else
                {
                    isSelectedDirectory = false;
                    isSelectedFile = true;
                }
            }
            else
            {
                isSelectedFile = false;
                isSelectedDirectory = false;
            }
            EnableControlMenu();
        }

        /// <summary>
        /// 复制菜单事件
        /// </summary>
        private void tlsmCopyFile_Click(object sender, EventArgs e)
        {
            // Only the FileClass reference is kept. The file is not read until paste, which uses
            // the stored path even if the file has since moved or been deleted.
            isCopyFiled = true;
            CopyFile = lstView.SelectedItems[0].Tag as FileClass;
            EnableControlMenu();
        }

        /// <summary>
        /// 粘贴菜单事件
        /// </summary>
        private void tlsmPasterFile_Click(object sender, EventArgs e)
        {
            // The paste target is the tree's selected node, not the folder shown in the list. Both
            // roots titled 我的电脑 are refused by this text test.
            TreeNode node = treeDirectory.SelectedNode;
            if (node == null || node.Text == "我的电脑")
            {
                MessageBox.Show("对不起，不能完成次此操作!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DirectoryClass dir = node.Tag as DirectoryClass;
                if (FileControl.isExists(dir, CopyFile))
                {
                    MessageBox.Show("对不起，已经存在此文件，不能完成此操作操作!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //到这个地方可以从要copy的文件夹中拷贝文件了
                if (FileControl.PasterFile(dir, CopyFile))
                {
                    // Reloads the list with the target folder, which also sets oldAddress to it.
                    // The tree does not list files, so it needs no refresh.
                    GetDirectoryAndFile(dir);
                }
            }
        }

        /// <summary>
        /// 右键复制文件
        /// </summary>
        private void rtlsmCopy_Click(object sender, EventArgs e)
        {
            this.tlsmCopyFile.PerformClick();
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        private void tlsmDeleteFile_Click(object sender, EventArgs e)
        {
            // Also used by the list's context menu delete. It acts on the first selected row.
            DialogResult result = MessageBox.Show("确定要删除此文件吗", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                FileClass finfo = lstView.SelectedItems[0].Tag as FileClass;
                if (FileControl.DeleteFile(finfo))
                {
                    //删除文件时会有一个提示音
                    SoundPlayer sound = new SoundPlayer("Windows Recycle.wav");
                    // The wav file is opened by a relative name, so it is looked up from the
                    // current working directory.
                    sound.Play();

                    //在ListView中删除此文件
                    foreach (ListViewItem item in lstView.Items)
                    {
                        // Only the matching row is removed, and the folder is not reread. The
                        // first row whose text equals the deleted file's name is taken.
                        if (item.Text == finfo.Name)
                        {
                            item.Remove();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 编辑文件名称
        /// </summary>
        private void tlsmRenameFile_Click(object sender, EventArgs e)
        {
            // LabelEdit is switched on only for this one edit. lstView_AfterLabelEdit switches it
            // off again whatever the outcome.
            lstView.LabelEdit = true;
            lstView.SelectedItems[0].BeginEdit();
        }

        /// <summary>
        /// A confirmation is asked for every finished edit. Cancel, or a failed rename, sets
        /// CancelEdit so the row keeps its old text.
        /// </summary>
        private void lstView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            DialogResult result = MessageBox.Show("确定要更改文件名吗？", "更名", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                e.CancelEdit = true;
            }
            else
            {
                FileClass finfo = lstView.SelectedItems[0].Tag as FileClass;
                string destinationName = e.Label;
                if (FileControl.RenameFile(finfo, destinationName))
                {
                    // 刷新列表所在的文件夹
                    DirectoryClass dinfo = new DirectoryClass();
                    dinfo.FullName = oldAddress;
                    // On success the whole list is rebuilt from oldAddress. Rows are then sorted
                    // and formatted as on any other load.
                    GetDirectoryAndFile(dinfo);
                }
                else
                {
                    e.CancelEdit = true;
                }
            }
            lstView.LabelEdit = false;
        }

        /// <summary>
        /// 新建文件夹
        /// </summary>
        private void tlsmAddDirectory_Click(object sender, EventArgs e)
        {
            // Adds an unsaved child under the selected node. No folder is created until
            // treeDirectory_AfterLabelEdit accepts the name. The new node has no Tag.
            TreeNode node = treeDirectory.SelectedNode;
            DirectoryClass dir = node.Tag as DirectoryClass;
            // The proposed name comes from DirectoryControl and is the starting label text.
            string name = DirectoryControl.randomDirectoryName(dir);

            //标记当前的方式为添加文件夹
            isAddDirectory = true;

            TreeNode tnode = new TreeNode();
            tnode.Text = name;
            tnode.ImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("FileFolder");
            tnode.SelectedImageIndex = sysIcons.SmallImageList.Images.IndexOfKey("OpenFileFolder");
            node.Nodes.Add(tnode);
            treeDirectory.LabelEdit = true;
            // Selecting the new node matters: AfterLabelEdit finds the target folder through
            // SelectedNode.Parent. isAddDirectory, set above, keeps this selection from reloading
            // anything.
            treeDirectory.SelectedNode = tnode;
            treeDirectory.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// 当树状节点label发生改变时触发此事件
        /// </summary>
        private void treeDirectory_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit ends unchanged. The node's current text is used, so
            // pressing Enter accepts the proposed name.
            string label = e.Label;
            if (label == null)
            {
                label = e.Node.Text;
            }


            //验证文件夹名称是否规范
            if (DirectoryControl.ValidateDirectoryName(label))
            {
                DirectoryClass dir;
                //添加文件夹
                if (isAddDirectory)
                {
                    // The new folder goes into the parent node's folder. Its name is checked
                    // against that folder before creating.
                    dir = treeDirectory.SelectedNode.Parent.Tag as DirectoryClass;
                    if (!DirectoryControl.DirectoryHasExists(dir, label))
                    {
                        if (DirectoryControl.AddDirectory(dir, label))
                        {
                            e.Node.EndEdit(true);
                            treeDirectory.LabelEdit = false;
                            // The flag is cleared before RefreshTreeNode. The selection and
                            // expansion it causes then reload normally.
                            isAddDirectory = false;

                            // 刷新
                            RefreshTreeNode(treeDirectory.SelectedNode.Parent);
                        }
                        else
                        {
                            // On failure the flag stays set and editing restarts on the same node.
                            // The user stays in the edit until a name succeeds.
                            isAddDirectory = true;
                            //修改文件失败时，会出现红色的波浪线
                            treeDirectory.SelectedNode.BeginEdit();
                        }
                    }
                    else
                    {
                        MessageBox.Show("已存在文件夹名称，请重新修改名称!", "修改文件夹错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        treeDirectory.SelectedNode.BeginEdit();
                    }

                }
                else if (isModeDirectory)
                {
                    // A null label here means the rename ended without a change. It is treated as
                    // a cancel.
                    if (e.Label == null)
                    {
                        //用户取消
                        isModeDirectory = false;
                        e.Node.EndEdit(false);
                        treeDirectory.LabelEdit = false;
                    }
                    else
                    {
                        //修改文件夹
                        dir = treeDirectory.SelectedNode.Tag as DirectoryClass;
                        // The duplicate check runs against the parent node's folder, where the
                        // renamed folder will live.
                        if (!DirectoryControl.DirectoryHasExists(treeDirectory.SelectedNode.Parent.Tag as DirectoryClass, label))
                        {
                            if (DirectoryControl.ReNameDirectory(dir, label))
                            {
                                // Cleared before the refresh for the same reason as in the add
                                // branch.
                                isModeDirectory = false;
                                e.Node.EndEdit(true);
                                treeDirectory.LabelEdit = false;

                                //刷新节点
                                RefreshTreeNode(treeDirectory.SelectedNode.Parent);
                            }
                            else
                            {
                                isModeDirectory = true;
                                //修改文件失败时，会出现红色的波浪线
                                treeDirectory.SelectedNode.BeginEdit();
                            }
                        }
                        else
                        {
                            MessageBox.Show("已存在文件夹名称，请重新修改名称!", "修改文件夹错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // CancelEdit puts the old text back before editing restarts.
                            e.CancelEdit = true;
                            treeDirectory.SelectedNode.BeginEdit();
                        }
                    }

                }
            }
            else
            {
                // Neither flag is changed. The same add or rename resumes when the edit restarts.
                MessageBox.Show("文件名不合法!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                //修改文件失败时，则会出现红色的波浪线
                treeDirectory.SelectedNode.BeginEdit();
            }

        }

        /// <summary>
        /// 鼠标选中菜单
        /// </summary>
        private void treeDirectory_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click does not select a node by itself. The code selects the node so that
            // the menu commands, which read SelectedNode, act on it. Selecting also loads its
            // folder into the list.
            if (e.Button == MouseButtons.Right)
            {
                TreeNode teeNode = treeDirectory.GetNodeAt(e.X, e.Y);
                if (teeNode == null)
                {
                    treeDirectory.ContextMenuStrip = null;
                }
                else
                {
                    // Both roots titled 我的电脑 get no context menu.
                    if (teeNode.Text == "我的电脑")
                    {
                        treeDirectory.ContextMenuStrip = null;
                    }
                    else
                    {
                        DirectoryClass dir = teeNode.Tag as DirectoryClass;
                        if (dir.IsFixDriver && dir.FullName == null)
                        {
                            treeDirectory.ContextMenuStrip = null;
                        }
                        else
                        {
                            // Drives and the documents root have IsFixDriver true, so they cannot
                            // be renamed or deleted here. New folder and refresh stay enabled.
                            if (dir.IsFixDriver)
                            {
                                //磁盘不能重命名和删除
                                this.重命名ToolStripMenuItem.Enabled = false;
                                this.删除ToolStripMenuItem.Enabled = false;
                            }
                            else
                            {
                                this.重命名ToolStripMenuItem.Enabled = true;
                                this.删除ToolStripMenuItem.Enabled = true;
                            }


                            treeDirectory.SelectedNode = teeNode;
                            // Expanding first loads a node with IsFixDriver false through
                            // AfterExpand. A new folder then lands among its real children, not
                            // its placeholders.
                            if (!teeNode.IsExpanded)
                            {
                                teeNode.Expand();
                            }
                            // The menu is assigned on mouse down, before the TreeView shows it for
                            // the click.
                            treeDirectory.ContextMenuStrip = ctmenuTree;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 刷新TreeNode下的节点
        /// </summary>
        private void RefreshTreeNode(TreeNode parentNode)
        {
            // Needs a node whose Tag has a path. The tree's context menu is only given to such
            // nodes.
            DirectoryClass info = parentNode.Tag as DirectoryClass;
            GetDirectory(info, parentNode);
            treeDirectory.SelectedNode = parentNode;
            // If the node was already selected, AfterSelect does not fire. This explicit load
            // makes sure the list always shows the refreshed folder.
            GetDirectoryAndFile(info);
        }

        /// <summary>
        /// 重命名文件夹
        /// </summary>
        private void tlsmRenameDirectory_Click(object sender, EventArgs e)
        {

            // The flag is set before editing so that AfterLabelEdit takes the rename branch and
            // AfterExpand and AfterSelect stay idle.
            isModeDirectory = true;
            //可以修改了
            treeDirectory.LabelEdit = true;
            //选定之后则可以修改了
            treeDirectory.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        private void tlsmDeleteDirectory_Click(object sender, EventArgs e)
        {
            DirectoryClass dir = treeDirectory.SelectedNode.Tag as DirectoryClass;
            // DirectoryControl checks the folder's Name only, not its full path, before
            // DeleteDirectory runs.
            if (DirectoryControl.isDeleteDirectory(dir.Name))
            {
                if (DirectoryControl.DeleteDirectory(dir))
                {
                    //刷新
                    RefreshTreeNode(treeDirectory.SelectedNode.Parent);
                }
            }
            else
            {
                MessageBox.Show("对不起，这些是系统文件不能删除!", "删除警告", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }


        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the clicked node's children from disk and reloads its folder into the list.
            RefreshTreeNode(treeDirectory.SelectedNode);
        }
    }
}
