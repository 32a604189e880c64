namespace activepdLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed events of the source interface ICActivePdEvents. Subscriptions go through
    /// ICActivePdEvents_EventProvider, which advises one sink per handler.
    /// </summary>
    [ComEventInterface(typeof(ICActivePdEvents), typeof(ICActivePdEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICActivePdEvents_Event
    {
        event ICActivePdEvents_destroyed_1EventHandler destroyed_1;
        event ICActivePdEvents_customContextMenuRequestedEventHandler customContextMenuRequested;
    }
}
