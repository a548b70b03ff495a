namespace TreeDirectory
{
    /// <summary>
    /// 文件夹或磁盘的信息，保存在树节点和列表项的Tag中
    /// </summary>
    public class DirectoryClass
    {
        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文件夹的完整路径，“我的电脑”节点没有路径
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 是否是文件夹
        /// </summary>
        public bool IsDirectory { get; set; }

        /// <summary>
        /// 是否是磁盘、“我的文档”或“我的电脑”节点
        /// </summary>
        public bool IsFixDriver { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public string CreateTime1 { get; set; }

        /// <summary>
        /// 磁盘可用空间(GB)
        /// </summary>
        public double FreePrice { get; set; }

        /// <summary>
        /// 磁盘总大小(GB)
        /// </summary>
        public double MaxLength { get; set; }
    }
}
