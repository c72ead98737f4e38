/*
 * Connects .NET delegates to the events a COM object raises through connection points. The
 * constructor keeps the wrapped object as an IConnectionPointContainer, and the first subscription
 * of any event looks up one connection point and creates the helper list. Each add method advises
 * a new sink helper that holds one delegate and the cookie it was given. Each remove method
 * unadvises the first helper whose delegate equals the argument. When the last helper goes, the
 * connection point is released and the state resets, so a later add starts over. All add and
 * remove methods lock on the instance.
 */
namespace ProgramCombiEng
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class __clsPanelEng_EventProvider : __clsPanelEng_Event, IDisposable
    {
        /// <summary>
        /// The cast throws InvalidCastException if the object passed in does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public  __clsPanelEng_EventProvider(object RCW)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
        }
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed delegate across all four events; it is null before
        /// the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value marks the provider as not connected, and each add method checks it to
        /// decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only under the lock and only when no connection point is held, so every add after a
        /// full teardown gets a fresh connection point and an empty list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The identifier of the outgoing event interface, passed to FindConnectionPoint, built
            // from its sixteen bytes.
            Guid iid = new Guid(new byte[] { 0xd1, 0x34, 0xac, 0x8d, 0xf8, 0x8, 0x7f, 0x45, 0xbf, 0x4a, 0xd0, 0xa3, 0x9d, 0x21, 0x8c, 0xdf });

            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call gets its own helper and cookie, so adding the same delegate twice makes two
        /// connections, and each remove undoes one of them.
        /// </summary>
        public void add_OnHide(__clsPanelEng_OnHideEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __clsPanelEng_SinkHelper();
                int cookie;
                // Advise returns the cookie that identifies this connection, and the helper stores
                // it so that remove can pass it to Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnHideDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removing a delegate that was never added, or removing when nothing is subscribed, does
        /// nothing.
        /// </summary>
        public void remove_OnHide(__clsPanelEng_OnHideEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers!=null)
                {
                    // The count is taken before removal, so a value of 1 means this helper was the
                    // only one left. Example: with OnHide and OnShow subscribed, removing OnHide
                    // sees 2 and keeps the connection; removing OnShow next sees 1 and releases
                    // it.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        var helper = (__clsPanelEng_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers for other events leave this slot null, so the null check skips
                        // them.
                        if ((helper.m_OnHideDelegate != null) && (helper.m_OnHideDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving right after RemoveAt is needed, because the index and the
                            // stored count no longer match the list.
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as OnHide, with the delegate stored in the OnShow slot of its own helper.
        /// </summary>
        public void add_OnShow(__clsPanelEng_OnShowEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __clsPanelEng_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnShowDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same scan as remove_OnHide, matching only helpers whose OnShow slot equals the argument.
        /// </summary>
        public void remove_OnShow(__clsPanelEng_OnShowEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers!=null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        var helper = (__clsPanelEng_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_OnShowDelegate != null) && (helper.m_OnShowDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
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
        }


        /// <summary>
        /// Same pattern as OnHide, with the delegate stored in the OnCloseApp slot.
        /// </summary>
        public void add_OnCloseApp(__clsPanelEng_OnCloseAppEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __clsPanelEng_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCloseAppDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same scan as remove_OnHide, applied to the OnCloseApp slot.
        /// </summary>
        public void remove_OnCloseApp(__clsPanelEng_OnCloseAppEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers!=null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        var helper = (__clsPanelEng_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_OnCloseAppDelegate != null) && (helper.m_OnCloseAppDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                // Dropping the last subscriber of any event releases the shared
                                // connection point, whichever event added it.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern as OnHide, with the delegate stored in the OnDebug slot.
        /// </summary>
        public void add_OnDebug(__clsPanelEng_OnDebugEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __clsPanelEng_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDebugDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same scan as remove_OnHide, applied to the OnDebug slot.
        /// </summary>
        public void remove_OnDebug(__clsPanelEng_OnDebugEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers!=null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        var helper = (__clsPanelEng_SinkHelper)m_aEventSinkHelpers[index];
                        if ((helper.m_OnDebugDelegate != null) && (helper.m_OnDebugDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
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
        }


        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize so the runtime does not also run the
        /// finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
