using Administration.helper;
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
                Assert.Equal("立即检测", Ui.Find<System.Windows.Forms.Button>(window, "btnDetect").Text);
                Ui.Find<System.Windows.Forms.ComboBox>(window, "cmbLanguage").SelectedIndex = 1;
                Assert.Equal("Detect", Ui.Find<System.Windows.Forms.Button>(window, "btnDetect").Text);
                Assert.Equal("Phone number", Ui.Find<System.Windows.Forms.Label>(window, "lblPhone").Text);
                Ui.Find<System.Windows.Forms.ComboBox>(window, "cmbLanguage").SelectedIndex = 0;
                Assert.Equal("一键安装", Ui.Find<System.Windows.Forms.Button>(window, "btnInstall").Text);
            });
        }
    }
}
