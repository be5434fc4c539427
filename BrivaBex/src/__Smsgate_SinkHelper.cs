/*
 * Implements the __Smsgate callback interface by forwarding each of its four callbacks to the
 * matching public delegate field, and does nothing when that field is null. Code outside this
 * assembly cannot construct it directly; the constructor clears the cookie and all delegates, and
 * they are assigned afterwards.
 */
namespace BrivaBex {
    using System.Runtime.InteropServices;

    /// <summary>
    ///The sink helper class for __Smsgate
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __Smsgate_SinkHelper : __Smsgate {

        public __Smsgate_OnStatusChangeEventHandler m_OnStatusChangeDelegate;

        public __Smsgate_OnRecvMsgEventHandler m_OnRecvMsgDelegate;

        public __Smsgate_OnRevReportEventHandler m_OnRevReportDelegate;

        public __Smsgate_OnCallEventHandler m_OnCallDelegate;

        /// <summary>
        ///Holds connection point cookie
        ///</summary>
        public int m_dwCookie;

        internal __Smsgate_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnStatusChangeDelegate = null;
            this.m_OnRecvMsgDelegate = null;
            this.m_OnRevReportDelegate = null;
            this.m_OnCallDelegate = null;
        }

        public void OnStatusChange() {
            // The null check keeps a callback with no assigned handler from throwing
            // NullReferenceException.
            if ((this.m_OnStatusChangeDelegate != null)) {
                this.m_OnStatusChangeDelegate();
            }
        }

        public void OnRecvMsg() {
            if ((this.m_OnRecvMsgDelegate != null)) {
                this.m_OnRecvMsgDelegate();
            }
        }

        public void OnRevReport() {
            if ((this.m_OnRevReportDelegate != null)) {
                this.m_OnRevReportDelegate();
            }
        }

        /// <summary>
        /// PhoneNo is passed on by reference, so a handler that replaces it changes the caller's
        /// variable too.
        /// </summary>
        public void OnCall(ref object PhoneNo) {
            if ((this.m_OnCallDelegate != null)) {
                this.m_OnCallDelegate(ref PhoneNo);
            }
        }
    }
}
