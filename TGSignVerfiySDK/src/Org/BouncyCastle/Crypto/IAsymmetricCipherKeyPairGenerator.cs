using Org.BouncyCastle.Security;

namespace Org.BouncyCastle.Crypto
{
    /// <summary>
    /// Init must be called before GenerateKeyPair; every call to GenerateKeyPair returns a new key
    /// pair.
    /// </summary>
    public interface IAsymmetricCipherKeyPairGenerator
	{
		/// <summary>
		/// Intialise the key pair generator.
		/// </summary>
		/// <param name="parameters">The parameters for the generator, including any random bits required.</param>
		void Init(KeyGenerationParameters parameters);

		/// <summary>
		/// Return an AsymmetricCipherKeyPair containing the next generated keys.
		/// </summary>
		/// <returns>An AsymmetricCipherKeyPair containing the generated keys.</returns>
        AsymmetricCipherKeyPair GenerateKeyPair();
    }
}
