/*
 * Declares the COM interface with the Hide and Show commands; each call is dispatched by its
 * DispId and takes no arguments.
 */
namespace ProgramCombi {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("61D09223-CEDB-4D55-8B7E-51122F19ACFB")]
    [TypeLibType(4304)]
    public interface _clsPanel {
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Hide();
        
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show();
    }
}
