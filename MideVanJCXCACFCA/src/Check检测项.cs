/*
 * Checks whether the CFCA UKey tool is installed, current, free of conflicting drivers, registered
 * and running exactly once, and repairs it on request. Check walks these conditions in a fixed
 * order and stops at the first failure. Each failure sets CheckResult to a message and usually
 * sets Command to an action name. Action later receives that name and runs the matching private
 * repair method. All steps share the installation record info安装项 and the inherited Command and
 * CheckResult.
 */
using System;
using System.IO;
using MideVan.QDFUJC.Common;
using System.Diagnostics;
namespace MideVan.JCX.CA_CFCA_一汽
{
    public class Check检测项 : Base检查
    {
        /// <summary>
        /// Installation record looked up by its display name; checks and actions query it for
        /// install state, version, executable path and uninstall string.
        /// </summary>
        QDFUJC.Common.安装程序Info info安装项 = new QDFUJC.Common.安装程序Info("CFCA UKey用户管理工具", false);
        string strExeName = "CFCA_UKeyTool.exe";
        string strCLSID = "{F52C4CD7-67BC-4415-918A-6E6334E70337}";

        public Check检测项()
        {
            //名字
            Name = "中国金融CA驱动";

            //说明
            Remark = "CFCA驱动";
        }
        public override bool CheckIs安装()
        {
            // Passes false here, while Check calls the same method with true.
            return info安装项.Is安装(false);
        }
        public override 检查结果 Check()
        {
            CheckResult = string.Empty;
            if (info安装项.Is安装(true) == false)
            {
                Command = "安装";
                CheckResult = "未安装CFCA驱动";
                return 检查结果.检查不通过;
            }
            else
            {
                // Every "V" is stripped from the reported version, so "V3.2" becomes "3.2".
                Version = info安装项.Get版本号().Replace("V","");
                //检查版本号
                if (Check配置版本号() == 检查结果.检查不通过)
                {
                    return 检查结果.检查不通过;
                }

                // Uses the names from Get冲突驱动; a true result fails the check.
                if (Check冲突驱动(Get冲突驱动()))
                {
                    return 检查结果.检查不通过;
                }

                //运行文件是否存在
                string strFile;
                if (info安装项.Get启动exe地址(strExeName,out strFile) == false )
                {
                    Command = "安装";
                    CheckResult = "检测到CFCA启动exe不存在，需要重装";
                    return 检查结果.检查不通过;
                }
                else
                {
                    //检查控件是否注册
                    if (CheckByCLSID(strCLSID) == 检查结果.检查不通过)
                    {
                        Command = "注册";
                        CheckResult = "检测到CryptoKit.DFMBidding.x86.exe未安装,需要重装";
                        return 检查结果.检查不通过;
                    }
                    else
                    {
                        // Instances are killed only when more than one is running, and then all of
                        // them are killed. With two instances, both are killed, the recount
                        // normally finds none, and the check fails with 修复启动. With exactly one
                        // instance it passes.
                        Process[] processes = Process.GetProcessesByName("CFCA_UKeyTool");
                        if (processes.Length > 1)
                        {
                            //结束多余的进程
                            foreach (Process process in processes)
                            {
                                process.Kill();
                            }
                        }
                        processes = Process.GetProcessesByName("CFCA_UKeyTool");
                        if (processes.Length == 0)
                        {
                            Command = "修复启动";
                            CheckResult = "检测到程序未启动，需要启动";
                            return 检查结果.检查不通过;
                        }
                        else
                        {
                            // A passing item offers uninstall as its next action.
                            Command = "卸载";
                            CheckResult = "通过";
                            return 检查结果.检查通过;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Unknown commands do nothing and return true. For 重装 the uninstall result is ignored and
        /// only the install result is returned.
        /// </summary>
        public override bool Action(string command, object param = null)
        {
            switch(command)
            {
                case "安装":
                    return Action_安装();
                case "修复启动":
                    return Action_修复启动();
                case "卸载":
                    return Action_卸载();
                case "注册":
                    return Action_注册();
                case "重装":
                    Action_卸载();
                    return Action_安装();
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Applies the same kill-all-on-duplicates rule as Check. It then starts the executable
        /// only if no instance is left and its path is found. The return value is true in every
        /// case.
        /// </summary>
        private bool Action_修复启动()
        {
            Process[] processes = Process.GetProcessesByName("CFCA_UKeyTool");
            if (processes.Length > 1)
            {
                //结束多余的进程
                foreach (Process process in processes)
                {
                    process.Kill();
                }
            }
            processes = Process.GetProcessesByName("CFCA_UKeyTool");
            if (processes.Length == 0)
            {
                string strFile;
                if (info安装项.Get启动exe地址(strExeName, out strFile))
                {
                    Process.Start(strFile);
                }
            }
            return true;
        }

        private string[] Get冲突驱动()
        {
            string str冲突驱动 = "npCryptoKit.SCBidding.x86#CryptoKit.CertEnrollment.Pro.x8603020209";
            // Splitting on '#' yields two driver names, used both by Check and before installing.
            return str冲突驱动.Split('#');
        }

        /// <summary>
        /// 安装CA控件
        /// </summary>
        /// <returns></returns>
        private bool Action_安装()
        {
            string downFile;
            string path;
            bool isDown = Action_下载(out path, out downFile);

            if (isDown == true)
            {
                //先卸载残留中需要多余的控件
                Action_卸载冲突驱动(Get冲突驱动());
                // isDown now holds the installer's result and is what the method returns.
                isDown = Common.RunExe(Path.Combine(path, @"CFCA.exe"), string.Empty, true, false);

                if (!isDown)
                {
                    CheckResult = "安装CFCA驱动出错，请手动安装驱动！";
                }
                // If the control is still unregistered, Action_注册 runs, but its result does not
                // change this method's return value.
                if (CheckByCLSID(strCLSID) == 检查结果.检查不通过)
                {
                    Action_注册();
                }
            }
            else
            {
                CheckResult = "下载驱动安装包失败！";
            }
            return isDown;
        }
        /// <summary>
        /// Downloads the package again and runs the CryptoKit installer from it.
        /// </summary>
        private bool Action_注册()
        {
            string downFile;
            string path;
            bool isDown = Action_下载(out path, out downFile);
            if (isDown == true)
            {
                string exe = Path.Combine(path, @"CryptoKit.DFMBidding.x86.exe");
                isDown = Common.RunExe(exe, string.Empty, true, false);

                if (!isDown)
                {
                    CheckResult = "安装CryptoKit.DFMBidding.exe驱动出错，请手动安装驱动！";
                }
                if (!isDown)
                {
                    CheckResult = "安装CryptoKit.DFMBidding.x86.exe失败！";
                }

                //检查控件是否安装
                if (CheckByCLSID(strCLSID) == 检查结果.检查不通过)
                {
                    CheckResult = "注册CryptoKit.DFMBidding.x86.dll失败！";
                    isDown = false;
                }
            }
            else
            {
                CheckResult = "下载CryptoKit.DFMBidding.x86.exe失败，请手动安装驱动！";
            }
            return isDown;
        }
        /// <summary>
        /// 卸载CA控件
        /// </summary>
        /// <returns></returns>
        private bool Action_卸载()
        {
            // Uses the record's uninstall string with an empty second argument.
            return Action_卸载(info安装项.Get卸载字符串(),"");
        }
    }
}
