/*
 * Internal contract that builds a SignerInfo from the content type, the digest algorithm and a
 * digest the caller has already computed.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;

namespace Org.BouncyCastle.Cms
{
	internal interface SignerInfoGenerator
	{
		SignerInfo Generate(
			DerObjectIdentifier	contentType,
			AlgorithmIdentifier digestAlgorithm,
			byte[]				calculatedDigest);
	}
}
