/*
 * Receives events from the Smsgate COM object and re-raises each one on the owning AxSmsgate
 * control, with that control as the sender.
 */
namespace AxBrivaBex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    /// <summary>
    /// No class interface is generated, so COM sees this object only through the event interface it
    /// implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSmsgateEventMulticaster : BrivaBex.__Smsgate
    {

        /// <summary>
        /// The control that every event is forwarded to, set once in the constructor.
        /// </summary>
        private AxSmsgate parent;

        public AxSmsgateEventMulticaster(AxSmsgate parent)
        {
            this.parent = parent;
        }

        // event method 
        public virtual void OnStatusChange()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnStatusChange(parent, e);
        }

        // event method 
        public virtual void OnRecvMsg()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRecvMsg(parent, e);
        }

        // event method 
        public virtual void OnRevReport()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRevReport(parent, e);
        }

        // event method 
        public virtual void OnCall(ref object phoneNo)
        {
            __Smsgate_OnCallEvent e = new __Smsgate_OnCallEvent(phoneNo);
            parent.RaiseOnOnCall(parent, e);
            // Copies back any phone number a handler changed, so the caller sees it through the
            // ref parameter.
            phoneNo = e.phoneNo;
        }

    }
}
