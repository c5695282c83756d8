/*
 * Holds the interface strings as static fields. The first group starts null and is filled by
 * GetXMLValue, which ReadXMLZHCN and ReadXMLENUS call with one language's element name, reading
 * Languge.xml from the current directory. The second group has fixed Chinese values that no loader
 * touches. One Read method must run before the first group is used, and calling the other later
 * overwrites that whole group.
 */
using System;
using System.Windows.Forms;

namespace Administration.helper
{
    public class language
    {
        /// <summary>
        /// Null until a Read method succeeds. Each field in this group is assigned by GetXMLValue
        /// from the element of the same name.
        /// </summary>
        public static string ErrorPhoneNumber;//请输入正确格式的手机号
        public static string ErrorVerificationCode;//请输入验证码
        public static string ErrorPassword;//密码不能为空
        public static string ErrorUserName; //用户名不能为空
        public static string SuccessfulRevision; //修改成功
        public static string SuccessrRegister; //注册成功
        public static string SuccessfulLogin; //登录成功
        public static string PhoneNumber;//手机号
        public static string SendVerificationCode; //获取验证码
        public static string Install; //一键安装
        public static string BeingInstalled; //安装中...
        public static string InstallationFailure; //安装失败
        public static string SuccessfulInstallation; //安装成功
        public static string Uninstall; //一键卸载
        public static string UninstallFailed; //卸载失败
        public static string Uninstalling; //卸载中...
        public static string Unloaded; //已卸载
        public static string SelectFolders; //选择文件夹
        public static string PictureFile; //反馈图片文件夹已存在
        public static string ImmediateDetection; //立即检测
        public static string ISConnectComputer; //是否和电脑连接
        public static string OneClickUpgrade; //一键升级
        public static string ServerConnectionFailed; //服务器连接失败
        public static string DecompressionFail; //解压失败
        public static string DetectionDriver; //检测驱动中...
        public static string UnloadingDrive; //卸载驱动中...
        public static string ManualInstallation; //尚未手工安装驱动
        public static string LatestVersion; //已是最新版本
        public static string Upgrade; //升级
        public static string Upgraded; //已升级


        /// <summary>
        /// Initialised in place and never read from the file, so these keep their Chinese text
        /// whichever language is loaded.
        /// </summary>
        public static string CellPhoneNumber="手机号";
        public static string Password="密码";
        public static string ConfirmPassword="确认密码";
        public static string ImportIndustry="请输入行业";
        public static string IdentifyingCode="短信验证码";
        public static string GetVerificationCodeFail="获取验证码失败";
        public static string RegisteFail="注册失败";
        public static string SuccessfulSubmission="提交成功";
        public static string SubmissionFailure="提交失败";
        public static string Unloading="下载中...";
        public static string Installing="安装中...";
        public static string UnloadingDrive1="卸载驱动(卸载过程中请勿进行其他操作)";
        public static string industry="请选择行业";
        public static string ModificationFailed="修改失败";
        public static string Uninstallint="卸载中...";
        public static string FeedbackContentRequired="反馈内容不能为空";


        /// <summary>
        /// 中文
        /// </summary>
        public static void ReadXMLZHCN()
        {
            // The catch rethrows with a bare throw, keeping the stack trace, so a missing file or
            // node reaches the caller unchanged.
            try
            {
                GetXMLValue("langugezhcn");
            }
            catch (Exception)
            {
                
                throw;
            }
           
        }
        /// <summary>
        /// 英文
        /// </summary>
        public static void ReadXMLENUS()
        {
            try
            {
                // Same as ReadXMLZHCN but selects the langugeenus element. Errors propagate the
                // same way.
                GetXMLValue("langugeenus");
            }
            catch (Exception)
            {

                throw;
            }
           
        }

        /// <summary>
        /// 获取Xml文件中的值
        /// </summary>
        /// <param name="languge">语言  
        /// langugezhcn(中文)
        /// langugeenus(英文)
        /// </param>
        private static void GetXMLValue(string languge)
        {
            // A new document is loaded on every call, so switching language rereads the file.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, external resources the file refers to, such as a DTD, are not
            // fetched.
            doc.XmlResolver = null;
            // Environment.CurrentDirectory is the working directory, so starting the program from
            // another folder finds a different file or throws.
            doc.Load(System.Environment.CurrentDirectory + "\\Languge.xml");
            System.Xml.XmlElement root = doc.DocumentElement;
            if (root != null)
            {
                // Each lookup takes the named child of any language element in the document. If a
                // node is missing, SelectSingleNode returns null and InnerXml throws, and fields
                // already assigned keep their new values. InnerXml returns markup as written, so
                // "a &amp; b" stays "a &amp; b".
                ErrorPhoneNumber = root.SelectSingleNode("//" + languge + "/ ErrorPhoneNumber").InnerXml;
                // The space after the slash is allowed whitespace in XPath, so "//langugeenus/
                // Install" selects the same node as "//langugeenus/Install". If several language
                // elements share the name, the first in document order wins.
                ErrorVerificationCode = root.SelectSingleNode("//" + languge + "/ ErrorVerificationCode").InnerXml;
                ErrorPassword = root.SelectSingleNode("//" + languge + "/ ErrorPassword").InnerXml;
                SuccessfulRevision = root.SelectSingleNode("//" + languge + "/ SuccessfulRevision").InnerXml;
                PhoneNumber = root.SelectSingleNode("//" + languge + "/ PhoneNumber").InnerXml;
                SendVerificationCode = root.SelectSingleNode("//" + languge + "/ SendVerificationCode").InnerXml;
                ErrorUserName = root.SelectSingleNode("//" + languge + "/ ErrorUserName").InnerXml;
                // The element must be spelled SuccessrRegister, matching the field name as it
                // stands.
                SuccessrRegister = root.SelectSingleNode("//" + languge + "/ SuccessrRegister").InnerXml;
                SuccessfulLogin = root.SelectSingleNode("//" + languge + "/ SuccessfulLogin").InnerXml;
                Install = root.SelectSingleNode("//" + languge + "/ Install").InnerXml;
                BeingInstalled = root.SelectSingleNode("//" + languge + "/ BeingInstalled").InnerXml;
                InstallationFailure = root.SelectSingleNode("//" + languge + "/ InstallationFailure").InnerXml;
                SuccessfulInstallation = root.SelectSingleNode("//" + languge + "/ SuccessfulInstallation").InnerXml;
                // Uninstall here is this class's string field, not the Uninstall class of the same
                // namespace, because member lookup finds the field first.
                Uninstall = root.SelectSingleNode("//" + languge + "/ Uninstall").InnerXml;
                UninstallFailed = root.SelectSingleNode("//" + languge + "/ UninstallFailed").InnerXml;
                Uninstalling = root.SelectSingleNode("//" + languge + "/ Uninstalling").InnerXml;
                Unloaded = root.SelectSingleNode("//" + languge + "/ Unloaded").InnerXml;
                SelectFolders = root.SelectSingleNode("//" + languge + "/ SelectFolders").InnerXml;
                PictureFile = root.SelectSingleNode("//" + languge + "/ PictureFile").InnerXml;
                ImmediateDetection = root.SelectSingleNode("//" + languge + "/ ImmediateDetection").InnerXml;
                // XPath names are case-sensitive, so the file must spell ISConnectComputer exactly
                // as here.
                ISConnectComputer = root.SelectSingleNode("//" + languge + "/ ISConnectComputer").InnerXml;
                OneClickUpgrade = root.SelectSingleNode("//" + languge + "/ OneClickUpgrade").InnerXml;
                ServerConnectionFailed = root.SelectSingleNode("//" + languge + "/ ServerConnectionFailed").InnerXml;
                DecompressionFail = root.SelectSingleNode("//" + languge + "/ DecompressionFail").InnerXml;
                DetectionDriver = root.SelectSingleNode("//" + languge + "/ DetectionDriver").InnerXml;
                UnloadingDrive = root.SelectSingleNode("//" + languge + "/ UnloadingDrive").InnerXml;
                ManualInstallation = root.SelectSingleNode("//" + languge + "/ ManualInstallation").InnerXml;
                LatestVersion = root.SelectSingleNode("//" + languge + "/ LatestVersion").InnerXml;
                Upgrade = root.SelectSingleNode("//" + languge + "/ Upgrade").InnerXml;
                // This is the last assignment. An exception on any earlier line leaves this field
                // at its previous value, which is null on the first load.
                Upgraded = root.SelectSingleNode("//" + languge + "/ Upgraded").InnerXml;
            }

        }
    }
}
