/*
 * Wraps a COM control as a Windows Forms AxHost, so that a form can use its _Smsgate properties
 * and methods and its four events. Each property and method forwards to the ocx field and throws
 * AxHost.InvalidActiveXStateException while ocx is null. Nothing works until AxHost has created
 * the control and AttachInterfaces has stored its interface. Events go the other way: CreateSink
 * advises an AxSmsgateEventMulticaster on the control's __Smsgate connection point, and the
 * internal RaiseOn methods invoke the handlers that the public events collected. DetachSink ends
 * that connection, and the three lifecycle overrides swallow every exception they meet.
 */
namespace AxBrivaBex
{
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DefaultEvent makes OnStatusChange the event the designer wires up on a double-click; the
    /// Clsid value is the same class id the constructor passes to AxHost.
    /// </summary>
    [DefaultEventAttribute("OnStatusChange")]
    [DesignTimeVisibleAttribute(true)]
    [ClsidAttribute("{45e0b554-4b72-439f-a552-bcc04d981b7c}")]
    public class AxSmsgate : AxHost
    {
        
        /// <summary>
        /// The control's _Smsgate interface, null until AttachInterfaces casts GetOcx() to it and
        /// left null if that cast throws; every member below tests it before use.
        /// </summary>
        private BrivaBex._Smsgate ocx;
        
        /// <summary>
        /// The sink object that CreateSink advises on the control; it is built with this wrapper as
        /// its argument.
        /// </summary>
        private AxSmsgateEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection made in CreateSink and broken in DetachSink; it stays null if CreateSink
        /// failed, and then DetachSink's call throws and the exception is swallowed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Handler lists behind the public events, null while no handler is attached; add and
        /// remove replace them with new combined delegates rather than changing them in place.
        /// </summary>
        private EventHandler eventOnOnStatusChange;
        
        private EventHandler eventOnOnRecvMsg;
        
        private EventHandler eventOnOnRevReport;
        
        /// <summary>
        /// OnCall keeps its own delegate type because its handlers receive a __Smsgate_OnCallEvent
        /// carrying a phone number instead of EventArgs.
        /// </summary>
        private AxBrivaBex.__Smsgate_OnCallEventHandler eventOnOnCall;
        
        /// <summary>
        /// Hands AxHost the class id from which it creates the control; the constructor itself
        /// touches no COM state, so ocx is still null when it returns.
        /// </summary>
        public AxSmsgate() : 
                base("45e0b554-4b72-439f-a552-bcc04d981b7c")
        {
        }
        
        /// <summary>
        /// Hidden stops the designer from writing this property into generated form code, so a port
        /// number must be set in code once the control exists, as the example does after Host; the
        /// DispId is the control's dispatch id for the property.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027082)]
        public virtual short CommPort
        {
            get
            {
                // This null test is the guard every member of the class repeats: ocx is null
                // before the control is attached and after attaching failed, and the exception
                // names the member and whether it was a get, a set or a call.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CommPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CommPort;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CommPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control unchanged; no range check is made on this side.
                this.ocx.CommPort = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027081)]
        public virtual object errmsg
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("errmsg", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.errmsg;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("errmsg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.errmsg = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027080)]
        public virtual int RevInterval
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RevInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RevInterval;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RevInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RevInterval = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027079)]
        public virtual string SmsService
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SmsService", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SmsService;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SmsService", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SmsService = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027078)]
        public virtual bool ReadAndDel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReadAndDel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadAndDel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ReadAndDel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadAndDel = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027077)]
        public virtual string sn
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("sn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.sn;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("sn", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.sn = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027076)]
        public virtual bool Isbusy
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Isbusy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Isbusy;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Isbusy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Isbusy = value;
            }
        }
        
        /// <summary>
        /// A plain string handed to the control; the wrapper neither parses nor validates it, so a
        /// malformed value only shows in what the control does with it.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027075)]
        public virtual string Settings
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Settings", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Settings;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Settings", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Settings = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027074)]
        public virtual string CopyRight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CopyRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CopyRight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CopyRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CopyRight = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) also hides this property from the property grid, while the members
        /// above are only kept out of serialization; its object value is whatever the control
        /// stores.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027073)]
        public virtual object R_smsstrcode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("R_smsstrcode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.R_smsstrcode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("R_smsstrcode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.R_smsstrcode = value;
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and from serialization in the same way, so it is only read
        /// or set at runtime.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027072)]
        public virtual object R_smsdate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("R_smsdate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.R_smsdate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("R_smsdate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.R_smsdate = value;
            }
        }
        
        public event System.EventHandler OnStatusChange
        {
            // Synchronized locks this wrapper instance for each add and remove, so two threads
            // changing handlers at once cannot lose each other's update.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combine treats a null list as empty and appends, so handlers run in the order
                // they were added, and the same handler added twice runs twice.
                this.eventOnOnStatusChange = ((System.EventHandler)(System.Delegate.Combine(this.eventOnOnStatusChange, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Remove drops the last occurrence of the handler, leaves the list unchanged if it
                // was never added, and gives null once the last handler goes.
                this.eventOnOnStatusChange = ((System.EventHandler)(System.Delegate.Remove(this.eventOnOnStatusChange, value)));
            }
        }
        
        public event System.EventHandler OnRecvMsg
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.eventOnOnRecvMsg = ((System.EventHandler)(System.Delegate.Combine(this.eventOnOnRecvMsg, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.eventOnOnRecvMsg = ((System.EventHandler)(System.Delegate.Remove(this.eventOnOnRecvMsg, value)));
            }
        }
        
        public event System.EventHandler OnRevReport
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.eventOnOnRevReport = ((System.EventHandler)(System.Delegate.Combine(this.eventOnOnRevReport, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.eventOnOnRevReport = ((System.EventHandler)(System.Delegate.Remove(this.eventOnOnRevReport, value)));
            }
        }
        
        /// <summary>
        /// Handlers receive the control's call data in a __Smsgate_OnCallEvent instead of
        /// EventArgs.
        /// </summary>
        public event AxBrivaBex.__Smsgate_OnCallEventHandler OnCall
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.eventOnOnCall = ((AxBrivaBex.__Smsgate_OnCallEventHandler)(System.Delegate.Combine(this.eventOnOnCall, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.eventOnOnCall = ((AxBrivaBex.__Smsgate_OnCallEventHandler)(System.Delegate.Remove(this.eventOnOnCall, value)));
            }
        }
        
        /// <summary>
        /// This and the methods below each forward one call to the control behind the same null
        /// guard; object results are the control's VARIANT values as returned, with no conversion
        /// here.
        /// </summary>
        public virtual object NewMsg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NewMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.NewMsg();
        }
        
        /// <summary>
        /// waitTime is passed by reference because the control's method takes it that way, so
        /// whatever the control writes into it shows in the caller's variable afterwards.
        /// </summary>
        public virtual object Connect(ref short waitTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Connect(ref waitTime);
        }
        
        /// <summary>
        /// Calls the control's four-argument Sendsms through reflection, supplying false for pV;
        /// GetMethod looks the method up by name alone, so it throws AmbiguousMatchException if
        /// _Smsgate declares a second Sendsms.
        /// </summary>
        public virtual string Sendsms(ref string msg, ref string mobile, ref short s_Report)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Sendsms", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Invoke takes by-ref arguments in an object array and writes the callee's final
            // values back into that same array, which is how the ref parameters are carried here.
            object[] paramsArray = new object[4];
            paramsArray[0] = msg;
            paramsArray[1] = mobile;
            paramsArray[2] = s_Report;
            // pV is always false on this overload, and whatever the control writes back to it is
            // dropped.
            paramsArray[3] = false;
            Type targ = typeof(BrivaBex._Smsgate);
            System.Reflection.MethodInfo method = targ.GetMethod("Sendsms");
            // An exception thrown by the control comes out of Invoke wrapped in a
            // TargetInvocationException, unlike the direct calls elsewhere in this class.
            string _retVal = ((string)(method.Invoke(this.ocx, paramsArray)));
            // Copying the slots back gives the caller the control's updates: if the control
            // rewrote the message, the caller's msg now holds the new text; these casts throw if
            // the control put a value of another type in a slot.
            msg = ((string)(paramsArray[0]));
            mobile = ((string)(paramsArray[1]));
            s_Report = ((short)(paramsArray[2]));
            return _retVal;
        }
        
        /// <summary>
        /// Direct call for callers that supply pV themselves and want to see what the control
        /// writes to it.
        /// </summary>
        public virtual string Sendsms(ref string msg, ref string mobile, ref short s_Report, ref bool pV)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Sendsms", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Sendsms(ref msg, ref mobile, ref s_Report, ref pV);
        }
        
        /// <summary>
        /// All three arguments are object, so the control receives VARIANTs of whatever runtime
        /// type the caller passes.
        /// </summary>
        public virtual string SendAsc2(ref object ascMsg, ref object tomobile, ref object smsreport)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendAsc2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SendAsc2(ref ascMsg, ref tomobile, ref smsreport);
        }
        
        public virtual object AnswerCall()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AnswerCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnswerCall();
        }
        
        /// <summary>
        /// Returns bool straight from the interface rather than an object to convert.
        /// </summary>
        public virtual bool HangUpCall()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HangUpCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HangUpCall();
        }
        
        public virtual object CallPhone(ref string phoneNo, ref short waitTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CallPhone", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CallPhone(ref phoneNo, ref waitTime);
        }
        
        public virtual object GetPhoneNo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPhoneNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPhoneNo();
        }
        
        /// <summary>
        /// whyre goes to the control by reference as a short; the wrapper neither checks nor maps
        /// it.
        /// </summary>
        public virtual object ReadMsg(ref short whyre)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadMsg(ref whyre);
        }
        
        public virtual object DelSms(ref short del_which)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DelSms", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DelSms(ref del_which);
        }
        
        public virtual object RevAuto()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RevAuto", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RevAuto();
        }
        
        public virtual object RevAutoClose()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RevAutoClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RevAutoClose();
        }
        
        public virtual object ClosePort()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClosePort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ClosePort();
        }
        
        public virtual object M_model()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("M_model", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M_model();
        }
        
        public virtual object M_ltd()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("M_ltd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M_ltd();
        }
        
        public virtual object M_ver()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("M_ver", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M_ver();
        }
        
        public virtual object M_ServiceNo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("M_ServiceNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M_ServiceNo();
        }
        
        public virtual object M_imei()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("M_imei", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.M_imei();
        }
        
        public virtual object InputAT(ref string strAT)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InputAT", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InputAT(ref strAT);
        }
        
        public virtual object ReadNB(ref object pb_why)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadNB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadNB(ref pb_why);
        }
        
        public virtual bool Link()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Link", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Link();
        }
        
        public virtual object RdCenNo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RdCenNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RdCenNo();
        }
        
        /// <summary>
        /// Both arguments are by reference: the control may replace either with a new value, which
        /// the caller then reads from its own variables.
        /// </summary>
        public virtual object get_report_all(ref object start_is, ref object strCodeis)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_report_all", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_report_all(ref start_is, ref strCodeis);
        }
        
        public virtual object NewReport()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NewReport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.NewReport();
        }
        
        public virtual object Get_ID1()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Get_ID1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get_ID1();
        }
        
        public virtual object Get_ID2()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Get_ID2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get_ID2();
        }
        
        public virtual object Get_ID3()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Get_ID3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get_ID3();
        }
        
        /// <summary>
        /// AxHost calls this once the control exists. If building the multicaster or the connection
        /// throws, the exception is dropped and the control's events are not connected to the
        /// handlers, while properties and methods still work.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxSmsgateEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BrivaBex.__Smsgate));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this before the control goes away; any failure in Disconnect, including the
        /// null cookie left by a failed CreateSink, is swallowed.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this after creating the control; GetOcx returns the control object, and the
        /// cast asks it for _Smsgate. If the cast throws, ocx stays null and every member then
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((BrivaBex._Smsgate)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Runs the handlers in the order they were added, with sender and e passed through
        /// unchanged; with no handler attached it does nothing. Being internal, it is callable only
        /// from this assembly.
        /// </summary>
        internal void RaiseOnOnStatusChange(object sender, System.EventArgs e)
        {
            if ((this.eventOnOnStatusChange != null))
            {
                this.eventOnOnStatusChange(sender, e);
            }
        }
        
        internal void RaiseOnOnRecvMsg(object sender, System.EventArgs e)
        {
            if ((this.eventOnOnRecvMsg != null))
            {
                this.eventOnOnRecvMsg(sender, e);
            }
        }
        
        internal void RaiseOnOnRevReport(object sender, System.EventArgs e)
        {
            if ((this.eventOnOnRevReport != null))
            {
                this.eventOnOnRevReport(sender, e);
            }
        }
        
        /// <summary>
        /// Same as the other raise methods, but its handlers get the call data object, whose
        /// phoneNo they may read or overwrite.
        /// </summary>
        internal void RaiseOnOnCall(object sender, AxBrivaBex.__Smsgate_OnCallEvent e)
        {
            if ((this.eventOnOnCall != null))
            {
                this.eventOnOnCall(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Event data for OnCall: the number as an object, in a public field that handlers can replace.
    /// </summary>
    public class __Smsgate_OnCallEvent
    {
        
        public object phoneNo;
        
        public __Smsgate_OnCallEvent(object phoneNo)
        {
            this.phoneNo = phoneNo;
        }
    }
    
    /// <summary>
    /// Handler signature for OnCall.
    /// </summary>
    public delegate void __Smsgate_OnCallEventHandler(object sender, __Smsgate_OnCallEvent e);
}
