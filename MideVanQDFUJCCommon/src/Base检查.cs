/*
 * A check item's base: a host sets 配置版本号 and 下载地址, calls Check(), reads Command and CheckResult,
 * and may then pass a command to Action(). Subclasses build those two steps from the protected
 * helpers here: comparing versions, looking up conflicting programs through 安装程序Info, testing
 * CLSID keys under HKEY_CLASSES_ROOT, downloading and unzipping the package, and running an
 * uninstall string through Common.RunExe. Check配置版本号 and Check冲突驱动 write Command and CheckResult
 * themselves when they fail. CheckByCLSID only returns the result, so the caller must set both
 * fields.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using Microsoft.Win32;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 检测项基类：检测器加载检测项，设置配置版本号和下载地址，运行Check()，再按Command运行Action()
    /// </summary>
    public abstract class Base检查
    {
        /// <summary>
        /// 名字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 建议执行的命令(安装、卸载、注册、修复启动、修复、重装)
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// 检查或执行结果说明
        /// </summary>
        public string CheckResult { get; set; }

        /// <summary>
        /// 已安装的版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 检测器为检测项配置的版本号
        /// </summary>
        public string 配置版本号 { get; set; }

        /// <summary>
        /// 检测器为检测项配置的安装包(zip)下载地址
        /// </summary>
        public string 下载地址 { get; set; }

        public abstract bool CheckIs安装();

        public abstract 检查结果 Check();

        public abstract bool Action(string command, object param = null);

        /// <summary>
        /// 执行命令前的提示
        /// </summary>
        public virtual string GetTips(string command)
        {
            return string.Empty;
        }

        /// <summary>
        /// 检查已安装版本与配置版本是否一致，不一致时需要重装
        /// </summary>
        protected 检查结果 Check配置版本号()
        {
            // Plain ordinal string equality with no trimming or prefix handling, so configured
            // "3.2" against installed "3.2" passes, while "V3.2" or "3.2.0" fails.
            if (Version == 配置版本号)
            {
                return 检查结果.检查通过;
            }
            // Command and CheckResult are written only on a mismatch. On a pass they keep whatever
            // an earlier step left in them.
            Command = "重装";
            CheckResult = "检测到版本" + Version + "与配置版本" + 配置版本号 + "不一致，需要重装";
            return 检查结果.检查不通过;
        }

        /// <summary>
        /// 检查是否安装了冲突驱动，有则需要重装
        /// </summary>
        protected bool Check冲突驱动(string[] names)
        {
            // The first name found installed stops the loop and is the only one reported. An empty
            // array returns false.
            foreach (string name in names)
            {
                // is64位 false searches WOW6432Node and then the plain Uninstall node. Is安装(true)
                // also accepts a match on DisplayName, ignoring case.
                if (new 安装程序Info(name, false).Is安装(true))
                {
                    Command = "重装";
                    CheckResult = "检测到冲突驱动" + name + "，需要重装";
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 检查控件是否注册(HKCR\CLSID\{…})
        /// </summary>
        protected 检查结果 CheckByCLSID(string clsid)
        {
            return CheckByCLSID(new[] { clsid });
        }

        /// <summary>
        /// Every CLSID must have a key, and the first missing one fails the check. An empty array
        /// passes.
        /// </summary>
        protected 检查结果 CheckByCLSID(string[] clsids)
        {
            foreach (string clsid in clsids)
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid))
                {
                    if (key == null)
                    {
                        return 检查结果.检查不通过;
                    }
                }
            }
            return 检查结果.检查通过;
        }

        /// <summary>
        /// 下载安装包(zip)到临时目录并解压
        /// </summary>
        /// <param name="path">解压目录</param>
        /// <param name="downFile">下载的安装包</param>
        protected bool Action_下载(out string path, out string downFile)
        {
            // A new GUID gives each call its own folder, and the zip is saved beside it as
            // "<folder>.zip".
            path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            downFile = path + ".zip";
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Any failure, whether in the download or in the extraction, lands in the
                    // catch and gives false.
                    client.DownloadFile(下载地址, downFile);
                }
                ZipFile.ExtractToDirectory(downFile, path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 运行卸载字符串(带引号或不带引号的exe及其参数，再加args)并等待结束
        /// </summary>
        protected bool Action_卸载(string uninstallString, string args)
        {
            if (string.IsNullOrEmpty(uninstallString))
            {
                return false;
            }
            string command = uninstallString.Trim();
            int end;
            if (command.StartsWith("\""))
            {
                end = command.IndexOf('"', 1) + 1;
            }
            else
            {
                // An unquoted exe runs up to its ".exe", which may follow spaces in its folder.
                end = command.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
                end = end < 0 ? command.Length : end + 4;
            }
            // A leading quote with no closing one makes IndexOf return -1, which gives end 0 and a
            // false result here.
            if (end <= 0)
            {
                return false;
            }
            string file = command.Substring(0, end).Trim('"');
            string fileArgs = (command.Substring(end).Trim() + " " + args).Trim();
            // The call waits for the uninstaller to exit, with its window shown. Success needs
            // exit code 0.
            return Common.RunExe(file, fileArgs, true, false);
        }

        /// <summary>
        /// 卸载已安装的冲突驱动
        /// </summary>
        protected void Action_卸载冲突驱动(string[] names)
        {
            foreach (string name in names)
            {
                安装程序Info info = new 安装程序Info(name, false);
                if (info.Is安装(true))
                {
                    // The result is not collected. Each installed name gets its uninstaller run in
                    // turn, even after one of them fails.
                    Action_卸载(info.Get卸载字符串(), string.Empty);
                }
            }
        }
    }
}
