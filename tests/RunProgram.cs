/*
 * Starts a suite program through the mono command and returns its exit code. Standard output is
 * redirected and decoded as UTF-8, and an optional directory can go in front of PATH so the
 * programs it holds are found first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace MideVan.Tests
{
    /// <summary>
    /// Runs a built program of the suite under Mono, as its users start it, and collects its output.
    /// </summary>
    static class RunProgram
    {
        /// <summary>
        /// Four directory levels above the test binaries' directory.
        /// </summary>
        public static readonly string RepoRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        public static int Mono(string exe, string arguments, out string output, string path = null, int timeoutMs = 60000)
        {
            // Only the program path is quoted. Arguments go through as written, so callers quote
            // their own, as the empty request "\"\"" does.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            if (path != null)
            {
                // Prepending keeps the rest of the inherited search path usable behind the given
                // directory.
                info.EnvironmentVariables["PATH"] = path + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            }
            using (Process process = Process.Start(info))
            {
                // ReadToEnd returns only once the child closes its standard output, so the timeout
                // below covers just the wait for exit after that. Waiting before reading could
                // block once the pipe buffer fills.
                output = process.StandardOutput.ReadToEnd();
                if (!process.WaitForExit(timeoutMs))
                {
                    // The process is killed before throwing, so a hung program does not outlive
                    // the test.
                    process.Kill();
                    throw new TimeoutException(exe + " " + arguments);
                }
                return process.ExitCode;
            }
        }
    }
}
