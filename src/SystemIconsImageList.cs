/*
 * Caches the shell icons of file types in two image lists of 16 and 32 pixels and looks up an
 * extension's type name in the registry. GetIconIndex fills both lists under the same key at the
 * same moment, so one index is valid in both and a list view can switch between small and large
 * icons. GetExtsDescription reads the extension's class name from HKEY_CLASSES_ROOT, then that
 * class's default value.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TreeDirectory
{
    /// <summary>
    /// 系统图标：文件的关联图标及扩展名的类型名称
    /// </summary>
    public class SystemIconsImageList
    {
        /// <summary>
        /// 小图标(16x16)
        /// </summary>
        public ImageList SmallImageList { get; } = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };

        /// <summary>
        /// 大图标(32x32)，与小图标的图片及位置一一对应
        /// </summary>
        public ImageList LargeImageList { get; } = new ImageList { ImageSize = new Size(32, 32), ColorDepth = ColorDepth.Depth32Bit };

        /// <summary>
        /// 得到文件关联图标的位置，每种扩展名只加入一次
        /// </summary>
        public int GetIconIndex(string fullName)
        {
            // 以点开头，避免与 MyDeskTop 等名称相同，没有扩展名的文件用 "."
            string key = "." + Path.GetExtension(fullName).TrimStart('.').ToLower();
            // The key uses the lowered extension, so a.TXT and b.txt share one entry and the icon
            // is extracted only for the first file of a type.
            if (!SmallImageList.Images.ContainsKey(key))
            {
                Icon icon = Icon.ExtractAssociatedIcon(fullName);
                SmallImageList.Images.Add(key, icon);
                LargeImageList.Images.Add(key, icon);
            }
            // The small list's index serves for both lists because this method adds to them in
            // pairs.
            return SmallImageList.Images.IndexOfKey(key);
        }

        /// <summary>
        /// 得到扩展名的类型名称，注册表中没有时为“扩展名 文件”
        /// </summary>
        public void GetExtsDescription(string ext, out string description)
        {
            description = null;
            if (!string.IsNullOrEmpty(ext))
            {
                using (RegistryKey extKey = Registry.ClassesRoot.OpenSubKey(ext))
                {
                    // The extension key's default value, read by the empty name, names the class
                    // whose own default value holds the readable type name; a missing key or value
                    // leaves description null.
                    string className = extKey == null ? null : extKey.GetValue("") as string;
                    if (!string.IsNullOrEmpty(className))
                    {
                        using (RegistryKey classKey = Registry.ClassesRoot.OpenSubKey(className))
                        {
                            description = classKey == null ? null : classKey.GetValue("") as string;
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(description))
            {
                // The fallback upper-cases the extension without its dot, so .txt gives TXT 文件; an
                // empty extension gives just 文件 once Trim removes the leading space.
                description = (ext.TrimStart('.').ToUpper() + " 文件").Trim();
            }
        }
    }
}
