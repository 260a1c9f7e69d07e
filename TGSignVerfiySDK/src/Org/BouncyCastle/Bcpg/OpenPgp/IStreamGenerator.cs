namespace Org.BouncyCastle.Bcpg.OpenPgp
{
	/// <summary>
	/// Close must be called, or packet finalisation never runs and the written output is
	/// incomplete.
	/// </summary>
	public interface IStreamGenerator
	{
		/**
		 * Close the stream, flushing it first. This will cause any finalisation code for packets in the
		 * writer chain to be invoked.
		 */
		void Close();
	}
}
