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
            System.EventArgs e = new System.EventArgs();
            // Raised with the wrapper as sender, so form handlers see the host control rather than
            // this sink.
            parent.RaiseOndestroyed_1(parent, e);
        }
    
        public virtual void customContextMenuRequested(activepdLib.QPoint p_pos)
        {
            // The click position is handed on unchanged inside the event arguments.
            ICActivePdEvents_customContextMenuRequestedEvent e = new ICActivePdEvents_customContextMenuRequestedEvent(p_pos);
            parent.RaiseOncustomContextMenuRequested(parent, e);
        }
    }
}
