/*
 * User attribute subpacket type codes; only the image type, 1, exists.
 */
namespace Org.BouncyCastle.Bcpg
{
	public enum UserAttributeSubpacketTag
	{
		ImageAttribute = 1
	}
}
