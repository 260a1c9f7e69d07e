/*
 * Byte codes for why a key was revoked; the values jump from 3 to 32.
 */
namespace Org.BouncyCastle.Bcpg
{
	public enum RevocationReasonTag
		: byte
	{
		NoReason				= 0,
		KeySuperseded			= 1,
		KeyCompromised			= 2,
		KeyRetired				= 3,
		UserNoLongerValid		= 32
	}
}
