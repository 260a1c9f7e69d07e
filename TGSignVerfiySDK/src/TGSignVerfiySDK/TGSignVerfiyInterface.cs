using Org.BouncyCastle.X509;

namespace TGSignVerfiySDK
{
    /// <summary>
    /// 验签接口
    /// </summary>
    public interface TGSignVerfiyInterface
    {
        /// <summary>
        /// 获得x509证书
        /// </summary>
        X509Certificate GetX509Cert(string certB64);

        /// <summary>
        /// P7验证接口，返回0或TGErrorMsg中的错误码
        /// </summary>
        long TG_VerifyData(string signCertB64, long signType, string originalB64, string signValueB64, string hashOid);
    }
}
