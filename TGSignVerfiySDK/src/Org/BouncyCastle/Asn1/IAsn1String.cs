/*
 * Contract for ASN.1 values that can give their content as text.
 */
namespace Org.BouncyCastle.Asn1
{
    public interface IAsn1String
    {
        string GetString();
    }
}
