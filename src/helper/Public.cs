/*
 * Static helpers that MainWindow and the forms share: the request signature (key=value pairs
 * joined with & and hashed to upper-case MD5 hex), millisecond timestamps, phone and number
 * checks, a message box and password zip extraction. urlRegister and userId are static state that
 * MainWindow reads and sets.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Administration.Properties;
using ICSharpCode.SharpZipLib.Zip;

namespace Administration.helper
{
    /// <summary>
    /// 公共方法：后台地址、签名、校验、提示和解压
    /// </summary>
    public class Public
    {
        //后台地址
        public static string urlRegister = Settings.Default.urlRegister;

        //登录后的用户编号，未登录为空
        public static string userId = "";

        /// <summary>
        /// 签名值：32 位大写
        /// </summary>
        public static string SHA(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                // Each of the 16 hash bytes becomes two upper-case hex digits, for example 0x0a
                // gives "0A", so the result is 32 characters.
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// 时间戳：1970 年起的毫秒数
        /// </summary>
        public static string GettimeStamp(DateTime time)
        {
            // A time of Unspecified kind is treated as local; fractions are truncated. For
            // example, 1970-01-01 00:00:01.9 UTC gives "1000".
            return ((long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// 待签名内容：按键排好的 key=value，以 &amp; 连接
        /// </summary>
        public static string GetSignContent(IDictionary<string, string> sortedMap)
        {
            List<string> items = new List<string>();
            foreach (var item in sortedMap)
                items.Add(item.Key + "=" + item.Value);
            // For example, {a=1, b=2} gives "a=1&b=2". Values are not escaped, and an empty map
            // gives "".
            return string.Join("&", items);
        }

        public static bool IsPhoneNumber(string phone)
        {
            // The text must be exactly 11 characters: 1, then 3–9, then nine digits. For example,
            // "13800000000" passes and "12800000000" fails.
            return phone != null && Regex.IsMatch(phone, @"^1[3-9]\d{9}$");
        }

        public static bool isNumberic(string text)
        {
            // An empty string fails, because at least one digit is required.
            return text != null && Regex.IsMatch(text, @"^\d+$");
        }

        public static void Tipsshow(string text)
        {
            MessageBox.Show(text, "提示信息");
        }

        /// <summary>
        /// 解压带密码的压缩包
        /// </summary>
        public static bool UPZipFile(string zipFile, string folder, string password)
        {
            try
            {
                // A null file filter extracts every entry; any exception, such as a wrong
                // password, is turned into false.
                new FastZip { Password = password }.ExtractZip(zipFile, folder, null);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
