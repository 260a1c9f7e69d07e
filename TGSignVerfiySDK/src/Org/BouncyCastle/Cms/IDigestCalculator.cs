/*
 * Internal contract that returns an already computed digest as bytes.
 */
namespace Org.BouncyCastle.Cms
{
	internal interface IDigestCalculator
	{
		byte[] GetDigest();
	}
}
