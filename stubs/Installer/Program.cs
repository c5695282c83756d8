// Stand-in for a printer driver installer, shipped in the driver package that the backend
// stand-in serves. Beside it, driver.txt holds the model name and the driver version. Run as
// Setup.exe it adds a CUPS queue named after the model, described by that version, copies itself
// to a lasting folder as Uninstall.exe and records a registry Uninstall entry pointing at that
// copy. Run as Uninstall.exe it removes the queue and the entry again. Without driver.txt (an
// upgrade package) it has nothing to install.
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

class Setup
{
    const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

    static int Main()
    {
        string self = typeof(Setup).Assembly.Location;
        string info = Path.Combine(Path.GetDirectoryName(self), "driver.txt");
        if (!File.Exists(info))
            return 0;
        string[] lines = File.ReadAllLines(info);
        string model = lines[0], version = lines[1];
        if (Path.GetFileName(self) == "Uninstall.exe")
        {
            Lpadmin("-x " + model);
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + @"\" + model + "Driver", false);
            return 0;
        }
        if (Lpadmin("-p " + model + " -E -v socket://localhost:9100 -D \"" + version + "\"") != 0)
            return 1;
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PrinterDrivers", model);
        Directory.CreateDirectory(folder);
        File.Copy(self, Path.Combine(folder, "Uninstall.exe"), true);
        File.Copy(info, Path.Combine(folder, "driver.txt"), true);
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(UninstallKey + @"\" + model + "Driver"))
        {
            key.SetValue("DisplayName", model + " Printer Driver");
            key.SetValue("DisplayVersion", version);
            key.SetValue("UninstallString", Path.Combine(folder, "Uninstall.exe"));
        }
        return 0;
    }

    static int Lpadmin(string arguments)
    {
        using (Process p = Process.Start(new ProcessStartInfo("lpadmin", arguments) { UseShellExecute = false }))
        {
            p.WaitForExit();
            return p.ExitCode;
        }
    }
}
