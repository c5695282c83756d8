/*
 * Covers main-window behaviour outside accounts and printers: switching the interface language,
 * the upgrade check against the backend's offered version, the advertising banner and the two
 * external links. Test-wide settings that a test changes, namely the update address and the PATH
 * variable, are put back after use.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Administration.helper;
using Administration.Properties;
using Xunit;

namespace Administration.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void LanguageChoiceSwitchesTheWindowTexts()
        {
            Ui.Run(window =>
            {
                Assert.Equal("立即检测", Ui.Find<Button>(window, "btnDetect").Text);
                // Index 1 switches the texts to English and index 0 switches them back. btnInstall
                // is checked after switching back, which shows that a control not checked before
                // is reloaded too.
                Ui.Find<ComboBox>(window, "cmbLanguage").SelectedIndex = 1;
                Assert.Equal("Detect", Ui.Find<Button>(window, "btnDetect").Text);
                Assert.Equal("Phone number", Ui.Find<Label>(window, "lblPhone").Text);
                Ui.Find<ComboBox>(window, "cmbLanguage").SelectedIndex = 0;
                Assert.Equal("一键安装", Ui.Find<Button>(window, "btnInstall").Text);
            });
        }

        [Fact]
        public void UpgradeFetchesANewerVersionOnly()
        {
            string upgrade = Path.Combine(Directory.GetCurrentDirectory(), "Upgrade.config");
            File.Delete(upgrade);
            Ui.Run(window =>
            {
                Ui.Backend.OfferedVersion = "1.0.0.0";
                Ui.Click(window, "btnUpgrade");
                Assert.Equal(language.LatestVersion, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.False(File.Exists(upgrade));

                Ui.Backend.OfferedVersion = "1.0.1.0";
                Ui.Click(window, "btnUpgrade");
                Assert.Equal(language.Upgraded, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.Contains("1.0.1.0", File.ReadAllText(upgrade));

                string address = (string)Settings.Default["urlUpdate"];
                // Points the update address at a local port that is expected to refuse
                // connections. The address is restored before the assertion, so a failing check
                // does not leave it changed.
                Settings.Default["urlUpdate"] = "http://127.0.0.1:18099/update";
                Ui.Click(window, "btnUpgrade");
                Settings.Default["urlUpdate"] = address;
                Assert.Equal(language.ServerConnectionFailed, Ui.Find<Label>(window, "lblStatus").Text);
            });
        }

        [Fact]
        public void BannerShowsTheAdImageWithItsTitle()
        {
            Ui.Run(window =>
            {
                PictureBox banner = Ui.Find<PictureBox>(window, "picAd");
                Assert.Equal(320, banner.Image.Width);
                // The tooltip component is a private field, so it is read through reflection.
                var toolTip = (ToolTip)typeof(MainWindow).GetField("toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                Assert.Equal("新品上市", toolTip.GetToolTip(banner));
            });
        }

        [Fact]
        public void LinksGoToTheSystemOpener()
        {
            string folder = Path.Combine(Path.GetTempPath(), "opener");
            string opened = Path.Combine(folder, "opened.txt");
            Directory.CreateDirectory(folder);
            File.Delete(opened);
            // A shell script named xdg-open, put first on PATH, appends each argument it receives
            // to opened.txt. The test can then see which addresses the links hand to the system
            // opener.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            Ui.Run(window =>
            {
                Ui.Click(window, "btnOnlineShop");
                // Polls with WaitFor, because the file appears only after the launched script has
                // run.
                Assert.True(Ui.WaitFor(() => File.Exists(opened)));
                Ui.Click(window, "btnCustomerService");
                Assert.True(Ui.WaitFor(() => File.ReadAllLines(opened).Length == 2));
            });
            // PATH is restored once Ui.Run returns. The final check expects the shop address, then
            // the customer service address, in click order.
            Environment.SetEnvironmentVariable("PATH", path);
            Assert.Equal(new[] { Settings.Default.urlOnlineShop, Settings.Default.urlCustomerService }, File.ReadAllLines(opened));
        }
    }
}
