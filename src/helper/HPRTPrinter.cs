using System;
using System.Collections.Generic;
using System.Text;

using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Administration.helper
{
    /// <summary>
    /// 打印机端口操作
    /// </summary>
    public class HPRTPrinter
    {

        /// <summary>
        /// Windows must be able to find this library when a port method is first called; otherwise
        /// the call throws DllNotFoundException.
        /// </summary>
        private const String IODLL = "hprtio.dll";

        /// <summary>
        /// The library returns zero for success; any other value is its error code.
        /// </summary>
        public const int E_SUCCESS = 0;
        /// <summary>
        /// 初始化端口
        /// </summary>
        /// <param name="handle">端口句柄</param>
        /// <param name="setting">端口设置</param>
        /// <returns>端口处理结果</returns>
        [DllImport(IODLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 hprt_io_port_creator(ref IntPtr handle, Byte[] setting);

        /// <summary>
        /// 端口打开
        /// </summary>
        /// <param name="handle">端口句柄</param>
        /// <returns>端口处理结果</returns>
        [DllImport(IODLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 hprt_io_open(IntPtr handle);

        /// <summary>
        /// 端口关闭
        /// </summary>
        /// <param name="handle">端口句柄</param>
        /// <returns>端口处理结果</returns>
        [DllImport(IODLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 hprt_io_close(IntPtr handle);

        /// <summary>
        /// 端口写操作
        /// </summary>
        /// <param name="handle">端口句柄</param>
        /// <param name="buf">写入数据</param>
        /// <param name="offset">偏移位置</param>
        /// <param name="buf_size">缓冲大小</param>
        /// <param name="writed_count">写入数据大小</param>
        /// <returns>端口处理结果</returns>
        [DllImport(IODLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 hprt_io_write(IntPtr handle, Byte[] buf, Int32 offset, Int32 buf_size, ref Int32 writed_count);

        /// <summary>
        /// 端口释放
        /// </summary>
        /// <param name="handle">端口句柄</param>
        /// <returns>端口处理结果</returns>
        [DllImport(IODLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 hprt_io_port_destroy(IntPtr handle);


        [DllImport(IODLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 hprt_io_read(IntPtr handle, Byte[] buf, Int32 offset, Int32 nBytesToRead, ref Int32 BytesReaded);

        //端口操作句柄，初始化端口获得，所有端口操作均依赖于此端口

        IntPtr port = IntPtr.Zero;

        //操作结果
        int Result = 0;

        /// <summary>
        /// 端口打开
        /// </summary>
        /// <param name="portSetting">打开端口设置</param>
        /// <returns>端口打开结果</returns>
        public int PortOpen(string portSetting)
        {
            // The setting is sent as ASCII, so non-ASCII characters become '?'. The port is opened
            // only if creation succeeded, and the result is the creator's code or the open code;
            // a port that fails to open is destroyed again. Each instance holds one handle, so use
            // one instance per port.
            if ((Result = hprt_io_port_creator(ref port, System.Text.Encoding.ASCII.GetBytes(portSetting))) == E_SUCCESS
                && (Result = hprt_io_open(port)) != E_SUCCESS)
            {
                hprt_io_port_destroy(port);
                port = IntPtr.Zero;
            }
            return Result;
        }

        /// <summary>
        /// 端口关闭
        /// </summary>
        /// <returns>端口关闭结果</returns>
        public int PortClose()
        {
            // The handle is destroyed only after a successful close; if close fails, the handle is
            // kept and the close code is returned.
            if ((Result = hprt_io_close(port)) == E_SUCCESS)
                Result = hprt_io_port_destroy(port);
            return Result;
        }
        /// <summary>
        /// 文本打印
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>端口处理结果</returns>
        public int PrintText(string data)
        {
            int writed_count = 0;
            // GB2312 lets Chinese text reach the printer; characters outside it become '?'.
            Byte[] byteData = Encoding.GetEncoding("GB2312").GetBytes(data);

            // On success this returns the number of bytes written, not E_SUCCESS; on failure it
            // returns the library's error code. An empty string gives 0 on success.
            if ((Result = hprt_io_write(port, byteData, 0, byteData.Length, ref writed_count)) == E_SUCCESS)
                return writed_count;
            else
                return Result;
        }

        /// <summary>
        /// 条码打印
        /// </summary>
        /// <param name="data">数据</param>
        public void PrintBarCode(string data)
        {
            int writed_count = 0;
            byte[] cmd_width = { 0x1d, 0x77, 0x02 };
            byte[] cmd_height = { 0x1d, 0x68, 0x64 };
            byte[] cmd_hri_position = { 0x1d, 0x48, 0x02 };
            // Barcode data is sent as ASCII, so non-ASCII characters become '?'.
            byte[] str = Encoding.ASCII.GetBytes(data);

            // The last header byte carries the data length, and the unchecked cast wraps above 255
            // (256 becomes 0). For "12345" the length byte is 5 and cmd is 4 + 5 = 9 bytes.
            byte[] cmd_barcode = { 0x1d, 0x6b, 67, (byte)str.Length };
            byte[] cmd = new byte[cmd_barcode.Length + str.Length];
            cmd_barcode.CopyTo(cmd, 0);
            str.CopyTo(cmd, cmd_barcode.Length);

            // Return codes are ignored; a failed write does not stop the later ones.
            hprt_io_write(port, cmd_width, 0, cmd_width.Length, ref writed_count);
            hprt_io_write(port, cmd_height, 0, cmd_height.Length, ref writed_count);
            hprt_io_write(port, cmd_hri_position, 0, cmd_hri_position.Length, ref writed_count);
            hprt_io_write(port, cmd, 0, cmd.Length, ref writed_count);

        }

        /// <summary>
        /// Writes the given bytes, then reads up to 7 reply bytes. The whole 20-byte buffer is
        /// decoded with the system ANSI code page, so unfilled bytes come back as '\0' characters.
        /// </summary>
        public string send(byte[] cmd)
        {
            int writed_count = 0;
            byte[] reply = new byte[20];

            hprt_io_write(port, cmd, 0, cmd.Length, ref writed_count);

            hprt_io_read(port, reply, 0, 7, ref writed_count);
            return System.Text.Encoding.Default.GetString(reply);

        }
    }
}
