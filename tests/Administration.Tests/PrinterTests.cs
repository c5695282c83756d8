using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Administration.helper;
using Xunit;

namespace Administration.Tests
{
    public class PrinterTests
    {
        static string[] Detect(MainWindow window)
        {
            Ui.Click(window, "btnDetect");
            return Ui.Find<ListBox>(window, "lstPrinters").Items.Cast<string>().ToArray();
        }

        static void Install(MainWindow window, string model)
        {
            ComboBox models = Ui.Find<ComboBox>(window, "cmbModel");
            models.SelectedIndex = models.Items.IndexOf(model);
            Ui.Click(window, "btnInstall");
        }

        [Fact]
        public void InstallDetectAndUninstallADriver()
        {
            Ui.Run(window =>
            {
                Install(window, "N41");
                Assert.Equal(language.SuccessfulInstallation, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.True(Ui.WaitFor(() => Detect(window).Any(p => p.StartsWith("N41 "))));
                Assert.Contains("V2.1.0", Detect(window).Single(p => p.StartsWith("N41 ")));
                Assert.True(Ui.WaitFor(() => Uninstall.GetProductCode("N41").EndsWith("Uninstall.exe")));

                Ui.Find<ListBox>(window, "lstPrinters").SelectedIndex = Detect(window).ToList().FindIndex(p => p.StartsWith("N41 "));
                Ui.Click(window, "btnUninstall");
                Assert.Equal(language.Unloaded, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.DoesNotContain(Detect(window), p => p.StartsWith("N41 "));
                Assert.True(Ui.WaitFor(() => Uninstall.GetProductCode("N41") == ""));
            });
        }

        [Fact]
        public void FailedDownloadShowsInstallationFailureAndDetectFindsNone()
        {
            string version = Ui.Backend.Drivers["LPQ80"];
            Ui.Backend.Drivers.Remove("LPQ80");
            Ui.Run(window =>
            {
                Install(window, "LPQ80");
                Assert.Equal(language.InstallationFailure, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.Empty(Detect(window));
                Assert.Equal(language.ISConnectComputer, Ui.Find<Label>(window, "lblStatus").Text);
            });
            Ui.Backend.Drivers["LPQ80"] = version;
        }

        [Fact]
        public void TestPrintWritesTextAndBarcodeToThePort()
        {
            File.Delete("printer-port.bin");
            File.WriteAllText("printer-port.bin.reply", "OK");
            Ui.Run(window =>
            {
                Ui.Click(window, "btnTestPrint");
                Assert.EndsWith("状态：OK", Ui.Find<Label>(window, "lblStatus").Text);
            });
            byte[] text = Encoding.GetEncoding("GB2312").GetBytes("汉印打印测试 HPRT\r\n");
            byte[] barcode = { 0x1d, 0x77, 0x02, 0x1d, 0x68, 0x64, 0x1d, 0x48, 0x02, 0x1d, 0x6b, 67, 8 };
            byte[] expected = text.Concat(barcode).Concat(Encoding.ASCII.GetBytes("12345678")).Concat(new byte[] { 0x10, 0x04, 0x01 }).ToArray();
            Assert.Equal(expected, File.ReadAllBytes("printer-port.bin"));
        }
    }
}
