/*
 * Lists printers. DefaultPrinter returns the printer name held by a new PrintDocument's settings,
 * which is the system default printer. GetLocalPrinters filters the installed printers against
 * Global.PrinterList, which XmlHelper.GetPrinterNameStr fills from element names, so that list
 * must be filled first.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace Administration.helper
{
    /// <summary>
    /// 获取本地打印机
    /// </summary>
    public class LocalPrinter
    {
        //自定义打印文档
        static PrintDocument fPrintDocument = new PrintDocument();

        /// <summary>
        /// 获取系统打印机
        /// </summary>
        /// <returns></returns>
        public static string DefaultPrinter()
        {
            return fPrintDocument.PrinterSettings.PrinterName;
        }


        /// <summary>
        /// 获取共享打印机
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLocalPrinters()
        {
            List<string> printlist = new List<string>();

            List<string> models = Global.PrinterList;

            foreach (var printer in PrinterSettings.InstalledPrinters)
            {
                if (printlist.Contains(printer.ToString()))
                {
                    continue;
                }
                foreach (var model in models)
                {
                    // Matching is a case-sensitive substring test, so model "A1" keeps "Office A1
                    // Printer". One matching model is enough, and the Contains check above drops
                    // repeated names.
                    if (printer.ToString().Contains(model))
                    {
                        printlist.Add(printer.ToString());
                        break;
                    }
                }
            }
            return printlist;
        }
    }
}
