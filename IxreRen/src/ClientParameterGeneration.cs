/*
 * Turns a ConfigInfo into the JSON request for the signing client. The request holds one PDF
 * document to sign, a callback address on the local machine, and the component settings with the
 * credentials. The whole message is returned, while only the scene, documents and callback go to
 * the log.
 */
using System;
using Newtonsoft.Json;

namespace IxreRen
{
    public static class ClientParameterGeneration
    {
        /// <summary>
        /// Every ConfigInfo value is read as is; a null Url throws at the Replace below, and the
        /// exception reaches the caller.
        /// </summary>
        public static string CreateCAShareSignatureClientParameter(ConfigInfo config)
        {
            //文件信息
            //签章文件信息
            // For SavePath "D:\out\a.pdf", the save folder becomes "D:\out" and the file name "a";
            // the client adds the extension itself.
            Document awaitingSignatureFile = new Document()
            {
                awaitingSignatureFilePath = config.FilePath,
                awaitingSignatureFileName = System.IO.Path.GetFileName(config.FilePath),
                signatureFileSavePath = System.IO.Path.GetDirectoryName(config.SavePath),
                signatureFileName = System.IO.Path.GetFileNameWithoutExtension(config.SavePath),
                awaitingSignatureFileType = "pdf"
            };

            //交易系统配置
            tradingSystemConfig tradingSystemConfig = new tradingSystemConfig()
            {
                callbackRequestUrl = "http://127.0.0.1:64365"
            };

            //CA防篡改签章组件配置信息
            CaShareComponentConfig caShareComponentConfig = new CaShareComponentConfig();
            caShareComponentConfig.tradingSystemCode = config.TradingSystemCode;
            caShareComponentConfig.serviceUrl = config.Url.Replace("/CAShare/Components", "");
            caShareComponentConfig.clientId = config.ClientId;
            caShareComponentConfig.clientSecret = config.ClientSecret;
            caShareComponentConfig.signatureSecret = config.SignatureSecret;


            //签章参数
            var keyParameter = new SignatureSealComponentConfig
            {
                document = new Document[] { awaitingSignatureFile },
                tradingSystemConfig = tradingSystemConfig,
                caShareComponentConfig = caShareComponentConfig
            };

            //打包全部完成
            var message = new MessageModel
            {
                CAShareUseScene =  "00",
                keyParameter = keyParameter
            };
            string messageJson = JsonConvert.SerializeObject(message);
            // The log copy leaves out caShareComponentConfig, so the client id and both secrets
            // are not written to the log file.
            string logJson = JsonConvert.SerializeObject(new { message.CAShareUseScene, keyParameter.document, keyParameter.tradingSystemConfig });
            HRLog.writeLog("请求参数：" + logJson);
            return messageJson;
        }
    }
}
