/*
 * Internal contract giving an algorithm and crypto object, plus a readable obtained once a key is
 * supplied.
 */
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Parameters;

namespace Org.BouncyCastle.Cms
{
	internal interface CmsSecureReadable
	{
		AlgorithmIdentifier Algorithm { get; }

		object CryptoObject { get; }

		CmsReadable GetReadable(KeyParameter key);
	}
}
