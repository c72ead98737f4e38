/*
 * Declares the panel's default COM interface, with Hide and Show at DispIds 0x60030001 and
 * 0x60030002; clsPanelEngClass repeats these same DispIds.
 */
namespace ProgramCombiEng
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10d0), Guid("8EAAA9E2-17AC-42E9-863E-1EA6D64B1CF4")]
    public interface _clsPanelEng
    {
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Hide();
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show();
    }
}
