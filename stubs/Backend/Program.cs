// Stand-in for the printer manager's backend server, which can't be had here. It listens on
// 127.0.0.1 and keeps everything in memory: accounts and SMS codes, feedback with its images,
// the driver model list and packages, the newest program version and its package, and an ad
// list. The SMS message is replaced by printing the code on standard output.
// Usage: Backend.exe [port] [--offer-version VERSION]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;

namespace Backend
{
    public class User
    {
        public string UserId, Password, Trade, City;
    }

    public class Feedback
    {
        public int Type;
        public string Content, Time;
        public List<byte[]> Images = new List<byte[]>();
    }

    public class Server
    {
        public const string ZipPassword = "ZIP_PASSWORD";
        static readonly Dictionary<int, string> Trades = new Dictionary<int, string> { { 101, "制造业" }, { 102, "物流快递" }, { 103, "零售" }, { 104, "医疗" }, { 199, "其他" } };
        /// <summary>Regions by their codes: a province's ends in 0000, its cities share its first two digits.</summary>
        static readonly Dictionary<int, string> Regions = new Dictionary<int, string>
        {
            { 440000, "广东省" }, { 110000, "北京市" }, { 330000, "浙江省" },
            { 440100, "广州市" }, { 440300, "深圳市" }, { 440400, "珠海市" }, { 110100, "北京市" }, { 330100, "杭州市" }, { 330200, "宁波市" }
        };

        public readonly Dictionary<string, User> Users = new Dictionary<string, User>();
        public readonly Dictionary<string, string> Codes = new Dictionary<string, string>();
        public readonly Dictionary<string, List<Feedback>> Feedback = new Dictionary<string, List<Feedback>>();
        /// <summary>Driver version of each model that has a package to download.</summary>
        public readonly Dictionary<string, string> Drivers = new Dictionary<string, string> { { "N41", "V2.1.0" }, { "HT300", "V1.8.3" }, { "LPQ80", "V3.0.2" } };
        public readonly List<string> Models = new List<string> { "N41", "HT300", "LPQ80" };
        public string OfferedVersion = "1.0.0.0";

        readonly HttpListener listener = new HttpListener();
        readonly Random random = new Random();

        public Server(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        static void Main(string[] args)
        {
            Server server = new Server(args.Length > 0 ? int.Parse(args[0]) : 18090);
            int i = Array.IndexOf(args, "--offer-version");
            if (i >= 0)
                server.OfferedVersion = args[i + 1];
            server.Start();
            Console.WriteLine("backend stand-in listening on " + server.listener.Prefixes.First());
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                string contentType = "application/json";
                byte[] body;
                lock (this)
                    body = Answer(context.Request, ref contentType);
                if (body == null)
                    context.Response.StatusCode = 404;
                else
                {
                    context.Response.ContentType = contentType;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }

        byte[] Answer(HttpListenerRequest request, ref string contentType)
        {
            string host = "http://" + request.Url.Authority;
            string path = request.Url.AbsolutePath;
            if (path == "/api")
            {
                var files = new List<byte[]>();
                NameValueCollection form = ReadForm(request, files);
                return Json(Api(form, files, host));
            }
            if (path == "/printer/models")
                return Json(new { code = 200, message = "ok", data = Models.Select((m, i) => new { id = i + 1, name = m, img_url = "", state = "1", data = new object[0] }) });
            if (path == "/printer/link")
            {
                int id = int.Parse(request.QueryString["id"]);
                if (id < 1 || id > Models.Count)
                    return Json(new { code = "404", message = "unknown model" });
                return Json(new { code = "200", message = "ok", data = new { url = host + "/printer/driver/" + Models[id - 1] + ".zip" } });
            }
            if (path.StartsWith("/printer/driver/"))
            {
                string model = Path.GetFileNameWithoutExtension(path);
                if (!Drivers.ContainsKey(model))
                    return null;
                contentType = "application/zip";
                return Package("driver.txt", model + "\n" + Drivers[model] + "\n");
            }
            if (path == "/update")
            {
                NameValueCollection form = ReadForm(request, null);
                return Json(new { code = "200", message = "ok", data = new { version = OfferedVersion, describe = form["name"] + " " + OfferedVersion, address = host + "/update/package.zip" } });
            }
            if (path == "/update/package.zip")
            {
                contentType = "application/zip";
                return Package("Upgrade.config", "<upgrade version=\"" + OfferedVersion + "\" />\n");
            }
            if (path == "/ad/banner.png")
            {
                contentType = "image/png";
                return Banner();
            }
            return null;
        }

        object Api(NameValueCollection form, List<byte[]> files, string host)
        {
            string phone = form["phone"];
            switch (form["requestType"] + "/" + form["fun"])
            {
                case "User/getTrade":
                    return List(Trades);
                case "User/getRegion":
                    int parent = int.Parse(form["parent_id"]);
                    if (parent == 0)
                        return List(Regions.Where(r => r.Key % 10000 == 0));
                    if (parent % 10000 != 0 || !Regions.ContainsKey(parent))
                        return Refuse("unknown province");
                    return List(Regions.Where(r => r.Key / 10000 == parent / 10000 && r.Key != parent));
                case "User/smsValidate":
                    string code = random.Next(1000000).ToString("D6");
                    Codes[phone] = code;
                    Console.WriteLine("SMS to " + phone + ": " + code);
                    return Success(new { code = "" });
                case "User/newestRegister":
                    if (!CodeMatches(phone, form["code"]))
                        return Refuse("验证码错误");
                    if (Users.ContainsKey(phone))
                        return Refuse("该手机号已注册");
                    Codes.Remove(phone);
                    Users[phone] = new User { UserId = (Users.Count + 1000).ToString(), Password = form["password"], Trade = form["trade"], City = form["city"] };
                    return Success(new { code = "" });
                case "User/login":
                    if (!Users.ContainsKey(phone))
                        return Refuse("该手机号未注册");
                    if (Users[phone].Password != form["password"])
                        return Refuse("密码错误");
                    return Success(new { code = "", userid = Users[phone].UserId });
                case "User/newEditUserPwd":
                    if (!CodeMatches(phone, form["code"]))
                        return Refuse("验证码错误");
                    if (!Users.ContainsKey(phone))
                        return Refuse("该手机号未注册");
                    Codes.Remove(phone);
                    Users[phone].Password = form["newPwd"];
                    return Success(new { code = "" });
                case "Operation/feedback":
                    if (!Users.Values.Any(u => u.UserId == form["userId"]))
                        return Refuse("用户不存在");
                    if (!Feedback.ContainsKey(form["userId"]))
                        Feedback[form["userId"]] = new List<Feedback>();
                    Feedback[form["userId"]].Add(new Feedback { Type = int.Parse(form["feedbackType"]), Content = form["feedbackContent"], Time = form["feedbackTime"], Images = files });
                    return Success(new { code = "" });
                case "Operation/feedbackList":
                    List<Feedback> list;
                    Feedback.TryGetValue(form["userId"], out list);
                    return Success((list ?? new List<Feedback>()).Select(f => new { feedbackType = f.Type, feedbackContent = f.Content, feedbackTime = f.Time, image = f.Images.Count.ToString(), status = "待处理", replayContent = "", repalayTime = "" }));
                case "Third/ad":
                    return new { Success = "True", ResultCode = 200, Reason = "", Data = new { list = new[] { new { Title = "新品上市", image = host + "/ad/banner.png", Type = 1 } } } };
            }
            return Refuse("unknown request");
        }

        bool CodeMatches(string phone, string code)
        {
            return phone != null && Codes.ContainsKey(phone) && Codes[phone] == code;
        }

        static object List(IEnumerable<KeyValuePair<int, string>> items)
        {
            return Success(items.Select(item => new { id = item.Key, name = item.Value }));
        }

        static object Success(object data)
        {
            return new { Success = "True", ResultCode = "200", Reason = "", data };
        }

        static object Refuse(string reason)
        {
            return new { Success = "False", ResultCode = "400", Reason = reason };
        }

        static byte[] Json(object value)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
        }

        /// <summary>
        /// Reads a url-encoded form, or a multipart one whose file parts go to files.
        /// </summary>
        static NameValueCollection ReadForm(HttpListenerRequest request, List<byte[]> files)
        {
            byte[] body;
            using (var ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            string type = request.ContentType ?? "";
            if (!type.StartsWith("multipart/form-data"))
                return HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body));
            var form = new NameValueCollection();
            byte[] boundary = Encoding.UTF8.GetBytes("--" + type.Substring(type.IndexOf("boundary=") + 9));
            int start = IndexOf(body, boundary, 0) + boundary.Length;
            int next;
            while (start >= boundary.Length && (next = IndexOf(body, boundary, start)) > 0)
            {
                int headerEnd = IndexOf(body, Encoding.UTF8.GetBytes("\r\n\r\n"), start);
                string header = Encoding.UTF8.GetString(body, start, headerEnd - start);
                byte[] content = body.Skip(headerEnd + 4).Take(next - 2 - headerEnd - 4).ToArray();
                string name = header.Split(new[] { "name=\"" }, StringSplitOptions.None)[1].Split('"')[0];
                if (header.Contains("filename="))
                    files.Add(content);
                else
                    form.Add(name, Encoding.UTF8.GetString(content));
                start = next + boundary.Length;
            }
            return form;
        }

        static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// A password zip holding the installer stand-in and one text file beside it: the
        /// driver's model and version, or the upgrade's version.
        /// </summary>
        static byte[] Package(string name, string text)
        {
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipOutputStream(ms) { IsStreamOwner = false })
                {
                    zip.Password = ZipPassword;
                    string setup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup.exe");
                    AddEntry(zip, "Setup.exe", File.ReadAllBytes(setup));
                    AddEntry(zip, name, Encoding.UTF8.GetBytes(text));
                }
                return ms.ToArray();
            }
        }

        static void AddEntry(ZipOutputStream zip, string name, byte[] data)
        {
            zip.PutNextEntry(new ZipEntry(name));
            zip.Write(data, 0, data.Length);
            zip.CloseEntry();
        }

        static byte[] Banner()
        {
            using (var bitmap = new Bitmap(320, 80))
            using (var ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(Color.FromArgb(199, 0, 10));
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
