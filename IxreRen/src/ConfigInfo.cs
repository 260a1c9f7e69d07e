/*
 * Holds the request decoded from the program argument: server address, client id and secrets,
 * trading system code, the PDF to sign and where to save the result.
 */
namespace IxreRen
{
    /// <summary>
    /// 读取实例的类
    /// </summary>
    public class ConfigInfo
    {
        /// <summary>
        /// 读取系统服务器地址
        /// </summary>
        public string Url { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string SignatureSecret { get; set; }

        public string TradingSystemCode { get; set; }

        public string FilePath { get; set; }

        /// <summary>
        /// 保存路径
        /// </summary>
        public string SavePath { get; set; }
    }
}
