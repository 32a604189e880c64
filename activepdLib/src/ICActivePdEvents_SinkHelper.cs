/*
 * Receives the control's event callbacks and forwards each one to a single stored delegate, so
 * managed handlers run when the control fires destroyed_1 or customContextMenuRequested. When no
 * delegate is stored, a callback does nothing instead of throwing.
 */
namespace activepdLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICActivePdEvents_SinkHelper : ICActivePdEvents
    {
        public activepdLib.ICActivePdEvents_destroyed_1EventHandler m_destroyed_1Delegate;
        public activepdLib.ICActivePdEvents_customContextMenuRequestedEventHandler m_customContextMenuRequestedDelegate;
        /// <summary>
        /// Set to 0 by the constructor, and nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;

        public void destroyed_1()
        {
            // The delegate stays null until a handler is stored, so the call is guarded.
            if (this.m_destroyed_1Delegate != null)
            {
                this.m_destroyed_1Delegate();
            }
        }

        public void customContextMenuRequested(activepdLib.QPoint p_pos)
        {
            if (this.m_customContextMenuRequestedDelegate != null)
            {
                this.m_customContextMenuRequestedDelegate(p_pos);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// </summary>
        internal ICActivePdEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_destroyed_1Delegate = null;
            this.m_customContextMenuRequestedDelegate = null;
        }
    }
}
