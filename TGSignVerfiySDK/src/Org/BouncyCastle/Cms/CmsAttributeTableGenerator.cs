using Org.BouncyCastle.Asn1.Cms;

namespace Org.BouncyCastle.Cms
{
	/// <summary>
	/// Called during signing to build the signed attributes; the dictionary passed in is keyed by
	/// CmsAttributeTableParameter values.
	/// </summary>
	public interface CmsAttributeTableGenerator
    {
		/**
		 * Return a table of attributes suitable for inclusion in the SignerInfo object of the CMS
		 * SignedData object.
		 *
		 * @param parameters the parameters used to generate the signature (note: parameters contains
		 * the extra parameter DIGEST_ALGORITHM_IDENTIFIER in addition to the ones provided to the
		 * signer originally.
		 * @return a populated attribute table.
		 */
		AttributeTable GetAttributes(System.Collections.IDictionary parameters);
    }
}
