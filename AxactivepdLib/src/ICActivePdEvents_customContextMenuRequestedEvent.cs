namespace AxactivepdLib
{
    /// <summary>
    /// Arguments of the wrapper's customContextMenuRequested event: the position the control
    /// reports, unchanged.
    /// </summary>
    public class ICActivePdEvents_customContextMenuRequestedEvent
    {
        public activepdLib.QPoint p_pos;

        public ICActivePdEvents_customContextMenuRequestedEvent(activepdLib.QPoint p_pos)
        {
            this.p_pos = p_pos;
        }
    }

    public delegate void ICActivePdEvents_customContextMenuRequestedEventHandler(object sender, ICActivePdEvents_customContextMenuRequestedEvent e);
}
