/*
 * Maps .NET event subscriptions onto COM connection-point advises, so adding and removing handlers
 * is what connects and disconnects sinks on the control.
 */
namespace BrivaBex {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Carries out the events of __Smsgate_Event over the control's __Smsgate connection point: every handler added
    /// gets a __Smsgate_SinkHelper of its own, advised on the point until the handler is removed.
    /// </summary>
    internal sealed class __Smsgate_EventProvider : __Smsgate_Event, IDisposable {

        private IConnectionPointContainer m_ConnectionPointContainer;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// One helper per added handler, in the order added; adding the same delegate twice gives
        /// two helpers and two advises.
        /// </summary>
        private List<__Smsgate_SinkHelper> m_aEventSinkHelpers = new List<__Smsgate_SinkHelper>();

        public __Smsgate_EventProvider(object pointContainer) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        public event __Smsgate_OnStatusChangeEventHandler OnStatusChange {
            add { this.Add(helper => helper.m_OnStatusChangeDelegate = value); }
            remove { this.Remove(helper => helper.m_OnStatusChangeDelegate, value); }
        }

        public event __Smsgate_OnRecvMsgEventHandler OnRecvMsg {
            add { this.Add(helper => helper.m_OnRecvMsgDelegate = value); }
            remove { this.Remove(helper => helper.m_OnRecvMsgDelegate, value); }
        }

        public event __Smsgate_OnRevReportEventHandler OnRevReport {
            add { this.Add(helper => helper.m_OnRevReportDelegate = value); }
            remove { this.Remove(helper => helper.m_OnRevReportDelegate, value); }
        }

        public event __Smsgate_OnCallEventHandler OnCall {
            add { this.Add(helper => helper.m_OnCallDelegate = value); }
            remove { this.Remove(helper => helper.m_OnCallDelegate, value); }
        }

        /// <summary>
        /// Unadvises every helper still listed; if no handler was ever added, the list is empty, so
        /// the still-null connection point is never used.
        /// </summary>
        public void Dispose() {
            foreach (__Smsgate_SinkHelper helper in this.m_aEventSinkHelpers) {
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
            this.m_aEventSinkHelpers.Clear();
        }

        /// <summary>
        /// The connection point is found on the first handler; the new helper holds the delegate and its cookie.
        /// </summary>
        private void Add(Action<__Smsgate_SinkHelper> hold) {
            if ((this.m_ConnectionPoint == null)) {
                // The point is looked up by the GUID of the __Smsgate event interface and then
                // kept for every later add, remove and Dispose.
                Guid iid = typeof(__Smsgate).GUID;
                this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            }
            __Smsgate_SinkHelper helper = new __Smsgate_SinkHelper();
            hold(helper);
            this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Find returns the first helper whose stored delegate equals value, compared by target and
        /// method, so one remove drops only one of several identical subscriptions.
        /// </summary>
        private void Remove(Func<__Smsgate_SinkHelper, Delegate> held, Delegate value) {
            __Smsgate_SinkHelper helper = this.m_aEventSinkHelpers.Find(h => Equals(held(h), value));
            // A handler that was never added, or is already gone, matches nothing and is ignored.
            if ((helper != null)) {
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                this.m_aEventSinkHelpers.Remove(helper);
            }
        }
    }
}
