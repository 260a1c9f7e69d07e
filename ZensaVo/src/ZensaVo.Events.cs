/*
 * Declares the COM view of three pen-input controls. Each coclass interface joins a dispinterface
 * with an event interface, so one reference exposes both methods and events. ComEventInterface
 * ties each event interface to a provider class. The provider's explicit event members turn `+=`
 * and `-=` into its add_ and remove_ methods, which connect sinks to the control's connection
 * point. When a provider is finalised, it unadvises each sink it still holds by cookie and
 * releases the connection point.
 */
namespace ZensaVo
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Coclass interfaces: each has the GUID of its default dispinterface and names the class that
  /// `new` creates, and carries the class's pen event.
  /// </summary>
  [ComImport]
  [Guid("2EC0F17F-DC52-400E-80B9-824090CCA0D2")]
  [CoClass(typeof(ASAppComClass))]
  public interface ASAppCom : _DASAppCom, _DASAppComEvents_Event
  {
  }

  /// <summary>
  /// Same pattern as ASAppCom, for the class DCDSComClass creates.
  /// </summary>
  [ComImport]
  [Guid("0D739363-6CCB-429F-9CF6-6A7DE2397DB5")]
  [CoClass(typeof(DCDSComClass))]
  public interface DCDSCom : _DDCDSCom, _DDCDSComEvents_Event
  {
  }

  /// <summary>
  /// Same pattern again, for the class DSPSComClass creates.
  /// </summary>
  [ComImport]
  [Guid("3C5FD599-6D85-49F6-A2B7-56671A1E93BA")]
  [CoClass(typeof(DSPSComClass))]
  public interface DSPSCom : _DDSPSCom, _DDSPSComEvents_Event
  {
  }

  /// <summary>
  /// Event interfaces: ComEventInterface names the source interface and the provider, so `+=`
  /// on a COM object reaches the provider's add_ and remove_ methods.
  /// </summary>
  [ComEventInterface(typeof(_DASAppComEvents), typeof(_DASAppComEvents_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface _DASAppComEvents_Event
  {
    /// <summary>
    /// The only event this class exposes. The other two event interfaces name theirs PenOperation.
    /// </summary>
    event _DASAppComEvents_AS_PenOperationEventHandler AS_PenOperation;
  }

  [ComEventInterface(typeof(_DDCDSComEvents), typeof(_DDCDSComEvents_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface _DDCDSComEvents_Event
  {
    event _DDCDSComEvents_PenOperationEventHandler PenOperation;
  }

  [ComEventInterface(typeof(_DDSPSComEvents), typeof(_DDSPSComEvents_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface _DDSPSComEvents_Event
  {
    event _DDSPSComEvents_PenOperationEventHandler PenOperation;
  }

  internal sealed partial class _DASAppComEvents_EventProvider
  {
    /// <summary>
    /// Explicit implementation, so the event is reached only through the event interface, which is
    /// how COM event binding finds it.
    /// </summary>
    event _DASAppComEvents_AS_PenOperationEventHandler _DASAppComEvents_Event.AS_PenOperation
    {
      add { add_AS_PenOperation(value); }
      remove { remove_AS_PenOperation(value); }
    }

    // Unadvises every sink still connected and releases the connection point.
    ~_DASAppComEvents_EventProvider()
    {
      // Taking the lock on the provider keeps a concurrent add_ or remove_ from changing the sink
      // list mid-loop.
      lock (this)
      {
        // A null connection point means no sink was ever connected or cleanup already ran, so
        // there is nothing to release.
        if (m_ConnectionPoint == null)
        {
          return;
        }
        foreach (_DASAppComEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
        {
          // Each sink's cookie is the one the connection point returned when the sink was advised.
          m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
        Marshal.ReleaseComObject(m_ConnectionPoint);
        // Clearing both fields makes any later pass return at the null check.
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
    }
  }

  internal sealed partial class _DDCDSComEvents_EventProvider
  {
    event _DDCDSComEvents_PenOperationEventHandler _DDCDSComEvents_Event.PenOperation
    {
      add { add_PenOperation(value); }
      remove { remove_PenOperation(value); }
    }

    /// <summary>
    /// Same cleanup as the ASAppCom provider.
    /// </summary>
    ~_DDCDSComEvents_EventProvider()
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
        {
          return;
        }
        foreach (_DDCDSComEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
        {
          m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
        Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
    }
  }

  internal sealed partial class _DDSPSComEvents_EventProvider
  {
    event _DDSPSComEvents_PenOperationEventHandler _DDSPSComEvents_Event.PenOperation
    {
      add { add_PenOperation(value); }
      remove { remove_PenOperation(value); }
    }

    /// <summary>
    /// Same cleanup as the ASAppCom provider.
    /// </summary>
    ~_DDSPSComEvents_EventProvider()
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
        {
          return;
        }
        foreach (_DDSPSComEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
        {
          m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
        Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
    }
  }
}
