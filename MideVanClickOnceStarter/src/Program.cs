/*
 * Registers or removes a custom URL protocol under HKEY_CLASSES_ROOT that points at this
 * executable, and when started through that protocol, opens the address embedded in the URL with
 * PresentationHost.exe. Each action needs administrator rights. A non-elevated run restarts itself
 * with the "runas" verb and passes on only the first argument, so the elevated copy takes the same
 * branch. Addresses are launched only when their host is listed in the DeployHosts app setting.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using Microsoft.Win32;
using System.Security.Principal;

namespace MideVan.ClickOnceStarter
{
    class Program
    {
        private const string KeyName = "MideVanClickOnceStarter://";

        static void Main(string[] args)
        {
            string para = string.Empty;
            if (args.Length > 0)
            {
                // Only the first argument is read. The lowered copy is used for the checks below,
                // while the address itself is cut from the original args[0].
                para = args[0].ToLower();
            }

            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(current);
            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                if (para.Equals("install", StringComparison.OrdinalIgnoreCase ))
                {
                    string fileName = Process.GetCurrentProcess().MainModule.FileName;
                    var myKey = Registry.ClassesRoot.CreateSubKey("MideVanClickOnceStarter");
                    myKey.SetValue("URL Protocol", fileName);
                    var iconKey = myKey.CreateSubKey("DefaultIcon");
                    iconKey.SetValue("", fileName + ",1");
                    myKey = myKey.CreateSubKey("shell");
                    myKey = myKey.CreateSubKey("open");
                    myKey = myKey.CreateSubKey("command");
                    // Quoting "%1" makes Windows pass the whole clicked URL as one argument, which
                    // arrives as args[0].
                    myKey.SetValue("", "\"" + fileName + "\" \"%1\"");
                    // The value is read back and compared with what was written to decide which
                    // message to print.
                    var readKey = myKey.GetValue("").ToString();
                    if (readKey != "\"" + fileName + "\" \"%1\"")
                    {
                        Console.WriteLine("注册失败");
                    }
                    else
                    {
                        Console.WriteLine("注册成功");
                    }
                }
                else if (para.Equals("uninstall", StringComparison.OrdinalIgnoreCase))
                {
                    // Passing false means a missing key is ignored instead of throwing.
                    Registry.ClassesRoot.DeleteSubKeyTree("MideVanClickOnceStarter", false);
                }
                else if (para.StartsWith("MideVanClickOnceStarter", StringComparison.OrdinalIgnoreCase))
                {
                    string separator = "://";
                    string deployFile = args[0].Substring(para.IndexOf(separator) + separator.Length);
                    if (deployFile.StartsWith("http//", StringComparison.OrdinalIgnoreCase)|| deployFile.StartsWith("https//",StringComparison.OrdinalIgnoreCase))   deployFile = deployFile.Replace("http//", "http://").Replace("https//","https://");                 
                    // 只启动设置DeployHosts所列主机上的部署
                    Uri deployUri;
                    // Only the bare host is compared against the lowered, comma-split DeployHosts
                    // list. If the setting is missing, the list is empty and every address is
                    // rejected.
                    if (!Uri.TryCreate(deployFile, UriKind.Absolute, out deployUri)
                        || Array.IndexOf((ConfigurationManager.AppSettings["DeployHosts"] ?? "").ToLower().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), deployUri.Host) < 0)
                    {
                        Console.WriteLine("部署地址不受信任：" + deployFile);
                        return;
                    }
                    // Quote characters are removed so the address stays inside its quoted
                    // argument.
                    Process.Start("PresentationHost.exe", "-LaunchApplication \"" + deployFile.Replace("\"", "") + "\"");
                }
            }

            else
            {
                //以管理员身份运行本程序
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = Process.GetCurrentProcess().MainModule.FileName;
                if (args.Length > 0)
                {
                    // The argument is re-quoted after its own quotes are stripped, so the elevated
                    // copy receives it as one argument.
                    processInfo.Arguments = "\"" + args[0].Replace("\"", "") + "\"";
                }
                processInfo.Verb = "runas";
                Process.Start(processInfo);
            }
        }
    }
}
