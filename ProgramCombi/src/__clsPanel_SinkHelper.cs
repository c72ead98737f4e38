/*
 * Implements the event interface by forwarding each call to the matching public delegate field,
 * and does nothing when that field is null. The internal constructor starts every delegate at null
 * and m_dwCookie at 0, so only code in this assembly can create a sink and set its handlers.
 */
namespace ProgramCombi {
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the __clsPanel interface and no class interface,
    /// and FHidden hides the class from type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __clsPanel_SinkHelper : __clsPanel {
        public __clsPanel_OnHideEventHandler m_OnHideDelegate;
        public __clsPanel_OnShowEventHandler m_OnShowDelegate;
        public __clsPanel_OnCloseAppEventHandler m_OnCloseAppDelegate;
        public __clsPanel_OnDebugEventHandler m_OnDebugDelegate;
        public int m_dwCookie;
        public void OnHide() {
            if (m_OnHideDelegate != null) {
                m_OnHideDelegate();
                return;
            }
        }
        public void OnShow() {
            if (m_OnShowDelegate != null) {
                m_OnShowDelegate();
                return;
            }
        }
        public void OnCloseApp() {
            if (m_OnCloseAppDelegate != null) {
                m_OnCloseAppDelegate();
                return;
            }
        }
        /// <summary>
        /// Because message is passed by ref, any change the handler makes reaches the COM caller.
        /// </summary>
        public void OnDebug(ref string message) {
            if (m_OnDebugDelegate != null) {
                m_OnDebugDelegate(ref message);
                return;
            }
        }
        internal __clsPanel_SinkHelper() {
            m_dwCookie = 0;
            m_OnHideDelegate = null;
            m_OnShowDelegate = null;
            m_OnCloseAppDelegate = null;
            m_OnDebugDelegate = null;
        }
    }
}
