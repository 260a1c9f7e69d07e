/*
 * Receives calls from the COM event source and forwards each one to the stored delegate of the
 * same kind, ignoring the call when that delegate is null. The event provider creates one instance
 * per subscribed handler, sets one delegate plus the cookie from Advise, and later passes that
 * cookie to Unadvise.
 */
using System.Runtime.InteropServices;

namespace NorvaRix
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DBJCAPdfSealEvents_SinkHelper : _DBJCAPdfSealEvents
	{
		public _DBJCAPdfSealEvents_PdfSignedEventEventHandler m_PdfSignedEventDelegate;

		public _DBJCAPdfSealEvents_PdfRemovedEventEventHandler m_PdfRemovedEventDelegate;

		public _DBJCAPdfSealEvents_PdfVerifyEventEventHandler m_PdfVerifyEventDelegate;

		/// <summary>
		/// Cookie returned by Advise; it stays zero until the provider sets it.
		/// </summary>
		public int m_dwCookie;

		public void PdfSignedEvent(int signResult)
		{
			if (m_PdfSignedEventDelegate != null)
			{
				m_PdfSignedEventDelegate(signResult);
				return;
			}
		}

		public void PdfRemovedEvent(int removeResult)
		{
			if (m_PdfRemovedEventDelegate != null)
			{
				m_PdfRemovedEventDelegate(removeResult);
				return;
			}
		}

		public void PdfVerifyEvent(int verifyResult)
		{
			if (m_PdfVerifyEventDelegate != null)
			{
				m_PdfVerifyEventDelegate(verifyResult);
				return;
			}
		}

		internal _DBJCAPdfSealEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_PdfSignedEventDelegate = null;
			m_PdfRemovedEventDelegate = null;
			m_PdfVerifyEventDelegate = null;
		}
	}
}
