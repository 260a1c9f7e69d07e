// Stand-in for the vendors' installers, uninstallers and the UKey tool that the check plug-ins run
// (CFCA.exe, CryptoKit.DFMBidding.x86.exe, Installer.exe, an UninstallString's program): copied
// under their names, it prints its own file name and its arguments and exits 0.
using System;
using System.IO;
using System.Reflection;

namespace Installer
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine(Path.GetFileName(Assembly.GetExecutingAssembly().Location) + " " + string.Join(" ", args));
            return 0;
        }
    }
}
