namespace ProgramCombiEng
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Coclass interface of the panel: the default interface plus its events, created as
    /// clsPanelEngClass.
    /// </summary>
    [ComImport, Guid("8EAAA9E2-17AC-42E9-863E-1EA6D64B1CF4"), CoClass(typeof(clsPanelEngClass))]
    public interface clsPanelEng : _clsPanelEng, __clsPanelEng_Event
    {
    }

    /// <summary>
    /// The events of __clsPanelEng; a subscription is served by __clsPanelEng_EventProvider.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(__clsPanelEng), typeof(__clsPanelEng_EventProvider))]
    public interface __clsPanelEng_Event
    {
        event __clsPanelEng_OnHideEventHandler OnHide;
        event __clsPanelEng_OnShowEventHandler OnShow;
        event __clsPanelEng_OnCloseAppEventHandler OnCloseApp;
        event __clsPanelEng_OnDebugEventHandler OnDebug;
    }

    internal sealed partial class __clsPanelEng_EventProvider
    {
        event __clsPanelEng_OnHideEventHandler __clsPanelEng_Event.OnHide { add { add_OnHide(value); } remove { remove_OnHide(value); } }
        event __clsPanelEng_OnShowEventHandler __clsPanelEng_Event.OnShow { add { add_OnShow(value); } remove { remove_OnShow(value); } }
        event __clsPanelEng_OnCloseAppEventHandler __clsPanelEng_Event.OnCloseApp { add { add_OnCloseApp(value); } remove { remove_OnCloseApp(value); } }
        event __clsPanelEng_OnDebugEventHandler __clsPanelEng_Event.OnDebug { add { add_OnDebug(value); } remove { remove_OnDebug(value); } }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. A cleanup must
        /// not throw, so a failing release is ignored.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        var connectionPoint = m_ConnectionPoint;
                        var helpers = m_aEventSinkHelpers;
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        foreach (__clsPanelEng_SinkHelper helper in helpers)
                        {
                            connectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(connectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
