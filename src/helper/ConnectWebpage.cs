using System;
using System.Diagnostics;
namespace Administration.helper
{
  public class ConnectWebpage
    {
        private static Process pro = new Process();
        /// <summary>
        /// 打开网页的方法
        /// </summary>
        /// <param name="link">网页地址</param>
        public static void WebPage(string link)
        {
            try
            {
                // Each call creates a new Process, and the static field only keeps the last one
                // started.
                pro = new Process();
                // Mono's shell execute does not reach the desktop's opener, so on Linux the
                // address is handed to xdg-open itself.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    pro.StartInfo.FileName = "xdg-open";
                    pro.StartInfo.Arguments = link;
                }
                else
                    pro.StartInfo.FileName = link;
                // Start failures are swallowed, so the caller gets no signal that the page did not
                // open.
                pro.Start();
            }
            catch (Exception) { }
        }
    }
}
