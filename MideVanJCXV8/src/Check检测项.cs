/*
 * Checks whether the iSignature 8.0 signing tool is installed and in a usable state, and runs the
 * install, uninstall or repair that fixes it. Check runs its tests in order and stops at the first
 * failure: installation, the configured version, the listed class IDs, then other installed
 * versions. Each failure sets Command to the action to offer and CheckResult to the message to
 * show. Action later receives such a command and maps it to download-and-install, uninstall, or
 * both.
 */
using System;
using System.Collections.Generic;
using MideVan.QDFUJC.Common;
using System.IO;
using Microsoft.Win32;

namespace MideVan.JCX.签章_金格V8_一汽
{
    public class Check检测项 : Base检查
    {
        public const string programe = "iSignature 8.0";
        安装程序Info info安装项 = new 安装程序Info(programe, false);
        public Check检测项()
        {
            Name = "金格签章工具";
            Remark = "金格签章V8";
        }
        /// <summary>
        /// On failure it also sets Command to 安装, so Check can return straight away with the
        /// install action already offered.
        /// </summary>
        public override bool CheckIs安装()
        {
            if (info安装项.Is安装(true))
            {
                return true;
            }
            else
            {
                Command = "安装";
                CheckResult = "不通过";
                return false;
            }
        }
        public override 检查结果 Check()
        {
            //是否安装 
            if (!CheckIs安装())
            {
                return 检查结果.检查不通过;
            }

            //版本号
            Version = RegistryFunc.GetRegistryValue(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + programe + @"\iSignature 主程序文件", "Ver");
            if (Check配置版本号() == 检查结果.检查不通过)
            {
                return 检查结果.检查不通过;
            }


            //是否有未注册的dll 
            string[] clsids = new string[]{@"{0A3C50AE-298F-4E9E-A8D4-61424908CCD4}",
@"{17C99564-9A70-4DEA-8D68-9D2D8217A0FD}",
@"{39E08D82-C8AC-4934-BE07-F6E816FD47A1}",
@"{3D27A653-AADF-47CE-9FD2-5FAD0B1783F3}",
@"{567B04E4-8D65-46EF-BD39-35C65283A136}",
@"{6D392BA1-FD7A-486F-8401-A62E7C5575DF}",
@"{6EF8218C-BA23-421E-8BDA-B101FC829C53}",
@"{6F0C9AF0-3F9F-4AEE-A419-EA77A21E9832}",
@"{7017318C-BC50-4DAF-9E4A-10AC8364C315}",
@"{7848343F-1875-4F22-9E0C-96BC8BF9796C}",
@"{933CA997-B5FD-4D22-9050-21AFBA1D73AA}",
@"{9DE0EBC6-AB6D-446D-8663-FACF298125B3}",
@"{B0EF56AD-D711-412D-BE74-A751595F3633}",
@"{BCE5CCE5-959F-4DC0-BCF3-6C2916D48AA2}",
@"{C044E18E-417C-441C-8156-91D9F5544E02}",
@"{D85C89BE-263C-472D-9B6B-5264CD85B36E}",
@"{DD5082AF-1D7E-4357-B77F-4B280C651018}",
@"{E5C44C76-610A-4C1F-9083-6CE933E3DC1D}",
@"{E99768C0-3DE2-4C53-AA41-188550CA66AC}",
@"{F58AD9A7-FB0F-44F5-A3CE-C11E3ADBA136}",
@"{F8378E30-1CC1-4FA0-A206-AA279149B95E}", };

            // A failure here offers 安装 rather than 修复, so no uninstall step runs first.
            if (CheckByCLSID(clsids) == 检查结果.检查不通过)
            {
                Command = "安装";
                CheckResult = "检测到金格签章存在未注册的dll或ocx文件，需要重装";
                return 检查结果.检查不通过;
            }

            //是否有旧版本的金格签章
            List<string> otherVersions = Common.ExistElseVersion(programe);
            // Any other version found offers 修复, which Action runs as an uninstall followed by an
            // install.
            if (otherVersions.Count > 0)
            {
                Command = "修复";
                CheckResult = "检测到有其他版本的金格签章驱动，为防止冲突需要卸载！";
                return 检查结果.检查不通过;
            }

            // When every test passes, the command offered is 卸载.
            Command = "卸载";
            CheckResult = "通过";
            return 检查结果.检查通过;


        }
        /// <summary>
        /// Unknown commands fall through and return true. For 修复 and 重装 the uninstall result is
        /// ignored, and only the install result is returned.
        /// </summary>
        public override bool Action(string command, object param = null)
        {
            switch (command)
            {
                case "安装":                    
                    return Action_安装();
                case "卸载":                    
                    return Action_卸载();
                case "修复":
                case "重装":
                    Action_卸载();
                    return Action_安装();
        
            }
            return true;
        }

        /// <summary>
        /// Action_下载 supplies the folder holding the download, and Installer.exe is run from that
        /// folder. Either failure leaves its own message in CheckResult.
        /// </summary>
        bool Action_安装()
        {
            string path; string downFile;
            bool result = Action_下载(out path, out downFile);
            if(result)
            {
                 result = Common.RunExe(Path.Combine(path, "Installer.exe"), string.Empty, true,false);
                if(!result)
                {
                    CheckResult = "安装金格签章工具出错！";
                }
            }
            else
            {
                CheckResult = "下载金格签章工具失败，请手动安装驱动！";
            }
            return result;
        }

        /// <summary>
        /// Passing an empty name to ExistElseVersion gets a list of paths, and each one is
        /// uninstalled. Only the last path's result is returned, and an empty list returns false.
        /// </summary>
        bool Action_卸载()
        {
            bool result = false;
            List<string> pathList = Common.ExistElseVersion("");
            foreach (string path in pathList)
            {
                result = Action_卸载(path, "");
            }
            return result;
        }

        public override string GetTips(string command)
        {
            // Install, repair and reinstall all install, so each warns that office programs are
            // force-closed.
            if (command == "安装" || command == "修复" || command == "重装")
            {
                return "将自动关闭office、WPS等办公软件,请保存好文档。" + Environment.NewLine + "点击“确认”将强制关闭办公软件!";
            }
            // Every other command, 卸载 included, gets an empty tip.
            return "";
        }
    }
}
