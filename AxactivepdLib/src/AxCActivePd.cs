/*
 * Hosts an ActiveX control in Windows Forms, forwarding showHelp to the control's interface and
 * turning its two COM events into .NET events. AxHost supplies the interface through
 * AttachInterfaces, and CreateSink then uses that interface to connect the event sink. ocx stays
 * null until it is attached, so any call made before then throws instead of being forwarded.
 */
using System;
using System.Windows.Forms;

namespace AxactivepdLib
{
    /// <summary>
    /// Windows Forms host of the ActiveX control. Its events are raised by
    /// AxCActivePdEventMulticaster, which CreateSink connects to the control.
    /// </summary>
    public class AxCActivePd : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces runs. showHelp relies on that null to detect a control that
        /// is not attached.
        /// </summary>
        private activepdLib.ICActivePd ocx;
        private AxCActivePdEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The CLSID that AxHost creates the ActiveX control from.
        /// </summary>
        public AxCActivePd() : base("fe0e0130-e358-4aee-912a-5521363ad8c2")
        {
        }

        public event EventHandler destroyed_1;
        public event ICActivePdEvents_customContextMenuRequestedEventHandler customContextMenuRequested;

        /// <summary>
        /// Throws while no control is attached, because there is nothing to forward to.
        /// </summary>
        public virtual void showHelp()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("showHelp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.showHelp();
        }

        protected override void AttachInterfaces()
        {
            this.ocx = (activepdLib.ICActivePd)this.GetOcx();
        }

        protected override void CreateSink()
        {
            this.eventMulticaster = new AxCActivePdEventMulticaster(this);
            // Advises the multicaster on ocx for ICActivePdEvents, so ocx must already be set. The
            // cookie is kept so that DetachSink can undo the connection.
            this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(activepdLib.ICActivePdEvents));
        }

        protected override void DetachSink()
        {
            // Makes DetachSink a no-op when no sink was connected or it was already disconnected.
            if (this.cookie != null)
            {
                this.cookie.Disconnect();
                this.cookie = null;
            }
        }

        internal void RaiseOndestroyed_1(object sender, EventArgs e)
        {
            // Without this check, raising with no subscribers would throw a
            // NullReferenceException.
            if (this.destroyed_1 != null)
            {
                this.destroyed_1(sender, e);
            }
        }

        internal void RaiseOncustomContextMenuRequested(object sender, ICActivePdEvents_customContextMenuRequestedEvent e)
        {
            if (this.customContextMenuRequested != null)
            {
                this.customContextMenuRequested(sender, e);
            }
        }
    }
}
