/*
 * Process and registry helpers shared by the check items. RunExe reports success as a process that
 * started or, when waited on, exited with code 0. Any exception is turned into false.
 * ExistElseVersion walks every Uninstall entry from 安装程序Info.Entries(false), first WOW6432Node and
 * then the plain node. It collects the uninstall strings of the entries that carry the marker
 * text, leaving out the one named by the argument.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Win32;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 检测项公用方法
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 运行程序；程序启动(等待时且以0退出)返回true
        /// </summary>
        /// <param name="file">程序</param>
        /// <param name="args">参数</param>
        /// <param name="wait">是否等待程序退出</param>
        /// <param name="is隐藏窗口">是否隐藏程序窗口</param>
        public static bool RunExe(string file, string args, bool wait, bool is隐藏窗口)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(file, args);
                // With UseShellExecute false the file is started directly, which is what lets
                // CreateNoWindow take effect.
                info.UseShellExecute = false;
                if (is隐藏窗口)
                {
                    info.CreateNoWindow = true;
                    info.WindowStyle = ProcessWindowStyle.Hidden;
                }
                using (Process process = Process.Start(info))
                {
                    // Without waiting, a process that started counts as success whatever it later
                    // returns.
                    if (!wait)
                    {
                        return true;
                    }
                    process.WaitForExit();
                    return process.ExitCode == 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 已安装的其他版本金格签章(iSignature)的卸载字符串；name为空时返回全部版本的
        /// </summary>
        public static List<string> ExistElseVersion(string name)
        {
            List<string> uninstallStrings = new List<string>();
            foreach (string entry in 安装程序Info.Entries(false))
            {
                string displayName = RegistryFunc.GetRegistryValue(Registry.LocalMachine, entry, "DisplayName");
                string keyName = 安装程序Info.KeyName(entry);
                // The marker is matched anywhere in the key name or the DisplayName, ignoring
                // case.
                bool isISignature = keyName.IndexOf("iSignature", StringComparison.OrdinalIgnoreCase) >= 0
                    || displayName.IndexOf("iSignature", StringComparison.OrdinalIgnoreCase) >= 0;
                // Only an exact, case-sensitive match on key name or DisplayName excludes an
                // entry. An empty name excludes none.
                bool isName = name.Length > 0 && (keyName == name || displayName == name);
                string uninstallString = RegistryFunc.GetRegistryValue(Registry.LocalMachine, entry, "UninstallString");
                // Empty uninstall strings are skipped, and a string already collected is not added
                // again, so two entries sharing one uninstaller yield one item.
                if (isISignature && !isName && uninstallString.Length > 0 && !uninstallStrings.Contains(uninstallString))
                {
                    uninstallStrings.Add(uninstallString);
                }
            }
            return uninstallStrings;
        }
    }
}
