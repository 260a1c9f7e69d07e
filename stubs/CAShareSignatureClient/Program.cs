// Stand-in for the CA signing client (CAShareSignatureClient) that 扫码签章 (IxreRen) launches
// through the CAShareDetectInstallTool URL protocol. It does no signing: it receives the request
// over the WebSocket and writes it down.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace CAShareSignatureClient
{
    static class Program
    {
        static readonly string Self = Assembly.GetExecutingAssembly().Location;

        /// <summary>Each message received is appended to this file, one line each.</summary>
        internal static readonly string ReceivedFile = Path.Combine(Path.GetDirectoryName(Self), "received.txt");

        internal static readonly ManualResetEvent Received = new ManualResetEvent(false);

        /// <summary>
        /// `install` registers the protocol the way the real client's installer does; a
        /// `CAShareDetectInstallTool://…` argument listens on ws://127.0.0.1:12345 until the first
        /// message, or gives up after 60 seconds (exit code 1).
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "install")
            {
                using (RegistryKey command = Registry.ClassesRoot.CreateSubKey(@"CAShareDetectInstallTool\shell\open\command"))
                {
                    command.SetValue("", Self + " \"%1\"");
                }
                Console.WriteLine("registered " + Self);
                return 0;
            }

            var server = new WebSocketServer("ws://127.0.0.1:12345");
            server.AddWebSocketService<Receiver>("/");
            server.Start();
            bool received = Received.WaitOne(TimeSpan.FromSeconds(60));
            server.Stop();
            return received ? 0 : 1;
        }
    }

    class Receiver : WebSocketBehavior
    {
        protected override void OnMessage(MessageEventArgs e)
        {
            File.AppendAllText(Program.ReceivedFile, e.Data + Environment.NewLine);
            Program.Received.Set();
        }
    }
}
