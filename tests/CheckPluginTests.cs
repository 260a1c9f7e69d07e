using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using MideVan.QDFUJC.Common;
using Microsoft.Win32;
using Xunit;
using Cfca = MideVan.JCX.CA_CFCA_一汽;
using V8 = MideVan.JCX.签章_金格V8_一汽;

namespace MideVan.Tests
{
    /// <summary>
    /// The check plug-ins as the host joins them: configured version and package address set, then
    /// Check() and Action(). Each test removes the registry entries it writes.
    /// </summary>
    public class CheckPluginTests : IDisposable
    {
        /// <summary>
        /// Entries go only under the plain node. The lookups search WOW6432Node first and then this
        /// node, so they still find them.
        /// </summary>
        const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        const string CfcaClsid = "{F52C4CD7-67BC-4415-918A-6E6334E70337}";
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string InstallerStub = Path.Combine(Bin, "Installer.exe");
        /// <summary>
        /// xUnit makes a new instance for each test, so each test has its own folder.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "checkplugin-" + Guid.NewGuid().ToString("N"));
        readonly List<Action> cleanup = new List<Action>();

        public CheckPluginTests()
        {
            Directory.CreateDirectory(work);
        }

        public void Dispose()
        {
            cleanup.ForEach(undo => undo());
            Directory.Delete(work, true);
        }

        /// <summary>
        /// CreateSubKey opens an existing key, so a second call with the same name overwrites or
        /// adds values and keeps the rest.
        /// </summary>
        void Entry(string name, params string[] valueNamesAndValues)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Uninstall + name))
            {
                for (int i = 0; i < valueNamesAndValues.Length; i += 2)
                {
                    // Arguments are read in name and value pairs. An odd count throws when the
                    // last name has no value.
                    key.SetValue(valueNamesAndValues[i], valueNamesAndValues[i + 1]);
                }
            }
            // With false, DeleteSubKeyTree ignores a missing key, so a key deleted earlier or
            // queued twice does no harm here.
            cleanup.Add(() => Registry.LocalMachine.DeleteSubKeyTree(Uninstall + name, false));
        }

        void Clsids(params string[] clsids)
        {
            foreach (string clsid in clsids)
            {
                Registry.ClassesRoot.CreateSubKey(@"CLSID\" + clsid).Close();
                cleanup.Add(() => Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false));
            }
        }

        static T Item<T>(string version, string address = null) where T : Base检查, new()
        {
            return new T { 配置版本号 = version, 下载地址 = address };
        }

        /// <summary>
        /// CheckResult is only required to contain the text, so wording around it can change.
        /// </summary>
        static void AssertCheck(Base检查 item, 检查结果 result, string command, string checkResult)
        {
            Assert.Equal(result, item.Check());
            Assert.Equal(command, item.Command);
            Assert.Contains(checkResult, item.CheckResult);
        }

        /// <summary>A zip holding the installer stand-in under each name, as a file:// address.</summary>
        string Package(params string[] names)
        {
            string zip = Path.Combine(work, "package.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                foreach (string name in names)
                {
                    archive.CreateEntryFromFile(InstallerStub, name);
                }
            }
            return new Uri(zip).AbsoluteUri;
        }

        [Fact]
        public void Cfca_check_stops_at_each_failing_step_and_passes_last()
        {
            var item = Item<Cfca.Check检测项>("3.2");
            // With no entry the item asks for 安装.
            AssertCheck(item, 检查结果.检查不通过, "安装", "未安装CFCA驱动");

            // Installed "V3.1" against configured "3.2" gives 重装, and the message names both
            // versions.
            Entry("CFCA UKey用户管理工具", "DisplayVersion", "V3.1", "InstallLocation", work);
            AssertCheck(item, 检查结果.检查不通过, "重装", "3.1");
            Assert.Contains("3.2", item.CheckResult);

            // Overwrites only DisplayVersion; InstallLocation still points at work.
            Entry("CFCA UKey用户管理工具", "DisplayVersion", "V3.2");
            // The conflicting program is found by DisplayName, since Check冲突驱动 matches on display
            // names too.
            Entry("conflict", "DisplayName", "npCryptoKit.SCBidding.x86");
            AssertCheck(item, 检查结果.检查不通过, "重装", "npCryptoKit.SCBidding.x86");

            // Removed directly; its queued undo then finds nothing and does nothing.
            Registry.LocalMachine.DeleteSubKeyTree(Uninstall + "conflict");
            AssertCheck(item, 检查结果.检查不通过, "安装", "启动exe不存在");

            // Copying any file under the exe name makes the start program exist for the check.
            // /bin/sleep serves because it can also be run.
            File.Copy("/bin/sleep", Path.Combine(work, "CFCA_UKeyTool.exe"));
            AssertCheck(item, 检查结果.检查不通过, "注册", "需要重装");

            Clsids(CfcaClsid);
            AssertCheck(item, 检查结果.检查不通过, "修复启动", "未启动");

            // A running process started from a file of this name turns 修复启动 into a pass. Kill in
            // finally stops the 60-second sleep even when the assertion fails.
            string tool = Path.Combine(work, "CFCA_UKeyTool");
            File.Copy("/bin/sleep", tool);
            using (Process running = Process.Start(tool, "60"))
            {
                try
                {
                    AssertCheck(item, 检查结果.检查通过, "卸载", "通过");
                }
                finally
                {
                    running.Kill();
                }
            }
        }

        [Fact]
        public void V8_check_stops_at_each_failing_step_and_passes_last()
        {
            var item = Item<V8.Check检测项>("8.0");
            AssertCheck(item, 检查结果.检查不通过, "安装", "不通过");

            // The entry is a nested key, and its own undo removes only the child, so the extra
            // undo removes the parent too.
            Entry("iSignature 8.0\\iSignature 主程序文件", "Ver", "7.5");
            cleanup.Add(() => Registry.LocalMachine.DeleteSubKeyTree(Uninstall + "iSignature 8.0", false));
            AssertCheck(item, 检查结果.检查不通过, "重装", "7.5");

            Entry("iSignature 8.0\\iSignature 主程序文件", "Ver", "8.0");
            AssertCheck(item, 检查结果.检查不通过, "安装", "未注册");

            // These twenty CLSIDs are not enough: the check still reports 未注册 until the one added
            // next exists.
            Clsids("{0A3C50AE-298F-4E9E-A8D4-61424908CCD4}", "{17C99564-9A70-4DEA-8D68-9D2D8217A0FD}", "{39E08D82-C8AC-4934-BE07-F6E816FD47A1}",
                "{3D27A653-AADF-47CE-9FD2-5FAD0B1783F3}", "{567B04E4-8D65-46EF-BD39-35C65283A136}", "{6D392BA1-FD7A-486F-8401-A62E7C5575DF}",
                "{6EF8218C-BA23-421E-8BDA-B101FC829C53}", "{6F0C9AF0-3F9F-4AEE-A419-EA77A21E9832}", "{7017318C-BC50-4DAF-9E4A-10AC8364C315}",
                "{7848343F-1875-4F22-9E0C-96BC8BF9796C}", "{933CA997-B5FD-4D22-9050-21AFBA1D73AA}", "{9DE0EBC6-AB6D-446D-8663-FACF298125B3}",
                "{B0EF56AD-D711-412D-BE74-A751595F3633}", "{BCE5CCE5-959F-4DC0-BCF3-6C2916D48AA2}", "{C044E18E-417C-441C-8156-91D9F5544E02}",
                "{D85C89BE-263C-472D-9B6B-5264CD85B36E}", "{DD5082AF-1D7E-4357-B77F-4B280C651018}", "{E5C44C76-610A-4C1F-9083-6CE933E3DC1D}",
                "{E99768C0-3DE2-4C53-AA41-188550CA66AC}", "{F58AD9A7-FB0F-44F5-A3CE-C11E3ADBA136}");
            AssertCheck(item, 检查结果.检查不通过, "安装", "未注册");

            Clsids("{F8378E30-1CC1-4FA0-A206-AA279149B95E}");
            // Another version's entry with an uninstall string makes the check ask for 修复 and
            // mention 其他版本.
            Entry("iSignature 7.0", "DisplayName", "iSignature 7.0", "UninstallString", "\"" + InstallerStub + "\" /remove");
            AssertCheck(item, 检查结果.检查不通过, "修复", "其他版本");

            Registry.LocalMachine.DeleteSubKeyTree(Uninstall + "iSignature 7.0");
            AssertCheck(item, 检查结果.检查通过, "卸载", "通过");
        }

        [Fact]
        public void Cfca_install_through_the_host_downloads_the_package_and_runs_its_installers()
        {
            string output;
            // CheckHost runs with the dll, version 3.2, a two-file package and 安装. Each copied
            // program prints its name, a space and no arguments, hence "\nCFCA.exe \n".
            RunProgram.Mono(Path.Combine(Bin, "CheckHost.exe"),
                "\"" + Path.Combine(Bin, "MideVanJCXCACFCA.dll") + "\" 3.2 " + Package("CFCA.exe", "CryptoKit.DFMBidding.x86.exe") + " 安装", out output);
            Assert.Contains("Command: 安装", output);
            Assert.Contains("\nCFCA.exe \n", output);
            Assert.Contains("\nCryptoKit.DFMBidding.x86.exe \n", output);
            Assert.Contains("Action 安装: True", output);
        }

        [Fact]
        public void V8_actions_install_uninstall_and_tips()
        {
            var item = Item<V8.Check检测项>("8.0", Package("Installer.exe"));
            Assert.True(item.Action("安装"));
            Assert.False(Item<V8.Check检测项>("8.0", new Uri(Path.Combine(work, "missing.zip")).AbsoluteUri).Action("安装"));

            Assert.False(item.Action("卸载"));
            // Unquoted string: Action_卸载 cuts after ".exe", so the installer program runs with
            // "/remove" and exits 0.
            Entry("iSignature 8.0", "UninstallString", InstallerStub + " /remove");
            Assert.True(item.Action("卸载"));

            // The command 检查 returns true, and the tips for both 重装 and 修复 mention "office".
            Assert.True(item.Action("检查"));
            Assert.Contains("office", item.GetTips("重装"));
            Assert.Contains("office", item.GetTips("修复"));
        }

        [Fact]
        public void Cfca_uninstall_runs_the_uninstall_string()
        {
            var item = Item<Cfca.Check检测项>("3.2");
            Assert.False(item.Action("卸载"));
            Entry("CFCA UKey用户管理工具", "UninstallString", "\"" + InstallerStub + "\" /uninstall");
            Assert.True(item.Action("卸载"));
            // The quoted path points to a file that does not exist, so Process.Start throws and
            // RunExe returns false.
            Entry("CFCA UKey用户管理工具", "UninstallString", "\"" + Path.Combine(work, "gone.exe") + "\"");
            Assert.False(item.Action("卸载"));
            // The plug-in reports true for an unknown command.
            Assert.True(item.Action("unknown"));
        }
    }
}
