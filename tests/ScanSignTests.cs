/*
 * Drives IxreRen.exe under Mono with a Base64-encoded JSON request and checks what it hands to the
 * signing client and what it logs. It also checks how the program reports an empty request or a
 * missing client registration. Evidence comes from files left in the binaries directory: the
 * received message, the error-message file and the logs under HRQZLogs, which each test clears
 * first. The CAShareDetectInstallTool registry key is added by the client's install and deleted
 * afterwards, so tests depend on its state.
 */
using System;
using System.IO;
using System.Text;
using IxreRen;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// 扫码签章 (IxreRen), run as its users start it, with the signing-client stand-in registered.
    /// </summary>
    public class ScanSignTests
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Program = Path.Combine(Bin, "IxreRen.exe");
        static readonly string Client = Path.Combine(Bin, "CAShareSignatureClient.exe");
        static readonly string Logs = Path.Combine(Bin, "HRQZLogs");

        [Fact]
        public void Request_reaches_the_signing_client_and_the_log_keeps_no_secret()
        {
            string output, received = Path.Combine(Bin, "received.txt");
            File.Delete(received);
            if (Directory.Exists(Logs)) Directory.Delete(Logs, true);
            RunProgram.Mono(Client, "install", out output);
            try
            {
                // The request is the ConfigInfo serialized to JSON, encoded as UTF-8 bytes and
                // then Base64, and passed as the single command-line argument.
                string request = Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new ConfigInfo
                {
                    Url = "http://127.0.0.1:18080/CAShare/Components",
                    ClientId = "client-7",
                    ClientSecret = "client-secret-value",
                    SignatureSecret = "signature-secret-value",
                    TradingSystemCode = "TS01",
                    FilePath = "/data/in/合同.pdf",
                    SavePath = "/data/out/合同-signed.pdf",
                })));
                RunProgram.Mono(Program, request, out output);

                JObject message = JObject.Parse(File.ReadAllText(received));
                JToken parameter = message["keyParameter"];
                Assert.Equal("00", (string)message["CAShareUseScene"]);
                // FilePath /data/in/合同.pdf is expected to be split into its path, file name and
                // extension "pdf". SavePath /data/out/合同-signed.pdf is expected to become the
                // directory /data/out and the name 合同-signed without extension.
                Assert.Equal(JToken.Parse(@"[{ ""awaitingSignatureFilePath"": ""/data/in/合同.pdf"", ""awaitingSignatureFileName"": ""合同.pdf"",
                    ""awaitingSignatureFileType"": ""pdf"", ""signatureFileSavePath"": ""/data/out"", ""signatureFileName"": ""合同-signed"" }]"),
                    parameter["document"]);
                // The callback address is a fixed local port, not taken from the request.
                Assert.Equal("http://127.0.0.1:64365", (string)parameter["tradingSystemConfig"]["callbackRequestUrl"]);
                Assert.Equal(JToken.Parse(@"{ ""tradingSystemCode"": ""TS01"", ""serviceUrl"": ""http://127.0.0.1:18080"", ""clientId"": ""client-7"",
                    ""clientSecret"": ""client-secret-value"", ""signatureSecret"": ""signature-secret-value"" }"),
                    parameter["caShareComponentConfig"]);

                string log = Log();
                Assert.Contains("请求参数：", log);
                Assert.Contains("合同.pdf", log);
                // Both secrets end in "secret-value", so this one check covers the client secret
                // and the signature secret.
                Assert.DoesNotContain("secret-value", log);
            }
            finally
            {
                // false makes the delete a no-op when the key is already gone.
                Registry.ClassesRoot.DeleteSubKeyTree("CAShareDetectInstallTool", false);
            }
        }

        /// <summary>
        /// Concatenates every file in the log directory; Directory.GetFiles throws if the program
        /// created no log directory.
        /// </summary>
        static string Log()
        {
            return string.Concat(Array.ConvertAll(Directory.GetFiles(Logs), File.ReadAllText));
        }

        [Fact]
        public void Empty_request_is_reported_with_exit_code_1()
        {
            string output;
            if (Directory.Exists(Logs)) Directory.Delete(Logs, true);
            // The quoted pair passes one empty argument through mono's command line.
            Assert.Equal(1, RunProgram.Mono(Program, "\"\"", out output));
            Assert.Equal("签章参数信息为空", File.ReadAllText(Path.Combine(Bin, "错误信息文件.txt")));
            // An empty request is expected to stop before the hand-off step logs anything.
            Assert.DoesNotContain("启动失败", Log());
        }

        [Fact]
        public void Without_a_registered_client_the_hand_off_reports_its_failure()
        {
            string output;
            if (Directory.Exists(Logs)) Directory.Delete(Logs, true);
            // Deleting the key ensures no earlier test's registration lets the hand-off succeed.
            Registry.ClassesRoot.DeleteSubKeyTree("CAShareDetectInstallTool", false);
            string request = Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new ConfigInfo
            {
                Url = "http://127.0.0.1:18080/CAShare/Components",
                FilePath = "/data/in/a.pdf",
                SavePath = "/data/out/a-signed.pdf",
            })));
            RunProgram.Mono(Program, request, out output);
            string log = Log();
            Assert.Contains("未找到签章客户端的注册信息：CAShareDetectInstallTool", log);
            Assert.Contains("签章启动失败", log);
        }
    }
}
