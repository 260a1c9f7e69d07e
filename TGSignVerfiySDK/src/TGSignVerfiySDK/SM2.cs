/*
 * Verifies SM2 signatures with BouncyCastle. The curve parameters are built once into static
 * fields, and each Verify call uses a new signer.
 */
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;

namespace TGSignVerfiySDK
{
    /// <summary>
    /// SM2验签(SM2P256V1曲线，SM3杂凑，默认用户ID，DER编码签名值)
    /// </summary>
    public class SM2
    {
        public static readonly SM2 Instance = new SM2();

        private static readonly X9ECParameters sm2p256v1 = GMNamedCurves.GetByName("SM2P256V1");

        private static readonly ECDomainParameters domain = new ECDomainParameters(sm2p256v1.Curve, sm2p256v1.G, sm2p256v1.N, sm2p256v1.H);

        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="data">原文</param>
        /// <param name="signature">签名值</param>
        /// <param name="publicKey">公钥点(04||X||Y)</param>
        public bool Verify(byte[] data, byte[] signature, byte[] publicKey)
        {
            SM2Signer signer = new SM2Signer();
            // DecodePoint turns the encoded public key bytes into a point on the SM2P256V1 curve.
            // The signer is initialised for verifying with no user ID given.
            signer.Init(false, new ECPublicKeyParameters(domain.Curve.DecodePoint(publicKey), domain));
            signer.BlockUpdate(data, 0, data.Length);
            // The whole of data is fed in before the signature value is checked.
            return signer.VerifySignature(signature);
        }
    }
}
