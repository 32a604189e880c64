/*
 * Takes COM event callbacks through ICActivePdEvents and forwards each one to the owning
 * AxCActivePd, which raises the matching .NET event with itself as sender.
 */
using System;
using System.Runtime.InteropServices;

namespace AxactivepdLib
{
    //Custom Multicaster class
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCActivePdEventMulticaster : activepdLib.ICActivePdEvents
    {
        private AxCActivePd parent;
    
        public AxCActivePdEventMulticaster(AxCActivePd parent)
        {
            this.parent = parent;
        }
    
        public virtual void destroyed_1()
        {
            parent.RaiseOndestroyed_1(parent, new EventArgs());
        }
    
        public virtual void customContextMenuRequested(activepdLib.QPoint p_pos)
        {
            // The point is wrapped in an event-args object for handlers.
            parent.RaiseOncustomContextMenuRequested(parent, new ICActivePdEvents_customContextMenuRequestedEvent(p_pos));
        }
    }
}
