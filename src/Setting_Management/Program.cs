/*
 * Starts the program by marking the process DPI-aware on OS major version 6 or later, then it sets
 * up visual styles and sends unhandled UI-thread exceptions to a message box before it runs the
 * main form.
 */
using System;
using System.Windows.Forms;

namespace Setting_Management
{
    static class Program
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // SetProcessDPIAware exists in user32 only from major version 6 on, so older systems
            // skip the call.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                SetProcessDPIAware();
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += Application_ThreadException;
            Application.Run(new mainform());
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            DialogResult result = MessageBox.Show("发生未处理的异常：" + e.Exception.Message, "错误",
                                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Error);

            // Both buttons exit the application, so the choice only dismisses the dialog.
            if (result == DialogResult.OK)
            {
                // 用户点击 OK 按钮，关闭程序
                Application.Exit();
            }
            else if (result == DialogResult.Cancel)
            {
                // 用户点击 Cancel 按钮，也关闭程序
                Application.Exit();
            }
        }
    }
}
