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
            string guid = "";
            string uninstallString = string.Empty;

            const string REGISTRY_KEY32 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            // Wow6432Node is tried first; the native key is searched only when it is absent. Once
            // Wow6432Node exists, native entries are never searched.
            const string REGISTRY_KEY64 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            RegistryKey hk = Registry.LocalMachine;
            // The key is opened for writing, which needs write access to HKLM; without it
            // OpenSubKey throws.
            RegistryKey hksub = hk.OpenSubKey(REGISTRY_KEY64, true);
            if (hksub == null)
                hksub = hk.OpenSubKey(REGISTRY_KEY32, true);
            // Returns an empty string when neither key exists or nothing matches.
            if (hksub == null)
                return uninstallString;
            //获取所有子健名
            foreach (string keyName in hksub.GetSubKeyNames())
            {
                RegistryKey subkey = hksub.OpenSubKey(keyName);
                try
                {
                    // Entries lacking DisplayName or UninstallString throw on ToString and are
                    // skipped by the catch.
                    string displayNmae1 =subkey.GetValue("DisplayName").ToString();
                    guid += displayNmae1;
                    // Case-sensitive substring match; the first matching subkey wins.
                    if (displayNmae1.Contains(displayName))
                    {
                        //获取该子键对应的应用卸载命令
                        String uninstall = subkey.GetValue("UninstallString").ToString();
                        String[] s1 = uninstall.Split('{', '}');
                        // Keeps the text before the first '{'; for example, "MsiExec.exe /X{…}"
                        // gives "MsiExec.exe /X". A command without braces is returned whole.
                        uninstallString = s1[0];
                        return uninstallString;
                    }
                }
                catch
                {
                    continue;
                }
            }
            return uninstallString;

        }

        /// <summary>
        /// 根据产品号进行卸载
        /// </summary>
        /// <param name="productCode"></param>
        public static void UninstallByProductCode(string productCode)
        {
            // The whole string is used as the file name to start; Process.Start throws if it
            // cannot be started.
            Process.Start(productCode);
        }

    }
}
