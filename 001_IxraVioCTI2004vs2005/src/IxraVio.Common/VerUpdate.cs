/*
 * Updates the application from an update location. Update first downloads the remote
 * Update_New.xml manifest into the startup folder. It then compares its Version Num attribute with
 * the local Update.xml and, if they differ, downloads every file listed in UpdateFile elements
 * into the Update subfolder. Finally it replaces the local manifest with the new one. The result
 * is a status code: 0 done, 1 a manifest missing, 2 an error, 3 already current. _filePath is read
 * from the application configuration when the instance is created.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using System.Collections;
using System.Configuration;

namespace IxraVio.Common
{
    public class VerUpdate
    {
        //升级目录: 调用程序配置的 appSettings["UpdatePath"], 未配置时使用共享目录
        private string _verPath { get { return _filePath + "Update_New.xml"; } }
        /// <summary>
        /// File names are appended to this path directly, so a configured value must end with a
        /// separator.
        /// </summary>
        private readonly string _filePath = ConfigurationManager.AppSettings["UpdatePath"] ?? "file://203.0.113.10/gongxiang/NewCC/Update/";

        public int Update()
        {
            string oldVer = Application.StartupPath + "\\Update.xml";    //检查本机的更新版本信息
            string newVer = Application.StartupPath + "\\Update_New.xml";  //目标机器
            WebClient client = new WebClient();  //下载文件到此目录
            // This call runs before the try block, so a failed manifest download reaches the
            // caller as an exception, not as code 2.
            downVerXML(client);
            try
            {
                if (File.Exists(oldVer) && File.Exists(newVer))
                {
                    if (IsNeedUpdate(oldVer, newVer))
                    {
                        FileStream file = new FileStream(newVer, FileMode.Open);
                        XmlTextReader reader = new XmlTextReader(file);
                        // Without a resolver the reader does not fetch external DTDs or entities
                        // referenced by the manifest.
                        reader.XmlResolver = null;
                        ArrayList waitUpdateFiles = new ArrayList();
                        try
                        {
                            while (reader.Read())
                            {
                                if (reader.Name.Equals("UpdateFile"))
                                {
                                    string filePath = reader.GetAttribute("FileName");
                                    waitUpdateFiles.Add(filePath);
                                }
                            }
                        }
                        finally
                        {
                            reader.Close();
                            file.Close();
                        }

                        // Manifest entries are relative paths under Update, so the Resources and
                        // Tools folders are created first. DownloadFile needs the target folder to
                        // exist.
                        Directory.CreateDirectory(Application.StartupPath + "\\Update\\");
                        Directory.CreateDirectory(Application.StartupPath + "\\Update\\Resources\\");
                        Directory.CreateDirectory(Application.StartupPath + "\\Update\\Tools\\");
                        for (int i = 0; i < waitUpdateFiles.Count; i++)
                        {                          
                            client.DownloadFile(_filePath +  waitUpdateFiles[i].ToString(), Application.StartupPath + "\\Update\\" + waitUpdateFiles[i].ToString());
                        }

                        deleteFile(oldVer);
                        // The new manifest becomes the local Update.xml, so the next check
                        // compares against the version just installed.
                        File.Move(newVer, oldVer);
                        deleteFile(newVer);
                    }
                    else
                    {
                        return 3;//系统暂无需升级
                    }
                }
                else
                {
                    return 1; //旧的升级文件不存在
                }
            }
            catch (Exception ex)
            {
                return 2; //升级出现错误
            }
            return 0; //升级完成
        }

        private bool deleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
                return true;
            }
            return false;
        }
        private bool IsNeedUpdate(string oldPath, string newPath)
        {
            string oldVerNum = GetLastVerNum(oldPath);
            string newVerNum = GetLastVerNum(newPath);
            // Any difference in the Num strings triggers an update, including a lower number. If a
            // manifest lacks Num, oldVerNum is null and Equals throws, which Update reports as
            // code 2.
            if (oldVerNum.Equals(newVerNum))
            {
                return false;
            }
            return true;
        }
        private string GetLastVerNum(string path)
        {
            FileStream oldVer = new FileStream(path, FileMode.Open);
            XmlTextReader oldVerReader = new XmlTextReader(oldVer);
            oldVerReader.XmlResolver = null;
            string oldVerNum = "";
            try
            {
                while (oldVerReader.Read())
                {
                    // Only the first Version element counts. A file without one yields an empty
                    // string.
                    if (oldVerReader.Name.Equals("Version"))
                    {
                        oldVerNum = oldVerReader.GetAttribute("Num");
                        break;
                    }
                }
            }
            finally
            {
                oldVerReader.Close();
                oldVer.Close();
            }
            return oldVerNum;
        }
        /// <summary>
        /// 在FTP服务器下载升级的XML配置信息文件
        /// </summary>
        /// <param name="client">WebClient客户端</param>
        private void downVerXML(WebClient client)
        {
            try
            {
                string updatePath = Application.StartupPath + "\\Update_New.xml";
                client.DownloadFile(_verPath, updatePath);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
