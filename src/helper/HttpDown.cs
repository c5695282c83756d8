/*
 * Downloads files over HTTP with HttpWebRequest, copying the response in 1024-byte chunks.
 * HttpDownload empties the target directory, saves the download there, and optionally extracts it
 * with Public.UPZipFile. It then starts the first .exe it finds in that directory, hidden, and
 * reports success or failure as a bool. DownloadImage saves to the given path and returns the
 * result of ReadImageFile. ReadImageFile decodes an in-memory copy of the file, so the returned
 * Bitmap holds no file handle. DeleteDir empties a directory without removing it.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Drawing;
using System.Diagnostics;

namespace Administration.helper
{
    public class HttpDown
    {
        /// <summary>
        /// Http方式下载文件
        /// </summary>
        /// <param name="url">下载地址</param>
        /// <param name="path">文件保存路径</param>
        /// <returns></returns>
        public static bool HttpDownload(string url, string path, bool isZip = true)
        {
            if (!url.Contains("http://") && !url.Contains("https://"))
            {
                url = "http://" + url;
            }
            //检测文件的存放目录是否存在

            string dir = System.IO.Path.GetDirectoryName(path);

            // This line is outside the try, so a path with no directory part (GetDirectoryName
            // gives null or empty) throws to the caller instead of returning false.
            Directory.CreateDirectory(dir);
            string tempfile = dir + "\\" + System.IO.Path.GetFileName(path);
            //清空文件再下载
            if (Directory.Exists(dir))
            {
                // Every existing file and subdirectory in dir is removed, so afterwards the
                // directory holds only this download and whatever extraction adds. The .exe search
                // below depends on that.
                DeleteDir(dir);

            }
            FileStream fs = null;
            Stream stream = null;
            try
            {

                // The directory was just emptied, so Append starts from an empty file.
                fs = new FileStream(tempfile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                //向服务器发出HTTP请求
                HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                //获得响应的的信息
                HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;
                //读取文件信息
                stream = httpWebResponse.GetResponseStream();

                byte[] bArr = new byte[1024];
                //读取网络端的文件
                int size = stream.Read(bArr, 0, bArr.Length);
                //写入本地的文件
                while (size > 0)
                {
                    //开始写文件
                    fs.Write(bArr, 0, size);

                    size = stream.Read(bArr, 0, bArr.Length);


                }
                //关闭操作的文件流
                fs.Close();

                // Both streams are closed before extraction so the archive file is no longer held
                // open.
                stream.Close();
                if (isZip)
                {
                    // Extraction goes into the same directory as the archive; a false result from
                    // Public.UPZipFile ends the method with false.
                    if (!Public.UPZipFile(tempfile, dir, "ZIP_PASSWORD"))
                    {
                        return false;
                    }
                }
                // Only the top level of dir is searched. If no .exe exists, file[0] throws
                // IndexOutOfRangeException, which the catch turns into false.
                string[] file = Directory.GetFiles(dir, "*.exe");
                // The argument string quotes path so spaces survive. For a path C:\d\a.zip it is:
                // /c "C:\d\a.zip" /S.
                ProcessStartInfo exe = new ProcessStartInfo(file[0], "/c \"" + path + "\" /S") { WindowStyle = ProcessWindowStyle.Hidden };//将隐藏窗口 WindowStyle = ProcessWindowStyle.Minimized 将窗口最小化。

                // Process.Start does not wait for the launched program, so true means it was
                // started, not that it finished.
                Process.Start(exe); //调用这个专用的方法来隐藏控制台窗口。

                return true;
            }
            catch (Exception)
            {
                // Null-conditional because the failure may happen before either stream was opened.
                fs?.Close();
                stream?.Close();


                // Network errors, file errors and a missing executable all collapse into the same
                // false result.
                return false;

            }
        }

        #region 文件下载
        /// <summary>
        /// 通过地址下载图片
        /// </summary>
        /// <param name="url"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Bitmap DownloadImage(string url, string path)
        {
            if (!url.Contains("http://") && !url.Contains("https://"))
            {
                url = "http://" + url;
            }
            //检测文件的存放目录是否存在

            string dir = System.IO.Path.GetDirectoryName(path);

            // No directory part means there is nowhere to save, so the method returns null without
            // any request.
            if (string.IsNullOrEmpty(dir))
            {
                return null;
            }
            Directory.CreateDirectory(dir);

            if (!System.IO.Directory.Exists(dir))

                System.IO.Directory.CreateDirectory(dir);

            string tempfile = path;
            // Removing the old file makes the Append-mode stream below start from empty rather
            // than extending previous contents.
            if (File.Exists(tempfile))
            {
                File.Delete(tempfile);
            }
            //清空文件再下载
            try
            {

                using FileStream fs = new FileStream(tempfile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                //向服务器发出HTTP请求
                HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                //获得响应的的信息
                HttpWebResponse httpWebResponse;
                // If the request or response is null, nothing is written and the method goes
                // straight to reading the file.
                if ((httpWebResponse = httpWebRequest?.GetResponse() as HttpWebResponse) != null)
                {
                    //读取文件信息
                    Stream stream = httpWebResponse.GetResponseStream();
                    byte[] bArr = new byte[1024];

                    //读取网络端的文件
                    if (stream != null)
                    {
                        int size = stream.Read(bArr, 0, bArr.Length);
                        //写入本地的文件
                        while (size > 0)
                        {
                            //开始写文件
                            fs.Write(bArr, 0, size);
                            size = stream.Read(bArr, 0, bArr.Length);
                        }
                    }
                    //关闭操作的文件流
                    fs.Close();
                    stream?.Close();
                }

                // In the response branch, fs was closed just above. Without that, the using
                // declaration would keep the file open for writing until the method returned.
                return ReadImageFile(path);

            }
            catch (Exception e)
            {

                // Any failure is rethrown as a plain Exception carrying only the message, so
                // callers lose the original exception type and stack trace.
                throw new Exception(e.Message);

            }
        }

        /// <summary>
        /// 直接本地读取图片
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Bitmap ReadImageFile(string path)
        {
            // A missing file yields null rather than an exception.
            if (!File.Exists(path)) return null;
            FileStream fs = System.IO.File.OpenRead(path); //OpenRead  

            // The cast to int limits this to files under 2 GB.
            int filelength = (int)fs.Length; //获得文件长度  

            Byte[] image = new Byte[filelength]; //建立一个字节数组  

            // A single Read call is relied on to fill the whole array.
            fs.Read(image, 0, filelength); //按字节流读取  
            fs.Close();

            // Decoding from a memory copy, copying into a new Bitmap and disposing the decoded
            // image means the returned bitmap keeps no lock on the file. The caller owns and
            // should dispose it.
            System.Drawing.Image result = System.Drawing.Image.FromStream(new MemoryStream(image));
            Bitmap bitmap = new Bitmap(result); //新建位图图片类  
            result.Dispose();
            return bitmap;

        }
        #endregion

        #region 删除文件夹及其内容
        /// <summary>
        /// Only the contents are removed; srcPath itself stays. Subdirectories are deleted
        /// recursively with Delete(true).
        /// </summary>
        static void DeleteDir(string srcPath)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //返回目录中所有文件和子目录  
                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo)            //判断是否文件夹  
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        subdir.Delete(true);          //删除子目录和文件  
                    }
                    else
                    {
                        File.Delete(i.FullName);      //删除指定文件  
                    }
                }
            }
            catch (Exception)
            {
                // The rethrow keeps the original exception, so a locked or protected file aborts
                // the clearing and reaches the caller.
                throw;
            }
        }
        #endregion
    }
}
