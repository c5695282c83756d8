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
                pro = new Process();
                pro.StartInfo.FileName = link;
                pro.Start();
            }
            catch (Exception) { }
        }
    }
}
