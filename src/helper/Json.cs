/*
 * Fetches text over HTTP GET, decoded as UTF-8, and defines the classes that Newtonsoft.Json fills
 * from the responses. GetjsonText downloads a URL, deserializes it as Root and stores its
 * printerModel list in the static data field for other code to read afterwards. The remaining
 * nested classes mirror other response and request shapes: code/message envelopes,
 * Success/ResultCode/Reason envelopes, and a feedback request. Their property names must keep
 * matching the JSON keys, which Json.NET compares case-insensitively by default; renaming a
 * property, even a misspelled one, stops that value from being filled.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Windows.Forms;


namespace Administration.helper
{
    public class Json
    {
        /// <summary>
        /// Shared by all callers: it stays null until the first successful GetjsonText and each
        /// later call replaces the whole list.
        /// </summary>
        public static List<printerModel> data;
        public static void GetjsonText(string url)
        {


            string txt = HttpDownloadText(url);

            // Exceptions from the download or the parse are not caught here. Text that
            // deserializes to null makes the next line throw NullReferenceException.
            Root jsontext = JsonConvert.DeserializeObject<Root>(txt);

            data = jsontext.data;
        }
        /// <summary>
        /// 得到html方法
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string HttpDownloadText(string url)
        {
            WebRequest myRequest = WebRequest.Create(url);//拿到该地址的Web页面内容

            myRequest.Method = "GET";//以GET方式发送请求
            myRequest.ContentType = "text/html;charset=UTF-8";

            using WebResponse myResponse = myRequest.GetResponse(); //返回响应流对象

            // The body is read as UTF-8 whatever charset the server reports.
            Stream inputStream = myResponse.GetResponseStream(); //创建流对象


            using StreamReader streamReader = new StreamReader(inputStream, System.Text.Encoding.UTF8); //流读取对象

            string retString = streamReader.ReadToEnd(); //读取数据


            streamReader.Close();
            myResponse.Close();

            return retString;

        }
        public class HistoricalVersion
        {
            public int id { get; set; }
            public string name { get; set; }
            public string state { get; set; }
        }

        /// <summary>
        /// Each printer model carries its own list of HistoricalVersion entries in data.
        /// </summary>
        public class printerModel
        {
            public int id { get; set; }
            public string name { get; set; }
            public string img_url { get; set; }
            public string state { get; set; }
            public List<HistoricalVersion> data { get; set; }
        }

        public class Root
        {
            public int code { get; set; }
            public string message { get; set; }
            public List<printerModel> data { get; set; }
        }

        /// <summary>
        /// code is a string here, while Root and Root1 use int.
        /// </summary>
        public class DownloadLinks
        {
            public string code { get; set; }
            public string message { get; set; }
            public List<Route> data { get; set; }
        }

        public class Route
        {
            public int id { get; set; }
            public string name { get; set; }
            public string remark { get; set; }
            public string file { get; set; }
            public string machine { get; set; }
        }

        public class DataItem
        {
            public int id { get; set; }
            public string bd_machine { get; set; }
            public string bd_name { get; set; }
            public string bd_fileaddress { get; set; }
            public string bd_remark { get; set; }
        }

        public class Root1
        {
            public int code { get; set; }
            public string message { get; set; }
            public List<DataItem> data { get; set; }
        }
        /// <summary>
        /// Unlike the list envelopes, data here is a single object holding one url.
        /// </summary>
        public class GetLink
        {
            public string code { get; set; }
            public string message { get; set; }
            public Data5 data { get; set; }
        }

        public class Data5
        {
            public string url { get; set; }
        }

        /// <summary>
        /// Its first five properties share names with SignIn's signing parameters. The rest carry
        /// the feedback content.
        /// </summary>
        [Serializable]
        public class Person
        {

            public string requestType { get; set; }
            public string fun { get; set; }
            public string timestamp { get; set; }
            public string signature { get; set; }
            public string appId { get; set; }
            public string feedbackTime { get; set; }
            public string userId { get; set; }
            public string contactsPhone { get; set; }
            public string contacts { get; set; }
            public string feedbackType { get; set; }
            public string feedbackContent { get; set; }
            public string productType { get; set; }
            public string mobileInfo { get; set; }
            public string softVersion { get; set; }
            public string systemVersion { get; set; }
        }
        public class RegistrationReturn
        {
            public string Success { get; set; }
            public string ResultCode { get; set; }
            public string Reason { get; set; }
            public Data data { get; set; }
        }
        public class Data
        {
            public string code { get; set; }

        }
        /// <summary>
        /// Same envelope as RegistrationReturn; only the payload differs, adding userid to code.
        /// </summary>
        public class RegistrationReturn1
        {
            public string Success { get; set; }
            public string ResultCode { get; set; }
            public string Reason { get; set; }
            public Data2 data { get; set; }
        }
        public class Data2
        {
            public string code { get; set; }
            public string userid { get; set; }


        }
        public class GetProvince
        {
            public string Success { get; set; }
            public string ResultCode { get; set; }
            public string Reason { get; set; }
            public List<Data1> data { get; set; }
        }
        public class Data1
        {
            public int id { get; set; }
            public string name { get; set; }


        }
        public class GetFeedbackRecord
        {
            public string Success { get; set; }
            public string ResultCode { get; set; }
            public string Reason { get; set; }
            public List<Data3> data { get; set; }
        }
        /// <summary>
        /// feedbackType is an int here but a string in Person.
        /// </summary>
        public class Data3
        {
            public int feedbackType { get; set; }
            public string feedbackContent { get; set; }
            public string feedbackTime { get; set; }
            public string image { get; set; }
            public string repalayTime { get; set; }
            public string replayContent { get; set; }
            public string sn { get; set; }
            public string status { get; set; }
            public string productType { get; set; }

        }

    }
}
