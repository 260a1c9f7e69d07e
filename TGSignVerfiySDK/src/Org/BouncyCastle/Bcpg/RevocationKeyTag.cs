/*
 * Byte class values for revocation key entries: 0x80 default, 0x40 sensitive.
 */
namespace Org.BouncyCastle.Bcpg
{
	public enum RevocationKeyTag
		: byte
	{
		ClassDefault	= 0x80,
		ClassSensitive	= 0x40
	}
}
