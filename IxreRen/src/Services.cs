using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.Diagnostics;

namespace IxreRen
{
    public static class Services
    {
        //打开CA程序
        public static void Start()
        {
            //通过注册表，查找自定义协议关联的本地应用程序

            if (Process.GetProcessesByName("CAShareSignatureClient").Length < 5)
            {
                string ProgId = "CAShareDetectInstallTool";
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey($"{ProgId}\\shell\\open\\command", false);
                // Without the protocol registered there is no client to launch; the WebSocket may
                // still reach one that is already running.
                if (regKey == null)
                {
                    HRLog.writeLog("未找到签章客户端的注册信息：" + ProgId);
                    return;
                }
                // Takes the key's default command and removes the "%1" placeholder, e.g.
                // C:\x\client.exe "%1" becomes C:\x\client.exe; a missing default value throws
                // here.
                string path = regKey.GetValue("").ToString().Replace("\"%1\"", "").Trim();
                regKey.Close();

                var process = new Process();
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardInput = true;
                process.StartInfo.CreateNoWindow = true;
                // Passed where the registered command would receive the protocol URL in place of
                // %1.
                process.StartInfo.Arguments = $"{ProgId}://websocket?flag=0";
                process.StartInfo.FileName = path;
                process.Start();
            }
        }

        /// <summary>
        /// A fresh ClientWebSocket is created on each attempt; with retry 5 there are up to six
        /// attempts, with a one second pause between them.
        /// </summary>
        public static async Task WebSocket(string msg, int retry = 5)
        {
            try
            {

                ClientWebSocket webSocket = new ClientWebSocket();
                // A default token never cancels, so connect and send wait as long as the socket
                // itself allows.
                CancellationToken cancellation = new CancellationToken();
                string url = "ws://127.0.0.1:12345";
                HRLog.writeLog("当前WebSocket状态：" + webSocket.State.ToString());
                HRLog.writeLog("开始连接 web");
                await webSocket.ConnectAsync(new Uri(url), cancellation);//连接指定URL
                HRLog.writeLog("连接后的WebSocket状态：" + webSocket.State.ToString());
                
                
                var bsend = Encoding.UTF8.GetBytes(msg);  //发送内容
                // The whole message goes out as a single text frame, since endOfMessage is true.
                await webSocket.SendAsync(new ArraySegment<byte>(bsend), WebSocketMessageType.Text, true, cancellation);//发送bsend字节数组
                
              
                
                HRLog.writeLog("发送数据后的WebSocket状态：" + webSocket.State.ToString());
                HRLog.writeLog("再次打印WebSocket状态：" + webSocket.State.ToString());
                
            }
            catch (Exception ex)
            {
                // On any failure the method logs, waits one second and tries again, up to retry more
                // times; the last failure goes to the caller.
                HRLog.writeLog(ex.Message);
                if (retry <= 0)
                    throw;
                await Task.Delay(1000);
                await WebSocket(msg, retry - 1);
            }
        }
    }
}
