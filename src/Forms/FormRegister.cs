/*
 * Runs a borderless registration window that collects a phone number, SMS code, user name,
 * password, industry and address, and posts them to a server as form fields. Init fills four
 * request objects with fixed values. The constructor then fetches the province and industry lists
 * synchronously, so the window opens only after both calls return. Text and selection handlers
 * copy each field into the shared register object as the user edits, and the register and
 * send-code buttons sign, timestamp and post that object. Every request is built the same way:
 * each public field of the request object becomes one name/value pair in a POST to
 * Public.urlRegister.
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
using Newtonsoft.Json;

namespace Administration.Forms
{
    public class FormRegister : Form
    {
        #region 全局变量
        /// <summary>
        /// Color given to a placeholder field once its text is cleared; the four arguments are
        /// alpha, red, green and blue.
        /// </summary>
        private Color fontColor = Color.FromArgb(150,150,150,0);
        /// <summary>
        /// Body of the registration request. The text and selection handlers keep its phone,
        /// userName, password, province, city, address and trade fields current, so
        /// btnRegister_Click mostly reads this object rather than the controls.
        /// </summary>
        private Struct.Register register;
        /// <summary>
        /// Body of the SMS request; txtPhoneNumber_TextChanged keeps its phone equal to
        /// register.phone.
        /// </summary>
        private Struct.VerificationCode verificationCode;
        /// <summary>
        /// Region query reused for provinces (parent_id "0") and for cities (parent_id set to the
        /// chosen province's id); afterwards parent_id keeps the last province id.
        /// </summary>
        private Struct.GetRegion getRegion;
        private Struct.GetIndustry industry;
        //服务器给出的省、市和行业，与下拉框的选项一一对应
        private List<Json.Data1> provinces, cities, trades;
        #endregion
        #region 控件
        private IContainer components = null;
        private Panel CloseWindow;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnGetVerificationCode;
        private TextBox txtPassword;
        private TextBox txtPhoneNumber;
        private ComboBox comboBox1;
        private Panel panel1;
        private Panel panel2;
        private Button btnRegister;
        private Label label1;
        private Button button3;
        private Button button4;
        private Label label2;
        private Label label3;
        private TextBox txtDuplicatepassword;
        private Panel panel4;
        private Button button2;
        private TextBox txtVerificationCode;
        private Label label4;
        private Label label5;
        private Label label6;
        private ComboBox cmbAddresscity;
        private ComboBox cmbAddressProvince;
        private TextBox txtAddress;
        private Label label7;
        private Label label8;
        private TextBox txtUserName;
        private Label label9;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label10;
        private ComboBox cmbIndustry;
        #endregion
        /// <summary>
        /// Order matters: the controls must exist before the lists fill them, and Init must build
        /// getRegion and industry before they are posted. The fetches have no try/catch, so a
        /// network or parse error escapes the constructor.
        /// </summary>
        public FormRegister()
        {
            InitializeComponent();
            Init();
            GetProvinceName();
            GetIndustry();
        }

        private void Init()
        {
           
            // Fields not set here keep their default values until a handler fills them.
            // InitializeComponent assigns the placeholder texts before it attaches the TextChanged
            // handlers, and Init then replaces this object anyway, so no placeholder text reaches
            // register. trade "0" matches the value cmbIndustry_TextChanged uses when nothing is
            // selected.
            register = new Struct.Register
            {
                signature = "",//签名
                requestType = "User",//请求类型
                fun = "newestRegister",//请求方法
                appId = "YOUR_APP_ID",//请求appId
                userType = "1",
                email = "user@mail.example",
                thirdType = "1",
                code = "",
                ip = "",
                head_pic = "",
                accountType = "1",
                trade = "0",
                customTrade = "",
                source = "4"
            };
            verificationCode = new Struct.VerificationCode
            {
                signature = "",//签名
                requestType = "User",//请求类型
                fun = "smsValidate",//请求方法
                appId = "YOUR_APP_ID",//请求appId
                smsType = "1"//验证码类型
            };
            getRegion = new Struct.GetRegion
            {
                signature = "",//签名
                requestType = "User",//请求类型
                fun = "getRegion",//请求方法
                appId = "YOUR_APP_ID",//请求appId
                parent_id = "0" //获取根
            };
            industry = new Struct.GetIndustry
            {
                signature = "",//签名
                requestType = "User",//请求类型
                fun = "getTrade",//请求方法
                appId = "YOUR_APP_ID",//请求appId
            };
        }
        #region 获取省市列表
        /// <summary>
        /// Posts getRegion with parent_id "0" and fills the province combo box from the returned
        /// id/name list.
        /// </summary>
        private void GetProvinceName()
        {
            string url = Public.urlRegister;
            using WebClient client = new WebClient();
            getRegion.signature = Public.SHA("YOUR_SIGN_KEY");
            getRegion.timestamp = Public.GettimeStamp(DateTime.Now);
            NameValueCollection nameValue = new NameValueCollection();
            foreach (FieldInfo info in getRegion.GetType().GetFields())
            {
                // GetValue(...).ToString() needs every field to be non-null; a null field throws
                // NullReferenceException, which nothing in this method catches.
                nameValue.Add(info.Name, info.GetValue(getRegion).ToString());
            }
            byte[] ret = client.UploadValues(url, "POST", nameValue);
            string returnValue = Encoding.UTF8.GetString(ret);
            Json.GetProvince returnJson = JsonConvert.DeserializeObject<Json.GetProvince>(returnValue);
            if (returnJson.Success == "True")
            {
                provinces = returnJson.data;
                // Items are added in the same order as provinces, so a combo box index is also an
                // index into provinces, which cmbAddressProvince_TextChanged relies on.
                for (int i = 0; i < returnJson.data.Count; i++)
                {
                    cmbAddressProvince.Items.AddRange(new Object[] { returnJson.data[i].name });
                }
               
            }
        }
        #endregion
        #region 获取行业列表
        /// <summary>
        /// Follows the same request path as GetProvinceName and parses the reply into the same
        /// id/name shape, filling cmbIndustry.
        /// </summary>
        private void GetIndustry()
        {
            string url = Public.urlRegister;
            using WebClient client = new WebClient();
            industry.signature = Public.SHA("YOUR_SIGN_KEY");
            industry.timestamp = Public.GettimeStamp(DateTime.Now);
            NameValueCollection nameValue = new NameValueCollection();
            foreach (FieldInfo info in industry.GetType().GetFields())
            {
                nameValue.Add(info.Name, info.GetValue(industry).ToString());
            }
            byte[] ret = client.UploadValues(url, "POST", nameValue);
            string returnValue = Encoding.UTF8.GetString(ret);
            Json.GetProvince returnJson = JsonConvert.DeserializeObject<Json.GetProvince>(returnValue);
            // The comparison ignores case, so "true", "True" and "TRUE" all count as success.
            if (returnJson.Success.ToLower() == "true")
            {
                // trades lines up index for index with cmbIndustry's items, which
                // cmbIndustry_TextChanged relies on.
                trades = returnJson.data;
                for (int i = 0; i < returnJson.data.Count; i++)
                {
                    cmbIndustry.Items.AddRange(new Object[] { returnJson.data[i].name });
                }
            }
        }
        #endregion
        #region UI点击事件
        private void CloseWindow_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }
        private void txtPhoneNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 8 is backspace. Any other key outside '0'–'9' is swallowed by setting
            // Handled; for example, 'a' is dropped and '7' is typed.
            if (e.KeyChar != 8)
                if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                    e.Handled = true;
        }
        private void txtPhoneNumber_Click(object sender, EventArgs e)
        {
            // Clears any text that Public.isNumberic rejects and resets the color, so the user
            // starts typing into an empty box.
            if (!Public.isNumberic(txtPhoneNumber.Text))
            {
                txtPhoneNumber.Text = "";
                txtPhoneNumber.ForeColor = Color.FromArgb(150, 150, 150, 0);
            }
        }

        private void txtPassword_Click(object sender, EventArgs e)
        {
            // Clears only the exact placeholder, so a password the user has already typed survives
            // a later click.
            if (txtPassword.Text == "请输入密码")
            {
                txtPassword.Text = "";
            }
        }

        #region 注册按钮
        /// <summary>
        /// 点击注册按钮函数。 规定： 手机号格式错误、验证码错误、用户名为空、密码为空或两次输入的密码不一致时，弹出对应的对话框提示。
        /// 如果注册成功，弹出对话框提示注册成功并关闭窗口。
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first one that fails shows its tip and returns, so
            // the user sees one message per click.
            if (!Public.IsPhoneNumber(register.phone))
            {
                Public.Tipsshow(language.ErrorPhoneNumber);
                return;
            }
            //验证码由服务器核对
            register.code = txtVerificationCode.Text;
            // This check is only local; the server still decides whether the code is right.
            if (!Public.isNumberic(register.code))
            {
                Public.Tipsshow(language.ErrorVerificationCode);
                return;
            }
            if(string.IsNullOrEmpty(register.userName))
            {
                Public.Tipsshow(language.ErrorUserName);
                return;
            }
            // Fails when the stored password is empty or when the two password boxes differ.
            if (string.IsNullOrEmpty(register.password)||
                txtPassword.Text != txtDuplicatepassword.Text)
            {
                Public.Tipsshow(language.ErrorPassword);
                return;
            }
            //调用接口，提交注册信息相关内容。注册成功，则调用注册成功函数
            try
            {
                // Checks the phone a second time against the box itself; if it fails here, nothing
                // is posted and no message appears.
                if (Public.IsPhoneNumber(txtPhoneNumber.Text))
                {
                    string url = Public.urlRegister;
                    using WebClient client = new WebClient();
                    register.signature = Public.SHA("YOUR_SIGN_KEY");
                    register.timestamp = Public.GettimeStamp(DateTime.Now);
                    NameValueCollection nameValue = new NameValueCollection();
                    foreach (FieldInfo info in register.GetType().GetFields())
                    {
                        // Each register field becomes one form pair; a null field throws here and
                        // ends in the generic failure tip below.
                        nameValue.Add(info.Name, info.GetValue(register).ToString());
                    }
                    byte[] ret = client.UploadValues(url, "POST", nameValue);
                    string returnValue = Encoding.UTF8.GetString(ret);
                    Json.RegistrationReturn returnJson = JsonConvert.DeserializeObject<Json.RegistrationReturn>(returnValue);
                    if (returnJson.Success == "True")
                    {
                        Public.Tipsshow(language.SuccessrRegister);
                        Close();
                    }
                    else
                    {
                        // The server's Reason text is shown as it was received.
                        Public.Tipsshow(returnJson.Reason);
                    }
                }
            }
            catch
            {
                // Covers network errors, malformed JSON and null fields alike with one generic
                // message.
                Public.Tipsshow(language.RegisteFail);
            }
        }
        #endregion
        #endregion
        #region 文本框函数
        private void txtPhoneNumber_TextChanged(object sender, EventArgs e)
        {

            // The chained assignment keeps the SMS request and the registration request on the
            // same phone number.
            verificationCode.phone = register.phone=txtPhoneNumber.Text;
        }
        private void txtVerificationCode_Click(object sender, EventArgs e)
        {
            // Clears any text that Public.isNumberic rejects and switches to fontColor.
            if (!Public.isNumberic(txtVerificationCode.Text))
            {
                txtVerificationCode.Text = "";
                txtVerificationCode.ForeColor = fontColor;
            }
        }
        private void txtUserName_Click(object sender, EventArgs e)
        {
            // Clears only the exact placeholder, so a name already typed is kept.
            if (txtUserName.Text == "请输入用户名")
            {
                txtUserName.Text = "";
                txtUserName.ForeColor = fontColor;
            }
        }
        private void txtDuplicatepassword_Click(object sender, EventArgs e)
        {
            if (txtDuplicatepassword.Text == "请确认密码")
            {
                txtDuplicatepassword.Text = "";
                txtDuplicatepassword.ForeColor = fontColor;
            }
        }
        private void txtIndustry_Click(object sender, EventArgs e)
        {
            if (!Public.isNumberic(cmbIndustry.Text))
            {
                cmbIndustry.Text = "";
                cmbIndustry.ForeColor = fontColor;
            }
        }
        private void txtAddress_Click(object sender, EventArgs e)
        {
            if (txtAddress.Text == "请输入详细地址")
            {
                txtAddress.Text = "";
                txtAddress.ForeColor = fontColor;
            }
        }
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            register.userName = txtUserName.Text;
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            register.password = txtPassword.Text;
        }

        private void txtDuplicatepassword_TextChanged(object sender, EventArgs e)
        {
            register.password = txtDuplicatepassword.Text;
        }
        #endregion
        #region 省市列表选项变化
        private void cmbAddressProvince_TextChanged(object sender, EventArgs e)
        {
            // Stores the chosen province's display name.
            register.province = cmbAddressProvince.SelectedItem.ToString();
            register.regionCode = cmbAddressProvince.Text;
            string url = Public.urlRegister;
            using WebClient client = new WebClient();
            getRegion.signature = Public.SHA("YOUR_SIGN_KEY");
            getRegion.timestamp = Public.GettimeStamp(DateTime.Now);
            // The selected index picks the matching entry in provinces, and its id becomes
            // parent_id, so the server returns that province's cities.
            getRegion.parent_id = provinces[cmbAddressProvince.SelectedIndex].id.ToString();
            NameValueCollection nameValue = new NameValueCollection();
            foreach (FieldInfo info in getRegion.GetType().GetFields())
            {
                nameValue.Add(info.Name, info.GetValue(getRegion).ToString());
            }
            byte[] ret = client.UploadValues(url, "POST", nameValue);
            string returnValue = Encoding.UTF8.GetString(ret);
            Json.GetProvince returnJson = JsonConvert.DeserializeObject<Json.GetProvince>(returnValue);
            if (returnJson.Success=="True")
            {
                cities = returnJson.data;
                // Emptying the list and the text leaves SelectedIndex at -1, so
                // cmbAddresscity_TextChanged gives city "0" until a new city is chosen and no city
                // of the old province is kept.
                cmbAddresscity.Items.Clear();
                cmbAddresscity.Text = "";
                for (int i = 0; i < returnJson.data.Count; i++)
                {
                    cmbAddresscity.Items.AddRange(new Object[] { returnJson.data[i].name });
                }   
            }
        }
        private void cmbAddresscity_TextChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 gives "0"; otherwise, for example, index 2 gives cities[2].id as
            // text.
            register.city = cmbAddresscity.SelectedIndex < 0 ? "0" : cities[cmbAddresscity.SelectedIndex].id.ToString();
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            register.address = txtAddress.Text;
        }
        #endregion
        #region 点击发送验证码
        /// <summary>
        /// 点击发送验证码函数。获取文本框里的电话号码，判断是否为正确的电话号码，正确，则请求验证码，按钮显示倒计时秒数，倒计时结束后按钮变回"发送验证码"且可点击；
        /// 电话号码错误则提示输入电话号码正确
        /// </summary>
        private void btnGetVerificationCode_Click(object sender, EventArgs e)
        {
            // register.phone holds the box's text, copied there by txtPhoneNumber_TextChanged.
            if (Public.IsPhoneNumber(register.phone))
            {
                // The Tag works as a gate. timer sets it to "false" for the countdown, so clicks
                // during that time do nothing, and any value other than "true" blocks silently.
                if (btnGetVerificationCode.Tag.ToString() == "true")
                {
                    try
                    {
                        string url = Public.urlRegister;
                        using WebClient client = new WebClient();
                        verificationCode.signature = Public.SHA("YOUR_SIGN_KEY");
                        verificationCode.timestamp = Public.GettimeStamp(DateTime.Now);
                        NameValueCollection nameValue = new NameValueCollection();
                        foreach (FieldInfo info in verificationCode.GetType().GetFields())
                        {
                            nameValue.Add(info.Name, info.GetValue(verificationCode).ToString());
                        }
                        byte[] ret = client.UploadValues(url, "POST", nameValue);
                        string returnValue = Encoding.UTF8.GetString(ret);
                        Json.RegistrationReturn returnJson = JsonConvert.DeserializeObject<Json.RegistrationReturn>(returnValue);
                        // The countdown starts only on success; a failure reply shows nothing,
                        // while an exception shows the tip below.
                        if (returnJson.Success.ToLower() == "true")
                        {
                            // The countdown runs on a background thread so the UI thread is not
                            // blocked by Sleep, and the thread does not keep the process alive.
                            Thread thread = new Thread(timer) { IsBackground = true };
                            thread.Start(5);
                        }
                    }
                    catch
                    {
                        Public.Tipsshow(language.GetVerificationCodeFail);
                    }
                }
                
            }
            else
            {
                Public.Tipsshow(language.PhoneNumber);
            }
        }
        /// <summary>
        /// 设置获取验证码的按钮等待时长，时长由参数指定（秒）
        /// </summary>
        private void timer(object time)
        {
            //窗口关闭后 Invoke 会抛出异常，倒计时随之结束
            try
            {
                // The argument must be a boxed int. With 5, the count is lowered before each
                // display, so the button shows 4, 3, 2, 1 and 0 about a second apart and is
                // restored after roughly five seconds.
                int WaitTime = (int)time;
                btnGetVerificationCode.Tag = "false";
                while (WaitTime > 0)
                {

                    WaitTime--;
                    // On the worker thread label2 reports InvokeRequired, since it was created on
                    // the UI thread, so the text is marshalled through the button's Invoke; both
                    // branches set the same text.
                    if (label2.InvokeRequired)
                    {
                        Action<string> actionDelegate = (x) => { btnGetVerificationCode.Text = x; };
                        btnGetVerificationCode.Invoke(actionDelegate, WaitTime.ToString());
                    }
                    else
                    {
                        btnGetVerificationCode.Text = WaitTime.ToString();
                    }
                    Thread.Sleep(1000);
                }
                Action action = () =>
                {
                     btnGetVerificationCode.Text = language.SendVerificationCode;
                     btnGetVerificationCode.Tag = "true";
                };
                // Restores the label and sets Tag back to "true" on the UI thread, which reopens
                // the gate in btnGetVerificationCode_Click.
                this.Invoke(action);
            }
            catch
            {
            }
        }
        #endregion


        #region 组合框设置
        /// <summary>
        /// 设置下拉框选项不能修改，阻止键盘输入
        /// </summary>
        private void cmbAddressProvince_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the province, city and industry combo boxes. Blocking every key means
            // their text changes only through the list or through code, which keeps SelectedIndex
            // usable as an index into provinces, cities and trades.
            e.Handled = true;
        }
        #endregion
        private void cmbIndustry_TextChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 gives "0", the same value Init sets; otherwise the value is the id
            // of the entry in trades at that index.
            register.trade = cmbIndustry.SelectedIndex < 0 ? "0" : trades[cmbIndustry.SelectedIndex].id.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; it is disposed only on an explicit
            // dispose, before the base Form cleans up its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. tableLayoutPanel1 has eight rows, seven fixed
        /// at 32 pixels and a last row that takes the rest. btnGetVerificationCode starts with Tag
        /// "true" so the first send is allowed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRegister));
            this.btnRegister = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.button2 = new Button();
            this.button4 = new Button();
            this.button3 = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cmbIndustry = new ComboBox();
            this.label10 = new Label();
            this.txtAddress = new TextBox();
            this.label6 = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnGetVerificationCode = new Button();
            this.txtVerificationCode = new TextBox();
            this.comboBox1 = new ComboBox();
            this.txtPhoneNumber = new TextBox();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.txtDuplicatepassword = new TextBox();
            this.panel4 = new Panel();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label9 = new Label();
            this.label4 = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.label8 = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.cmbAddressProvince = new ComboBox();
            this.cmbAddresscity = new ComboBox();
            this.CloseWindow = new Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = Color.FromArgb(199, 0, 10);
            this.btnRegister.FlatAppearance.BorderSize = 0;
            this.btnRegister.FlatStyle = FlatStyle.Flat;
            this.btnRegister.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnRegister.ForeColor = Color.White;
            this.btnRegister.Location = new Point(42, 344);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(255, 36);
            this.btnRegister.TabIndex = 10;
            this.btnRegister.Text = "注册";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(121, 394);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "其他登录方式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(113, 460);
            this.label2.Name = "label2";
            this.label2.Size = new Size(28, 17);
            this.label2.TabIndex = 15;
            this.label2.Text = "QQ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(183, 460);
            this.label3.Name = "label3";
            this.label3.Size = new Size(32, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "微信";
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Location = new Point(12, 13);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 17;
            this.button2.Text = "返回登录";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::Administration.Properties.Resources.login_weixin;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Location = new Point(176, 419);
            this.button4.Margin = new Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new Size(42, 42);
            this.button4.TabIndex = 14;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.BackgroundImage = global::Administration.Properties.Resources.login_qq;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Location = new Point(105, 419);
            this.button3.Margin = new Padding(0);
            this.button3.Name = "button3";
            this.button3.Size = new Size(42, 42);
            this.button3.TabIndex = 13;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImageLayout = ImageLayout.Zoom;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 31F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanel1.Controls.Add(this.cmbIndustry, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label10, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtAddress, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPhoneNumber, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtUserName, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPassword, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDuplicatepassword, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label9, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label8, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 2, 6);
            this.tableLayoutPanel1.Location = new Point(42, 63);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(1);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(252, 255);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // cmbIndustry
            // 
            this.cmbIndustry.Dock = DockStyle.Fill;
            this.cmbIndustry.DropDownWidth = 130;
            this.cmbIndustry.FlatStyle = FlatStyle.Flat;
            this.cmbIndustry.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbIndustry.FormattingEnabled = true;
            this.cmbIndustry.Location = new Point(94, 164);
            this.cmbIndustry.Margin = new Padding(3, 3, 3, 0);
            this.cmbIndustry.Name = "cmbIndustry";
            this.cmbIndustry.Size = new Size(154, 25);
            this.cmbIndustry.TabIndex = 19;
            this.cmbIndustry.TextChanged += new EventHandler(this.cmbIndustry_TextChanged);
            this.cmbIndustry.KeyPress += new KeyPressEventHandler(this.cmbAddressProvince_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = DockStyle.Fill;
            this.label10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new Point(35, 228);
            this.label10.Margin = new Padding(3, 3, 0, 4);
            this.label10.Name = "label10";
            this.label10.Size = new Size(56, 22);
            this.label10.TabIndex = 18;
            this.label10.Text = "详细：";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = BorderStyle.None;
            this.txtAddress.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtAddress.ForeColor = Color.FromArgb(150, 150, 150);
            this.txtAddress.Location = new Point(94, 233);
            this.txtAddress.Margin = new Padding(3, 8, 2, 0);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(155, 16);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.Text = "请输入详细地址";
            this.txtAddress.Click += new EventHandler(this.txtAddress_Click);
            this.txtAddress.TextChanged += new EventHandler(this.txtAddress_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(35, 196);
            this.label6.Margin = new Padding(3, 3, 0, 4);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 25);
            this.label6.TabIndex = 0;
            this.label6.Text = "地址：";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 73F));
            this.tableLayoutPanel2.Controls.Add(this.btnGetVerificationCode, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtVerificationCode, 0, 0);
            this.tableLayoutPanel2.Location = new Point(92, 35);
            this.tableLayoutPanel2.Margin = new Padding(1, 2, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(158, 29);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnGetVerificationCode
            // 
            this.btnGetVerificationCode.FlatAppearance.BorderSize = 0;
            this.btnGetVerificationCode.FlatStyle = FlatStyle.Flat;
            this.btnGetVerificationCode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnGetVerificationCode.Location = new Point(85, 0);
            this.btnGetVerificationCode.Margin = new Padding(0);
            this.btnGetVerificationCode.Name = "btnGetVerificationCode";
            this.btnGetVerificationCode.Size = new Size(73, 29);
            this.btnGetVerificationCode.TabIndex = 9;
            this.btnGetVerificationCode.Tag = "true";
            this.btnGetVerificationCode.Text = "获取验证码";
            this.btnGetVerificationCode.UseVisualStyleBackColor = true;
            this.btnGetVerificationCode.Click += new EventHandler(this.btnGetVerificationCode_Click);
            // 
            // txtVerificationCode
            // 
            this.txtVerificationCode.BackColor = Color.White;
            this.txtVerificationCode.BorderStyle = BorderStyle.None;
            this.txtVerificationCode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtVerificationCode.ForeColor = Color.FromArgb(150, 150, 150);
            this.txtVerificationCode.Location = new Point(3, 8);
            this.txtVerificationCode.Margin = new Padding(3, 8, 2, 0);
            this.txtVerificationCode.Name = "txtVerificationCode";
            this.txtVerificationCode.Size = new Size(80, 16);
            this.txtVerificationCode.TabIndex = 18;
            this.txtVerificationCode.Text = "请输入验证码";
            this.txtVerificationCode.Click += new EventHandler(this.txtVerificationCode_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = SystemColors.Window;
            this.comboBox1.Dock = DockStyle.Fill;
            this.comboBox1.FlatStyle = FlatStyle.Flat;
            this.comboBox1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "+86" });
            this.comboBox1.Location = new Point(34, 1);
            this.comboBox1.Margin = new Padding(2, 0, 0, 0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(57, 29);
            this.comboBox1.TabIndex = 9;
            this.comboBox1.Text = "+86";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.BackColor = Color.White;
            this.txtPhoneNumber.BorderStyle = BorderStyle.None;
            this.txtPhoneNumber.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPhoneNumber.ForeColor = Color.FromArgb(150, 150, 150);
            this.txtPhoneNumber.Location = new Point(94, 9);
            this.txtPhoneNumber.Margin = new Padding(3, 8, 2, 0);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new Size(155, 16);
            this.txtPhoneNumber.TabIndex = 9;
            this.txtPhoneNumber.Text = "请输入手机号";
            this.txtPhoneNumber.Click += new EventHandler(this.txtPhoneNumber_Click);
            this.txtPhoneNumber.TextChanged += new EventHandler(this.txtPhoneNumber_TextChanged);
            this.txtPhoneNumber.KeyPress += new KeyPressEventHandler(this.txtPhoneNumber_KeyPress);
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = BorderStyle.None;
            this.txtUserName.Dock = DockStyle.Fill;
            this.txtUserName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtUserName.ForeColor = Color.FromArgb(150, 150, 150);
            this.txtUserName.Location = new Point(94, 73);
            this.txtUserName.Margin = new Padding(3, 8, 2, 0);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(155, 16);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.Text = "请输入用户名";
            this.txtUserName.Click += new EventHandler(this.txtUserName_Click);
            this.txtUserName.TextChanged += new EventHandler(this.txtUserName_TextChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = Color.White;
            this.txtPassword.BorderStyle = BorderStyle.None;
            this.txtPassword.Dock = DockStyle.Fill;
            this.txtPassword.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.ForeColor = Color.FromArgb(150, 150, 150);
            this.txtPassword.Location = new Point(94, 105);
            this.txtPassword.Margin = new Padding(3, 8, 2, 0);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(155, 16);
            this.txtPassword.TabIndex = 10;
            this.txtPassword.Text = "请输入密码";
            this.txtPassword.Click += new EventHandler(this.txtPassword_Click);
            this.txtPassword.TextChanged += new EventHandler(this.txtPassword_TextChanged);
            // 
            // txtDuplicatepassword
            // 
            this.txtDuplicatepassword.BackColor = Color.White;
            this.txtDuplicatepassword.BorderStyle = BorderStyle.None;
            this.txtDuplicatepassword.Dock = DockStyle.Fill;
            this.txtDuplicatepassword.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtDuplicatepassword.ForeColor = Color.FromArgb(150, 150, 150);
            this.txtDuplicatepassword.Location = new Point(94, 137);
            this.txtDuplicatepassword.Margin = new Padding(3, 8, 2, 0);
            this.txtDuplicatepassword.Name = "txtDuplicatepassword";
            this.txtDuplicatepassword.Size = new Size(155, 16);
            this.txtDuplicatepassword.TabIndex = 17;
            this.txtDuplicatepassword.Text = "请确认密码";
            this.txtDuplicatepassword.Click += new EventHandler(this.txtDuplicatepassword_Click);
            this.txtDuplicatepassword.TextChanged += new EventHandler(this.txtDuplicatepassword_TextChanged);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::Administration.Properties.Resources.home_password;
            this.panel4.BackgroundImageLayout = ImageLayout.Center;
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(4, 132);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(25, 26);
            this.panel4.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Administration.Properties.Resources.home_phone;
            this.panel1.BackgroundImageLayout = ImageLayout.Center;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(25, 26);
            this.panel1.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Administration.Properties.Resources.home_password;
            this.panel2.BackgroundImageLayout = ImageLayout.Center;
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(4, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(25, 26);
            this.panel2.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = DockStyle.Fill;
            this.label9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(34, 35);
            this.label9.Margin = new Padding(2, 2, 0, 2);
            this.label9.Name = "label9";
            this.label9.Size = new Size(57, 28);
            this.label9.TabIndex = 0;
            this.label9.Text = "验证码：";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(34, 67);
            this.label4.Margin = new Padding(2, 2, 0, 2);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "用户名：";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(34, 99);
            this.label7.Margin = new Padding(2, 2, 0, 3);
            this.label7.Name = "label7";
            this.label7.Size = new Size(57, 27);
            this.label7.TabIndex = 0;
            this.label7.Text = "密码：";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(34, 163);
            this.label5.Margin = new Padding(2, 2, 0, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 27);
            this.label5.TabIndex = 0;
            this.label5.Text = "行业：";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = DockStyle.Fill;
            this.label8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(34, 131);
            this.label8.Margin = new Padding(2, 2, 0, 3);
            this.label8.Name = "label8";
            this.label8.Size = new Size(57, 27);
            this.label8.TabIndex = 0;
            this.label8.Text = "密码：";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.cmbAddressProvince, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbAddresscity, 1, 0);
            this.tableLayoutPanel3.Location = new Point(94, 196);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new Size(154, 26);
            this.tableLayoutPanel3.TabIndex = 18;
            // 
            // cmbAddressProvince
            // 
            this.cmbAddressProvince.DropDownHeight = 130;
            this.cmbAddressProvince.FlatStyle = FlatStyle.Flat;
            this.cmbAddressProvince.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbAddressProvince.FormattingEnabled = true;
            this.cmbAddressProvince.IntegralHeight = false;
            this.cmbAddressProvince.Location = new Point(0, 2);
            this.cmbAddressProvince.Margin = new Padding(0, 2, 0, 0);
            this.cmbAddressProvince.Name = "cmbAddressProvince";
            this.cmbAddressProvince.Size = new Size(77, 25);
            this.cmbAddressProvince.TabIndex = 0;
            this.cmbAddressProvince.TextChanged += new EventHandler(this.cmbAddressProvince_TextChanged);
            this.cmbAddressProvince.KeyPress += new KeyPressEventHandler(this.cmbAddressProvince_KeyPress);
            // 
            // cmbAddresscity
            // 
            this.cmbAddresscity.DropDownHeight = 130;
            this.cmbAddresscity.FlatStyle = FlatStyle.Flat;
            this.cmbAddresscity.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbAddresscity.FormattingEnabled = true;
            this.cmbAddresscity.IntegralHeight = false;
            this.cmbAddresscity.Location = new Point(77, 2);
            this.cmbAddresscity.Margin = new Padding(0, 2, 0, 0);
            this.cmbAddresscity.Name = "cmbAddresscity";
            this.cmbAddresscity.Size = new Size(77, 25);
            this.cmbAddresscity.TabIndex = 18;
            this.cmbAddresscity.TextChanged += new EventHandler(this.cmbAddresscity_TextChanged);
            this.cmbAddresscity.KeyPress += new KeyPressEventHandler(this.cmbAddressProvince_KeyPress);
            // 
            // CloseWindow
            // 
            this.CloseWindow.BackgroundImage = global::Administration.Properties.Resources.nav_off_btn_n;
            this.CloseWindow.BackgroundImageLayout = ImageLayout.Center;
            this.CloseWindow.Location = new Point(298, 12);
            this.CloseWindow.Name = "CloseWindow";
            this.CloseWindow.Size = new Size(24, 24);
            this.CloseWindow.TabIndex = 6;
            this.CloseWindow.Click += new EventHandler(this.CloseWindow_Click);
            // 
            // FormRegister
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(333, 492);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.CloseWindow);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRegister";
            this.Text = "FormLogIn";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Mirrors the server reply: Success is text compared with "True", Reason carries the
        /// server's message, and data is the id/name list.
        /// </summary>
        public class GetProvince
        {
            public string Success { get; set; }
            public string ResultCode { get; set; }
            public string Reason { get; set; }
            public List<Data> data { get; set; }
        }

        /// <summary>
        /// One id/name pair; name is what a combo box shows, and id is what gets sent back.
        /// </summary>
        public class Data
        {
            public string id { get; set; }
            public string name { get; set; }
        }
    }
}
