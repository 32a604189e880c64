/*
 * Declares the dispatch interface through which CActivePdClass sends its window commands to the
 * COM control. Because it is IDispatch based, each call is resolved at run time by its DispId, not
 * by method order or name. These ids must therefore match both the control's type library and the
 * copies in CActivePdClass.
 */
namespace activepdLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID binds to an interface the control already defines. The compiler
    /// does not check the GUID or the ids, so a wrong value fails at call time, not at build time.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C760127F-AD75-48E3-AA24-7E6B65E2744E"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICActivePd
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x27)]
        void setEnabled([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x28)]
        void setDisabled([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x29)]
        void setWindowModified([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2a)]
        void setWindowTitle([In, MarshalAs(UnmanagedType.BStr)] string p0);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2b)]
        void setStyleSheet([In, MarshalAs(UnmanagedType.BStr)] string p_styleSheet);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2c)]
        void setFocus();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2d)]
        void setVisible([In] bool p_visible);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2e)]
        void show();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2f)]
        void hide();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x30)]
        bool close();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x31)]
        void raise();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x32)]
        void lower();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x33)]
        void showHelp();
    }
}
