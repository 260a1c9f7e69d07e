/*
 * Contract for OpenPGP key material that reports its format name.
 */
namespace Org.BouncyCastle.Bcpg
{
	public interface IBcpgKey
	{
		string Format { get; }
	}
}
