namespace Org.BouncyCastle.Cms
{
	/// <summary>
	/// Keys of the parameters dictionary passed to CmsAttributeTableGenerator.GetAttributes.
	/// </summary>
	public enum CmsAttributeTableParameter
	{
		/**
		 * The type of the attribute.
		 *
		 * @see CMSAttributes
		 */
		ContentType,

		/**
		 * The digest for the content
		 */
		Digest,

		/**
		 * The encrypted signature
		 */
		Signature,

		/**
		 * The digest algorithm identifier.
		 *
		 * @see DigestAlgorithm
		 */
		DigestAlgorithmIdentifier
	}
}
