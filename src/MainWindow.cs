/*
 * Runs the main window of a printer tool. At startup it sets control texts from language, loads
 * the driver model list and shows an ad; after that, button handlers make their requests,
 * downloads and printer calls on the UI thread and report through lblStatus or a message box.
 * Signed server requests go through Post, which signs a request object's public fields; ShowAd
 * repeats that scheme over properties. btnDetect_Click fills the field printers and the rows of
 * lstPrinters together, so they share indexes, and LoadModels keeps cmbModel rows in Json.data
 * order; the uninstall and install handlers rely on these pairings. Child forms replace one
 * another inside panContent.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Administration.Forms;
using Administration.Forms.Feedback;
using Administration.helper;
using Administration.Properties;
using Newtonsoft.Json;

namespace Administration
{
    /// <summary>
    /// 主窗口：登录、打印机与驱动、升级、广告和网页链接；子窗口在右侧面板中打开
    /// </summary>
    public partial class MainWindow : Form
    {
        //检测到的打印机，与列表框的行一一对应
        private List<string> printers = new List<string>();

        public MainWindow()
        {
            // Must run first, because the steps below write into the controls it creates.
            InitializeComponent();
            language.ReadXMLZHCN();
            // btnDetect, btnInstall, btnUninstall and btnUpgrade get no text in
            // InitializeComponent, so without this call they stay blank until a language is
            // picked.
            ApplyLanguage();
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            // The combo starts at -1, so this change raises SelectedIndexChanged, which reloads
            // the Chinese strings and runs ApplyLanguage a second time.
            cmbLanguage.SelectedIndex = 0;
            ShowAd();
            LoadModels();
        }

        #region 语言
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the "English" item added in InitializeComponent; 0, and any other index,
            // falls back to Chinese.
            if (cmbLanguage.SelectedIndex == 1)
                language.ReadXMLENUS();
            else
                language.ReadXMLZHCN();
            ApplyLanguage();
        }

        /// <summary>
        /// Only these five controls follow the language switch; the other captions keep the texts
        /// set in InitializeComponent.
        /// </summary>
        private void ApplyLanguage()
        {
            lblPhone.Text = language.PhoneNumber;
            btnDetect.Text = language.ImmediateDetection;
            btnInstall.Text = language.Install;
            btnUninstall.Text = language.Uninstall;
            btnUpgrade.Text = language.OneClickUpgrade;
        }
        #endregion

        /// <summary>
        /// 签名并提交请求结构，返回服务器的应答
        /// </summary>
        private static string Post(object request)
        {
            // Keys are kept sorted by SortedDictionary's default string comparer, so the signed
            // text does not depend on field order.
            IDictionary<string, string> sortedMap = new SortedDictionary<string, string>();
            // The slot of the signature field is taken by appKey, so appKey is signed but never
            // sent, and the signature never signs itself. For example, SignIn gives the keys
            // accountType, appId, appKey, fun, password, phone, requestType and timestamp. Every
            // field other than signature must be non-null, because ToString is called on each
            // value.
            foreach (var info in request.GetType().GetFields())
                if (info.Name == "signature")
                    sortedMap.Add("appKey", Struct.appKey);
                else
                    sortedMap.Add(info.Name, info.GetValue(request).ToString());
            // The request must declare a public field named signature, which gets the hex digest
            // that Public.SHA computes over the joined key=value text.
            request.GetType().GetField("signature").SetValue(request, Public.SHA(Public.GetSignContent(sortedMap)));
            var parameters = new NameValueCollection();
            // The sent form carries every public field, now including the filled-in signature.
            foreach (var info in request.GetType().GetFields())
                parameters.Add(info.Name, info.GetValue(request).ToString());
            // A connection failure surfaces as WebException, which callers catch; the reply is
            // decoded as UTF-8.
            return Encoding.UTF8.GetString(new WebClient().UploadValues(Public.urlRegister, "POST", parameters));
        }

        private void ShowChild(Form form)
        {
            // The previous child is disposed and the panel cleared, so the panel holds a single
            // child form at a time.
            foreach (Control control in panContent.Controls)
                control.Dispose();
            panContent.Controls.Clear();
            // WinForms refuses to add a top-level Form to another control's collection, so
            // TopLevel must be turned off before Controls.Add.
            form.TopLevel = false;
            panContent.Controls.Add(form);
            form.Show();
        }

        #region 账号
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // A number passes only as 11 digits starting with 1 and then 3–9; see
            // Public.IsPhoneNumber.
            if (!Public.IsPhoneNumber(txtLoginPhone.Text))
            {
                Public.Tipsshow(language.ErrorPhoneNumber);
                return;
            }
            if (txtLoginPassword.Text.Length < 1)
            {
                Public.Tipsshow(language.ErrorPassword);
                return;
            }
            // The signature is left empty here because Post overwrites it; the field only has to
            // exist.
            Struct.SignIn signIn = new Struct.SignIn
            {
                signature = "",
                timestamp = Public.GettimeStamp(DateTime.Now),
                requestType = "User",
                fun = "login",
                appId = "YOUR_APP_ID",
                password = txtLoginPassword.Text,
                phone = txtLoginPhone.Text,
                accountType = "1"
            };
            try
            {
                // Only WebException is handled here, so a reply that fails to deserialize
                // propagates out of the click handler.
                var result = JsonConvert.DeserializeObject<Json.RegistrationReturn1>(Post(signIn));
                // The server's flag is compared as the string "True".
                if (result.Success == "True")
                {
                    // Public.userId holds the logged-in user for the rest of the program.
                    Public.userId = result.data.userid;
                    Public.Tipsshow(language.SuccessfulLogin);
                }
                else
                    Public.Tipsshow(result.Reason);
            }
            catch (WebException)
            {
                Public.Tipsshow(language.ServerConnectionFailed);
            }
        }

        private void btnOpenRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // A WebException thrown while building or showing the register form is reported
                // instead of escaping the click.
                ShowChild(new ECFormRegister());
            }
            catch (WebException)
            {
                Public.Tipsshow(language.ServerConnectionFailed);
            }
        }

        private void btnOpenResetPassword_Click(object sender, EventArgs e)
        {
            ShowChild(new ECFormResetPassword());
        }

        private void btnFeedback_Click(object sender, EventArgs e)
        {
            ShowChild(new FormShowFeedback());
        }

        private void btnFeedbackHistory_Click(object sender, EventArgs e)
        {
            ShowChild(new FormShowFeedbackHistory());
        }
        #endregion

        #region 打印机与驱动
        private void btnDetect_Click(object sender, EventArgs e)
        {
            // The model names are read once from PrinterName.xml in the current directory; if that
            // read leaves the list empty, it is tried again on each click.
            if (Global.PrinterList.Count == 0)
                XmlHelper.GetPrinterNameStr(Environment.CurrentDirectory + "\\PrinterName.xml");
            // printers is replaced in full, and the loop below adds exactly one row per entry, so
            // row i of lstPrinters is printers[i].
            printers = LocalPrinter.GetLocalPrinters();
            lstPrinters.Items.Clear();
            foreach (string printer in printers)
            {
                // The callee is given the buffer's capacity of 128 as its limit. The row shows the
                // name, four spaces and the version, but uninstalling reads printers, not the row
                // text.
                StringBuilder version = new StringBuilder(128);
                Uninstall.GetDriverVersion(printer, version, version.Capacity);
                lstPrinters.Items.Add(printer + "    " + version);
            }
            lblDefaultPrinter.Text = LocalPrinter.DefaultPrinter();
            // An empty detection shows the ISConnectComputer message; otherwise any earlier status
            // is cleared.
            lblStatus.Text = printers.Count == 0 ? language.ISConnectComputer : "";
        }

        private void LoadModels()
        {
            try
            {
                // If this call throws WebException, the old combo items are kept, because Clear is
                // reached only after it succeeds.
                Json.GetjsonText(Settings.Default.urlPrinterModel);
                cmbModel.Items.Clear();
                // Rows are added in Json.data order, which lets btnInstall_Click index Json.data
                // by SelectedIndex.
                foreach (Json.printerModel model in Json.data)
                    cmbModel.Items.Add(model.name);
            }
            catch (WebException)
            {
            }
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            // Retries the model load when the startup attempt left the combo empty.
            if (cmbModel.Items.Count == 0)
                LoadModels();
            if (cmbModel.SelectedIndex < 0)
                return;
            lblStatus.Text = language.BeingInstalled;
            // Forces a repaint, because the download below blocks the UI thread and the label
            // would not update otherwise.
            lblStatus.Refresh();
            Json.printerModel model = Json.data[cmbModel.SelectedIndex];
            // For example, a model named N41 goes to %TEMP%\PrinterDriver\N41.zip.
            string path = Path.Combine(Path.GetTempPath(), "PrinterDriver", model.name + ".zip");
            try
            {
                // The model id is appended straight to the configured URL. The link reply's code
                // is compared as the string "200".
                var link = JsonConvert.DeserializeObject<Json.GetLink>(Json.HttpDownloadText(Settings.Default.urlDriverLink + model.id));
                // The success text depends only on HttpDownload returning true. If it fails but a
                // non-empty file sits at path, including one left by an earlier attempt,
                // DecompressionFail is shown instead of InstallationFailure.
                if (link.code == "200" && HttpDown.HttpDownload(link.data.url, path))
                    lblStatus.Text = language.SuccessfulInstallation;
                else if (File.Exists(path) && new FileInfo(path).Length > 0)
                    lblStatus.Text = language.DecompressionFail;
                else
                    lblStatus.Text = language.InstallationFailure;
            }
            catch (WebException)
            {
                lblStatus.Text = language.InstallationFailure;
            }
        }

        private void btnUninstall_Click(object sender, EventArgs e)
        {
            if (lstPrinters.SelectedIndex < 0)
                return;
            // This relies on printers and lstPrinters still matching from the last detection.
            string printer = printers[lstPrinters.SelectedIndex];
            lblStatus.Text = language.Uninstalling;
            lblStatus.Refresh();
            // Any non-zero result counts as failure and skips the product-code step.
            if (Uninstall.UnInstallDriver(printer) != 0)
            {
                lblStatus.Text = language.UninstallFailed;
                return;
            }
            string productCode = Uninstall.GetProductCode(printer);
            // An empty product code means there is nothing further to remove, so only the driver
            // step ran.
            if (productCode != "")
                Uninstall.UninstallByProductCode(productCode);
            lblStatus.Text = language.Unloaded;
        }

        private void btnTestPrint_Click(object sender, EventArgs e)
        {
            HPRTPrinter printer = new HPRTPrinter();
            //端口库读取以 0 结尾的端口设置
            int result = printer.PortOpen(Settings.Default.printerPort + "\0");
            // On failure the raw result code is shown, and nothing is sent.
            if (result != HPRTPrinter.E_SUCCESS)
            {
                lblStatus.Text = "端口打开失败：" + result;
                return;
            }
            int written = printer.PrintText("汉印打印测试 HPRT\r\n");
            printer.PrintBarCode("12345678");
            // The reply to this byte sequence is trimmed of trailing NUL characters and shown as
            // the printer's state.
            string state = printer.send(new byte[] { 0x10, 0x04, 0x01 }).TrimEnd('\0');
            // The port is closed before the status is written, once all three sends are done.
            printer.PortClose();
            lblStatus.Text = "已发送 " + written + " 字节，状态：" + state;
        }
        #endregion

        #region 升级
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Unlike Post, this request is not signed and carries only the name field.
            UpdateStruct.QueryUpdate query = new UpdateStruct.QueryUpdate { name = "Administration" };
            UpdateJson.ReturnUpdateJson answer;
            try
            {
                byte[] result = new WebClient().UploadValues(Settings.Default.urlUpdate, "POST", new NameValueCollection { { "name", query.name } });
                answer = JsonConvert.DeserializeObject<UpdateJson.ReturnUpdateJson>(Encoding.UTF8.GetString(result));
            }
            catch (WebException)
            {
                lblStatus.Text = language.ServerConnectionFailed;
                return;
            }
            // When CheckUpdate returns false, the offered version is not taken and nothing is
            // downloaded.
            if (!helper.Update.CheckUpdate(answer.data.version))
            {
                lblStatus.Text = language.LatestVersion;
                return;
            }
            lblStatus.Text = language.Upgrade + "...";
            lblStatus.Refresh();
            string folder = Path.Combine(Path.GetTempPath(), "AdministrationUpdate");
            if (HttpDown.HttpDownload(answer.data.address, Path.Combine(folder, "update.zip")))
            {
                helper.Update.MoveFile(folder, Directory.GetCurrentDirectory());
                lblStatus.Text = language.Upgraded;
            }
            else
                lblStatus.Text = language.InstallationFailure;
        }
        #endregion

        #region 广告与网页
        private void ShowAd()
        {
            // Only timestamp is set. Unlike Post, this signs properties rather than fields, skips
            // signature, and adds no appKey.
            Model.SignIn ad = new Model.SignIn { timestamp = Public.GettimeStamp(DateTime.Now) };
            IDictionary<string, string> sortedMap = new SortedDictionary<string, string>();
            foreach (var info in ad.GetType().GetProperties())
                if (info.Name != "signature")
                    sortedMap.Add(info.Name, info.GetValue(ad).ToString());
            ad.signature = Public.SHA(Public.GetSignContent(sortedMap));
            var parameters = new NameValueCollection();
            foreach (var info in ad.GetType().GetProperties())
                parameters.Add(info.Name, info.GetValue(ad).ToString());
            // Every exception is swallowed, so a failed ad leaves picAd empty without stopping
            // MainWindow_Load.
            try
            {
                byte[] result = new WebClient().UploadValues(Public.urlRegister, "POST", parameters);
                var images = JsonConvert.DeserializeObject<Model.ImageDto>(Encoding.UTF8.GetString(result));
                // Only the first list entry is shown.
                if (images.Success == "True" && images.Data.list.Count > 0)
                {
                    Model.ImageInfo info = images.Data.list[0];
                    // The image is downloaded to %TEMP%\AdministrationAd\ad.png, and its title
                    // becomes the tooltip.
                    picAd.Image = HttpDown.DownloadImage(info.image, Path.Combine(Path.GetTempPath(), "AdministrationAd", "ad.png"));
                    toolTip.SetToolTip(picAd, info.Title);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnOnlineShop_Click(object sender, EventArgs e)
        {
            ConnectWebpage.WebPage(Settings.Default.urlOnlineShop);
        }

        private void btnCustomerService_Click(object sender, EventArgs e)
        {
            ConnectWebpage.WebPage(Settings.Default.urlCustomerService);
        }
        #endregion
    }
}
