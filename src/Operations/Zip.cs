/*
 * Compresses a folder into a zip file, deleting any existing target first because
 * ZipFile.CreateFromDirectory throws when the destination file already exists.
 */
using System.IO;
using System.IO.Compression;

namespace Dorlenia.Operations
{
    /// <summary>
    /// 压缩操作
    /// </summary>
    internal class Zip
    {
        /// <summary>
        /// 将文件夹压缩为zip文件，已经存在的文件将被替换
        /// </summary>
        public static void compress(string folder, string zipFile)
        {
            if (File.Exists(zipFile))
            {
                File.Delete(zipFile);
            }
            ZipFile.CreateFromDirectory(folder, zipFile);
        }
    }
}
