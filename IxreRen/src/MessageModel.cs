namespace IxreRen
{
    /// <summary>
    /// Top-level message sent to the signing client. Property names are serialised exactly as
    /// declared, so renaming them changes the wire format.
    /// </summary>
    public class MessageModel
    {
        public string CAShareUseScene { get; set; }

        public SignatureSealComponentConfig keyParameter { get; set; }
    }

    public class SignatureSealComponentConfig
    {
        /// <summary>
        /// Holds one element when built by ClientParameterGeneration.
        /// </summary>
        public Document[] document { get; set; }

        public tradingSystemConfig tradingSystemConfig { get; set; }

        public CaShareComponentConfig caShareComponentConfig { get; set; }
    }


    /// <summary>
    /// 待签章文档信息类
    /// </summary>
    public class Document
    {
        /// <summary>
        /// 待签章文档文件路径 例如：E:/ Desktop/test.html
        /// </summary>
        public string awaitingSignatureFilePath { get; set; }

        /// <summary>
        /// 待签章文档文件名 例如：test.html
        /// </summary>
        public string awaitingSignatureFileName { get; set; }

        /// <summary>
        /// 待签章文档文件格式 例如：test.html中文件格式为html类型
        /// </summary>
        public string awaitingSignatureFileType { get; set; }

        /// <summary>
        /// 签章后保存文件的路径 例如后文档签章后需保存于：E:/ Desktop/signSeal
        /// </summary>
        public string signatureFileSavePath { get; set; }

        /// <summary>
        /// 签章后文档保存的文件名称，与awaitingSignatureFileType无关
        /// </summary>
        public string signatureFileName { get; set; }
    }

    /// <summary>
    /// 交易系统配置信息类
    /// </summary>
    public class tradingSystemConfig
    {
        /// <summary>
        /// 加签成功后，CA防篡改签章组件请求交易系统接口的URL 例如：http://localhost:8080/api/componentApi
        /// </summary>
        public string callbackRequestUrl { get; set; }
    }

    /// <summary>
    /// CA防篡改签章组件配置信息类
    /// </summary>
    public class CaShareComponentConfig
    {
        /// <summary>
        /// 交易系统编码(该编码与CA防篡改签章组件服务端保持一致) 例如：tradingSystemCode
        /// </summary>
        public string tradingSystemCode { get; set; }

        /// <summary>
        /// CA防篡改签章组件服务端接口地址  例如：http://10.10.100.160:18080/ 或者 http://10.10.100.160:18080   apiURL
        /// </summary>
        public string serviceUrl { get; set; }

        /// <summary>
        /// 分配给应用方的唯一标识(该标识与CA防篡改签章组件服务端保持一致)
        /// </summary>
        public string clientId { get; set; }

        /// <summary>
        /// 应用秘钥(该秘钥与CA防篡改签章组件服务端保持一致) clientSecret
        /// </summary>
        public string clientSecret { get; set; }

        /// <summary>
        /// 签名密钥 该密钥与CA防篡改签章组件服务端保持一致（
        /// 用于加密post传输的数据，原字段名称key）signatureSecret
        /// </summary>
        public string signatureSecret { get; set; }
    }
}
