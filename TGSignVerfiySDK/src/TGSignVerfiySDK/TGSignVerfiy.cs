/*
 * Verifies signatures in two modes chosen by signType. One mode checks a bare signature against a
 * supplied base64 certificate. The other checks a base64 PKCS#7 SignedData: ParseP7 matches each
 * signer to its embedded certificate, collects its digest OID, signed attributes, messageDigest
 * and signingTime, and has VerifySignCert check the certificate's dates and its chain to a Windows
 * root store. TG_VerifyData then runs VerifySignData for every signer, falling back through
 * several forms of the signed message. Results are TGErrorMsg codes, and exceptions are printed
 * and mapped to codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Pkix;
using Org.BouncyCastle.Utilities.Date;
using System.Security.Cryptography.X509Certificates;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace TGSignVerfiySDK
{
    /// <summary>
    /// P7验证处理类
    /// </summary>
    public class TGSignVerfiy : TGSignVerfiyInterface
    {
        /// <summary>
        /// ID_PKCS7_DATA
        /// </summary>
        public const string ID_PKCS7_DATA = "1.2.840.113549.1.7.1";

        /// <summary>
        /// ID_PKCS7_SIGNED_DATA
        /// </summary>
        public const string ID_PKCS7_SIGNED_DATA = "1.2.840.113549.1.7.2";

        /// <summary>
        /// ID_SM2
        /// </summary>
        public const string ID_SM2 = "1.2.156.10197.1.501";

        /// <summary>
        /// ID_SHA1_RSA
        /// </summary>
        public const string ID_SHA1_RSA = "1.2.840.113549.1.1.5";

        /// <summary>
        /// ID_SHA256_RSA
        /// </summary>
        public const string ID_SHA256_RSA = "1.2.840.113549.1.1.11";

        /// <summary>
        /// ID_NIST_sha1
        /// </summary>
        public const string ID_NIST_sha1 = "1.3.14.3.2.26";

        /// <summary>
        /// ID_NIST_sha256
        /// </summary>
        public const string ID_NIST_sha256 = "2.16.840.1.101.3.4.2.1";

        /// <summary>
        /// szOID_RSA_contentType
        /// </summary>
        public const string szOID_RSA_contentType = "1.2.840.113549.1.9.3";

        /// <summary>
        ///  szOID_RSA_messageDigest
        /// </summary>
        public const string szOID_RSA_messageDigest = "1.2.840.113549.1.9.4";

        /// <summary>
        ///  szOID_RSA_signingTime
        /// </summary>
        public const string szOID_RSA_signingTime = "1.2.840.113549.1.9.5";
        /// <summary>
        /// 获得x509证书
        /// </summary>
        /// <param name="certB64"></param>
        /// <returns></returns>
        public X509Certificate GetX509Cert(string certB64)
        {
            // Stays null unless both decoding and parsing succeed.
            X509Certificate x509Cert = null;

            try
            {
                // Bad base64 or unparsable certificate bytes throw here and end in the catch, so
                // callers see null and never an exception.
                byte[] certBytes = Convert.FromBase64String(certB64);
                X509Certificate2 cert = new X509Certificate2(certBytes);
                if (cert != null)
                {
                    X509CertificateParser cp = new X509CertificateParser();
                    // The raw DER is reparsed so the rest of the class works with BouncyCastle's
                    // certificate type.
                    x509Cert = cp.ReadCertificate(cert.RawData);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                x509Cert = null;
            }


            return x509Cert;
        }

        /// <summary>
        /// Data for one signer. toSignData is the caller's original, signAttr is the encoded signed
        /// attributes, sigDigest is the messageDigest attribute, and signTime is Unix seconds, left
        /// 0 when there is no signingTime.
        /// </summary>
        private struct TGP7SignInfo
        {
            public X509Certificate signCert;
            public byte[] toSignData;
            public byte[] signAttr;
            public byte[] signValue;
            public string digestOid;
            public string sigOid;
            public long signTime;
            public byte[] sigDigest;
        }

        /// <summary>
        /// sigInfVec holds the signers to verify. original holds content embedded in the SignedData
        /// and stays null when the signature is detached or comes from the PKCS1 path.
        /// </summary>
        private struct TG_PKCS7_SIGNED
        {
            public List<TGP7SignInfo> sigInfVec;

            public byte[] original;

            public List<TGP7SignInfo> timeStampVec;
        }

        /// <summary>
        /// Fills p7Signed and returns TG_OK, a certificate error code, or SIGN_V_DATAFORMAT_ERROR
        /// for any parse exception. sigInfVec is assigned only after every signer has passed.
        /// </summary>
        private long ParseP7(byte[] original, string signValueB64, ref TG_PKCS7_SIGNED p7Signed)
        {
            long nRet = TGErrorMsg.TG_OK.errorCode;
            try
            {
                byte[] signValue = Convert.FromBase64String(signValueB64);
                MemoryStream memStream = new MemoryStream(signValue);
                Asn1InputStream derStream = new Asn1InputStream(memStream);

                // Only element 1 is read, taken as the [0]-tagged SignedData. Input of any other
                // shape fails a cast and ends as a format error.
                Asn1Sequence p7Sequence = (Asn1Sequence)derStream.ReadObject();
                SignedData signData = SignedData.GetInstance(((Asn1TaggedObject)p7Sequence[1]).GetObject());

                string id = signData.ContentInfo.ContentType.Id;
                // Embedded content is kept only for the plain data type. Otherwise original stays
                // null and TG_VerifyData skips the content comparison.
                if ((0 == id.CompareTo(ID_PKCS7_DATA)) && signData.ContentInfo.Content != null)
                {
                    p7Signed.original = ((DerOctetString)signData.ContentInfo.Content).GetOctets();
                }

                Asn1Set signerInfos = signData.SignerInfos;
                // A SignedData without signers is reported as a format error through the catch.
                if (signerInfos.Count < 1)
                {
                    throw new Exception("signerInfos.Count < 1");
                }

                List<TGP7SignInfo> sigInfVec = new List<TGP7SignInfo>();

                for (int i = 0; i < signerInfos.Count; i++)
                {
                    TGP7SignInfo p7Inf = new TGP7SignInfo();

                    SignerInfo signInfo = SignerInfo.GetInstance(signerInfos[i]);
                    X509Name IssuerName = signInfo.IssuerAndSerialNumber.Name;
                    BigInteger SerialNumber = signInfo.IssuerAndSerialNumber.CertificateSerialNumber.Value;


                    // The signer certificate is found by issuer DN and serial number, and the
                    // first match wins. A SignedData with no certificate set makes this loop
                    // throw, giving a format error.
                    foreach (DerSequence certSequence in signData.Certificates)
                    {
                        X509CertificateParser cp = new X509CertificateParser();
                        X509Certificate cert = cp.ReadCertificate(certSequence.GetEncoded());
                        if (IssuerName.Equivalent(cert.IssuerDN) && SerialNumber.Equals(cert.SerialNumber))
                        {
                            p7Inf.signCert = cert;
                            break;
                        }
                    }

                    // Check for the certificate whose DN and Serial match the signer info.
                    if (p7Inf.signCert == null)
                    {
                        throw new Exception("can.t.find.signing.certificate: " + IssuerName.ToString() + " / " + SerialNumber.ToString());
                    }

                    p7Inf.digestOid = signInfo.DigestAlgorithm.ObjectID.Id;
                    // The caller's original is used, not the embedded content.
                    p7Inf.toSignData = original;

                    if (signInfo.AuthenticatedAttributes != null)
                    {
                        foreach (DerSequence seq in signInfo.AuthenticatedAttributes)
                        {
                            // Each attribute is a type OID plus a value SET. Only messageDigest
                            // and signingTime are read, but the other attributes still become part
                            // of signAttr.
                            X509Attribute attr = new X509Attribute(((DerObjectIdentifier)seq[0]).Id, new Asn1EncodableVector(((Asn1Set)seq[1]).ToArray()));
                            if (attr.Oid.CompareTo(szOID_RSA_messageDigest) == 0)
                            {
                                p7Inf.sigDigest = ((DerOctetString)attr.GetValues()[0]).GetOctets();
                            }
                            else if (attr.Oid.CompareTo(szOID_RSA_signingTime) == 0)
                            {
                                // Only UTCTime is accepted. A GeneralizedTime signing time fails
                                // this cast, and the whole parse becomes a format error.
                                DerUtcTime utcTime = (DerUtcTime)attr.GetValues()[0];
                                System.DateTime dt = utcTime.ToDateTime();
                                TimeSpan ts = dt - new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
                                p7Inf.signTime = Convert.ToInt64(ts.TotalSeconds);
                            }

                        }
                        // Encoded as a SET, the form CMS signs when signed attributes are present.
                        // TG_VerifyData tries the signature against these bytes.
                        p7Inf.signAttr = signInfo.AuthenticatedAttributes.GetEncoded();
                    }

                    // 签名证书须在签章时间有效，并链到受信任的根证书
                    nRet = VerifySignCert(p7Inf.signCert, p7Inf.signTime, signData.Certificates);
                    if (TGErrorMsg.TG_OK.errorCode != nRet)
                    {
                        return nRet;
                    }

                    // EncryptedDigest holds the raw signature value.
                    p7Inf.signValue = signInfo.EncryptedDigest.GetOctets();
                    
                    sigInfVec.Add(p7Inf);
                }

                p7Signed.sigInfVec = sigInfVec;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                nRet = TGErrorMsg.SIGN_V_DATAFORMAT_ERROR.errorCode;
            }
            return nRet;
        }

        /// <summary>
        /// Returns SIGN_V_NOTIN_CERTVALID if the certificate is outside its dates at signing time.
        /// Returns SIGN_V_SIGNCERT_ERROR if no PKIX path reaches a root in the user or machine Root
        /// store. Otherwise returns TG_OK.
        /// </summary>
        private long VerifySignCert(X509Certificate signCert, long signTime, Asn1Set p7Certs)
        {
            // A signTime of zero or less means no signingTime attribute, so the current UTC time
            // is used. For example, 86400 means one day after the Unix epoch.
            System.DateTime signDate = 0 < signTime ? new System.DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(signTime) : System.DateTime.UtcNow;
            // The date check comes first and has its own code, so an expired certificate never
            // reports a chain error.
            if (!signCert.IsValid(signDate))
            {
                return TGErrorMsg.SIGN_V_NOTIN_CERTVALID.errorCode;
            }
            try
            {
                X509CertificateParser cp = new X509CertificateParser();
                List<X509Certificate> certs = new List<X509Certificate>();
                // Every certificate in the SignedData, the signer's included, is offered to the
                // builder as a candidate.
                foreach (Asn1Encodable cert in p7Certs)
                {
                    certs.Add(cp.ReadCertificate(cert.GetEncoded()));
                }

                // 受信任的根证书：当前用户与本机的根证书存储
                HashSet trustAnchors = new HashSet();
                // Roots from both stores become trust anchors, and the path must end in one of
                // them.
                foreach (StoreLocation location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
                {
                    X509Store store = new X509Store(StoreName.Root, location);
                    store.Open(OpenFlags.ReadOnly);
                    foreach (X509Certificate2 root in store.Certificates)
                    {
                        trustAnchors.Add(new TrustAnchor(cp.ReadCertificate(root.RawData), null));
                    }
                    store.Close();
                }

                // The selector fixes the signer certificate as the end of the path.
                PkixBuilderParameters pkixParams = new PkixBuilderParameters(trustAnchors, new X509CertStoreSelector { Certificate = signCert });
                pkixParams.AddStore(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(certs)));
                // No revocation data is consulted, and the path is validated as of signDate.
                pkixParams.IsRevocationEnabled = false;
                pkixParams.Date = new DateTimeObject(signDate);
                // Build throws when no valid path exists. Its result is discarded, because only
                // success matters.
                new PkixCertPathBuilder().Build(pkixParams);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return TGErrorMsg.SIGN_V_SIGNCERT_ERROR.errorCode;
            }

            return TGErrorMsg.TG_OK.errorCode;
        }

        /// <summary>
        /// Returns TG_OK, SIGN_V_SIGNATURE_FAILUR, or TG_UNKONW_EXCEPTION when an exception occurs
        /// before a result is known. toSignData is the message itself, because the signer hashes
        /// it.
        /// </summary>
        private long VerifySignData(X509Certificate signCert, byte[] toSignData, byte[] signValue, string hashOid)
        {
            long nRet = TGErrorMsg.TG_OK.errorCode;
            try
            {
                // The certificate's own signature-algorithm OID chooses between SM2 and the
                // generic signer. It is also the signer OID used when hashOid is empty.
                string sigOid = signCert.SigAlgOid;
                if (0 == sigOid.CompareTo(ID_SM2))
                {
                    // SM2 receives the contents of the subject public key bit string, and hashOid
                    // is ignored.
                    bool result = SM2.Instance.Verify(toSignData, signValue, signCert.CertificateStructure.SubjectPublicKeyInfo.PublicKeyData.GetBytes());
                    if (!result)
                    {
                        nRet = TGErrorMsg.SIGN_V_SIGNATURE_FAILUR.errorCode;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(hashOid))
                    {
                        // Bare SHA-1 and SHA-256 digest OIDs become their RSA signature OIDs, e.g.
                        // ID_NIST_sha256 becomes ID_SHA256_RSA. Any other non-empty OID reaches
                        // GetSigner unchanged.
                        if (0 == hashOid.CompareTo(ID_NIST_sha1))
                        {
                            hashOid = ID_SHA1_RSA;
                        }
                        else if (0 == hashOid.CompareTo(ID_NIST_sha256))
                        {
                            hashOid = ID_SHA256_RSA;
                        }
                        sigOid = hashOid;
                    }
                    // An OID that GetSigner does not know throws, and that ends as
                    // TG_UNKONW_EXCEPTION.
                    ISigner sig = SignerUtilities.GetSigner(sigOid);
                    sig.Init(false, signCert.GetPublicKey());
                    sig.BlockUpdate(toSignData, 0, toSignData.Length);
                    bool result = sig.VerifySignature(signValue);
                    if (!result)
                    {
                        nRet = TGErrorMsg.SIGN_V_SIGNATURE_FAILUR.errorCode;
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                // A failure code already set is kept; only an exception before any result becomes
                // unknown.
                if (TGErrorMsg.TG_OK.errorCode == nRet)
                {
                    nRet = TGErrorMsg.TG_UNKONW_EXCEPTION.errorCode;
                }
            }

            return nRet;
        }

        /// <summary>
        /// P7验证接口
        /// </summary>
        /// <param name="signCertB64">signType为2M_SIGN_PKCS1时需要传入</param>
        /// <param name="signType"></param>
        /// <param name="originalB64"></param>
        /// <param name="signValueB64"></param>
        /// <param name="hashOid"></param>
        /// <returns></returns>
        public long TG_VerifyData(string signCertB64, long signType, string originalB64, string signValueB64, string hashOid)
        {
            // Returns TG_OK only when every signer verifies and any embedded content matches the
            // original.
            long nRet = TGErrorMsg.TG_OK.errorCode;
            
            try
            {
                TG_PKCS7_SIGNED p7Signed = new TG_PKCS7_SIGNED();
                byte[] original = null;
                switch (signType)
                {
                    // This path needs all three inputs and builds a single signer entry. Its
                    // certificate is parsed but never date-checked or chained.
                    case TGSignDataVeriType.TGSVT_2M_SIGN_PKCS1:
                        {
                            if (string.IsNullOrEmpty(signCertB64)
                                || string.IsNullOrEmpty(originalB64)
                                || string.IsNullOrEmpty(signValueB64))
                            {
                                nRet = TGErrorMsg.TG_PARAM_IS_EMPTY.errorCode;
                                break;
                            }

                            X509Certificate signCert = GetX509Cert(signCertB64);
                            if (signCert == null)
                            {
                                nRet = TGErrorMsg.TG_INVALID_VALUE.errorCode;
                                break;
                            }
                            // Bad base64 here throws while nRet is still OK, so it ends as
                            // TG_UNKONW_EXCEPTION.
                            original = Convert.FromBase64String(originalB64);
                            List<TGP7SignInfo> sigInfVec = new List<TGP7SignInfo>();
                            TGP7SignInfo sigInfo = new TGP7SignInfo();
                            sigInfo.signCert = signCert;
                            sigInfo.signValue = Convert.FromBase64String(signValueB64);
                            sigInfo.toSignData = original;
                            sigInfo.digestOid = hashOid;
                            sigInfVec.Add(sigInfo);
                            p7Signed.sigInfVec = sigInfVec;
                        }
                        break;
                    // The certificate comes from inside the PKCS#7, so only the original and the
                    // signature are required.
                    case TGSignDataVeriType.TGSVT_P7_SIGN:
                        {
                            if (string.IsNullOrEmpty(originalB64) || string.IsNullOrEmpty(signValueB64))
                            {
                                nRet = TGErrorMsg.TG_PARAM_IS_EMPTY.errorCode;
                                break;
                            }
                            original = Convert.FromBase64String(originalB64);
                            nRet = ParseP7(original, signValueB64, ref p7Signed);
                        }
                        break;
                    // Any other signType is rejected as an invalid value.
                    default:
                        nRet = TGErrorMsg.TG_INVALID_VALUE.errorCode;
                        break;
                }

                if (TGErrorMsg.TG_OK.errorCode == nRet)
                {
                    // Every signer must pass. The first failure throws and ends the loop.
                    foreach (TGP7SignInfo signInfo in p7Signed.sigInfVec)
                    {
                        // First attempt: the signature is checked directly over the caller's
                        // original bytes.
                        nRet = VerifySignData(signInfo.signCert, signInfo.toSignData, signInfo.signValue, signInfo.digestOid);
                        if (TGErrorMsg.TG_OK.errorCode != nRet)
                        {
                            // Fallbacks run only when signed attributes exist, so the PKCS1 path
                            // gets just the first attempt.
                            if (signInfo.signAttr != null && 0 < signInfo.signAttr.Length)
                            {
                                // Second attempt: the signature is checked over the encoded
                                // attribute set, and then messageDigest must equal the original's
                                // hash.
                                nRet = VerifySignData(signInfo.signCert, signInfo.signAttr, signInfo.signValue, signInfo.digestOid);
                                if (TGErrorMsg.TG_OK.errorCode == nRet)
                                {
                                    //验证摘要值
                                    var originalDigest = DigestUtilities.GetDigest(signInfo.digestOid);
                                    // The original is hashed with the signer's digest algorithm,
                                    // e.g. 32 bytes for SHA-256.
                                    byte[] originalHash = new byte[originalDigest.GetDigestSize()];
                                    originalDigest.BlockUpdate(original, 0, original.Length);
                                    originalDigest.DoFinal(originalHash, 0);
                                    // If there was no messageDigest attribute, sigDigest is null
                                    // and SequenceEqual throws, which ends as TG_UNKONW_EXCEPTION.
                                    if (!originalHash.SequenceEqual(signInfo.sigDigest))
                                    {
                                        nRet = TGErrorMsg.SIGN_V_ORGINAL_DIGEST_ERROR.errorCode;
                                    }
                                }
                                else
                                {
                                    // Third attempt: the message checked is the digest of the
                                    // original's base64 text in ASCII. For original bytes {0x01}
                                    // that text is "AQ==", four bytes.
                                    byte[] toSign = System.Text.Encoding.ASCII.GetBytes(Convert.ToBase64String(signInfo.toSignData));
                                    var digestTmp = DigestUtilities.GetDigest(signInfo.digestOid);
                                    int digestSizeTmp = digestTmp.GetDigestSize();
                                    var sigV = new byte[digestSizeTmp];
                                    digestTmp.BlockUpdate(toSign, 0, toSign.Length);
                                    digestTmp.DoFinal(sigV, 0);
                                    nRet = VerifySignData(signInfo.signCert, sigV, signInfo.signValue, signInfo.digestOid);
                                }
                            }
                        }
                        // Embedded content, when present, must equal the caller's original byte
                        // for byte. This is checked for each signer after its signature passes.
                        if (TGErrorMsg.TG_OK.errorCode == nRet && p7Signed.original != null && 0 < p7Signed.original.Length)
                        {
                            //验证与原文一致
                            if (!p7Signed.original.SequenceEqual(original))
                            {
                                nRet = TGErrorMsg.SIGN_V_ORGINAL_DIGEST_ERROR.errorCode;
                            }
                        }

                        // The thrown text is always the generic failure message, but nRet already
                        // holds the specific non-OK code, which the catch keeps.
                        if (TGErrorMsg.TG_OK.errorCode != nRet)
                        {
                            throw new Exception(TGErrorMsg.SIGN_V_SIGNATURE_FAILUR.errorMsg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                // An exception while nRet is still OK, such as bad base64, maps to
                // TG_UNKONW_EXCEPTION.
                if (TGErrorMsg.TG_OK.errorCode == nRet)
                {
                    nRet = TGErrorMsg.TG_UNKONW_EXCEPTION.errorCode;
                }
            }
 
            return nRet;
        }

    }

}
