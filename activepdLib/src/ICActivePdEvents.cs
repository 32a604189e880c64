/*
 * Lists the callbacks the control raises, identified by DispIds 2 and 3. A sink that implements
 * this interface receives them, and customContextMenuRequested hands over the position as a QPoint
 * passed by value.
 */
namespace activepdLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("142E4B2C-23E2-4EA1-B042-6E50332C9661"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICActivePdEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void destroyed_1();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void customContextMenuRequested([In] activepdLib.QPoint p_pos);
    }
}
