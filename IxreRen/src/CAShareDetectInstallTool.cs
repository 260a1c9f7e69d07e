/*
 * Launches the signing client, blocks the calling thread for one second, then awaits sending msg
 * to it over the WebSocket.
 */
using Newtonsoft.Json;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace IxreRen
{
    public class CAShareDetectInstallTool
    {
        public static async Task Start(string msg)
        {
            Services.Start();
            Thread.Sleep(1000);
            await Services.WebSocket(msg);
        }
    }

}
