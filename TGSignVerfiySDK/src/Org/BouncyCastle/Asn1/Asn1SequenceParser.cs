/*
 * Reads the elements of an ASN.1 sequence one object at a time.
 */
namespace Org.BouncyCastle.Asn1
{
	public interface Asn1SequenceParser
		: IAsn1Convertible
	{
		IAsn1Convertible ReadObject();
	}
}
