// Example host for the check plug-ins: it does the checker's part for one item and no more.
using System;
using System.Linq;
using System.Reflection;
using MideVan.QDFUJC.Common;

namespace CheckHost
{
    /// <summary>
    /// Does a checker's steps for a single item from the command line, printing each field so a
    /// caller can read the outcome from standard output.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// CheckHost &lt;plug-in dll&gt; &lt;configured version&gt; &lt;package address&gt; [command]
        /// </summary>
        static int Main(string[] args)
        {
            // With fewer than three arguments the program prints usage and exits 2.
            if (args.Length < 3)
            {
                Console.WriteLine("usage: CheckHost <plug-in dll> <configured version> <package address> [command]");
                return 2;
            }
            // Takes the first concrete Base检查 subclass in the dll. First throws if there is none.
            Type type = Assembly.LoadFrom(args[0]).GetTypes().First(t => t.IsSubclassOf(typeof(Base检查)) && !t.IsAbstract);
            Base检查 item = (Base检查)Activator.CreateInstance(type);
            // Both values must be set before Check: the version comparison reads 配置版本号 and the
            // download reads 下载地址.
            item.配置版本号 = args[1];
            item.下载地址 = args[2];

            检查结果 result = item.Check();
            Console.WriteLine("Name: " + item.Name);
            Console.WriteLine("Remark: " + item.Remark);
            Console.WriteLine("Version: " + item.Version);
            Console.WriteLine("Result: " + result);
            Console.WriteLine("Command: " + item.Command);
            Console.WriteLine("CheckResult: " + item.CheckResult);
            // A fourth argument is run as a command. CheckResult is printed again because Action
            // may rewrite it. The exit code is 0 whatever the result.
            if (args.Length > 3)
            {
                Console.WriteLine("Tips: " + item.GetTips(args[3]));
                bool done = item.Action(args[3]);
                Console.WriteLine("Action " + args[3] + ": " + done);
                Console.WriteLine("CheckResult: " + item.CheckResult);
            }
            return 0;
        }
    }
}
