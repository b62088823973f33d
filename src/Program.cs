/*
 * Starts the program by running the ValvoTec main form in the Windows Forms message loop, and
 * catches any exception that escapes it.
 */
using System;
using System.Windows.Forms;

namespace ValvoTec
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                // This call has to come before any window is created, or Windows Forms throws an
                // InvalidOperationException.
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new ValvoTec());
            }
            catch (Exception e0)
            {
                string s = string.Format("\"{0}\"{1}", e0.Message.ToString(),e0.StackTrace.ToString());
            }
        }
    }
}
