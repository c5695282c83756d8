/*
 * Starts the Windows Forms application. It first hooks handlers for exceptions on the UI thread
 * and on other threads; both log through SimpleLog.Log and show a message box. It then refuses to
 * start a second copy, except one launched with the "runas" argument. The main window runs only
 * when the current Windows identity is in the Administrator role. Otherwise the program relaunches
 * its own executable with the "runas" shell verb and lets this process end.
 */
using System;
using System.Windows.Forms;

namespace Administration
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);//监听UI线程程序异常
            // This must run before any form or control is created, which is why it comes before
            // MainWindow is constructed. With CatchException, UI-thread exceptions go to
            // Application_ThreadException and the message loop keeps running after the handler
            // returns.
            System.Windows.Forms.Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);//将UI线程的异常直接关联到内置处理器
            System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);//监听非UI线程异常


            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            //判断是否已经打开了别一个本进程.
            //以管理员身份重新启动的进程已由启动它的进程检查过，不再检查（启动它的进程可能尚未退出）
            if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1
                && Array.IndexOf(Environment.GetCommandLineArgs(), "runas") < 0)
            {
                // After the message box closes, Main returns, so the duplicate process exits
                // without creating a window.
                System.Windows.Forms.MessageBox.Show("已有另一个汉印管家在运行！", "提示信息");
            }
            else
            {

                // The window is built before the role check. On the non-administrator path it is
                // never shown and the process ends when Main returns.
                MainWindow mainForm = new MainWindow();
                //获取当前运行账户的WindowsIdentity对象
                System.Security.Principal.WindowsIdentity current = System.Security.Principal.WindowsIdentity.GetCurrent();

                //启动一个托管的，Windows XP及更高OS版本的可视风格支持的应用程序
                Application.EnableVisualStyles();

                //定义一个WindowsPrincipal对象
                System.Security.Principal.WindowsPrincipal windowsPrincipal = new System.Security.Principal.WindowsPrincipal(current);

                if (windowsPrincipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator))
                {
                    // Blocks until the main form closes; the process exits afterwards.
                    System.Windows.Forms.Application.Run(mainForm);
                }
                else //如果没有管理权
                {
                    //设定ProcessStartInfo类的实例的众多启动属性，并将声明调用的Windows Shell上的属性设置为“runas”动词。
                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                    info.UseShellExecute = true;
                    info.WorkingDirectory = Environment.CurrentDirectory;
                    info.FileName = Application.ExecutablePath;
                    info.Verb = "runas";
                    // This argument is what the Array.IndexOf check above looks for, so the
                    // elevated copy skips the duplicate-process test.
                    info.Arguments = "runas";

                    try
                    {
                        // The shell shows an elevation prompt. If the user declines, Process.Start
                        // throws and the empty catch swallows it. Either way this non-elevated
                        // process then falls out of Main and exits.
                        System.Diagnostics.Process.Start(info);
                    }
                    catch
                    {

                    }
                }

            }
        }
        #region 程序出错
        //程序出现错误
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // `as` yields null when the thrown object is not an Exception. Any failure while
                // logging or showing the box is swallowed by the empty catch, so the handler
                // itself never throws.
                Exception ex = e.ExceptionObject as Exception;
                SimpleLog.Log(ex, true, 0);
                string strError = string.Format("{0}\r\n操作发生错误！", ex.Message);

                MessageBox.Show(strError);
            }
            catch
            {

            }
        }
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                // Exceptions whose message contains "InvalidArgument" are dropped silently: they
                // are neither logged nor shown.
                if (e.Exception.Message.Contains("InvalidArgument"))
                    return;
                SimpleLog.Log(e.Exception, true, 0);
                string strError = string.Format("{0}\r\n操作发生错误", e.Exception.Message);
                // The OK/Cancel choice is not read; both buttons just close the box and the
                // application continues.
                System.Windows.Forms.MessageBox.Show(strError, "程序出错", MessageBoxButtons.OKCancel);
            }
            catch
            {

            }
        }

        #endregion

    }
}
