using System;
using System.Linq;
using System.Text;

using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Diagnostics;
namespace Administration.helper
{
    /// <summary>
    /// Driver removal through DriverUninstall.dll, and lookup of uninstall commands in the
    /// registry.
    /// </summary>
    public class Uninstall
    {
        /// <summary>
        /// 驱动程序卸载
        /// </summary>
        /// <param name="printername"></param>
        /// <returns></returns>
        [DllImport("DriverUninstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int UnInstallDriver(string printername);

        /// <summary>
        /// 获取打印程序驱动版本号
        /// </summary>
        /// <param name="strPrinterName"></param>
        /// <param name="version"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        [DllImport("DriverUninstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDriverVersion(string strPrinterName,StringBuilder version, int len);

        /// <summary>
        /// 获取卸载程序的GUID
        /// </summary>
        /// <param name="displayName"></param>
        /// <returns></returns>
        public static string GetProductCode(string displayName)
        {
            string uninstallString = string.Empty;

            const string REGISTRY_KEY64 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            // The native key is searched first, then the 32-bit programs' Wow6432Node key. Both
            // are opened read-only and closed again.
            const string REGISTRY_KEY32 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            RegistryKey hk = Registry.LocalMachine;
            foreach (string key in new[] { REGISTRY_KEY64, REGISTRY_KEY32 })
            {
                using (RegistryKey hksub = hk.OpenSubKey(key))
                {
                    if (hksub == null)
                        continue;
                    //获取所有子健名
                    foreach (string keyName in hksub.GetSubKeyNames())
                    {
                        using (RegistryKey subkey = hksub.OpenSubKey(keyName))
                        {
                            try
                            {
                                // Entries lacking DisplayName or UninstallString throw on
                                // ToString and are skipped by the catch.
                                string entryName = subkey.GetValue("DisplayName").ToString();
                                // Case-sensitive substring match; the first matching subkey wins.
                                if (entryName.Contains(displayName))
                                {
                                    //获取该子键对应的应用卸载命令
                                    String uninstall = subkey.GetValue("UninstallString").ToString();
                                    String[] s1 = uninstall.Split('{', '}');
                                    // Gives the product code in its braces; for example,
                                    // "MsiExec.exe /X{…}" gives "{…}". A command without braces
                                    // is returned whole.
                                    uninstallString = s1.Length > 1 ? "{" + s1[1] + "}" : s1[0];
                                    return uninstallString;
                                }
                            }
                            catch
                            {
                                continue;
                            }
                        }
                    }
                }
            }
            // Returns an empty string when neither key exists or nothing matches.
            return uninstallString;

        }

        /// <summary>
        /// 根据产品号进行卸载
        /// </summary>
        /// <param name="productCode"></param>
        public static void UninstallByProductCode(string productCode)
        {
            // A product code in braces is removed by Windows Installer; any other string is the
            // uninstall command, started as the file name. Process.Start throws if it cannot be
            // started.
            if (productCode.StartsWith("{"))
                Process.Start("msiexec.exe", "/x " + productCode);
            else
                Process.Start(productCode);
        }

    }
}
