/*
 * Tests the TGSignVerfiy SDK's TG_VerifyData against signatures made with BouncyCastle. It covers
 * bare RSA and SM2 signatures over a certificate, and detached CMS (P7) signatures whose signer
 * certificate must chain to a trusted root. Keys and X.509 certificates are generated per test. P7
 * tests that need trust temporarily add a CA to the current user's root store through
 * WithTrustedRoot. Each test asserts the numeric result the SDK returns: 0 for a valid signature
 * and a specific code for each failure.
 */
extern alias tgsdk;
using System;
using System.Text;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using System.Security.Cryptography.X509Certificates;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using tgsdk::TGSignVerfiySDK;
using Xunit;

namespace MideVan.Tests
{
    public class TGSignVerfiyTests
    {
        /// <summary>
        /// One shared SecureRandom feeds key generation, certificate signing and SM2's randomized
        /// signatures.
        /// </summary>
        static readonly SecureRandom Random = new SecureRandom();
        static readonly byte[] Original = Encoding.UTF8.GetBytes("待签章原文 original text");
        static readonly string OriginalB64 = Convert.ToBase64String(Original);
        static readonly string ChangedB64 = Convert.ToBase64String(Encoding.UTF8.GetBytes("changed text"));
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own SDK object.
        /// </summary>
        readonly TGSignVerfiyInterface sdk = new TGSignVerfiy();

        static AsymmetricCipherKeyPair RsaKeys()
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(Random, 2048));
            return generator.GenerateKeyPair();
        }

        static AsymmetricCipherKeyPair Sm2Keys()
        {
            var generator = new ECKeyPairGenerator();
            // Keys on the SM2 curve sm2p256v1, matching the sm2sign_with_sm3 certificate
            // signature.
            generator.Init(new ECKeyGenerationParameters(GMObjectIdentifiers.sm2p256v1, Random));
            return generator.GenerateKeyPair();
        }

        static X509Certificate Certificate(AsymmetricCipherKeyPair keys, string signatureAlgorithm)
        {
            // Self-signed: the same key pair signs its own certificate, subject equals issuer, and
            // it is valid for 30 days.
            return Certificate(keys, signatureAlgorithm, "CN=TGSignVerfiy test", keys, "CN=TGSignVerfiy test", DateTime.UtcNow.AddDays(30));
        }

        static X509Certificate Certificate(AsymmetricCipherKeyPair keys, string signatureAlgorithm, string subject, AsymmetricCipherKeyPair issuerKeys, string issuer, DateTime notAfter)
        {
            var generator = new X509V3CertificateGenerator();
            // Ticks give distinct serial numbers for certificates made at different moments.
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(new X509Name(issuer));
            generator.SetSubjectDN(new X509Name(subject));
            // Starting a day back keeps a fresh certificate valid despite clock differences.
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(notAfter);
            generator.SetPublicKey(keys.Public);
            // This is a reference comparison, so only certificates signed by their own key pair
            // become CAs; the trusted root and the self-signed helper both qualify.
            if (keys == issuerKeys)
            {
                generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
            }
            // The certificate is signed with the issuer's private key, which chains a signer
            // certificate to the CA.
            return generator.Generate(new Asn1SignatureFactory(signatureAlgorithm, issuerKeys.Private, Random));
        }

        // a CA in the current user's trusted root store for the test's span; its certificates are trusted signers
        static void WithTrustedRoot(Action<AsymmetricCipherKeyPair, string> test)
        {
            var ca = RsaKeys();
            const string caName = "CN=TGSignVerfiy test CA";
            // The BouncyCastle certificate goes through its DER encoding to become an
            // X509Certificate2 the platform store accepts.
            var root = new X509Certificate2(Certificate(ca, "SHA256WITHRSA", caName, ca, caName, DateTime.UtcNow.AddDays(30)).GetEncoded());
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(root);
            try
            {
                test(ca, caName);
            }
            finally
            {
                // The root is removed in finally, so a failing assertion inside the test does not
                // leave the CA trusted.
                store.Remove(root);
                store.Close();
            }
        }

        static string Sign(ISigner signer, ICipherParameters key, byte[] data)
        {
            // true sets the signer up for signing; the same signer type could verify with false.
            signer.Init(true, key);
            signer.BlockUpdate(data, 0, data.Length);
            return Convert.ToBase64String(signer.GenerateSignature());
        }

        static string P7(AsymmetricCipherKeyPair keys, X509Certificate cert, byte[] signedContent)
        {
            var generator = new CmsSignedDataGenerator();
            generator.AddSigner(keys.Private, cert, CmsSignedGenerator.DigestSha256);
            generator.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { cert })));
            // encapsulate false makes a detached signature: the original is not inside the P7 and
            // must be passed to the verifier separately. The generator's default signed attributes
            // include the message digest and signing time that the P7 tests rely on.
            return Convert.ToBase64String(generator.Generate(new CmsProcessableByteArray(signedContent), false).GetEncoded("DER"));
        }

        [Fact]
        public void Pkcs1_rsa_and_sm2_verify_and_fail_on_a_changed_original()
        {
            var rsa = RsaKeys();
            string rsaCert = Convert.ToBase64String(Certificate(rsa, "SHA256WITHRSA").GetEncoded());
            string rsaSignature = Sign(SignerUtilities.GetSigner("SHA256WITHRSA"), rsa.Private, Original);
            // The certificate supplies the public key; the only change between these two calls is
            // the original, so 23007 is the result expected for a changed original.
            Assert.Equal(0, sdk.TG_VerifyData(rsaCert, TGSignDataVeriType.TGSVT_2M_SIGN_PKCS1, OriginalB64, rsaSignature, ""));
            Assert.Equal(23007, sdk.TG_VerifyData(rsaCert, TGSignDataVeriType.TGSVT_2M_SIGN_PKCS1, ChangedB64, rsaSignature, ""));

            var sm2 = Sm2Keys();
            string sm2Cert = Convert.ToBase64String(Certificate(sm2, GMObjectIdentifiers.sm2sign_with_sm3.Id).GetEncoded());
            // ParametersWithRandom supplies the per-signature random value SM2 signing needs, so
            // the same data signs differently each time.
            string sm2Signature = Sign(new SM2Signer(), new ParametersWithRandom(sm2.Private, Random), Original);
            Assert.Equal(0, sdk.TG_VerifyData(sm2Cert, TGSignDataVeriType.TGSVT_2M_SIGN_PKCS1, OriginalB64, sm2Signature, ""));
            Assert.Equal(23007, sdk.TG_VerifyData(sm2Cert, TGSignDataVeriType.TGSVT_2M_SIGN_PKCS1, ChangedB64, sm2Signature, ""));
        }

        [Fact]
        public void P7_with_signed_attributes_checks_the_message_digest()
        {
            WithTrustedRoot((ca, caName) =>
            {
                var rsa = RsaKeys();
                X509Certificate cert = Certificate(rsa, "SHA256WITHRSA", "CN=TGSignVerfiy signer", ca, caName, DateTime.UtcNow.AddDays(30));
                // No certificate is passed for P7, because the signer's certificate travels inside
                // the P7 through AddCertificates.
                Assert.Equal(0, sdk.TG_VerifyData(null, TGSignDataVeriType.TGSVT_P7_SIGN, OriginalB64, P7(rsa, cert, Original), null));
                // The signature is still over Original, so the message-digest attribute no longer
                // matches the changed original.
                Assert.Equal(23009, sdk.TG_VerifyData(null, TGSignDataVeriType.TGSVT_P7_SIGN, ChangedB64, P7(rsa, cert, Original), null));
            });
        }

        [Fact]
        public void P7_signer_certificate_must_chain_to_a_trusted_root_and_be_valid_at_signing_time()
        {
            WithTrustedRoot((ca, caName) =>
            {
                var rsa = RsaKeys();
                X509Certificate selfIssued = Certificate(rsa, "SHA256WITHRSA");
                // A self-issued signer is absent from the trust store, so its chain cannot reach
                // the CA.
                Assert.Equal(23008, sdk.TG_VerifyData(null, TGSignDataVeriType.TGSVT_P7_SIGN, OriginalB64, P7(rsa, selfIssued, Original), null));
                // Issued by the trusted CA but expired an hour ago, so the signing time, which is
                // now, falls after notAfter.
                X509Certificate expired = Certificate(rsa, "SHA256WITHRSA", "CN=TGSignVerfiy signer", ca, caName, DateTime.UtcNow.AddHours(-1));
                Assert.Equal(23010, sdk.TG_VerifyData(null, TGSignDataVeriType.TGSVT_P7_SIGN, OriginalB64, P7(rsa, expired, Original), null));
            });
        }

        [Fact]
        public void Bad_requests_return_their_error_codes()
        {
            // An empty P7 signature.
            Assert.Equal(10005, sdk.TG_VerifyData(null, TGSignDataVeriType.TGSVT_P7_SIGN, OriginalB64, "", null));
            // An empty certificate for the PKCS1 type.
            Assert.Equal(10005, sdk.TG_VerifyData("", TGSignDataVeriType.TGSVT_2M_SIGN_PKCS1, OriginalB64, "AAAA", null));
            // 99 is none of the defined verification types.
            Assert.Equal(10001, sdk.TG_VerifyData(null, 99, OriginalB64, "AAAA", null));
            // Valid Base64 whose bytes are plain text, not a CMS structure.
            Assert.Equal(23013, sdk.TG_VerifyData(null, TGSignDataVeriType.TGSVT_P7_SIGN, OriginalB64, Convert.ToBase64String(Original), null));
        }
    }
}
