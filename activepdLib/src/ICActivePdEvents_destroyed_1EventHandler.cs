/*
 * Handler type for the parameterless destroyed_1 event. It is hidden from COM.
 */
namespace activepdLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ICActivePdEvents_destroyed_1EventHandler();
}
