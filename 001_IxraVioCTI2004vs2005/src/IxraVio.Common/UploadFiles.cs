/*
 * Uploads a local file with an HTTP PUT through WebClient, and downloads a remote file into a
 * local folder. Excute keeps only the file name, places it under the base URI's "yyyy/" segment,
 * reads the whole file into memory and writes it to the stream from OpenWrite. Errors are logged
 * and rethrown, and the file stream is disposed in finally.
 */
using System;
using System.Linq;
using System.IO;
using System.Net;

namespace IxraVio.Common
{
    public class UploadFiles
    {

        public static void Excute(string  fileNamePath,string uriString)
        {
            int i = 0;
            string saveName = null;
            if (fileNamePath.Contains("\\"))
            {
                // Backslash is checked first, so "C:\data\a.txt" gives saveName "a.txt".
                i =fileNamePath.LastIndexOf("\\");
            }
            else if (fileNamePath.Contains("/"))
            {
                i = fileNamePath.LastIndexOf("/");
            }
            saveName = fileNamePath.Substring(i + 1);
            if (!uriString.EndsWith("/"))
                uriString += "/";
            // A base ending in "up" becomes "up/yyyy/a.txt".
            uriString = uriString + "yyyy/" +saveName;
            Uri target = new Uri(uriString);
            // For a file URI the target folder is created first, because writing a file needs an
            // existing directory.
            if (target.IsFile)
                Directory.CreateDirectory(Path.GetDirectoryName(target.LocalPath));
            WebClient wc = new WebClient();
            wc.Credentials =CredentialCache.DefaultCredentials;
            // 读取要上传的文件的大小，准备和 FTP 的写入流进行一一对应的写入
            FileStream fs = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            // The whole file is read into one array. The length is cast to int, so the file must
            // fit in memory.
            byte[] bytes = br.ReadBytes((int)fs.Length);
            Stream reqStream = null;
            try
            {
                reqStream = wc.OpenWrite(uriString, "PUT");
                if (reqStream.CanWrite)
                {
                    reqStream.Write(bytes, 0, bytes.Length);
                    reqStream.Close();
                    fs.Dispose();
                }
                else
                {
                    reqStream.Close();
                    fs.Dispose();
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                throw;
            }
            finally
            {
                if (reqStream != null)
                    reqStream.Close();
                fs.Dispose();
            }
        }
        /// <param name="remotePath">服务器上的路径(包含文件名)</param>
       /// <param name="localPath">本地保存目录</param>
        public void Download(string remotePath, string localPath)
        {
            //定制一个  WebClient 实例
            WebClient WebClientObj = new WebClient();
            // The saved file keeps the last segment of the remote path as its name and goes into
            // localPath.
            WebClientObj.DownloadFile(remotePath, Path.Combine(localPath, Path.GetFileName(remotePath)));
        }
    }
}
