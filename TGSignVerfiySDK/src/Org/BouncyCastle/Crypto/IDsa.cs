using Org.BouncyCastle.Math;

namespace Org.BouncyCastle.Crypto
{
    /// <remarks>Generic interface for objects generating signatures in a DSA manner.</remarks>
    public interface IDsa
    {
		/// <summary>
		/// Init must be called before signing or verifying, with a private key to sign and a public
		/// key to verify. The message is used as given and is not hashed here.
		/// </summary>
		string AlgorithmName { get; }

		/// <summary>Initialise the signer for signature generation or signature verification.</summary>
		/// <param name="forSigning">true if we are generating a signature, false otherwise.</param>
		/// <param name="parameters">key parameters for signature generation.</param>
        void Init(bool forSigning, ICipherParameters parameters);

        /**
		* sign the passed in message (usually the output of a hash function).
		*
		* @param message the message to be signed.
		* @return two big integers representing the r and s values respectively.
		*/
		BigInteger[] GenerateSignature(byte[] message);

        /**
        * verify the message message against the signature values r and s.
        * 
        * @param message the message that was supposed to have been signed.
        * @param r the r signature value.
        * @param s the s signature value.
        */
		bool VerifySignature(byte[] message, BigInteger r, BigInteger s);
    }
}
