/*
 * Declares the creatable COM class of the panel. Hide, Show and the four events have no managed
 * body; the runtime binds them to the COM object.
 */
namespace ProgramCombiEng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names __clsPanelEng as the event source, so the panel's events arrive
    /// through that dispatch interface.
    /// </summary>
    [ComImport, ComSourceInterfaces("ProgramCombiEng.__clsPanelEng\x0000\0"), ClassInterface(ClassInterfaceType.None), Guid("2E3BE8EE-4E47-4906-9324-0E83943041A8"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class clsPanelEngClass : _clsPanelEng, clsPanelEng, __clsPanelEng_Event
    {
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void Show();
        /// <summary>
        /// Each event corresponds to one __clsPanelEng method, whose call the sink helper forwards
        /// to the handler.
        /// </summary>
        public virtual extern event __clsPanelEng_OnHideEventHandler OnHide;
        public virtual extern event __clsPanelEng_OnShowEventHandler OnShow;
        public virtual extern event __clsPanelEng_OnCloseAppEventHandler OnCloseApp;
        public virtual extern event __clsPanelEng_OnDebugEventHandler OnDebug;
    }
}
