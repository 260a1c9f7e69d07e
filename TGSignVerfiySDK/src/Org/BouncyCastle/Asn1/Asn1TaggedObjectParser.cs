namespace Org.BouncyCastle.Asn1
{
	/// <summary>
	/// Streaming view of a tagged object; its content is reached only through GetObjectParser,
	/// which needs the expected tag and whether the tagging is explicit.
	/// </summary>
	public interface Asn1TaggedObjectParser
		: IAsn1Convertible
	{
		int TagNo { get; }

		/// <summary>
		/// Return an object as if it was tagged with the passed in tag value. This is
		/// exposed so that parsers can handle tagging correctly.
		/// </summary>
		IAsn1Convertible GetObjectParser(
			int	tag,
			bool	isExplicit);
	}
}
