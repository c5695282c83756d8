/*
 * A borderless Windows Forms dialog that resets an account password through a phone verification
 * code. Init builds two request objects with fixed fields, and the TextChanged handlers copy the
 * phone number, code and new password into them as the user types. The code button signs the
 * VerificationCode fields and posts them, then starts a background countdown that blocks repeat
 * requests. The confirm button checks the phone, code and password rules, then signs and posts
 * ResetPassword the same way. Signing reads every public field by reflection into a sorted
 * dictionary, hashes it, and writes the result into signature before all fields are posted as form
 * values.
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
using static Administration.helper.Json;
using static Administration.helper.Struct;
using Newtonsoft.Json;

namespace Administration.Forms
{
    public class ECFormResetPassword : Form
    {
        /// <summary>
        /// Request state for the password change; phone, code and newPwd are filled by the
        /// TextChanged handlers, and timestamp and signature are filled just before posting.
        /// </summary>
        ResetPassword resetPassword;
        /// <summary>
        /// Request state for sending the SMS code; it shares the phone number with resetPassword
        /// through txtPhoneNumber_TextChanged.
        /// </summary>
        VerificationCode verificationCode;
        public ECFormResetPassword()
        {
            InitializeComponent();
            // Runs after InitializeComponent. That method assigns each box's Text before attaching
            // its TextChanged handler, so no handler touches these objects before they exist.
            Init();
            ShowInTaskbar = false;
        }
        /// <summary>
        /// Sets the fixed request fields. phone and timestamp are not set here.
        /// </summary>
        void Init()
        {
            resetPassword = new ResetPassword
            {
                signature = "",
                requestType = "User",
                fun = "newEditUserPwd",
                appId = "YOUR_APP_ID",
                email = "user@mail.example",
                code = "",
                accountType = "1",
                newPwd = ""
            };
            verificationCode = new VerificationCode
            {
                signature = "",
                requestType = "User",
                fun = "smsValidate",
                appId = "YOUR_APP_ID",
                smsType = "2"
            };
        }

        private Panel CloseWindow;
        private TextBox txtPassword;
        private TextBox txtPhoneNumber;
        private Panel panel2;
        private Button btnSure;
        private TextBox txtDuplicatepassword;
        private Panel panLog;
        private Button btnGetVerificationCode;
        private TextBox txtVerificationCode;
        private Panel panel3;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel10;
        private Panel panel9;
        private IContainer components = null;

        /// <summary>
        /// The form has no border, so an image panel serves as its close button.
        /// </summary>
        private void CloseWindow_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Lets backspace (8) and the digits '0' to '9' (48 to 57) through and swallows every other
        /// typed character.
        /// </summary>
        private void txtPhoneNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) { }
            else
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The checks run in this order: phone, code, then password length and match. The first one
        /// that fails shows its message and stops. Any exception from signing, the request or
        /// parsing shows ModificationFailed.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Public.IsPhoneNumber(resetPassword.phone))
                {
                    Public.Tipsshow(language.ErrorPhoneNumber);
                    return;
                }
                if (resetPassword.code != txtVerificationCode.Text)
                {
                    Public.Tipsshow(language.ErrorVerificationCode);
                    return;
                }
                // Length is counted inclusively, so a 6-character password passes and a
                // 17-character one shows ErrorPassword.
                if (resetPassword.newPwd.Length >= 6 && resetPassword.newPwd.Length <= 16 && txtPassword.Text == txtDuplicatepassword.Text)
                {

                    if (Public.IsPhoneNumber(txtPhoneNumber.Text))
                    {
                        string url = Public.urlRegister;//注册url
                        resetPassword.timestamp = Public.GettimeStamp(DateTime.Now);//获取时间戳
                        // A sorted dictionary hands the pairs to GetSignContent in key order,
                        // whatever order reflection returns the fields in.
                        IDictionary<string, string> dic = new SortedDictionary<string, string>();
                        foreach (var item in resetPassword.GetType().GetFields())//签名
                        {
                            // The signature slot adds the pair appKey = Struct.appKey to the
                            // signed content. That pair is never posted.
                            if (item.Name == "signature")
                            {
                                dic.Add("appKey", Struct.appKey);
                            }
                            else
                            {
                                // Each public field must be non-null here. ToString on a null
                                // value throws, and the outer catch then shows
                                // ModificationFailed.
                                dic.Add(item.Name, item.GetValue(resetPassword).ToString());
                            }

                        }

                        // The signature is written back before the post values are built, so the
                        // posted form carries it along with every other field.
                        resetPassword.signature = Public.SHA(Public.GetSignContent(dic));
                        NameValueCollection postValues = new NameValueCollection();
                        foreach (var item1 in resetPassword.GetType().GetFields())//json转为post格式
                        {
                            postValues.Add(item1.Name, item1.GetValue(resetPassword).ToString());
                        }
                        using WebClient webClient = new WebClient();
                        // UploadValues sends the values form-encoded; an HTTP error throws and
                        // lands in the catch below.
                        byte[] responseArray = webClient.UploadValues(url, "POST", postValues);
                        string returnStr = Encoding.UTF8.GetString(responseArray);
                        RegistrationReturn registrationReturns = JsonConvert.DeserializeObject<RegistrationReturn>(returnStr);
                        // Success must be exactly "True" with that casing here, unlike the
                        // case-insensitive check in btnGetVerificationCode_Click.
                        if (registrationReturns.Success == "True")
                        {
                            Public.Tipsshow(language.SuccessfulRevision);
                            this.Close();
                        }
                        else
                        {
                            Public.Tipsshow(language.ModificationFailed);
                        }
                    }
                }
                else
                {
                    Public.Tipsshow(language.ErrorPassword);
                }
            }
            catch
            {
                Public.Tipsshow(language.ModificationFailed);
            }

        }

        /// <summary>
        /// Needs a valid phone first. The request is sent only while the button's Tag holds "true",
        /// which InitializeComponent sets and timer restores when the countdown ends.
        /// </summary>
        private void btnGetVerificationCode_Click(object sender, EventArgs e)
        {
            if (Public.IsPhoneNumber(resetPassword.phone))
            {
                if (btnGetVerificationCode.Tag == "true")
                {
                    try
                    {
                        // The cooldown starts before the request is sent, so it runs its full
                        // length even when sending fails; a failed request shows
                        // GetVerificationCodeFail. The cooldown thread does not keep the program
                        // running once the windows close.
                        Thread thread = new Thread(new ParameterizedThreadStart(timer)) { IsBackground = true };//设置60秒冷却时间
                        // The boxed 60 is cast back to int in timer, so the argument must stay an
                        // int.
                        thread.Start(60);
                        string url = Public.urlRegister;//注册url
                        verificationCode.timestamp = Public.GettimeStamp(DateTime.Now);//获取时间戳
                        IDictionary<string, string> dic = new SortedDictionary<string, string>();
                        foreach (var item in verificationCode.GetType().GetFields())//签名
                        {
                            if (item.Name == "signature")
                            {
                                dic.Add("appKey", Struct.appKey);
                            }
                            else
                            {
                                dic.Add(item.Name, item.GetValue(verificationCode).ToString());
                            }

                        }

                        verificationCode.signature = Public.SHA(Public.GetSignContent(dic));
                        NameValueCollection postValues = new NameValueCollection();
                        foreach (var item1 in verificationCode.GetType().GetFields())//json转为post格式
                        {
                            postValues.Add(item1.Name, item1.GetValue(verificationCode).ToString());
                        }
                        using WebClient webClient = new WebClient();
                        byte[] responseArray = webClient.UploadValues(url, "POST", postValues);
                        string returnStr = Encoding.UTF8.GetString(responseArray);
                        RegistrationReturn ver = JsonConvert.DeserializeObject<RegistrationReturn>(returnStr);
                        // On success nothing is shown besides the running countdown; on failure
                        // the server's Reason text is shown.
                        if (ver.Success.ToLower() == "true")
                        {
                        }
                        else
                        {
                            Public.Tipsshow(ver.Reason);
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
                return;
            }

        }

        /// <summary>
        /// Setting Text here raises TextChanged, which then runs PlaceholderTextChanged on the
        /// emptied box.
        /// </summary>
        private void txtPhoneNumber_Click(object sender, EventArgs e)
        {
            if (txtPhoneNumber.Text == language.CellPhoneNumber)
            {
                txtPhoneNumber.Text = "";
            }

        }

        private void txtPassword_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == language.Password)
            {
                txtPassword.Text = "";
            }
        }

        private void txtVerificationCode_Click(object sender, EventArgs e)
        {
            if (txtVerificationCode.Text == language.IdentifyingCode)
            {
                txtVerificationCode.Text = "";
            }
        }

        private void txtDuplicatepassword_Click(object sender, EventArgs e)
        {
            if (txtDuplicatepassword.Text == language.ConfirmPassword)
            {
                txtDuplicatepassword.Text = "";
            }
        }

        /// <summary>
        /// Both password boxes write newPwd, so it holds the text of whichever box changed last.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            resetPassword.newPwd = txtPassword.Text;
            PasswordPlaceholderTextChanged(txtPassword, 2, language.Password);
        }

        private void txtDuplicatepassword_TextChanged(object sender, EventArgs e)
        {
            resetPassword.newPwd = txtDuplicatepassword.Text;
            PasswordPlaceholderTextChanged(txtDuplicatepassword, 4, language.ConfirmPassword);
        }

        private void txtVerificationCode_TextChanged(object sender, EventArgs e)
        {
            // The code mirrors the box as it is, including the placeholder text while that is
            // shown.
            resetPassword.code = txtVerificationCode.Text;
            PlaceholderTextChanged(txtVerificationCode, 5, language.IdentifyingCode);
        }

        private void txtPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            // One phone number feeds both requests.
            verificationCode.phone = resetPassword.phone = txtPhoneNumber.Text;
            PlaceholderTextChanged(txtPhoneNumber, 3, language.CellPhoneNumber);
        }

        /// <summary>
        /// An empty box gets the placeholder in gray. If the user types into a box that shows the
        /// placeholder, the text grows longer than Length, so the placeholder is stripped, the
        /// caret moves to the end and the colour turns black. Example: for a three-character
        /// placeholder P with Length 3, typing 1 gives P1, four characters, so P is removed and 1
        /// remains. The rewrite raises TextChanged again, and the one-character text then changes
        /// nothing.
        /// </summary>
        private void PlaceholderTextChanged(TextBox TB, int Length, String text)
        {
            if (TB.Text.Length < 1)
            {
                TB.Text = text;
                TB.ForeColor = Color.FromArgb(150, 150, 150);
            }
            else
            {
                if (TB.Text.Length > Length && TB.Text.Contains(text))
                {
                    TB.Text = TB.Text.Replace(text, "");
                    // Moves the caret to the end; otherwise it stays where it was before the
                    // placeholder was removed.
                    TB.Select(TB.Text.Length, 0);
                    TB.ForeColor = Color.Black;

                }
            }
        }
        /// <summary>
        /// Like PlaceholderTextChanged, but it also shows the placeholder unmasked (PasswordChar 0)
        /// and masks typed text with '*'.
        /// </summary>
        private void PasswordPlaceholderTextChanged(TextBox TB, int Length, string text)
        {
            // Called with Length 2 for txtPassword and 4 for txtDuplicatepassword. An empty box
            // gets the readable placeholder again.
            if (TB.Text.Length < 1)
            {
                TB.Text = text;
                TB.ForeColor = Color.FromArgb(150, 150, 150);
                TB.PasswordChar = Convert.ToChar(0);

            }
            else
            {
                if (TB.Text.Length > Length && TB.Text.Contains(text))
                {
                    TB.Text = TB.Text.Replace(text, "");
                    TB.Select(TB.Text.Length, 0);
                    TB.ForeColor = Color.Black;
                    TB.PasswordChar = '*';
                }
            }
        }

        /// <summary>
        /// Runs on the cooldown thread. It counts down one step per second; from 60 the button
        /// shows 59 down to 0 over about a minute. Then it restores the button text and Tag on the
        /// UI thread. Exceptions are swallowed, so an Invoke on a form closed mid-countdown ends
        /// the thread quietly.
        /// </summary>
        private void timer(object time)
        {
            try
            {
                int i = (int)time;
                // Flipping Tag first makes clicks during the countdown do nothing.
                this.btnGetVerificationCode.Tag = "false";
                while (i > 0)
                {
                    i--;
                    // The label is updated through Invoke when called from the worker thread,
                    // since controls must be changed on the thread that created them.
                    if (btnGetVerificationCode.InvokeRequired)
                    {
                        Action<string> action = (x) =>
                        {
                            this.btnGetVerificationCode.Text = x + "秒后重试";
                        };
                        btnGetVerificationCode.Invoke(action, i.ToString());
                    }
                    else
                    {
                        this.btnGetVerificationCode.Text = i.ToString() + "秒后重试";
                    }
                    Thread.Sleep(1000);
                }
                Action action1 = () =>
                {
                    this.btnGetVerificationCode.Text = language.SendVerificationCode;
                    this.btnGetVerificationCode.Tag = "true";
                };
                // this.Invoke is always used here because the method is meant to run on the worker
                // thread.
                this.Invoke(action1);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Frees the designer container, if one was created, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 410x429 form. Each input sits in a 339x45 framed panel with an icon.
        /// Each box starts with gray placeholder text, and the code button starts with Tag "true"
        /// so the first request is allowed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ECFormResetPassword));
            this.btnSure = new System.Windows.Forms.Button();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtDuplicatepassword = new System.Windows.Forms.TextBox();
            this.txtVerificationCode = new System.Windows.Forms.TextBox();
            this.btnGetVerificationCode = new System.Windows.Forms.Button();
            this.CloseWindow = new System.Windows.Forms.Panel();
            this.panLog = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(0)))), ((int)(((byte)(10)))));
            this.btnSure.FlatAppearance.BorderSize = 0;
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSure.ForeColor = System.Drawing.Color.White;
            this.btnSure.Location = new System.Drawing.Point(37, 358);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(339, 45);
            this.btnSure.TabIndex = 10;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.BackColor = System.Drawing.Color.White;
            this.txtPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhoneNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtPhoneNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.txtPhoneNumber.Location = new System.Drawing.Point(56, 13);
            this.txtPhoneNumber.Margin = new System.Windows.Forms.Padding(3, 8, 2, 0);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(272, 19);
            this.txtPhoneNumber.TabIndex = 9;
            this.txtPhoneNumber.Text = "手机号";
            this.txtPhoneNumber.Click += new System.EventHandler(this.txtPhoneNumber_Click);
            this.txtPhoneNumber.TextChanged += new System.EventHandler(this.txtPhoneNumber_TextChanged);
            this.txtPhoneNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneNumber_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Administration.Properties.Resources.home_password;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Location = new System.Drawing.Point(15, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(30, 29);
            this.panel2.TabIndex = 11;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.txtPassword.Location = new System.Drawing.Point(56, 13);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(3, 8, 2, 0);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(272, 19);
            this.txtPassword.TabIndex = 10;
            this.txtPassword.Text = "密码";
            this.txtPassword.Click += new System.EventHandler(this.txtPassword_Click);
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // txtDuplicatepassword
            // 
            this.txtDuplicatepassword.BackColor = System.Drawing.Color.White;
            this.txtDuplicatepassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDuplicatepassword.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtDuplicatepassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.txtDuplicatepassword.Location = new System.Drawing.Point(56, 13);
            this.txtDuplicatepassword.Margin = new System.Windows.Forms.Padding(3, 8, 2, 0);
            this.txtDuplicatepassword.Name = "txtDuplicatepassword";
            this.txtDuplicatepassword.Size = new System.Drawing.Size(272, 19);
            this.txtDuplicatepassword.TabIndex = 17;
            this.txtDuplicatepassword.Text = "确认密码";
            this.txtDuplicatepassword.Click += new System.EventHandler(this.txtDuplicatepassword_Click);
            this.txtDuplicatepassword.TextChanged += new System.EventHandler(this.txtDuplicatepassword_TextChanged);
            // 
            // txtVerificationCode
            // 
            this.txtVerificationCode.BackColor = System.Drawing.Color.White;
            this.txtVerificationCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVerificationCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtVerificationCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.txtVerificationCode.Location = new System.Drawing.Point(57, 13);
            this.txtVerificationCode.Margin = new System.Windows.Forms.Padding(3, 8, 2, 0);
            this.txtVerificationCode.Name = "txtVerificationCode";
            this.txtVerificationCode.Size = new System.Drawing.Size(174, 19);
            this.txtVerificationCode.TabIndex = 20;
            this.txtVerificationCode.Text = "短信验证码";
            this.txtVerificationCode.Click += new System.EventHandler(this.txtVerificationCode_Click);
            this.txtVerificationCode.TextChanged += new System.EventHandler(this.txtVerificationCode_TextChanged);
            // 
            // btnGetVerificationCode
            // 
            this.btnGetVerificationCode.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnGetVerificationCode.FlatAppearance.BorderSize = 0;
            this.btnGetVerificationCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(0)))), ((int)(((byte)(10)))));
            this.btnGetVerificationCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnGetVerificationCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetVerificationCode.Font = new System.Drawing.Font("微软雅黑", 10.5f);
            this.btnGetVerificationCode.Location = new System.Drawing.Point(233, 8);
            this.btnGetVerificationCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnGetVerificationCode.Name = "btnGetVerificationCode";
            this.btnGetVerificationCode.Size = new System.Drawing.Size(92, 29);
            this.btnGetVerificationCode.TabIndex = 19;
            this.btnGetVerificationCode.Tag = "true";
            this.btnGetVerificationCode.Text = "获取验证码";
            this.btnGetVerificationCode.UseVisualStyleBackColor = true;
            this.btnGetVerificationCode.Click += new System.EventHandler(this.btnGetVerificationCode_Click);
            // 
            // CloseWindow
            // 
            this.CloseWindow.BackgroundImage = global::Administration.Properties.Resources.nav_off_btn_n;
            this.CloseWindow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CloseWindow.Location = new System.Drawing.Point(367, 14);
            this.CloseWindow.Name = "CloseWindow";
            this.CloseWindow.Size = new System.Drawing.Size(24, 24);
            this.CloseWindow.TabIndex = 6;
            this.CloseWindow.Click += new System.EventHandler(this.CloseWindow_Click);
            // 
            // panLog
            // 
            this.panLog.BackgroundImage = global::Administration.Properties.Resources.home_Login;
            this.panLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panLog.Location = new System.Drawing.Point(168, 35);
            this.panLog.Name = "panLog";
            this.panLog.Size = new System.Drawing.Size(73, 58);
            this.panLog.TabIndex = 18;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::Administration.Properties.Resources.BackgroundBox_n;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.txtPhoneNumber);
            this.panel3.Location = new System.Drawing.Point(37, 118);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(339, 45);
            this.panel3.TabIndex = 19;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::Administration.Properties.Resources.home_login_phone;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel5.Location = new System.Drawing.Point(15, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(30, 29);
            this.panel5.TabIndex = 12;
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::Administration.Properties.Resources.BackgroundBox_n;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel6.Controls.Add(this.btnGetVerificationCode);
            this.panel6.Controls.Add(this.txtVerificationCode);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Location = new System.Drawing.Point(37, 176);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(339, 45);
            this.panel6.TabIndex = 20;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::Administration.Properties.Resources.home_login_phone;
            this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel7.Location = new System.Drawing.Point(15, 8);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(30, 29);
            this.panel7.TabIndex = 12;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = global::Administration.Properties.Resources.BackgroundBox_n;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel8.Controls.Add(this.panel2);
            this.panel8.Controls.Add(this.txtPassword);
            this.panel8.Location = new System.Drawing.Point(37, 234);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(339, 45);
            this.panel8.TabIndex = 21;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::Administration.Properties.Resources.BackgroundBox_n;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel10.Controls.Add(this.panel9);
            this.panel10.Controls.Add(this.txtDuplicatepassword);
            this.panel10.Location = new System.Drawing.Point(37, 292);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(339, 45);
            this.panel10.TabIndex = 22;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::Administration.Properties.Resources.home_password;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel9.Location = new System.Drawing.Point(15, 8);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(30, 29);
            this.panel9.TabIndex = 23;
            // 
            // ECFormResetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(410, 429);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panLog);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.CloseWindow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ECFormResetPassword";
            this.Text = "修改密码";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
