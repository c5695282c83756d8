using System.Collections.Generic;

namespace Administration.helper
{
    /// <summary>
    /// 全局数据
    /// </summary>
    public class Global
    {
        //打印机型号名称，由 XmlHelper.GetPrinterNameStr 读入
        public static List<string> PrinterList = new List<string>();
    }
}
