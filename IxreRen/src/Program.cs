/*
 * Entry point that takes the Base64 request from the first argument and makes sure the signing
 * dialog runs with administrator rights. When already elevated, it shows Form1 and exits
 * afterwards. Otherwise it starts itself again with the runas verb, passing the same argument, and
 * the current process ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;

namespace IxreRen
{
    static class Program
    {
        public static string sparam = string.Empty;
        public static string pdf_url = string.Empty;
        /// <summary>
        /// Stays 0 unless Form1 sets it to 1 for an empty request; it is the code passed to
        /// Environment.Exit.
        /// </summary>
        public static int intExitCode = 0;
        public static string applicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                // With no argument this throws IndexOutOfRangeException, which the catch logs
                // before exiting.
                sparam = args[0];

                #region 以管理员身份运行签章窗体
                var currentIdentity = WindowsIdentity.GetCurrent();//获取当前Windows用户
                var currentPrincipal = new WindowsPrincipal(currentIdentity);//创建Windows主体 
                if (currentPrincipal.IsInRole(WindowsBuiltInRole.Administrator))//判断当前是以管理员身份运行。如果不是，则以管理员身份重新启动
                {
                    Form1 form = new Form1();
                    // Form1 closes itself in its constructor when the request is empty
                    if (form.IsDisposed)
                        System.Environment.Exit(intExitCode);
                    form.ShowDialog();
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    HRLog.writeLog("默认无管理员权限，设置启动动作,确保以管理员身份运行");
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = System.Windows.Forms.Application.ExecutablePath;
                    startInfo.Verb = "runas";
                    // Quotes the argument for the Windows command line: backslashes before a quote
                    // are doubled and the quote is escaped, e.g. a\"b becomes a\\\"b. Trailing
                    // backslashes are doubled so they do not escape the closing quote added below.
                    string escaped = System.Text.RegularExpressions.Regex.Replace(sparam, @"(\\*)""", @"$1$1\""");
                    escaped = System.Text.RegularExpressions.Regex.Replace(escaped, @"(\\+)$", @"$1$1");
                    startInfo.Arguments = "\"" + escaped + "\"";
                    Process.Start(startInfo);
                    System.Windows.Forms.Application.Exit();
                }
                #endregion
            }
            catch (Exception ex)
            {
                HRLog.writeLog("启动失败，" + ex.Message);
                System.Environment.Exit(intExitCode);
            }
        }
    }
}
