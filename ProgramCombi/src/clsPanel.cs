namespace ProgramCombi {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    /// <summary>
    /// Coclass interface of the panel: the default interface plus its events, created as clsPanelClass.
    /// </summary>
    [ComImport()]
    [Guid("61D09223-CEDB-4D55-8B7E-51122F19ACFB")]
    [CoClass(typeof(clsPanelClass))]
    public interface clsPanel : _clsPanel, __clsPanel_Event {
    }
    
    /// <summary>
    /// The events of __clsPanel; a subscription is served by __clsPanel_EventProvider.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(16)]
    [ComEventInterface(typeof(__clsPanel), typeof(__clsPanel_EventProvider))]
    public interface __clsPanel_Event {
        event __clsPanel_OnHideEventHandler OnHide;
        event __clsPanel_OnShowEventHandler OnShow;
        event __clsPanel_OnCloseAppEventHandler OnCloseApp;
        event __clsPanel_OnDebugEventHandler OnDebug;
    }
    
    internal sealed partial class __clsPanel_EventProvider {
        event __clsPanel_OnHideEventHandler __clsPanel_Event.OnHide { add { add_OnHide(value); } remove { remove_OnHide(value); } }
        event __clsPanel_OnShowEventHandler __clsPanel_Event.OnShow { add { add_OnShow(value); } remove { remove_OnShow(value); } }
        event __clsPanel_OnCloseAppEventHandler __clsPanel_Event.OnCloseApp { add { add_OnCloseApp(value); } remove { remove_OnCloseApp(value); } }
        event __clsPanel_OnDebugEventHandler __clsPanel_Event.OnDebug { add { add_OnDebug(value); } remove { remove_OnDebug(value); } }
        
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. A cleanup must not
        /// throw, so a failing release is ignored.
        /// </summary>
        private void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    IConnectionPoint connectionPoint = this.m_ConnectionPoint;
                    ArrayList helpers = this.m_aEventSinkHelpers;
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                    foreach (__clsPanel_SinkHelper helper in helpers) {
                        connectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                Monitor.Exit(this);
            }
        }
    }
}
