/*
 * Declares the managed bindings for the COM component exposed as Smsgate. The bindings are a dual
 * interface of properties and methods, a dispatch-only source interface of four notifications, and
 * the glue that lets C# code create the component and subscribe to those notifications as ordinary
 * events. Calls on Smsgate go through the runtime's COM wrapper into the component, with strings
 * marshalled as BSTRs and object values as VARIANTs. Notifications flow the other way: the
 * component calls the __Smsgate methods, and the provider named on __Smsgate_Event turns those
 * calls into invocations of the delegates at the end. None of these types holds state; all state
 * lives in the component.
 */
namespace BrivaBex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual lets this interface be called either through its vtable or late-bound through
    /// IDispatch by the DispIds below. Because no InterfaceType is given, the vtable layout follows
    /// declaration order, so reordering, inserting or removing members shifts every later slot and
    /// routes calls to the wrong entries. FNonExtensible marks the member set as fixed.
    /// </summary>
    [ComImport()]
    [Guid("E25AEBD0-542E-4010-9542-14B405A949B4")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _Smsgate {
        
        /// <summary>
        /// Neither accessor has a managed body: InternalCall with runtime code type makes the COM
        /// wrapper supply it and forward the call to the component. The DispId must match the
        /// component's dispatch table for late-bound callers to reach this property.
        /// </summary>
        [DispId(1745027082)]
        short CommPort {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Marshalled as a VARIANT, so the getter can return whatever value type the component puts
        /// there, including empty. Callers should check for null and the runtime type before
        /// casting.
        /// </summary>
        [DispId(1745027081)]
        object errmsg {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// A 32-bit integer crosses the boundary unchanged in both directions.
        /// </summary>
        [DispId(1745027080)]
        int RevInterval {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// The value is converted between a managed string and a COM BSTR in each direction.
        /// </summary>
        [DispId(1745027079)]
        string SmsService {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027078)]
        bool ReadAndDel {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(1745027077)]
        string sn {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027076)]
        bool Isbusy {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(1745027075)]
        string Settings {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027074)]
        string CopyRight {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Like errmsg and R_smsdate, this is a VARIANT both ways, so reads need a type check
        /// before use.
        /// </summary>
        [DispId(1745027073)]
        object R_smsstrcode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(1745027072)]
        object R_smsdate {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Methods that return object receive a VARIANT whose content the component decides, so
        /// test for null and type before use.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object NewMsg();
        
        /// <summary>
        /// WaitTime is passed by reference in both directions, so the component may overwrite the
        /// caller's variable. C# allows a ref argument to a COM interop method to be written
        /// without ref; the compiler then passes a temporary, and any change the component makes is
        /// discarded.
        /// </summary>
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Connect([In, Out] ref short WaitTime);
        
        /// <summary>
        /// All four arguments are in/out references. pV is optional with a default of false, so a
        /// C# caller can omit it and false is sent. The result returns as a BSTR and is converted
        /// to a string.
        /// </summary>
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Sendsms([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Msg, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Mobile, [In, Out] ref short s_Report, [In, Out, Optional, DefaultParameterValue(false)] ref bool pV);
        
        /// <summary>
        /// Unlike Sendsms, every argument here is a VARIANT, so callers may pass strings or numbers
        /// and the component decides how to read them.
        /// </summary>
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendAsc2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object AscMsg, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object tomobile, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object smsreport);
        
        [DispId(1610809375)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AnswerCall();
        
        /// <summary>
        /// This returns a plain bool rather than a VARIANT, so the result needs no type check.
        /// </summary>
        [DispId(1610809376)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HangUpCall();
        
        [DispId(1610809377)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CallPhone([In, Out, MarshalAs(UnmanagedType.BStr)] ref string PhoneNo, [In, Out] ref short WaitTime);
        
        [DispId(1610809379)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPhoneNo();
        
        [DispId(1610809381)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadMsg([In, Out] ref short whyre);
        
        [DispId(1610809382)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DelSms([In, Out] ref short del_which);
        
        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RevAuto();
        
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RevAutoClose();
        
        [DispId(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClosePort();
        
        [DispId(1610809404)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object M_model();
        
        [DispId(1610809405)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object M_ltd();
        
        [DispId(1610809406)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object M_ver();
        
        [DispId(1610809407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object M_ServiceNo();
        
        [DispId(1610809408)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object M_imei();
        
        /// <summary>
        /// strAT goes out as a BSTR by reference. Read the variable again after the call if a value
        /// the component wrote back matters.
        /// </summary>
        [DispId(1610809409)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object InputAT([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAT);
        
        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadNB([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pb_why);
        
        /// <summary>
        /// Like HangUpCall, this returns a bool directly instead of a VARIANT.
        /// </summary>
        [DispId(1610809413)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Link();
        
        [DispId(1610809415)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RdCenNo();
        
        /// <summary>
        /// Both arguments are VARIANTs passed by reference in both directions, so either may come
        /// back changed.
        /// </summary>
        [DispId(1610809418)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_report_all([In, Out, MarshalAs(UnmanagedType.Struct)] ref object start_is, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object strCodeis);
        
        [DispId(1610809420)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object NewReport();
        
        [DispId(1610809424)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get_ID1();
        
        [DispId(1610809425)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get_ID2();
        
        [DispId(1610809426)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get_ID3();
    }
    
    /// <summary>
    /// This is the source interface the component calls to raise notifications.
    /// InterfaceIsIDispatch makes it dispatch-only, so calls arrive by DispIds 1 to 4 and member
    /// order does not matter. The GUID and those IDs must match what the component fires, or no
    /// notification reaches managed code.
    /// </summary>
    [ComImport()]
    [Guid("CCF96E14-FB4B-4522-BC42-E5E11121093B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __Smsgate {
        
        /// <summary>
        /// PreserveSig keeps each method's signature exactly as written, with no
        /// HRESULT-to-exception translation.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStatusChange();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRecvMsg();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRevReport();
        
        /// <summary>
        /// The phone number arrives as a by-reference VARIANT, matching
        /// __Smsgate_OnCallEventHandler. A value a handler assigns to it can travel back to the
        /// component.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCall([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PhoneNo);
    }
    
    /// <summary>
    /// This interface shares its GUID with _Smsgate, so casting the COM object to Smsgate queries
    /// for the same interface. The CoClass attribute lets C# write new Smsgate(), which the
    /// compiler turns into creation of SmsgateClass. Inheriting __Smsgate_Event puts the events on
    /// the same reference.
    /// </summary>
    [ComImport()]
    [Guid("E25AEBD0-542E-4010-9542-14B405A949B4")]
    [CoClass(typeof(SmsgateClass))]
    public interface Smsgate : _Smsgate, __Smsgate_Event {
    }
    
    /// <summary>
    /// ComEventInterface links these .NET events to the __Smsgate source interface through
    /// __Smsgate_EventProvider. Adding or removing a handler goes through that provider, which
    /// manages the connection to the component. ComVisible(false) keeps this managed-only type out
    /// of COM.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__Smsgate), typeof(__Smsgate_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __Smsgate_Event {
        
        /// <summary>
        /// Each event corresponds to the __Smsgate method of the same name, and its handlers run
        /// when the component calls that method.
        /// </summary>
        event __Smsgate_OnStatusChangeEventHandler OnStatusChange;
        
        event __Smsgate_OnRecvMsgEventHandler OnRecvMsg;
        
        event __Smsgate_OnRevReportEventHandler OnRevReport;
        
        event __Smsgate_OnCallEventHandler OnCall;
    }
    
    /// <summary>
    /// This signature must match __Smsgate.OnCall exactly, including the by-reference VARIANT, or
    /// the call cannot be forwarded to handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Smsgate_OnCallEventHandler([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PhoneNo);
    
    /// <summary>
    /// This handler and the two below take no arguments. Any details a handler needs have to be
    /// fetched afterwards from the component's properties or methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Smsgate_OnRecvMsgEventHandler();
    
    [ComVisible(false)]
    public delegate void __Smsgate_OnRevReportEventHandler();
    
    [ComVisible(false)]
    public delegate void __Smsgate_OnStatusChangeEventHandler();
}
