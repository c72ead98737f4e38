/*
 * Wraps a creatable COM panel object for .NET, where the runtime forwards Hide and Show to the COM
 * object and links the four events to its __clsPanel source interface. A caller creates the class,
 * subscribes to the events it needs, then calls Show or Hide.
 */
namespace ProgramCombi {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creatable coclass whose events come from __clsPanel; its DispIds must equal those on
    /// _clsPanel.
    /// </summary>
    [ComImport()]
    [Guid("334A0F41-2585-4030-90FB-3CE189AB3F19")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ProgramCombi.__clsPanel\0\0")]
    public class clsPanelClass : _clsPanel, clsPanel, __clsPanel_Event {
        
        /// <summary>
        /// There is no managed body, so the runtime dispatches this call to the COM object by
        /// DispId.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        
        /// <summary>
        /// Adding a handler subscribes it to the COM object's __clsPanel events.
        /// </summary>
        public virtual extern event __clsPanel_OnHideEventHandler OnHide;
        
        public virtual extern event __clsPanel_OnShowEventHandler OnShow;
        
        public virtual extern event __clsPanel_OnCloseAppEventHandler OnCloseApp;
        
        public virtual extern event __clsPanel_OnDebugEventHandler OnDebug;
    }
}
