/*
 * Contract for anything that can give back its ASN.1 object form.
 */
namespace Org.BouncyCastle.Asn1
{
	public interface IAsn1Convertible
	{
        Asn1Object ToAsn1Object();
    }
}
