/*
 * Runs the ClickOnce starter under Mono through one full cycle. It installs the URL protocol
 * handler and checks the registered open command, then limits DeployHosts and starts one allowed
 * and one refused deployment URL with the stubs directory first on PATH, then uninstalls. The
 * steps share registry and config-file state, so they only hold in this order.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace MideVan.Tests
{
    public class ClickOnceStarterTests
    {
        static readonly string Starter = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MideVanClickOnceStarter.exe");

        [Fact]
        public void Install_launch_and_uninstall()
        {
            string output;
            RunProgram.Mono(Starter, "install", out output);
            Assert.Contains("注册成功", output);
            using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(@"MideVanClickOnceStarter\shell\open\command"))
            {
                // Under Mono the running module, and so the registered program, is the runtime.
                Assert.EndsWith(" \"%1\"", (string)command.GetValue(""));
            }

            // only deployments on the hosts set in DeployHosts start
            File.WriteAllText(Starter + ".config", File.ReadAllText(Starter + ".config").Replace("key=\"DeployHosts\" value=\"\"", "key=\"DeployHosts\" value=\"host\""));
            RunProgram.Mono(Starter, "MideVanClickOnceStarter://http//host/app.application", out output, Path.Combine(RunProgram.RepoRoot, "stubs"));
            Assert.Contains("PresentationHost.exe\n-LaunchApplication\nhttp://host/app.application\n", output);
            RunProgram.Mono(Starter, "MideVanClickOnceStarter://http//other-host/app.application", out output, Path.Combine(RunProgram.RepoRoot, "stubs"));
            // A host missing from DeployHosts must not reach the launch at all.
            Assert.DoesNotContain("PresentationHost.exe", output);

            RunProgram.Mono(Starter, "uninstall", out output);
            // Uninstall removes the whole protocol key, not just the command subkey.
            Assert.Null(Registry.ClassesRoot.OpenSubKey("MideVanClickOnceStarter"));
        }
    }
}
