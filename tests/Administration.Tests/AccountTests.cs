/*
 * Drives the account screens of the main window and an older standalone registration form through
 * the Ui helper, then checks the tip text and the backend records that result. The three private
 * helpers fill and click named controls for asking a code, logging in and registering, so each
 * test reads as a sequence of user actions. Verification codes are read back from Ui.Backend.Codes
 * after AskForCode, so each code request comes before the field that uses it. Tests seed
 * Ui.Backend.Users directly when a phone must already exist, and clear Public.userId where the
 * asserted login state depends on it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Administration.Forms;
using Administration.helper;
using Backend;
using Xunit;

namespace Administration.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Fills the phone box and clicks the code button. Callers then read the code that
        /// Ui.Backend.Codes holds under that phone.
        /// </summary>
        static void AskForCode(Control window, string phone)
        {
            Ui.Type(window, "txtPhoneNumber", phone);
            Ui.Click(window, "btnGetVerificationCode");
        }

        static void Login(MainWindow window, string phone, string password)
        {
            Ui.Type(window, "txtLoginPhone", phone);
            Ui.Type(window, "txtLoginPassword", password);
            Ui.Click(window, "btnLogin");
        }

        /// <summary>
        /// Types the same fixed password twice so the confirmation matches, and picks the first
        /// industry. The first test expects that industry to be stored as Trade "101".
        /// </summary>
        static void FillRegister(MainWindow window, string phone, string code)
        {
            Ui.Type(window, "txtPhoneNumber", phone);
            Ui.Type(window, "txtVerificationCode", code);
            Ui.Type(window, "txtPassword", "secret1");
            Ui.Type(window, "txtDuplicatepassword", "secret1");
            Ui.Find<ComboBox>(window, "cmbIndustry").SelectedIndex = 0;
            Ui.Click(window, "btnRegister");
        }

        [Fact]
        public void RegisterWithTheSmsCode()
        {
            Ui.Run(window =>
            {
                Ui.Click(window, "btnOpenRegister");
                // The industry list is expected to hold five entries once the register panel is
                // open.
                Assert.Equal(5, Ui.Find<ComboBox>(window, "cmbIndustry").Items.Count);
                AskForCode(window, "13700000001");
                // The code is taken from the backend's record, so the test does not depend on how
                // codes are generated.
                FillRegister(window, "13700000001", Ui.Backend.Codes["13700000001"]);
                Assert.Equal(language.SuccessrRegister, Ui.LastTip());
                Assert.Equal("secret1", Ui.Backend.Users["13700000001"].Password);
                Assert.Equal("101", Ui.Backend.Users["13700000001"].Trade);
            });
        }

        [Fact]
        public void OlderRegisterWindowLeavesTheCodeToTheServerAndSendsTheServerIds()
        {
            Ui.Run(window =>
            {
                // The older form is created and shown by hand; the window that Ui.Run supplies is
                // only used to run inside.
                var form = new FormRegister();
                form.Show();
                AskForCode(form, "13700000020");
                // Asking for a code on this form is expected to leave no tip.
                Assert.Null(Ui.LastTip());
                Ui.Type(form, "txtUserName", "tester");
                Ui.Type(form, "txtPassword", "abc12345");
                // Control.OnClick is protected, so it is invoked through reflection to simulate a
                // click on the password box. The next line checks that this click keeps the typed
                // text.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<TextBox>(form, "txtPassword"), new object[] { EventArgs.Empty });
                Assert.Equal("abc12345", Ui.Find<TextBox>(form, "txtPassword").Text);
                Ui.Type(form, "txtDuplicatepassword", "abc12345");
                Ui.Type(form, "txtAddress", "科技路 1 号");
                Ui.Find<ComboBox>(form, "cmbAddressProvince").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "cmbAddresscity").SelectedIndex = 0;
                Ui.Find<ComboBox>(form, "cmbIndustry").SelectedIndex = 2;
                // Picks a code that cannot match. If the stored code is 000000 it types 111111,
                // otherwise 000000; for example, a stored 482913 gives 000000.
                Ui.Type(form, "txtVerificationCode", "000000" == Ui.Backend.Codes["13700000020"] ? "111111" : "000000");
                Ui.Click(form, "btnRegister");
                Assert.Equal("验证码错误", Ui.LastTip());

                Ui.Type(form, "txtVerificationCode", Ui.Backend.Codes["13700000020"]);
                // With the right code in place, the click through ClickWithoutServer is expected
                // to show RegisteFail, and the same click through Click is expected to succeed.
                Ui.ClickWithoutServer(form, "btnRegister");
                Assert.Equal(language.RegisteFail, Ui.LastTip());
                Ui.Click(form, "btnRegister");
                Assert.Equal(language.SuccessrRegister, Ui.LastTip());
            });
            // Province index 1 with city index 0 is expected to arrive as 110100, and industry
            // index 2 as trade 103.
            Assert.Equal("110100", Ui.Backend.Users["13700000020"].City);
            Assert.Equal("103", Ui.Backend.Users["13700000020"].Trade);
        }

        [Fact]
        public void RegisterRefusesAWrongCodeAKnownPhoneAndABadPhone()
        {
            // Seeds an existing account so the later register attempt for this phone reaches the
            // already-registered refusal.
            Ui.Backend.Users["13700000002"] = new User { UserId = "900", Password = "secret1" };
            Ui.Run(window =>
            {
                Ui.Click(window, "btnOpenRegister");
                AskForCode(window, "13700000003");
                FillRegister(window, "13700000003", "000000" == Ui.Backend.Codes["13700000003"] ? "111111" : "000000");
                Assert.Equal("验证码错误", Ui.LastTip());
                // No code was requested for this phone, so one is set directly. That leaves the
                // duplicate phone as the only cause of refusal.
                Ui.Backend.Codes["13700000002"] = "246810";
                FillRegister(window, "13700000002", "246810");
                Assert.Equal("该手机号已注册", Ui.LastTip());
                // This ten-digit number starting with 2 is expected to be rejected as a phone
                // number before the code matters.
                FillRegister(window, "2370000000", "123456");
                Assert.Equal(language.ErrorPhoneNumber, Ui.LastTip());
            });
            // The wrong-code attempt must not have created an account.
            Assert.False(Ui.Backend.Users.ContainsKey("13700000003"));
        }

        [Fact]
        public void LoginSetsTheUserAndRefusesAWrongPassword()
        {
            Ui.Backend.Users["13700000004"] = new User { UserId = "904", Password = "secret1" };
            Ui.Run(window =>
            {
                // Clears the shared logged-in id so the test can show that the failed login leaves
                // it empty.
                Public.userId = "";
                Login(window, "13700000004", "wrong12");
                Assert.Equal("密码错误", Ui.LastTip());
                Assert.Equal("", Public.userId);
                Login(window, "13700000004", "secret1");
                Assert.Equal(language.SuccessfulLogin, Ui.LastTip());
                Assert.Equal("904", Public.userId);
            });
        }

        [Fact]
        public void ResetPasswordThenLogInWithTheNewOne()
        {
            Ui.Backend.Users["13700000005"] = new User { UserId = "905", Password = "secret1" };
            Ui.Run(window =>
            {
                Ui.Click(window, "btnOpenResetPassword");
                AskForCode(window, "13700000005");
                Ui.Type(window, "txtVerificationCode", Ui.Backend.Codes["13700000005"]);
                Ui.Type(window, "txtPassword", "newpass1");
                Ui.Type(window, "txtDuplicatepassword", "newpass1");
                // This follows the same pattern as registration: the failure tip comes through
                // ClickWithoutServer and success through Click. Logging in afterwards proves the
                // new password was stored.
                Ui.ClickWithoutServer(window, "btnSure");
                Assert.Equal(language.ModificationFailed, Ui.LastTip());
                Ui.Click(window, "btnSure");
                Assert.Equal(language.SuccessfulRevision, Ui.LastTip());
                Login(window, "13700000005", "newpass1");
                Assert.Equal(language.SuccessfulLogin, Ui.LastTip());
            });
        }
    }
}
