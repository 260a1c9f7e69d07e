namespace TGSignVerfiySDK
{
    /// <summary>
    /// 签名数据类型
    /// </summary>
    public class TGSignDataVeriType
    {
        /// <summary>
        /// 裸签名(PKCS#1)，需要传入签名证书
        /// </summary>
        public const long TGSVT_2M_SIGN_PKCS1 = 1;

        /// <summary>
        /// PKCS#7签名
        /// </summary>
        public const long TGSVT_P7_SIGN = 2;
    }
}
