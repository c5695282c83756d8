namespace Administration
{
    partial class MainWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.picAd = new System.Windows.Forms.PictureBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtLoginPhone = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtLoginPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnOpenRegister = new System.Windows.Forms.Button();
            this.btnOpenResetPassword = new System.Windows.Forms.Button();
            this.btnFeedback = new System.Windows.Forms.Button();
            this.btnFeedbackHistory = new System.Windows.Forms.Button();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnDetect = new System.Windows.Forms.Button();
            this.lblDefaultPrinter = new System.Windows.Forms.Label();
            this.lstPrinters = new System.Windows.Forms.ListBox();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.btnInstall = new System.Windows.Forms.Button();
            this.btnUninstall = new System.Windows.Forms.Button();
            this.btnTestPrint = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOnlineShop = new System.Windows.Forms.Button();
            this.btnCustomerService = new System.Windows.Forms.Button();
            this.panContent = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.Location = new System.Drawing.Point(12, 12);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(100, 20);
            this.cmbLanguage.TabIndex = 0;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Items.AddRange(new object[] { "中文", "English" });
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // picAd
            // 
            this.picAd.Location = new System.Drawing.Point(120, 8);
            this.picAd.Name = "picAd";
            this.picAd.Size = new System.Drawing.Size(320, 80);
            this.picAd.TabIndex = 1;
            this.picAd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(12, 100);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(86, 20);
            this.lblPhone.TabIndex = 2;
            this.lblPhone.Text = "手机号";
            // 
            // txtLoginPhone
            // 
            this.txtLoginPhone.Location = new System.Drawing.Point(100, 97);
            this.txtLoginPhone.Name = "txtLoginPhone";
            this.txtLoginPhone.Size = new System.Drawing.Size(142, 21);
            this.txtLoginPhone.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 130);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(86, 20);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "密码";
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.Location = new System.Drawing.Point(100, 127);
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.Size = new System.Drawing.Size(142, 21);
            this.txtLoginPassword.TabIndex = 5;
            this.txtLoginPassword.PasswordChar = '*';
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(250, 96);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(80, 53);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnOpenRegister
            // 
            this.btnOpenRegister.Location = new System.Drawing.Point(340, 96);
            this.btnOpenRegister.Name = "btnOpenRegister";
            this.btnOpenRegister.Size = new System.Drawing.Size(100, 25);
            this.btnOpenRegister.TabIndex = 7;
            this.btnOpenRegister.Text = "注册";
            this.btnOpenRegister.Click += new System.EventHandler(this.btnOpenRegister_Click);
            // 
            // btnOpenResetPassword
            // 
            this.btnOpenResetPassword.Location = new System.Drawing.Point(340, 125);
            this.btnOpenResetPassword.Name = "btnOpenResetPassword";
            this.btnOpenResetPassword.Size = new System.Drawing.Size(100, 25);
            this.btnOpenResetPassword.TabIndex = 8;
            this.btnOpenResetPassword.Text = "忘记密码";
            this.btnOpenResetPassword.Click += new System.EventHandler(this.btnOpenResetPassword_Click);
            // 
            // btnFeedback
            // 
            this.btnFeedback.Location = new System.Drawing.Point(12, 165);
            this.btnFeedback.Name = "btnFeedback";
            this.btnFeedback.Size = new System.Drawing.Size(100, 25);
            this.btnFeedback.TabIndex = 9;
            this.btnFeedback.Text = "意见反馈";
            this.btnFeedback.Click += new System.EventHandler(this.btnFeedback_Click);
            // 
            // btnFeedbackHistory
            // 
            this.btnFeedbackHistory.Location = new System.Drawing.Point(120, 165);
            this.btnFeedbackHistory.Name = "btnFeedbackHistory";
            this.btnFeedbackHistory.Size = new System.Drawing.Size(100, 25);
            this.btnFeedbackHistory.TabIndex = 10;
            this.btnFeedbackHistory.Text = "反馈记录";
            this.btnFeedbackHistory.Click += new System.EventHandler(this.btnFeedbackHistory_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(228, 165);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(100, 25);
            this.btnUpgrade.TabIndex = 11;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnDetect
            // 
            this.btnDetect.Location = new System.Drawing.Point(12, 205);
            this.btnDetect.Name = "btnDetect";
            this.btnDetect.Size = new System.Drawing.Size(100, 25);
            this.btnDetect.TabIndex = 12;
            this.btnDetect.Click += new System.EventHandler(this.btnDetect_Click);
            // 
            // lblDefaultPrinter
            // 
            this.lblDefaultPrinter.Location = new System.Drawing.Point(120, 210);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Size = new System.Drawing.Size(320, 20);
            this.lblDefaultPrinter.TabIndex = 13;
            this.lblDefaultPrinter.Text = "";
            // 
            // lstPrinters
            // 
            this.lstPrinters.Location = new System.Drawing.Point(12, 238);
            this.lstPrinters.Name = "lstPrinters";
            this.lstPrinters.Size = new System.Drawing.Size(428, 112);
            this.lstPrinters.TabIndex = 14;
            // 
            // cmbModel
            // 
            this.cmbModel.Location = new System.Drawing.Point(12, 362);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(150, 20);
            this.cmbModel.TabIndex = 15;
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnInstall
            // 
            this.btnInstall.Location = new System.Drawing.Point(170, 360);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(100, 25);
            this.btnInstall.TabIndex = 16;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // btnUninstall
            // 
            this.btnUninstall.Location = new System.Drawing.Point(278, 360);
            this.btnUninstall.Name = "btnUninstall";
            this.btnUninstall.Size = new System.Drawing.Size(100, 25);
            this.btnUninstall.TabIndex = 17;
            this.btnUninstall.Click += new System.EventHandler(this.btnUninstall_Click);
            // 
            // btnTestPrint
            // 
            this.btnTestPrint.Location = new System.Drawing.Point(12, 395);
            this.btnTestPrint.Name = "btnTestPrint";
            this.btnTestPrint.Size = new System.Drawing.Size(100, 25);
            this.btnTestPrint.TabIndex = 18;
            this.btnTestPrint.Text = "测试打印";
            this.btnTestPrint.Click += new System.EventHandler(this.btnTestPrint_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 432);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(428, 40);
            this.lblStatus.TabIndex = 19;
            this.lblStatus.Text = "";
            // 
            // btnOnlineShop
            // 
            this.btnOnlineShop.Location = new System.Drawing.Point(12, 480);
            this.btnOnlineShop.Name = "btnOnlineShop";
            this.btnOnlineShop.Size = new System.Drawing.Size(120, 60);
            this.btnOnlineShop.TabIndex = 20;
            this.btnOnlineShop.Text = "网上商城";
            this.btnOnlineShop.BackgroundImage = global::Administration.Properties.Resources.home_onlineretailers;
            this.btnOnlineShop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOnlineShop.Click += new System.EventHandler(this.btnOnlineShop_Click);
            // 
            // btnCustomerService
            // 
            this.btnCustomerService.Location = new System.Drawing.Point(140, 480);
            this.btnCustomerService.Name = "btnCustomerService";
            this.btnCustomerService.Size = new System.Drawing.Size(120, 60);
            this.btnCustomerService.TabIndex = 21;
            this.btnCustomerService.Text = "联系客服";
            this.btnCustomerService.BackgroundImage = global::Administration.Properties.Resources.home_service;
            this.btnCustomerService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCustomerService.Click += new System.EventHandler(this.btnCustomerService_Click);
            // 
            // panContent
            // 
            this.panContent.Location = new System.Drawing.Point(450, 8);
            this.panContent.Name = "panContent";
            this.panContent.Size = new System.Drawing.Size(440, 552);
            this.panContent.TabIndex = 22;
            this.panContent.AutoScroll = true;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 570);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.picAd);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtLoginPhone);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtLoginPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnOpenRegister);
            this.Controls.Add(this.btnOpenResetPassword);
            this.Controls.Add(this.btnFeedback);
            this.Controls.Add(this.btnFeedbackHistory);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnDetect);
            this.Controls.Add(this.lblDefaultPrinter);
            this.Controls.Add(this.lstPrinters);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.btnUninstall);
            this.Controls.Add(this.btnTestPrint);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOnlineShop);
            this.Controls.Add(this.btnCustomerService);
            this.Controls.Add(this.panContent);
            this.Icon = global::System.Drawing.Icon.FromHandle(global::Administration.Properties.Resources.homelogoicon.GetHicon());
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administration";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.PictureBox picAd;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtLoginPhone;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtLoginPassword;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnOpenRegister;
        private System.Windows.Forms.Button btnOpenResetPassword;
        private System.Windows.Forms.Button btnFeedback;
        private System.Windows.Forms.Button btnFeedbackHistory;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Button btnDetect;
        private System.Windows.Forms.Label lblDefaultPrinter;
        private System.Windows.Forms.ListBox lstPrinters;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.Button btnUninstall;
        private System.Windows.Forms.Button btnTestPrint;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnOnlineShop;
        private System.Windows.Forms.Button btnCustomerService;
        private System.Windows.Forms.Panel panContent;
    }
}
