using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// An installed program: an entry under HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall,
    /// or its WOW6432Node twin, whose key name or DisplayName is the program's name.
    /// The constructor's is64位 says where the program registers itself: true, a 64-bit program,
    /// only in the plain node; false, a 32-bit program, in WOW6432Node first and then in the plain
    /// node (where 32-bit Windows keeps it).
    /// Is安装(is按显示名称) chooses the kind of lookup: true accepts an entry whose key name or
    /// DisplayName is the name; false accepts only an entry whose key name is the name.
    /// </summary>
    public class 安装程序Info
    {
        private const string Uninstall64 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        private const string Uninstall32 = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

        private readonly string name;
        private readonly bool is64位;

        public 安装程序Info(string name, bool is64位)
        {
            this.name = name;
            this.is64位 = is64位;
        }

        /// <summary>
        /// 是否已安装
        /// </summary>
        public bool Is安装(bool is按显示名称)
        {
            return Find(is按显示名称) != null;
        }

        /// <summary>
        /// 版本号(DisplayVersion)，未安装时为空
        /// </summary>
        public string Get版本号()
        {
            return GetValue("DisplayVersion");
        }

        /// <summary>
        /// 安装目录(InstallLocation)下的启动exe，文件存在时返回true
        /// </summary>
        public bool Get启动exe地址(string exe, out string file)
        {
            file = Path.Combine(GetValue("InstallLocation"), exe);
            return File.Exists(file);
        }

        /// <summary>
        /// 卸载字符串(UninstallString)，未安装时为空
        /// </summary>
        public string Get卸载字符串()
        {
            return GetValue("UninstallString");
        }

        private string GetValue(string valueName)
        {
            string key = Find(true);
            return key == null ? string.Empty : RegistryFunc.GetRegistryValue(Registry.LocalMachine, key, valueName);
        }

        /// <summary>
        /// The registry path of the program's entry, or null when it is not installed.
        /// </summary>
        private string Find(bool is按显示名称)
        {
            foreach (string entry in Entries(is64位))
            {
                if (string.Equals(KeyName(entry), name, StringComparison.OrdinalIgnoreCase)
                    || (is按显示名称 && string.Equals(RegistryFunc.GetRegistryValue(Registry.LocalMachine, entry, "DisplayName"), name, StringComparison.OrdinalIgnoreCase)))
                {
                    return entry;
                }
            }
            return null;
        }

        /// <summary>
        /// The last part of an entry's registry path: the entry's key name.
        /// </summary>
        internal static string KeyName(string entry)
        {
            return entry.Substring(entry.LastIndexOf('\\') + 1);
        }

        /// <summary>
        /// The registry paths of the entries where a program of that kind registers itself: the
        /// plain Uninstall node for a 64-bit program; WOW6432Node, then the plain node, otherwise.
        /// </summary>
        internal static IEnumerable<string> Entries(bool is64位)
        {
            foreach (string uninstall in is64位 ? new[] { Uninstall64 } : new[] { Uninstall32, Uninstall64 })
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(uninstall))
                {
                    foreach (string subKey in key == null ? new string[0] : key.GetSubKeyNames())
                    {
                        yield return uninstall + @"\" + subKey;
                    }
                }
            }
        }
    }
}
