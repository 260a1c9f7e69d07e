/*
 * Lets an ASN.1 octet string's content be read as a stream, or converted.
 */
using System.IO;

namespace Org.BouncyCastle.Asn1
{
	public interface Asn1OctetStringParser
		: IAsn1Convertible
	{
		Stream GetOctetStream();
    }
}
