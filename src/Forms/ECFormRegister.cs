/*
 * A borderless registration window collects a phone number, SMS code, password (typed twice) and
 * industry, then posts signed requests to Public.urlRegister. Init builds three request objects
 * and keeps them as fields: registration, SMS code and industry list. The text boxes' TextChanged
 * handlers copy input straight into these objects, and the click handlers validate and send them.
 * Each request is signed the same way: public fields are read by reflection into a sorted map with
 * appKey in place of the signature, the hash of that map becomes the signature, and all fields are
 * posted as form values. The constructor loads the industry list, and a background countdown gates
 * repeated SMS requests through the code button's Tag.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Administration.helper;
using Administration.Properties;
using Newtonsoft.Json;
using static Administration.helper.Public;
using static Administration.helper.Struct;
using Form = System.Windows.Forms.Form;

namespace Administration.Forms
{
    public class ECFormRegister : Form
    {
        /// <summary>
        /// Registration request. Its public fields are both the signed content and the posted form
        /// values, so adding a field changes both.
        /// </summary>
        private Register register;
        /// <summary>
        /// SMS request. txtPhoneNumber_TextChanged keeps its phone equal to register.phone.
        /// </summary>
        private VerificationCode verificationCode;
        private GetRegion getRegion;
        private GetIndustry industry;
        // The industries as the server gave them, in the order of cmbIndustry's items.
        private List<Json.Data1> trades;

        private Panel CloseWindow;
        private Button btnGetVerificationCode;
        private TextBox txtPassword;
        private TextBox txtPhoneNumber;
        private Panel panel2;
        private Button btnRegister;
        private TextBox txtDuplicatepassword;
        private Panel panel4;
        private Button button2;
        private TextBox txtVerificationCode;
        private ComboBox cmbIndustry;
        private Panel panel3;
        private Panel panel5;
        private Panel panLog;
        private Panel panel6;
        private Panel panel7;
        private Panel panel10;
        private Panel panel12;
        private Panel panel14;
        private Panel panel15;
        private Panel panel1;
        private TextBox txtindustry;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so that cmbIndustry exists. Init must run before
        /// GetIndustry, which reads and signs the industry object.
        /// </summary>
        public ECFormRegister()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            Init();
            GetIndustry();
        }


        /// <summary>
        /// Fills string fields with fixed values or empty strings; the reflection loops call
        /// ToString on every field, so a null field would throw there. Fields not set here, such as
        /// timestamp, are assigned before their request is sent.
        /// </summary>
        private void Init()
        {
            #region 注册结构实例化

            register = new Register();
            register.signature = "";
            register.requestType = "User";
            register.fun = "newestRegister";
            register.appId = "YOUR_APP_ID";
            register.userName = "";
            register.userType = "1";
            register.password = "";
            register.address = "";
            register.email = "";
            register.thirdType = "1";
            register.code = "";
            register.ip = "";
            register.head_pic = "";
            register.accountType = "1";
            register.province = "";
            register.customTrade = "";
            register.source = "4";
            register.regionCode = "";
            register.city = "";

            verificationCode = new VerificationCode();
            verificationCode.signature = "";
            verificationCode.requestType = "User";
            verificationCode.fun = "smsValidate";
            verificationCode.appId = "YOUR_APP_ID";
            verificationCode.smsType = "1";

            getRegion = new GetRegion();
            getRegion.signature = "";
            getRegion.requestType = "User";
            getRegion.fun = "getRegion";
            getRegion.appId = "YOUR_APP_ID";
            getRegion.parent_id = "0";

            industry = new GetIndustry();
            industry.signature = "";
            industry.requestType = "User";
            industry.fun = "getTrade";
            industry.appId = "YOUR_APP_ID";

            #endregion
        }

        /// <summary>
        /// Reply shape: a string success flag, result code, reason and a list of id/name pairs.
        /// </summary>
        public class GetProvince
        {
            public string Success { get; set; }
            public string ResultCode { get; set; }
            public string Reason { get; set; }
            public List<Data> data { get; set; }
        }

        public class Data
        {
            public string id { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// Requests the industry list synchronously and adds each name to cmbIndustry in reply
        /// order. trades is taken from the reply whatever Success says, but items are added only
        /// when Success is "true", compared case-insensitively.
        /// </summary>
        private void GetIndustry()
        {
            var url = Public.urlRegister;
            using var client = new WebClient();
            // This value is not part of the signed content, because the loop below puts appKey
            // where signature would go; it is replaced by the computed signature two steps later.
            industry.signature = SHA("fhgjkfdhgkdfgh");
            industry.timestamp = GettimeStamp(DateTime.Now);
            IDictionary<string, string> sortedMap = new SortedDictionary<string, string>();
            // GetFields lists public fields only, so properties are neither signed nor sent.
            // SortedDictionary orders the keys, so the signed content does not depend on field
            // declaration order; Add throws if a name occurs twice, as a field named appKey would.
            foreach (var info in industry.GetType().GetFields())
                if (info.Name == "signature")
                    sortedMap.Add("appKey", appKey);
                else
                    sortedMap.Add(info.Name, info.GetValue(industry).ToString());
            // The signature covers appKey and every other field, while the posted values carry the
            // signature itself and no appKey.
            industry.signature = SHA(GetSignContent(sortedMap));
            var parameters = new NameValueCollection();
            foreach (var info in industry.GetType().GetFields())
                parameters.Add(info.Name, info.GetValue(industry).ToString());
            var result = client.UploadValues(url, "POST", parameters);
            var modelResult = Encoding.UTF8.GetString(result);
            var reply = JsonConvert.DeserializeObject<Json.GetProvince>(modelResult);
            trades = reply.data;
            if (reply.Success.ToLower() == "true")
                for (var i = 0; i < reply.data.Count; i++)
                    cmbIndustry.Items.AddRange(new object[] { reply.data[i].name });
        }

        /// <summary>
        /// Both the close icon and the back button use this handler.
        /// </summary>
        private void CloseWindow_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        /// <summary>
        /// Only backspace (code 8) and the digits 0 to 9 get through; any other key is marked
        /// handled and never reaches the box.
        /// </summary>
        private void txtPhoneNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
                if (e.KeyChar < '0' || e.KeyChar > '9')
                    e.Handled = true;
        }

        private void txtPhoneNumber_Click(object sender, EventArgs e)
        {
            if (txtPhoneNumber.Text == language.CellPhoneNumber)
                txtPhoneNumber.Text = "";
        }

        private void txtPassword_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == language.Password)
                txtPassword.Text = "";
        }

        /// <summary>
        /// Checks run in order and only the first failure is shown: phone format; password length 6
        /// to 16 with both boxes equal; an industry chosen; then custom industry text when trade is
        /// "0". Example: a 5-character password fails the second check before the industry is
        /// looked at. Any exception during the request, whether from the network or JSON, ends in
        /// RegisteFail.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (IsPhoneNumber(register.phone) == false)
                Tipsshow(language.ErrorPhoneNumber);
            else if (register.password.Length < 6 || register.password.Length > 16 || txtPassword.Text != txtDuplicatepassword.Text)
                Tipsshow(language.ErrorPassword);
            else if (cmbIndustry.SelectedIndex == -1)
                Tipsshow(language.industry);
            else if (register.trade == "0" && register.customTrade.Length < 1)
                Tipsshow(language.ImportIndustry);
            else
                try
                {
                    // register.phone mirrors this text through txtPhoneNumber_TextChanged, so this
                    // repeats the first check.
                    if (IsPhoneNumber(txtPhoneNumber.Text))
                    {
                        #region 注册

                        var url = Public.urlRegister;
                        using var client = new WebClient();
                        // Each attempt takes a fresh timestamp, so a retry produces a new
                        // signature.
                        register.timestamp = GettimeStamp(DateTime.Now);
                        IDictionary<string, string> sortedMap = new SortedDictionary<string, string>();
                        foreach (var info in register.GetType().GetFields())
                            if (info.Name == "signature")
                                sortedMap.Add("appKey", appKey);
                            else
                                sortedMap.Add(info.Name, info.GetValue(register).ToString());
                        register.signature = SHA(GetSignContent(sortedMap));
                        var parameters = new NameValueCollection();
                        foreach (var info in register.GetType().GetFields())
                            parameters.Add(info.Name, info.GetValue(register).ToString());
                        // UploadValues blocks, so the window does not respond until the server
                        // answers.
                        var result = client.UploadValues(url, "POST", parameters);
                        var modelResult = Encoding.UTF8.GetString(result);
                        var reply = JsonConvert.DeserializeObject<Json.RegistrationReturn>(modelResult);
                        // Success is compared exactly against "True" here. On success the tip is
                        // shown and the window closes; otherwise the server's Reason is shown and
                        // the form stays open for another try.
                        if (reply.Success == "True")
                        {
                            Tipsshow(language.SuccessrRegister);
                            Close();
                        }
                        else
                        {
                            Tipsshow(reply.Reason);
                        }

                        #endregion
                    }
                }
                catch
                {
                    Tipsshow(language.RegisteFail);
                }
        }

        private void txtVerificationCode_Click(object sender, EventArgs e)
        {
            if (txtVerificationCode.Text == language.IdentifyingCode)
                txtVerificationCode.Text = "";
        }

        private void txtDuplicatepassword_Click(object sender, EventArgs e)
        {
            if (txtDuplicatepassword.Text == language.ConfirmPassword)
                txtDuplicatepassword.Text = "";
        }

        private void txtIndustry_Click(object sender, EventArgs e)
        {
            if (isNumberic(cmbIndustry.Text) == false)
                cmbIndustry.Text = "";
        }

        /// <summary>
        /// A request is sent only while Tag is "true". timer sets it to "false" for the countdown,
        /// so clicks during the countdown do nothing.
        /// </summary>
        private void btnGetVerificationCode_Click(object sender, EventArgs e)
        {
            if (IsPhoneNumber(register.phone))
            {
                if (btnGetVerificationCode.Tag.ToString() == "true")
                    try
                    {
                        // The countdown starts before the request, so it runs even when sending
                        // fails; a failed request shows GetVerificationCodeFail. The countdown
                        // thread does not keep the program running once the windows close.
                        var t = new Thread(timer) { IsBackground = true };
                        // Thread.Start takes an object, so the 60 is boxed here and timer casts it
                        // back to int.
                        t.Start(60);
                        var url = Public.urlRegister;
                        using var client = new WebClient();
                        verificationCode.timestamp = GettimeStamp(DateTime.Now);
                        IDictionary<string, string> sortedMap = new SortedDictionary<string, string>();
                        foreach (var info in verificationCode.GetType().GetFields())
                            if (info.Name == "signature")
                                sortedMap.Add("appKey", appKey);
                            else
                                sortedMap.Add(info.Name, info.GetValue(verificationCode).ToString());
                        verificationCode.signature = SHA(GetSignContent(sortedMap));
                        var parameters = new NameValueCollection();
                        foreach (var info in verificationCode.GetType().GetFields())
                            parameters.Add(info.Name, info.GetValue(verificationCode).ToString());
                        var result = client.UploadValues(url, "POST", parameters);
                        var modelResult = Encoding.UTF8.GetString(result);
                        var reply = JsonConvert.DeserializeObject<Json.RegistrationReturn>(modelResult);
                        // The success branch is empty: nothing is shown when the code was sent.
                        if (reply.Success.ToLower() == "true") { }
                        else
                            Tipsshow(reply.Reason);
                    }
                    catch
                    {
                        Tipsshow(language.GetVerificationCodeFail);
                    }
            }
            else Tipsshow("请输入正确的手机号！");
        }

        /// <summary>
        /// Runs on a background thread. With 60, the button reads 59 right away and counts down by
        /// one each second to 0; one second later it is restored, about 60 seconds in all. Any
        /// exception, for example once the form is gone, ends the countdown silently.
        /// </summary>
        private void timer(object time)
        {
            try
            {
                var t = (int) time;
                // Tag is set before the first update, so from here on the click handler refuses
                // new requests.
                btnGetVerificationCode.Tag = "false";
                while (t > 0)
                {
                    t--;
                    // Controls belong to the UI thread, so text updates are marshalled through
                    // Invoke when called from another thread.
                    if (btnGetVerificationCode.InvokeRequired)
                    {
                        Action<string> actionDelegate = x => { btnGetVerificationCode.Text = x + "秒后重试"; };
                        btnGetVerificationCode.Invoke(actionDelegate, t.ToString());
                    }
                    else
                    {
                        btnGetVerificationCode.Text = t + "秒后重试";
                    }

                    Thread.Sleep(1000);
                }

                Action action = () =>
                {
                    btnGetVerificationCode.Text = language.SendVerificationCode;
                    btnGetVerificationCode.Tag = "true";
                };
                // Invoke is unconditional here because this method runs only from the thread
                // started in btnGetVerificationCode_Click.
                Invoke(action);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Swallows every key, so an industry can only be picked from the drop-down list.
        /// </summary>
        private void cmbIndustry_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        #region Delegates and Events

        #region 数据验证

        private void cmbIndustry_TextChanged(object sender, EventArgs e)
        {
            // The trade id is the server's id of the chosen item. With no selection it is "0".
            // With an empty list, 0 equals Items.Count, so the custom-industry branch runs.
            register.trade = cmbIndustry.SelectedIndex < 0 ? "0" : trades[cmbIndustry.SelectedIndex].id.ToString();
            // The last item stands for a custom industry. Example: with 8 items, index 7 gives 8
            // == Count, so trade becomes "0", panel1 with txtindustry is shown, and the register
            // button and window move down. Any other choice hides panel1 and restores the shorter
            // layout.
            if (cmbIndustry.SelectedIndex + 1 == cmbIndustry.Items.Count)
            {
                //选中最后一项
                register.trade = "0";
                panel1.Visible = true;
                // panel1 sits at y 444, so the button moves 68 pixels down below it and the window
                // grows by 63.
                btnRegister.Location = new Point(37, 512);
                Size = new Size(410, 573);
            }
            else
            {
                panel1.Visible = false;
                btnRegister.Location = new Point(37, 444);
                Size = new Size(410, 510);
            }

            // Switches from the grey placeholder color once the combo's text changes.
            cmbIndustry.ForeColor = Color.Black;
        }

        #region 万能的文本框事件


        private void txtVerificationCode_TextChanged(object sender, EventArgs e)
        {
            // Each box writes straight into the request object on every change, including changes
            // made by its own placeholder logic.
            register.code = txtVerificationCode.Text;
            PlaceholderTextChanged(txtVerificationCode, 5, language.IdentifyingCode);
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            register.password = txtPassword.Text;
            PasswordPlaceholderTextChanged(txtPassword, 2, language.Password);
        }


        private void txtPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            // Keeps both requests on the same phone number.
            verificationCode.phone = register.phone = txtPhoneNumber.Text;
            PlaceholderTextChanged(txtPhoneNumber, 3, language.CellPhoneNumber);
        }

        private void txtDuplicatepassword_TextChanged(object sender, EventArgs e)
        {
            register.password = txtDuplicatepassword.Text;
            PasswordPlaceholderTextChanged(txtDuplicatepassword, 4, language.ConfirmPassword);
        }

        private void txtindustry_TextChanged(object sender, EventArgs e)
        {
            register.customTrade = txtindustry.Text;
            PlaceholderTextChanged(txtindustry, 5, language.ImportIndustry);
        }

        #endregion

        #region 文本框自动占位方式一

        /// <summary>
        /// Empty text gets the placeholder in grey. Text no longer than Length is left alone, so a
        /// placeholder of at most Length characters stays in place. Longer text that contains the
        /// placeholder has it removed. Example: the phone box's "手机号" (3 characters, Length 3) plus
        /// a typed "1" makes 4 characters, so the box becomes "1" in black.
        /// </summary>
        private void PlaceholderTextChanged(TextBox TB, int Length, string text)
        {
            if (TB.Text.Length < 1)
            {
                // Setting Text raises TextChanged again, so the calling handler and this method
                // run once more with the new text.
                TB.Text = text;
                TB.ForeColor = Color.FromArgb(150, 150, 150);
            }
            else if (TB.Text.Length > Length)
            {
                if (TB.Text.Contains(text))
                {
                    TB.Text = TB.Text.Replace(text, "");
                    // Assigning Text moves the caret to the start; this puts it back after the
                    // remaining input.
                    TB.Select(TB.Text.Length, 0);
                    TB.ForeColor = Color.Black;
                }
            }
        }


        /// <summary>
        /// Same as PlaceholderTextChanged, but the placeholder is shown unmasked (PasswordChar 0),
        /// and input is masked with '*'.
        /// </summary>
        private void PasswordPlaceholderTextChanged(TextBox TB, int Length, string text)
        {
            if (TB.Text.Length < 1)
            {
                TB.Text = text;
                TB.ForeColor = Color.FromArgb(150, 150, 150);
                TB.PasswordChar = Convert.ToChar(0);
            }
            else if (TB.Text.Length > Length)
            {
                if (TB.Text.Contains(text))
                {
                    TB.Text = TB.Text.Replace(text, "");
                    TB.Select(TB.Text.Length, 0);
                    TB.ForeColor = Color.Black;
                    TB.PasswordChar = '*';
                }
            }
        }

        /// <summary>
        /// Swaps in the hover image of the close icon; MouseLeave restores the normal one.
        /// </summary>
        private void CloseWindow_MouseEnter(object sender, EventArgs e)
        {
            CloseWindow.BackgroundImage = Resources.nav_off_btn_s;
        }

        private void CloseWindow_MouseLeave(object sender, EventArgs e)
        {
            CloseWindow.BackgroundImage = Resources.nav_off_btn_n;
        }

        #endregion
        #endregion

        #endregion

        /// <summary>
        /// InitializeComponent never creates components, so here only the base class disposes the
        /// form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events while layout is suspended. Each input sits in
        /// a 339×45 panel with a box background and an icon, stacked 65 pixels apart from y 118 to
        /// 378. The code button's Tag starts as "true" so the first request is allowed. btnRegister
        /// is added to Controls before panel1, so where both sit at (37, 444) the button is drawn
        /// on top.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ECFormRegister));
            btnRegister = new Button();
            button2 = new Button();
            panel14 = new Panel();
            cmbIndustry = new ComboBox();
            panel15 = new Panel();
            panel12 = new Panel();
            txtDuplicatepassword = new TextBox();
            panel4 = new Panel();
            panel10 = new Panel();
            txtPassword = new TextBox();
            panel2 = new Panel();
            panel6 = new Panel();
            btnGetVerificationCode = new Button();
            panel7 = new Panel();
            txtVerificationCode = new TextBox();
            panLog = new Panel();
            panel3 = new Panel();
            panel5 = new Panel();
            txtPhoneNumber = new TextBox();
            CloseWindow = new Panel();
            panel1 = new Panel();
            txtindustry = new TextBox();
            panel14.SuspendLayout();
            panel12.SuspendLayout();
            panel10.SuspendLayout();
            panel6.SuspendLayout();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // btnRegister
            btnRegister.BackColor = Color.FromArgb(199, 0, 10);
            btnRegister.FlatAppearance.BorderSize = 0;
            btnRegister.FlatStyle = FlatStyle.Flat;
            btnRegister.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            btnRegister.ForeColor = Color.White;
            btnRegister.Location = new Point(37, 444);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new Size(339, 45);
            btnRegister.TabIndex = 10;
            btnRegister.Text = "注册";
            btnRegister.UseVisualStyleBackColor = false;
            btnRegister.Click += btnRegister_Click;
            // button2
            button2.FlatAppearance.BorderColor = Color.White;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(199, 0, 10);
            button2.FlatAppearance.MouseOverBackColor = Color.White;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Location = new Point(10, 13);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 17;
            button2.Text = "返回登录";
            button2.UseVisualStyleBackColor = true;
            button2.Click += CloseWindow_Click;
            // panel14
            panel14.BackgroundImage = Resources.BackgroundBox_n;
            panel14.BackgroundImageLayout = ImageLayout.Zoom;
            panel14.Controls.Add(cmbIndustry);
            panel14.Controls.Add(panel15);
            panel14.Location = new Point(37, 378);
            panel14.Name = "panel14";
            panel14.Size = new Size(339, 45);
            panel14.TabIndex = 25;
            // cmbIndustry
            cmbIndustry.DropDownWidth = 130;
            cmbIndustry.FlatStyle = FlatStyle.Flat;
            cmbIndustry.Font = new Font("微软雅黑", 10.5F);
            cmbIndustry.ForeColor = Color.FromArgb(150, 150, 150);
            cmbIndustry.FormattingEnabled = true;
            cmbIndustry.Location = new Point(57, 8);
            cmbIndustry.Margin = new Padding(3, 3, 3, 0);
            cmbIndustry.Name = "cmbIndustry";
            cmbIndustry.Size = new Size(268, 28);
            cmbIndustry.TabIndex = 19;
            cmbIndustry.Text = "行业";
            cmbIndustry.TextChanged += cmbIndustry_TextChanged;
            cmbIndustry.KeyPress += cmbIndustry_KeyPress;
            // panel15
            panel15.BackgroundImage = Resources.home_login_phone;
            panel15.BackgroundImageLayout = ImageLayout.Center;
            panel15.Location = new Point(15, 8);
            panel15.Name = "panel15";
            panel15.Size = new Size(30, 29);
            panel15.TabIndex = 12;
            // panel12
            panel12.BackgroundImage = Resources.BackgroundBox_n;
            panel12.BackgroundImageLayout = ImageLayout.Zoom;
            panel12.Controls.Add(txtDuplicatepassword);
            panel12.Controls.Add(panel4);
            panel12.Location = new Point(37, 313);
            panel12.Name = "panel12";
            panel12.Size = new Size(339, 45);
            panel12.TabIndex = 24;
            // txtDuplicatepassword
            txtDuplicatepassword.BackColor = Color.White;
            txtDuplicatepassword.BorderStyle = BorderStyle.None;
            txtDuplicatepassword.Font = new Font("微软雅黑", 10.5F);
            txtDuplicatepassword.ForeColor = Color.FromArgb(150, 150, 150);
            txtDuplicatepassword.Location = new Point(57, 13);
            txtDuplicatepassword.Margin = new Padding(3, 8, 2, 0);
            txtDuplicatepassword.Name = "txtDuplicatepassword";
            txtDuplicatepassword.Size = new Size(268, 19);
            txtDuplicatepassword.TabIndex = 17;
            txtDuplicatepassword.Text = "确认密码";
            txtDuplicatepassword.Click += txtDuplicatepassword_Click;
            txtDuplicatepassword.TextChanged += txtDuplicatepassword_TextChanged;
            // panel4
            panel4.BackgroundImage = Resources.home_password;
            panel4.BackgroundImageLayout = ImageLayout.Center;
            panel4.Location = new Point(15, 9);
            panel4.Name = "panel4";
            panel4.Size = new Size(25, 26);
            panel4.TabIndex = 12;
            // panel10
            panel10.BackgroundImage = Resources.BackgroundBox_n;
            panel10.BackgroundImageLayout = ImageLayout.Zoom;
            panel10.Controls.Add(txtPassword);
            panel10.Controls.Add(panel2);
            panel10.Location = new Point(37, 248);
            panel10.Name = "panel10";
            panel10.Size = new Size(339, 45);
            panel10.TabIndex = 23;
            // txtPassword
            txtPassword.BackColor = Color.White;
            txtPassword.BorderStyle = BorderStyle.None;
            txtPassword.Font = new Font("微软雅黑", 10.5F);
            txtPassword.ForeColor = Color.FromArgb(150, 150, 150);
            txtPassword.Location = new Point(57, 13);
            txtPassword.Margin = new Padding(3, 8, 2, 0);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(268, 19);
            txtPassword.TabIndex = 10;
            txtPassword.Text = "密码";
            txtPassword.Click += txtPassword_Click;
            txtPassword.TextChanged += txtPassword_TextChanged;
            // panel2
            panel2.BackgroundImage = Resources.home_password;
            panel2.BackgroundImageLayout = ImageLayout.Center;
            panel2.Location = new Point(15, 10);
            panel2.Name = "panel2";
            panel2.Size = new Size(25, 26);
            panel2.TabIndex = 11;
            // panel6
            panel6.BackgroundImage = Resources.BackgroundBox_n;
            panel6.BackgroundImageLayout = ImageLayout.Zoom;
            panel6.Controls.Add(btnGetVerificationCode);
            panel6.Controls.Add(panel7);
            panel6.Controls.Add(txtVerificationCode);
            panel6.Location = new Point(37, 183);
            panel6.Name = "panel6";
            panel6.Size = new Size(339, 45);
            panel6.TabIndex = 21;
            // btnGetVerificationCode
            btnGetVerificationCode.FlatAppearance.BorderColor = Color.White;
            btnGetVerificationCode.FlatAppearance.BorderSize = 0;
            btnGetVerificationCode.FlatAppearance.MouseDownBackColor = Color.FromArgb(199, 0, 10);
            btnGetVerificationCode.FlatAppearance.MouseOverBackColor = Color.White;
            btnGetVerificationCode.FlatStyle = FlatStyle.Flat;
            btnGetVerificationCode.Font = new Font("微软雅黑", 10.5F);
            btnGetVerificationCode.Location = new Point(233, 8);
            btnGetVerificationCode.Margin = new Padding(0);
            btnGetVerificationCode.Name = "btnGetVerificationCode";
            btnGetVerificationCode.Size = new Size(92, 29);
            btnGetVerificationCode.TabIndex = 9;
            btnGetVerificationCode.Tag = "true";
            btnGetVerificationCode.Text = "获取验证码";
            btnGetVerificationCode.UseVisualStyleBackColor = true;
            btnGetVerificationCode.Click += btnGetVerificationCode_Click;
            // panel7
            panel7.BackgroundImage = Resources.home_login_phone;
            panel7.BackgroundImageLayout = ImageLayout.Center;
            panel7.Location = new Point(15, 8);
            panel7.Name = "panel7";
            panel7.Size = new Size(30, 29);
            panel7.TabIndex = 12;
            // txtVerificationCode
            txtVerificationCode.BackColor = Color.White;
            txtVerificationCode.BorderStyle = BorderStyle.None;
            txtVerificationCode.Font = new Font("微软雅黑", 10.5F);
            txtVerificationCode.ForeColor = Color.FromArgb(150, 150, 150);
            txtVerificationCode.Location = new Point(57, 13);
            txtVerificationCode.Margin = new Padding(3, 8, 2, 0);
            txtVerificationCode.Name = "txtVerificationCode";
            txtVerificationCode.Size = new Size(174, 19);
            txtVerificationCode.TabIndex = 18;
            txtVerificationCode.Text = "短信验证码";
            txtVerificationCode.Click += txtVerificationCode_Click;
            txtVerificationCode.TextChanged += txtVerificationCode_TextChanged;
            // panLog
            panLog.BackgroundImage = Resources.home_Login;
            panLog.BackgroundImageLayout = ImageLayout.Center;
            panLog.Location = new Point(173, 42);
            panLog.Name = "panLog";
            panLog.Size = new Size(73, 58);
            panLog.TabIndex = 20;
            // panel3
            panel3.BackgroundImage = Resources.BackgroundBox_n;
            panel3.BackgroundImageLayout = ImageLayout.Zoom;
            panel3.Controls.Add(panel5);
            panel3.Controls.Add(txtPhoneNumber);
            panel3.Location = new Point(37, 118);
            panel3.Name = "panel3";
            panel3.Size = new Size(339, 45);
            panel3.TabIndex = 19;
            // panel5
            panel5.BackgroundImage = Resources.home_login_phone;
            panel5.BackgroundImageLayout = ImageLayout.Center;
            panel5.Location = new Point(15, 8);
            panel5.Name = "panel5";
            panel5.Size = new Size(30, 29);
            panel5.TabIndex = 12;
            // txtPhoneNumber
            txtPhoneNumber.BackColor = Color.White;
            txtPhoneNumber.BorderStyle = BorderStyle.None;
            txtPhoneNumber.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtPhoneNumber.ForeColor = Color.FromArgb(150, 150, 150);
            txtPhoneNumber.Location = new Point(57, 13);
            txtPhoneNumber.Margin = new Padding(3, 8, 2, 0);
            txtPhoneNumber.Name = "txtPhoneNumber";
            txtPhoneNumber.Size = new Size(268, 19);
            txtPhoneNumber.TabIndex = 9;
            txtPhoneNumber.Text = "手机号";
            txtPhoneNumber.Click += txtPhoneNumber_Click;
            txtPhoneNumber.TextChanged += txtPhoneNumber_TextChanged;
            txtPhoneNumber.KeyPress += txtPhoneNumber_KeyPress;
            // CloseWindow
            CloseWindow.BackgroundImage = Resources.nav_off_btn_n;
            CloseWindow.BackgroundImageLayout = ImageLayout.Center;
            CloseWindow.Location = new Point(373, 12);
            CloseWindow.Name = "CloseWindow";
            CloseWindow.Size = new Size(24, 24);
            CloseWindow.TabIndex = 6;
            CloseWindow.Click += CloseWindow_Click;
            CloseWindow.MouseEnter += CloseWindow_MouseEnter;
            CloseWindow.MouseLeave += CloseWindow_MouseLeave;
            // panel1
            panel1.BackgroundImage = Resources.BackgroundBox_n;
            panel1.BackgroundImageLayout = ImageLayout.Zoom;
            panel1.Controls.Add(txtindustry);
            panel1.Location = new Point(37, 444);
            panel1.Name = "panel1";
            panel1.Size = new Size(339, 45);
            panel1.TabIndex = 27;
            // txtindustry
            txtindustry.BackColor = Color.White;
            txtindustry.BorderStyle = BorderStyle.None;
            txtindustry.Font = new Font("微软雅黑", 10.5F);
            txtindustry.ForeColor = Color.FromArgb(150, 150, 150);
            txtindustry.Location = new Point(57, 13);
            txtindustry.Margin = new Padding(3, 8, 2, 0);
            txtindustry.Name = "txtindustry";
            txtindustry.Size = new Size(268, 19);
            txtindustry.TabIndex = 17;
            txtindustry.Text = "请输入行业";
            txtindustry.TextChanged += txtindustry_TextChanged;
            // ECFormRegister
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(410, 509);
            Controls.Add(btnRegister);
            Controls.Add(panel1);
            Controls.Add(panel14);
            Controls.Add(panel12);
            Controls.Add(panel10);
            Controls.Add(panel6);
            Controls.Add(panLog);
            Controls.Add(panel3);
            Controls.Add(button2);
            Controls.Add(CloseWindow);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon) resources.GetObject("$this.Icon");
            Name = "ECFormRegister";
            Text = "注册";
            panel14.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
