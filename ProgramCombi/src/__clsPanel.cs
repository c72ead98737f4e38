/*
 * Declares the dispatch-only COM event interface with OnHide, OnShow, OnCloseApp and OnDebug, and
 * one delegate type per event with the same signature, so managed handlers can receive these
 * events.
 */
namespace ProgramCombi {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because this is InterfaceIsIDispatch, callers reach each member through IDispatch by the
    /// DispId below, so changing a DispId breaks the match with the COM side.
    /// </summary>
    [ComImport()]
    [Guid("14646E31-7BB7-493D-A227-7315DA6DB396")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4240)]
    public interface __clsPanel {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnHide();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnShow();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnCloseApp();
        
        /// <summary>
        /// Message is a BSTR passed both in and out, so a handler may replace the text and the new
        /// value returns to the caller.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnDebug([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Message);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types hidden from COM, so only managed code uses
    /// them.
    /// </summary>
    [ComVisible(false)]
    public delegate void __clsPanel_OnCloseAppEventHandler();
    
    [ComVisible(false)]
    public delegate void __clsPanel_OnDebugEventHandler([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Message);
    
    [ComVisible(false)]
    public delegate void __clsPanel_OnHideEventHandler();
    
    [ComVisible(false)]
    public delegate void __clsPanel_OnShowEventHandler();
}
