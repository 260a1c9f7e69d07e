/*
 * Connects .NET event subscriptions to a COM connection point. Each add_ method finds the
 * connection point from the container given to the constructor, if it has not already done so,
 * then advises a new sink helper that carries just that delegate and records the sink with its
 * cookie. Each remove_ method finds the first sink holding an equal delegate of its kind and
 * unadvises it by cookie. When that sink was the last one, it releases the connection point and
 * drops the list, so the next add starts over through Init. Every add and remove locks on the
 * instance, so one thread at a time changes the sink list and connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace NorvaRix
{
	internal sealed partial class _DBJCAPdfSealEvents_EventProvider : _DBJCAPdfSealEvents_Event, IDisposable
	{
		/// <summary>
		/// Set only by the constructor; Init queries it whenever the connection point has to be
		/// found again.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per subscribed handler. It is null before the first add and again
		/// after the last sink is removed, which is why the remove methods check it.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not yet connected, or released after the last removal; the add methods use
		/// this null check to decide whether to call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface id passed to FindConnectionPoint to select the outgoing interface the
			// sinks receive calls on.
			Guid riid = new Guid("798249C1-EBD8-4F27-A270-42240B85291C");
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_PdfSignedEvent(_DBJCAPdfSealEvents_PdfSignedEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DBJCAPdfSealEvents_SinkHelper newSink = new _DBJCAPdfSealEvents_SinkHelper();
				int cookie = 0;
				// Advise hands the sink to the COM source and returns the cookie that Unadvise
				// later needs to detach exactly this sink.
				m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				// Only this delegate field is set, so this sink forwards only signed events; its
				// other event methods do nothing.
				newSink.m_PdfSignedEventDelegate = value;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_PdfSignedEvent(_DBJCAPdfSealEvents_PdfSignedEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// The count is taken before removal, so a count greater than one means other sinks
					// remain after this one.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_DBJCAPdfSealEvents_SinkHelper sinkHelper = (_DBJCAPdfSealEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Matches the first sink whose delegate equals the value, so a handler
							// added twice needs two removes; if none matches, nothing changes.
							if (sinkHelper.m_PdfSignedEventDelegate != null && sinkHelper.m_PdfSignedEventDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: with two sinks, removing one sees count 2 here, so the
								// connection point stays; with a single sink, count is 1 and the
								// code goes on to release it.
								if (count > 1)
								{
									break;
								}
								// Releasing the connection point and nulling both fields returns
								// the provider to its starting state, so the next add calls Init
								// again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_PdfSignedEvent, but the delegate goes into the sink's removed-event
		/// slot.
		/// </summary>
		public void add_PdfRemovedEvent(_DBJCAPdfSealEvents_PdfRemovedEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DBJCAPdfSealEvents_SinkHelper newSink = new _DBJCAPdfSealEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_PdfRemovedEventDelegate = value;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as remove_PdfSignedEvent, matching only sinks that hold a removed-event
		/// delegate.
		/// </summary>
		public void remove_PdfRemovedEvent(_DBJCAPdfSealEvents_PdfRemovedEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_DBJCAPdfSealEvents_SinkHelper sinkHelper = (_DBJCAPdfSealEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_PdfRemovedEventDelegate != null && sinkHelper.m_PdfRemovedEventDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_PdfSignedEvent, but the delegate goes into the sink's verify-event
		/// slot.
		/// </summary>
		public void add_PdfVerifyEvent(_DBJCAPdfSealEvents_PdfVerifyEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DBJCAPdfSealEvents_SinkHelper newSink = new _DBJCAPdfSealEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_PdfVerifyEventDelegate = value;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_PdfVerifyEvent(_DBJCAPdfSealEvents_PdfVerifyEventEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_DBJCAPdfSealEvents_SinkHelper sinkHelper = (_DBJCAPdfSealEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_PdfVerifyEventDelegate != null && sinkHelper.m_PdfVerifyEventDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer; no connection point is looked up until the first add.
		/// </summary>
		public _DBJCAPdfSealEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Runs the instance's non-public Finalize through reflection, then SuppressFinalize
			// stops the garbage collector from running it a second time.
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
