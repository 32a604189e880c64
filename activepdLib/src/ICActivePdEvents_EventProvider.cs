/*
 * Connects managed subscribers to the ICActivePdEvents connection point of a COM source. Each add
 * advises a new SinkHelper that holds only that one delegate, and keeps it in a list together with
 * its cookie. Each remove unadvises the first helper with an equal delegate. The connection point
 * is looked up on the first add and released when the last helper goes or on Dispose. All of this
 * runs under lock(this).
 */
namespace activepdLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComVisible(false)]
    public delegate void ICActivePdEvents_customContextMenuRequestedEventHandler([In] activepdLib.QPoint p_pos);

    sealed partial class ICActivePdEvents_EventProvider : ICActivePdEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init reads it again each time the connection point has to
        /// be found anew after a release.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per subscription, across both events. It is null before the first add and
        /// after a release, and remove checks for that.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected, so the next add runs Init first.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        

        void Init()
        {
            // The connection point is looked up by the IID of the event interface.
            Guid guid = typeof(ICActivePdEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            // A new list is needed because a release sets the old one to null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        
        public event ICActivePdEvents_destroyed_1EventHandler destroyed_1
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    activepdLib.ICActivePdEvents_SinkHelper sink = new ICActivePdEvents_SinkHelper();
                    // Advise writes the cookie into the sink's field. If Advise throws, the sink
                    // is never added to the list.
                    this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                    sink.m_destroyed_1Delegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    // Removing before any add, or after the release, does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is read before RemoveAt and not updated afterwards. This is safe
                        // because the loop breaks right after a removal.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            activepdLib.ICActivePdEvents_SinkHelper helper = (activepdLib.ICActivePdEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Delegate Equals compares target and method, so an equal handler can
                            // be removed. Only the first match goes, so a handler added twice
                            // needs two removes.
                            if ((helper.m_destroyed_1Delegate != null) && helper.m_destroyed_1Delegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was 1, so the removed helper was the last one and the list
                                // is now empty. The connection point is released and the list
                                // nulled, so the next add runs Init again. With a count of 2 the
                                // helper is only unadvised.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Works the same way as destroyed_1, but fills the helper's other delegate field, so the
        /// two events never share a helper.
        /// </summary>
        public event ICActivePdEvents_customContextMenuRequestedEventHandler customContextMenuRequested
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    activepdLib.ICActivePdEvents_SinkHelper sink = new ICActivePdEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                    sink.m_customContextMenuRequestedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            activepdLib.ICActivePdEvents_SinkHelper helper = (activepdLib.ICActivePdEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_customContextMenuRequestedDelegate != null) && helper.m_customContextMenuRequestedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// source must implement IConnectionPointContainer, otherwise the cast throws here.
        /// </summary>
        public ICActivePdEvents_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        /// <summary>
        /// Unlike remove, this unadvises all remaining helpers at once.
        /// </summary>
        public void Dispose()
        {
            this.UnadviseAll();
            GC.SuppressFinalize(this);
        }
    }
}
