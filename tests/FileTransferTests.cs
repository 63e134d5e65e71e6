/*
 * Tests UploadFiles, which puts a file into a folder named yyyy under a target given as a local
 * folder or an HTTP address, and VerUpdate, which compares version files and downloads newer
 * program files. Each transfer test works in fresh temporary folders or on a loopback port from
 * FreePort. The HTTP case runs a one-request HttpListener on a background thread that records the
 * method, path and body it receives. The update tests write both version files and the listed
 * files, then check the code Update returns and the files it leaves in the Update folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using IxraVio.Common;
using Xunit;

namespace IxraVio.Tests
{
    /// <summary>A new empty folder under the system's temporary folder, path ending with '/'.</summary>
    internal static class TempFolder
    {
        public static string Create()
        {
            // The trailing "/" lets callers append a file name by plain string concatenation.
            string path = Path.Combine(Path.GetTempPath(), "ixravio-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(path);
            return path;
        }
    }

    /// <summary>A loopback port that nothing listens on.</summary>
    internal static class FreePort
    {
        public static int Find()
        {
            // Port 0 lets the system pick a free port, and stopping the listener at once leaves
            // that port with nothing listening, which the tests use as an address that refuses
            // connections.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }
    }

    public class UploadTests
    {
        [Fact]
        public void ExcuteUploadsIntoYearFolder()
        {
            string source = TempFolder.Create() + "visa.txt";
            // Byte 250 is above 127, so a text conversion anywhere along the way would alter the
            // copy.
            File.WriteAllBytes(source, new byte[] { 1, 2, 3, 250 });
            string share = TempFolder.Create();

            // Mono's WebClient ends a PUT to a local path only when its request timeout runs out (100 s): Excute
            // logs and rethrows that WebException, and on Mono closing the stream again in its finally raises InvalidOperationException.
            Exception e = Record.Exception(() => UploadFiles.Excute(source, share));
            // Either outcome is accepted, because the file is already in place before that error
            // surfaces.
            Assert.True(e == null || e is InvalidOperationException, "unexpected " + e);

            // The file keeps its name under the yyyy subfolder of the share, and nothing else is
            // created there.
            Assert.Equal(new byte[] { 1, 2, 3, 250 }, File.ReadAllBytes(share + "yyyy/visa.txt"));
            Assert.Equal(new[] { share + "yyyy/visa.txt" }, Directory.GetFileSystemEntries(share + "yyyy"));
        }

        [Fact]
        public void ExcutePutsToHttpAddressWithoutLocalFolder()
        {
            string source = TempFolder.Create() + "visa.txt";
            File.WriteAllBytes(source, new byte[] { 4, 5 });
            int port = FreePort.Find();
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            string received = null;
            // The thread takes exactly one request, records it as the method, path and body bytes,
            // and answers 201 so the upload completes.
            Thread serve = new Thread(() =>
            {
                HttpListenerContext context = server.GetContext();
                MemoryStream body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                received = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + string.Join(",", body.ToArray());
                context.Response.StatusCode = 201;
                context.Response.Close();
            }) { IsBackground = true };
            serve.Start();

            // yyyy and the file name are appended to the URL path, giving PUT
            // /share/yyyy/visa.txt.
            UploadFiles.Excute(source, "http://127.0.0.1:" + port + "/share");

            // The 10-second limit on Join keeps a request that never arrives from hanging the run.
            Assert.True(serve.Join(10000));
            server.Close();
            Assert.Equal("PUT /share/yyyy/visa.txt 4,5", received);
            // An HTTP address must not be treated as a local path, so no folder named "http:" may
            // appear in the working directory.
            Assert.False(Directory.Exists("http:"));
        }

        [Fact]
        public void ExcuteReportsUnreachableServerAndFreesTheFile()
        {
            string source = TempFolder.Create() + "visa.txt";
            File.WriteAllBytes(source, new byte[] { 4, 5 });
            int port = FreePort.Find();

            // Nothing listens on the port, so the connection failure comes back as WebException.
            Assert.Throws<WebException>(() => UploadFiles.Excute(source, "http://127.0.0.1:" + port + "/share"));
            // Rewriting the source shows that Excute released the file even though the upload
            // failed.
            File.WriteAllBytes(source, new byte[] { 6 });
        }
    }

    public class DownloadTests
    {
        [Fact]
        public void DownloadSavesFileUnderItsOwnName()
        {
            string share = TempFolder.Create();
            File.WriteAllText(share + "a.txt", "线路A");
            File.WriteAllText(share + "b.txt", "线路B");
            string target = TempFolder.Create();

            new UploadFiles().Download(share + "a.txt", target);
            new UploadFiles().Download(new Uri(share + "b.txt").AbsoluteUri, target);

            Assert.Equal("线路A", File.ReadAllText(target + "a.txt"));
            Assert.Equal("线路B", File.ReadAllText(target + "b.txt"));
        }
    }

    public class VerUpdateTests
    {
        /// <summary>
        /// This is the version file of the installed program, next to the executable.
        /// </summary>
        private static readonly string OldVer = Application.StartupPath + "\\Update.xml";

        [Fact]
        public void UpdateDownloadsNewerVersionOnly()
        {
            // The update folder that the running program's config names (runner.config).
            string share = ConfigurationManager.AppSettings["UpdatePath"];
            // The configured path must lie under the startup folder, so the test only writes
            // inside it.
            Assert.StartsWith(Application.StartupPath, share);
            Directory.CreateDirectory(share);
            File.WriteAllText(share + "Update_New.xml",
                "<Update><Version Num=\"2.0\" /><UpdateFile FileName=\"IxraVio.exe\" /><UpdateFile FileName=\"Notes.txt\" /></Update>");
            File.WriteAllText(share + "IxraVio.exe", "exe 2.0");
            File.WriteAllText(share + "Notes.txt", "notes 2.0");
            // Installed 1.0 against offered 2.0 makes an update due.
            File.WriteAllText(OldVer, "<Update><Version Num=\"1.0\" /></Update>");

            // Result 0 means the update ran. Each listed UpdateFile is copied into the Update
            // folder, and the local version file takes the new number.
            Assert.Equal(0, new VerUpdate().Update());
            Assert.Equal("exe 2.0", File.ReadAllText(Application.StartupPath + "\\Update\\IxraVio.exe"));
            Assert.Equal("notes 2.0", File.ReadAllText(Application.StartupPath + "\\Update\\Notes.txt"));
            Assert.Contains("Num=\"2.0\"", File.ReadAllText(OldVer));

            // A second run finds the versions equal and returns 3.
            Assert.Equal(3, new VerUpdate().Update());

            File.Delete(OldVer);
            // With no local version file, Update returns 1.
            Assert.Equal(1, new VerUpdate().Update());
        }

        [Fact]
        public void MalformedVersionFileIsAnErrorThatLeavesFilesFree()
        {
            string share = ConfigurationManager.AppSettings["UpdatePath"];
            Directory.CreateDirectory(share);
            // The UpdateFile element is never closed, so the offered version file cannot be parsed
            // and Update returns 2.
            File.WriteAllText(share + "Update_New.xml", "<Update><Version Num=\"3.0\" /><UpdateFile FileName=\"a.txt\"></Update>");
            File.WriteAllText(share + "a.txt", "a 3.0");
            File.WriteAllText(OldVer, "<Update><Version Num=\"1.0\" /></Update>");
            Assert.Equal(2, new VerUpdate().Update());

            File.WriteAllText(share + "Update_New.xml", "<Update><Version Num=\"3.0\" /><UpdateFile FileName=\"a.txt\" /></Update>");
            // Here the offered file is valid but the local one is malformed, and that also returns
            // 2.
            File.WriteAllText(OldVer, "<Update><Info></Update><Version Num=\"1.0\" />");
            Assert.Equal(2, new VerUpdate().Update());

            File.WriteAllText(OldVer, "<Update><Version Num=\"1.0\" /></Update>");
            // Once both files parse, the update succeeds, which also shows the failed runs left
            // both files free to rewrite.
            Assert.Equal(0, new VerUpdate().Update());
            Assert.Equal("a 3.0", File.ReadAllText(Application.StartupPath + "\\Update\\a.txt"));
        }
    }
}
