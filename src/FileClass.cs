namespace TreeDirectory
{
    /// <summary>
    /// 文件的信息，保存在列表项的Tag中
    /// </summary>
    public class FileClass
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文件的完整路径
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 扩展名，如 .txt
        /// </summary>
        public string FileExtends { get; set; }

        /// <summary>
        /// 扩展名的类型名称，如 文本文档
        /// </summary>
        public string FileExtendsName { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public string CreateTime1 { get; set; }

        /// <summary>
        /// 文件大小(MB)
        /// </summary>
        public double FileMax { get; set; }

        /// <summary>
        /// 是否是文件夹
        /// </summary>
        public bool IsDirectory { get; set; }
    }
}
