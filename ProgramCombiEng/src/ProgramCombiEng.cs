/*
 * Routes COM events from the panel to managed handlers. The panel calls the dispatch interface
 * __clsPanelEng by DispId, and __clsPanelEng_SinkHelper implements that interface. Each of its
 * methods invokes the delegate held in the matching field, and does nothing if that field is null.
 * The event provider fills these fields and keeps the advise cookie in m_dwCookie, so it can later
 * unadvise this helper.
 */
namespace ProgramCombiEng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so COM sees only __clsPanelEng on this helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __clsPanelEng_SinkHelper : __clsPanelEng
    {
        public __clsPanelEng_OnHideEventHandler m_OnHideDelegate = null;
        public __clsPanelEng_OnShowEventHandler m_OnShowDelegate = null;
        public __clsPanelEng_OnCloseAppEventHandler m_OnCloseAppDelegate = null;
        public __clsPanelEng_OnDebugEventHandler m_OnDebugDelegate = null;
        /// <summary>
        /// Cookie from advising this helper; the provider's Finalize passes it to Unadvise.
        /// </summary>
        public int m_dwCookie = 0;

        internal __clsPanelEng_SinkHelper()
        {
        }

        public void OnHide()
        {
            if (this.m_OnHideDelegate != null)
            {
                this.m_OnHideDelegate();
            }
        }

        public void OnShow()
        {
            if (this.m_OnShowDelegate != null)
            {
                this.m_OnShowDelegate();
            }
        }

        public void OnCloseApp()
        {
            if (this.m_OnCloseAppDelegate != null)
            {
                this.m_OnCloseAppDelegate();
            }
        }

        /// <summary>
        /// Message is passed by reference, so a handler that assigns it returns the new text to the
        /// caller. With no handler, Message is left unchanged.
        /// </summary>
        public void OnDebug(ref string Message)
        {
            if (this.m_OnDebugDelegate != null)
            {
                this.m_OnDebugDelegate(ref Message);
            }
        }
    }

    /// <summary>
    /// This is the outgoing source interface the panel fires. It is bound late through IDispatch,
    /// so only the DispIds below must match the panel's.
    /// </summary>
    [ComImport, Guid("8DAC34D1-08F8-457F-BF4A-D0A39D218CDF"), TypeLibType((short) 0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __clsPanelEng
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnHide();
        [PreserveSig, DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnShow();
        [PreserveSig, DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCloseApp();
        /// <summary>
        /// Message is marshaled as a BSTR in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(4)]
        void OnDebug([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Message);
    }

    /// <summary>
    /// These delegates are managed-only (ComVisible false); each one matches a __clsPanelEng method
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void __clsPanelEng_OnCloseAppEventHandler();

    [ComVisible(false)]
    public delegate void __clsPanelEng_OnDebugEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Message);

    [ComVisible(false)]
    public delegate void __clsPanelEng_OnHideEventHandler();

    [ComVisible(false)]
    public delegate void __clsPanelEng_OnShowEventHandler();
}
