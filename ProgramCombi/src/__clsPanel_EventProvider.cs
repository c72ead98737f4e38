/*
 * Bridges the COM connection-point event mechanism to .NET handlers for four panel events: hide,
 * show, app close and debug. The constructor keeps the source object as an
 * IConnectionPointContainer, and the connection point itself is looked up lazily on the first add.
 * Each add call advises a new sink helper that carries one delegate. Each remove call unadvises
 * the first helper holding an equal delegate. When the list held at most one helper before a
 * removal, the connection point is released and the state is reset, so a later add starts over
 * through Init.
 */
namespace ProgramCombi
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    [ComVisible(false)]
    internal sealed partial class __clsPanel_EventProvider : __clsPanel_Event, IDisposable
    {
        /// <summary>
        /// Source object given to the constructor; it stays set for the provider's lifetime so Init
        /// can run again after a full teardown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, one per add call, each with one delegate field set; null
        /// until the first add and again after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface; null doubles as the "not initialised" flag
        /// that the add methods test.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point for the interface ID below and starts a fresh, empty helper
        /// list, dropping any earlier list reference.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pOut = null;
            // Interface ID of the outgoing event interface, given as its 16 raw bytes;
            // FindConnectionPoint uses it as the lookup key.
            Guid iid = new Guid(new byte[] { 0x31, 0x6e, 100, 20, 0xb7, 0x7b, 0x3d, 0x49, 0xa2, 0x27, 0x73, 0x15, 0xda, 0x6d, 0xb3, 150 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pOut);
            this.m_ConnectionPoint = pOut;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a hide handler by creating and advising a dedicated sink; adding the same
        /// delegate twice creates two sinks, and each needs its own remove.
        /// </summary>
        public void add_OnHide(__clsPanel_OnHideEventHandler value)
        {
            // Locks on the provider itself so that Init, Advise and list changes from concurrent
            // add/remove calls do not interleave.
            Monitor.Enter(this);
            try
            {
                int cookie;
                // Lazy set-up happens either on the first subscription or after a removal has torn
                // everything down.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __clsPanel_SinkHelper helper = new __clsPanel_SinkHelper();
                // Advise returns a cookie that identifies this sink; it is stored so remove can
                // pass it to Unadvise. If Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnHideDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one hide handler; it does nothing when no sinks exist or no helper's hide
        /// delegate equals the value.
        /// </summary>
        public void remove_OnHide(__clsPanel_OnHideEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the last sink was removed, so removing
                // then is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before RemoveAt and is not refreshed, which is why the
                    // later check compares against the size before removal.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __clsPanel_SinkHelper helper = (__clsPanel_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers created for other events have a null hide delegate and are
                        // skipped; Delegate.Equals matches delegates with the same target and
                        // method.
                        if ((helper.m_OnHideDelegate != null) && Delegate.Equals(helper.m_OnHideDelegate, value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one helper, count is 1, so after its removal the list
                            // is empty and the connection point is released and both fields
                            // nulled. With three helpers, count is 3 and only the one sink is
                            // removed.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                return;
                            }
                            // Stops after the first match, so one call removes at most one
                            // subscription.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps as the hide event, storing the handler in the helper's show
        /// delegate.
        /// </summary>
        public void add_OnShow(__clsPanel_OnShowEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __clsPanel_SinkHelper helper = new __clsPanel_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnShowDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal steps as the hide event, matching only on the show delegate.
        /// </summary>
        public void remove_OnShow(__clsPanel_OnShowEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __clsPanel_SinkHelper helper = (__clsPanel_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnShowDelegate != null) && Delegate.Equals(helper.m_OnShowDelegate, value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                return;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps, storing the handler in the close-app delegate.
        /// </summary>
        public void add_OnCloseApp(__clsPanel_OnCloseAppEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __clsPanel_SinkHelper helper = new __clsPanel_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCloseAppDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal steps, matching only on the close-app delegate.
        /// </summary>
        public void remove_OnCloseApp(__clsPanel_OnCloseAppEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __clsPanel_SinkHelper helper = (__clsPanel_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnCloseAppDelegate != null) && Delegate.Equals(helper.m_OnCloseAppDelegate, value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                return;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps, storing the handler in the debug delegate.
        /// </summary>
        public void add_OnDebug(__clsPanel_OnDebugEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __clsPanel_SinkHelper helper = new __clsPanel_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDebugDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal steps, matching only on the debug delegate.
        /// </summary>
        public void remove_OnDebug(__clsPanel_OnDebugEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __clsPanel_SinkHelper helper = (__clsPanel_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnDebugDelegate != null) && Delegate.Equals(helper.m_OnDebugDelegate, value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                return;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose
        /// IConnectionPointContainer; no connection point is looked up here.
        /// </summary>
        public __clsPanel_EventProvider(object pConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pConnectionPointContainer;
        }

        /// <summary>
        /// Runs the finalizer's cleanup at once, then tells the GC not to run it again for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
