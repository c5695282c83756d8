/*
 * Exercises the printer panel: installing a driver from the backend, listing installed queues,
 * uninstalling the selected entry, a failed download, and a test print to a file-backed port.
 * Detect and Install wrap the buttons, and Detect returns the list box texts, which begin with the
 * model name and a space. The install test also prepares a second driver that already exists: a
 * queue made with lpadmin, a registry Uninstall entry and a fake msiexec.exe on PATH. Uninstalling
 * that driver can then be observed without running a real installer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Administration.helper;
using Microsoft.Win32;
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
            // Beside the native entries that the installer stand-in writes, a 32-bit Windows
            // Installer driver: its queue, its Wow6432Node entry, and an msiexec that records its call.
            const string MsiEntry = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{4A1E6C3B-2F0D-4E7A-9B1C-5D8E2F3A6B70}";
            string folder = Path.Combine(Path.GetTempPath(), "msiexec");
            string called = Path.Combine(folder, "called.txt");
            Directory.CreateDirectory(folder);
            File.Delete(called);
            File.WriteAllText(Path.Combine(folder, "msiexec.exe"), "#!/bin/sh\necho \"$@\" >> " + called + "\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "msiexec.exe")).WaitForExit();
            // Creates the queue that the seeded registry entry belongs to, so it shows up in
            // Detect and can be selected.
            Process.Start("lpadmin", "-p LPQ80 -E -v socket://localhost:9100 -D V3.0.2").WaitForExit();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(MsiEntry))
            {
                key.SetValue("DisplayName", "LPQ80 Printer Driver");
                key.SetValue("UninstallString", "MsiExec.exe /X{4A1E6C3B-2F0D-4E7A-9B1C-5D8E2F3A6B70}");
            }
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            Ui.Run(window =>
            {
                // N41 is installed from the backend's package, and its listed text is expected to
                // carry V2.1.0.
                Install(window, "N41");
                Assert.Equal(language.SuccessfulInstallation, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.True(Ui.WaitFor(() => Detect(window).Any(p => p.StartsWith("N41 "))));
                Assert.Contains("V2.1.0", Detect(window).Single(p => p.StartsWith("N41 ")));
                // Polls until GetProductCode for N41 ends in Uninstall.exe, the copy the installer
                // records. After uninstalling, it polls until the value becomes empty.
                Assert.True(Ui.WaitFor(() => Uninstall.GetProductCode("N41").EndsWith("Uninstall.exe")));

                Ui.Find<ListBox>(window, "lstPrinters").SelectedIndex = Detect(window).ToList().FindIndex(p => p.StartsWith("N41 "));
                Ui.Click(window, "btnUninstall");
                Assert.Equal(language.Unloaded, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.DoesNotContain(Detect(window), p => p.StartsWith("N41 "));
                Assert.True(Ui.WaitFor(() => Uninstall.GetProductCode("N41") == ""));

                // LPQ80 has only the seeded entry, so uninstalling it goes through that entry's
                // UninstallString and the fake msiexec records the call.
                Ui.Find<ListBox>(window, "lstPrinters").SelectedIndex = Detect(window).ToList().FindIndex(p => p.StartsWith("LPQ80 "));
                Ui.Click(window, "btnUninstall");
                Assert.Equal(language.Unloaded, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.True(Ui.WaitFor(() => File.Exists(called)));
            });
            Environment.SetEnvironmentVariable("PATH", path);
            // Removes the seeded entry after PATH has been put back.
            Registry.LocalMachine.DeleteSubKeyTree(MsiEntry);
            // The recorded arguments are expected as lowercase /x, a space and the product code.
            // This differs from the /X form stored in UninstallString.
            Assert.Equal("/x {4A1E6C3B-2F0D-4E7A-9B1C-5D8E2F3A6B70}", File.ReadAllText(called).Trim());
        }

        [Fact]
        public void FailedDownloadShowsInstallationFailureAndDetectFindsNone()
        {
            // Removing LPQ80 from the backend's drivers makes its download fail. The saved version
            // is put back afterwards.
            string version = Ui.Backend.Drivers["LPQ80"];
            Ui.Backend.Drivers.Remove("LPQ80");
            Ui.Run(window =>
            {
                Install(window, "LPQ80");
                Assert.Equal(language.InstallationFailure, Ui.Find<Label>(window, "lblStatus").Text);
                Assert.Empty(Detect(window));
                // After a detect that finds nothing, the status is expected to show
                // ISConnectComputer.
                Assert.Equal(language.ISConnectComputer, Ui.Find<Label>(window, "lblStatus").Text);
            });
            Ui.Backend.Drivers["LPQ80"] = version;
        }

        [Fact]
        public void TestPrintWritesTextAndBarcodeToThePort()
        {
            // Clears the file that backs the port. The reply file holds the text that the status
            // line is expected to end with.
            File.Delete("printer-port.bin");
            File.WriteAllText("printer-port.bin.reply", "OK");
            Ui.Run(window =>
            {
                Ui.Click(window, "btnTestPrint");
                Assert.EndsWith("状态：OK", Ui.Find<Label>(window, "lblStatus").Text);
            });
            byte[] text = Encoding.GetEncoding("GB2312").GetBytes("汉印打印测试 HPRT\r\n");
            byte[] barcode = { 0x1d, 0x77, 0x02, 0x1d, 0x68, 0x64, 0x1d, 0x48, 0x02, 0x1d, 0x6b, 67, 8 };
            // The whole port file must equal, in order: the GB2312-encoded test line, the fixed
            // byte sequence, the digits 12345678 in ASCII, and finally the three trailing bytes.
            byte[] expected = text.Concat(barcode).Concat(Encoding.ASCII.GetBytes("12345678")).Concat(new byte[] { 0x10, 0x04, 0x01 }).ToArray();
            Assert.Equal(expected, File.ReadAllBytes("printer-port.bin"));
        }
    }
}
