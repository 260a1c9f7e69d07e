/*
 * Bridges COM connection-point events for three source interfaces to .NET delegates, each pair
 * being a sink helper that receives the COM call and an event provider that registers sinks. A
 * provider wraps the object passed to its constructor as an IConnectionPointContainer and looks up
 * the connection point lazily on the first handler add. Every add builds a new sink, advises it on
 * that connection point and keeps it in a list with its cookie. Every remove unadvises the first
 * sink holding an equal delegate and releases the connection point once the list would become
 * empty. Adds and removes lock on the provider instance.
 */
namespace ZensaVo
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;


  // Handles Interop events from COM.
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DASAppComEvents_SinkHelper : ZensaVo._DASAppComEvents
  {
    // EventSink's delegates.
    public _DASAppComEvents_AS_PenOperationEventHandler m_AS_PenOperationDelegate = null;

    // EventSink's members.
    public int m_dwCookie = 0;

    /// <summary>
    /// Internal, so sinks are created only by code in this assembly, which here means the
    /// provider's add method.
    /// </summary>
    internal _DASAppComEvents_SinkHelper()
    {
    }

    // Function forwards the event to delegates.
    public void AS_PenOperation(int opType, int xpos, int ypos)
    {
      // The delegate is set only after Advise returns, so an event arriving in that window finds
      // it null and is dropped here.
      if (m_AS_PenOperationDelegate != null)
      {
        // Runs on whatever thread the COM source uses to raise the event, with the three integers
        // passed unchanged.
        m_AS_PenOperationDelegate(opType, xpos, ypos);
      }
    }
  }


  // Provides typed event handling for interface ZensaVo._DASAppComEvents.
  internal sealed partial class _DASAppComEvents_EventProvider : _DASAppComEvents_Event, IDisposable
  {
    // ConnectionPoint members.
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink per successful add, in add order; null both before the first add and after
    /// the last remove.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not yet connected, and add uses that as its signal to call Init.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      IConnectionPoint tmpConnectionPoint = null;
      // The connection point is looked up by this fixed interface identifier.
      Guid tmpIID = new Guid(new byte[] {
        0x40, 0xb5, 0xac, 0x3c, 0x69, 0x2c, 0x18, 0x43, 0x94, 0x1e, 0xff, 
        0x30, 0x5, 0xfc, 0xef, 0xd8 });

      // If the container does not support that identifier, the exception comes out of here and add
      // never creates a sink.
      m_ConnectionPointContainer.FindConnectionPoint(
        ref tmpIID, out tmpConnectionPoint);
      m_ConnectionPoint = tmpConnectionPoint;
      // Starts a new empty list, so a provider reconnected after a full remove does not keep the
      // old sinks.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    public void add_AS_PenOperation(
      _DASAppComEvents_AS_PenOperationEventHandler handler)
    {
      object objSyncObject = this;
      // Locking on this serialises add and remove, so two threads cannot both run Init or edit the
      // list at once.
      System.Threading.Monitor.Enter(objSyncObject);

      try
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }

        _DASAppComEvents_SinkHelper sinkHelper = 
          new _DASAppComEvents_SinkHelper();
        int cookie = 0;

        // Advise must come before the sink is listed; if it throws, nothing is added and the lock
        // is still released.
        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        // The cookie is the only handle Unadvise accepts, so it is stored on the sink for remove.
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_AS_PenOperationDelegate = handler;
        // Adding the same handler twice creates two sinks and two advises, and each needs its own
        // remove.
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(objSyncObject);
      }
    }

    public void remove_AS_PenOperation(
      _DASAppComEvents_AS_PenOperationEventHandler handler)
    {
      object objSyncObject = this;
      System.Threading.Monitor.Enter(objSyncObject);

      try
      {
        if (m_aEventSinkHelpers != null)
        {
          // The count is read before RemoveAt so that the last-sink test below sees the size
          // before removal.
          int cnt = m_aEventSinkHelpers.Count;
          for (int i = 0; i < cnt; i++)
          {
            _DASAppComEvents_SinkHelper sinkHelper = 
              (_DASAppComEvents_SinkHelper)m_aEventSinkHelpers[i];

            // Delegate equality decides the match, and only the first matching sink is removed.
            if ((sinkHelper.m_AS_PenOperationDelegate != null) && 
            (sinkHelper.m_AS_PenOperationDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // Removing from the list before Unadvise means the sink is gone from the list even
              // if Unadvise throws.
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

              // Example: after two adds cnt is 2, so removing one keeps the connection; removing
              // the other gives cnt 1 and disconnects.
              if (cnt == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // Nulling both fields puts the provider back in its initial state, so a later add
                // calls Init again.
                m_aEventSinkHelpers = null;
              }
              // Leaving the loop right after RemoveAt means the shifted indices and the stale cnt
              // are never used.
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(objSyncObject);
      }
    }

    public _DASAppComEvents_EventProvider(Object NotificationObject)
    {
      // The cast throws if the object is not a connection-point container, so construction fails
      // before any event work.
      m_ConnectionPointContainer = 
        (IConnectionPointContainer)NotificationObject;
    }

    public void Dispose()
    {
      // Looks up a non-public instance method named Finalize by reflection and invokes it
      // directly.
      GetType().GetMethod("Finalize",
        System.Reflection.BindingFlags.Instance |
        System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      // Stops the garbage collector from running finalization again for this instance.
      System.GC.SuppressFinalize(this);
    }
  }


  // Handles Interop events from COM.
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DDSPSComEvents_SinkHelper : ZensaVo._DDSPSComEvents
  {
    // EventSink's delegates.
    public _DDSPSComEvents_PenOperationEventHandler m_PenOperationDelegate = 
        null;

    // EventSink's members.
    public int m_dwCookie = 0;

    internal _DDSPSComEvents_SinkHelper()
    {
    }

    // Function forwards the event to delegates.
    public void PenOperation(int opType, int xpos, int ypos)
    {
      // Same forwarding as the pen-operation sink above: a null delegate drops the event.
      if (m_PenOperationDelegate != null)
      {
        m_PenOperationDelegate(opType, xpos, ypos);
      }
    }
  }


  // Provides typed event handling for interface ZensaVo._DDSPSComEvents.
  internal sealed partial class _DDSPSComEvents_EventProvider : _DDSPSComEvents_Event,
    IDisposable
  {
    // ConnectionPoint members.
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One sink per add, null when disconnected, as in the first provider.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      IConnectionPoint tmpConnectionPoint = null;
      // Fixed interface identifier for this provider's connection point.
      Guid tmpIID = new Guid(new byte[] {
        0x07, 0xb0, 0xa8, 0x3a, 0xb5, 0x44, 0xf2, 0x4d, 0xab, 0x87, 0xed, 
        0xd4, 0xe2, 0x1e, 0xf0, 0xe0 });

      m_ConnectionPointContainer.FindConnectionPoint(
        ref tmpIID, out tmpConnectionPoint);
      m_ConnectionPoint = tmpConnectionPoint;
      // A fresh list on every reconnect.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    public void add_PenOperation(
      _DDSPSComEvents_PenOperationEventHandler handler)
    {
      object objSyncObject = this;
      System.Threading.Monitor.Enter(objSyncObject);

      try
      {
        // Connects lazily on the first add or the first add after a full remove.
        if (m_ConnectionPoint == null)
        {
          Init();
        }

        _DDSPSComEvents_SinkHelper sinkHelper = 
          new _DDSPSComEvents_SinkHelper();
        int cookie = 0;

        // The sink is advised first and its cookie and delegate are filled in afterwards.
        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_PenOperationDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(objSyncObject);
      }
    }

    public void remove_PenOperation(
      _DDSPSComEvents_PenOperationEventHandler handler)
    {
      object objSyncObject = this;
      System.Threading.Monitor.Enter(objSyncObject);

      try
      {
        if (m_aEventSinkHelpers != null)
        {
          // Captured before removal for the last-sink check.
          int cnt = m_aEventSinkHelpers.Count;
          for (int i = 0; i < cnt; i++)
          {
            _DDSPSComEvents_SinkHelper sinkHelper = 
              (_DDSPSComEvents_SinkHelper)m_aEventSinkHelpers[i];

            if ((sinkHelper.m_PenOperationDelegate != null) && 
            (sinkHelper.m_PenOperationDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

              // Only the removal that empties the list releases the connection point.
              if (cnt == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(objSyncObject);
      }
    }

    public _DDSPSComEvents_EventProvider(Object NotificationObject)
    {
      m_ConnectionPointContainer = 
        (IConnectionPointContainer)NotificationObject;
    }

    public void Dispose()
    {
      // Invokes Finalize through reflection, as the first provider does.
      GetType().GetMethod("Finalize",
        System.Reflection.BindingFlags.Instance |
        System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }


  // Handles Interop events from COM.
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DDCDSComEvents_SinkHelper : ZensaVo._DDCDSComEvents
  {
    // EventSink's delegates.
    public _DDCDSComEvents_PenOperationEventHandler m_PenOperationDelegate = 
        null;

    // EventSink's members.
    public int m_dwCookie = 0;

    internal _DDCDSComEvents_SinkHelper()
    {
    }

    // Function forwards the event to delegates.
    public void PenOperation(int opType, int xpos, int ypos)
    {
      // Drops events whose delegate is not yet set.
      if (m_PenOperationDelegate != null)
      {
        m_PenOperationDelegate(opType, xpos, ypos);
      }
    }
  }


  // Provides typed event handling for interface ZensaVo._DDCDSComEvents.
  internal sealed partial class _DDCDSComEvents_EventProvider : _DDCDSComEvents_Event,
    IDisposable
  {
    // ConnectionPoint members.
    private IConnectionPointContainer m_ConnectionPointContainer;
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      IConnectionPoint tmpConnectionPoint = null;
      // Fixed interface identifier used to find this provider's connection point.
      Guid tmpIID = new Guid(new byte[] {
        0x1c, 0xeb, 0x20, 0x4d, 0x4, 0x4e, 0x91, 0x4a, 0x9b, 0xba, 0xd1, 0xb0,
        0x10, 0xfa, 0x25, 0xae });

      m_ConnectionPointContainer.FindConnectionPoint(
        ref tmpIID, out tmpConnectionPoint);
      m_ConnectionPoint = tmpConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    public void add_PenOperation(
      _DDCDSComEvents_PenOperationEventHandler handler)
    {
      object objSyncObject = this;
      System.Threading.Monitor.Enter(objSyncObject);

      try
      {
        if (m_ConnectionPoint == null)
        {
          // Init resets the sink list along with the connection point.
          Init();
        }

        _DDCDSComEvents_SinkHelper sinkHelper = 
          new _DDCDSComEvents_SinkHelper();
        int cookie = 0;

        // A failed Advise leaves the list unchanged, and the finally block still exits the
        // monitor.
        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        sinkHelper.m_PenOperationDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(objSyncObject);
      }
    }

    public void remove_PenOperation(
      _DDCDSComEvents_PenOperationEventHandler handler)
    {
      object objSyncObject = this;
      System.Threading.Monitor.Enter(objSyncObject);

      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int cnt = m_aEventSinkHelpers.Count;
          for (int i = 0; i < cnt; i++)
          {
            _DDCDSComEvents_SinkHelper sinkHelper = 
              (_DDCDSComEvents_SinkHelper)m_aEventSinkHelpers[i];

            // Compares by delegate equality, so a handler built from the same target and method
            // matches.
            if ((sinkHelper.m_PenOperationDelegate != null) && 
            (sinkHelper.m_PenOperationDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

              if (cnt == 1)
              {
                // After this, a later add must find the connection point again through Init.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(objSyncObject);
      }
    }

    public _DDCDSComEvents_EventProvider(Object NotificationObject)
    {
      // Keeps the container so Init can be called again on each reconnect.
      m_ConnectionPointContainer = 
        (IConnectionPointContainer)NotificationObject;
    }

    public void Dispose()
    {
      GetType().GetMethod("Finalize",
        System.Reflection.BindingFlags.Instance |
        System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      // Called after the reflective Finalize so finalization does not run a second time.
      System.GC.SuppressFinalize(this);
    }
  }
}
