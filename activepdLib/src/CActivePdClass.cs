/*
 * Gives managed code a creatable COM control class that exposes window commands and two events.
 * Calls to the extern methods run no managed code: the runtime sends each one to the COM object
 * through the ICActivePd dispatch interface. Events flow the other way. The control raises them on
 * its ICActivePdEvents source interface, and managed handlers attach through the two events
 * declared at the end of the class.
 */
namespace activepdLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate lets clients create instances. ClassInterface None means no class interface is
    /// generated, so callers reach the object only through the interfaces it lists. The
    /// ComSourceInterfaces string names the event source interface and ends in two null characters,
    /// the terminator that attribute's list format uses.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl | TypeLibTypeFlags.FAggregatable), ComSourceInterfaces("activepdLib.ICActivePdEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("FE0E0130-E358-4AEE-912A-5521363AD8C2")]
    public class CActivePdClass : ICActivePd, CActivePd, ICActivePdEvents_Event
    {
        /// <summary>
        /// Each extern method forwards to the control by DispId, so these ids must stay equal to
        /// those in ICActivePd. They run 0x27 to 0x33 (39 to 51) without gaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x27)]
        public virtual extern void setEnabled([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x28)]
        public virtual extern void setDisabled([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x29)]
        public virtual extern void setWindowModified([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2a)]
        public virtual extern void setWindowTitle([In, MarshalAs(UnmanagedType.BStr)] string p0);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2b)]
        public virtual extern void setStyleSheet([In, MarshalAs(UnmanagedType.BStr)] string p_styleSheet);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2c)]
        public virtual extern void setFocus();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2d)]
        public virtual extern void setVisible([In] bool p_visible);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2e)]
        public virtual extern void show();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x2f)]
        public virtual extern void hide();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x30)]
        public virtual extern bool close();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x31)]
        public virtual extern void raise();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x32)]
        public virtual extern void lower();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x33)]
        public virtual extern void showHelp();

        /// <summary>
        /// Adding a handler to either event subscribes it to the matching ICActivePdEvents
        /// callback. The extern accessors leave that wiring to the runtime.
        /// </summary>
        public virtual extern event ICActivePdEvents_destroyed_1EventHandler destroyed_1;
        public virtual extern event ICActivePdEvents_customContextMenuRequestedEventHandler customContextMenuRequested;
    }
}
