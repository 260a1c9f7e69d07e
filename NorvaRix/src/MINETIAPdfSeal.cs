using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace NorvaRix
{
    /// <summary>
    /// Coclass interface: it has the GUID of the default dispinterface and names the class that
    /// `new` creates, and carries the control's events.
    /// </summary>
    [ComImport]
    [Guid("FCC0E52B-9683-4BCA-BBEB-2CB2BFCDFCF9")]
    [CoClass(typeof(MINETIAPdfSealClass))]
    public interface MINETIAPdfSeal : _DBJCAPdfSeal, _DBJCAPdfSealEvents_Event
    {
    }

    /// <summary>
    /// Event interface: ComEventInterface names the source interface and the provider, so `+=` on
    /// a COM object reaches the provider's add_ and remove_ methods.
    /// </summary>
    [ComEventInterface(typeof(_DBJCAPdfSealEvents), typeof(_DBJCAPdfSealEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DBJCAPdfSealEvents_Event
    {
        event _DBJCAPdfSealEvents_PdfSignedEventEventHandler PdfSignedEvent;

        event _DBJCAPdfSealEvents_PdfRemovedEventEventHandler PdfRemovedEvent;

        event _DBJCAPdfSealEvents_PdfVerifyEventEventHandler PdfVerifyEvent;
    }

    internal sealed partial class _DBJCAPdfSealEvents_EventProvider
    {
        event _DBJCAPdfSealEvents_PdfSignedEventEventHandler _DBJCAPdfSealEvents_Event.PdfSignedEvent
        {
            add { add_PdfSignedEvent(value); }
            remove { remove_PdfSignedEvent(value); }
        }

        event _DBJCAPdfSealEvents_PdfRemovedEventEventHandler _DBJCAPdfSealEvents_Event.PdfRemovedEvent
        {
            add { add_PdfRemovedEvent(value); }
            remove { remove_PdfRemovedEvent(value); }
        }

        event _DBJCAPdfSealEvents_PdfVerifyEventEventHandler _DBJCAPdfSealEvents_Event.PdfVerifyEvent
        {
            add { add_PdfVerifyEvent(value); }
            remove { remove_PdfVerifyEvent(value); }
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~_DBJCAPdfSealEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_DBJCAPdfSealEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
