/*
 * Numeric codes for the compression algorithms an OpenPGP packet may name.
 */
namespace Org.BouncyCastle.Bcpg
{
	public enum CompressionAlgorithmTag
	{
		Uncompressed		= 0,
		Zip					= 1,
		ZLib				= 2,
		BZip2				= 3
	}
}
