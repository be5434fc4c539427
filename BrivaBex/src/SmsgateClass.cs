/*
 * Declares a managed COM wrapper whose members have no managed bodies: every property, event and
 * method is an extern InternalCall stub, so each call is forwarded by the runtime's COM interop to
 * the registered component, and its result comes back marshaled. Strings cross as BSTRs and most
 * other values as VARIANTs boxed in object, so the component decides what runtime type a caller
 * receives. Events are exposed here but raised by the component through the __Smsgate source
 * interface named on the class. No state is held on the managed side, so every value set through a
 * property lives in the component.
 */
namespace BrivaBex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares the COM coclass, so creating an instance activates the registered component with
    /// this GUID. The GUID must match the registration. The ComSourceInterfaces string lists event
    /// interfaces separated by null characters and ends with a double null.
    /// </summary>
    [ComImport()]
    [Guid("45E0B554-4B72-439F-A552-BCC04D981B7C")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BrivaBex.__Smsgate\0\0")]
    public class SmsgateClass : _Smsgate, Smsgate, __Smsgate_Event {

        /// <summary>
        /// Property DispIds run consecutively from 1745027082 here down to 1745027072 on R_smsdate,
        /// one per property, and each must equal the component's own ID for that property. CommPort
        /// is a 16-bit short, so only values from -32768 to 32767 can be assigned; any narrower
        /// range is enforced by the component, not here.
        /// </summary>
        [DispId(1745027082)]
        public virtual extern short CommPort {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Typed object and marshaled as a VARIANT, so reading it can yield a string, a number or
        /// null, depending on what the component stored; check the runtime type before casting.
        /// </summary>
        [DispId(1745027081)]
        public virtual extern object errmsg {
            // MarshalAs Struct converts the returned VARIANT into a boxed managed value, and an
            // empty VARIANT arrives as null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Plain int and bool properties need no MarshalAs attribute because the interop defaults
        /// already match the component's types.
        /// </summary>
        [DispId(1745027080)]
        public virtual extern int RevInterval {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Each get converts a BSTR into a new managed string, and each set converts the managed
        /// string into a BSTR for the component.
        /// </summary>
        [DispId(1745027079)]
        public virtual extern string SmsService {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// For COM interop a bool is marshaled by default as a VARIANT_BOOL, so true and false map
        /// to that form in both directions.
        /// </summary>
        [DispId(1745027078)]
        public virtual extern bool ReadAndDel {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027077)]
        public virtual extern string sn {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Has a setter as well as a getter, so managed code can write this flag as well as read
        /// it.
        /// </summary>
        [DispId(1745027076)]
        public virtual extern bool Isbusy {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027075)]
        public virtual extern string Settings {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027074)]
        public virtual extern string CopyRight {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This property and R_smsdate are VARIANT-typed like errmsg, so the same runtime type
        /// checks apply before use.
        /// </summary>
        [DispId(1745027073)]
        public virtual extern object R_smsstrcode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1745027072)]
        public virtual extern object R_smsdate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Adding or removing a handler goes through the interop layer rather than a managed
        /// delegate field, so handlers are attached to the component's __Smsgate source interface.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event __Smsgate_OnStatusChangeEventHandler OnStatusChange;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event __Smsgate_OnRecvMsgEventHandler OnRecvMsg;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event __Smsgate_OnRevReportEventHandler OnRevReport;

        /// <summary>
        /// Unlike the three parameterless events above, this handler receives its argument by
        /// reference, as the sink helper's call with ref PhoneNo shows.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event __Smsgate_OnCallEventHandler OnCall;

        /// <summary>
        /// Every member below is an extern InternalCall stub dispatched through COM interop. The
        /// DispId values must match the component's dispatch IDs exactly, and gaps between them are
        /// expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object NewMsg();

        /// <summary>
        /// Returns a VARIANT boxed as object, so callers must check its runtime type before
        /// casting. WaitTime is passed by reference and may hold a different value on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Connect([In, Out] ref short WaitTime);

        /// <summary>
        /// Parameters marked In and Out travel both ways, so the component may overwrite the
        /// caller's strings and flag. pV defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Sendsms([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Msg, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Mobile, [In, Out] ref short s_Report, [In, Out, Optional, DefaultParameterValue(false)] ref bool pV);

        /// <summary>
        /// All three arguments are marshaled as VARIANTs, so any type the component accepts can be
        /// passed boxed in object, and each may be replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendAsc2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object AscMsg, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object tomobile, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object smsreport);

        /// <summary>
        /// Returns a VARIANT, whereas HangUpCall below returns a bool, so the two calls need
        /// different handling of their results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809375)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AnswerCall();

        /// <summary>
        /// Unlike most members, this returns a bool directly rather than a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809376)]
        public virtual extern bool HangUpCall();

        /// <summary>
        /// Both arguments are ref, so callers must pass variables rather than literals, and PhoneNo
        /// and WaitTime may both hold different values after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809377)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CallPhone([In, Out, MarshalAs(UnmanagedType.BStr)] ref string PhoneNo, [In, Out] ref short WaitTime);

        /// <summary>
        /// Takes no arguments and returns a VARIANT whose runtime type must be checked before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809379)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPhoneNo();

        /// <summary>
        /// whyre is a short passed by reference, so the caller's variable may be overwritten on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809381)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadMsg([In, Out] ref short whyre);

        /// <summary>
        /// del_which travels both ways as a short, so reuse it after the call only if the
        /// component's write-back is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DelSms([In, Out] ref short del_which);

        /// <summary>
        /// This call and RevAutoClose take no arguments and differ only in DispId, 1610809384 and
        /// 1610809385.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RevAuto();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RevAutoClose();

        /// <summary>
        /// The result is a VARIANT, so a caller checking success must test its runtime type and
        /// value rather than assume a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809386)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClosePort();

        /// <summary>
        /// This call and the M_ members after it take no arguments and have consecutive DispIds
        /// from 1610809404 to 1610809408.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809404)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object M_model();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809405)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object M_ltd();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809406)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object M_ver();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809407)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object M_ServiceNo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809408)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object M_imei();

        /// <summary>
        /// strAT is marshaled as a BSTR in both directions, so the component can replace the
        /// caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809409)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object InputAT([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAT);

        /// <summary>
        /// pb_why is a VARIANT passed by reference, so any boxed value can go in and a value of a
        /// different type may come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809410)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadNB([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pb_why);

        /// <summary>
        /// Returns bool directly with no MarshalAs on the return, like HangUpCall.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809413)]
        public virtual extern bool Link();

        /// <summary>
        /// Takes no arguments and returns a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809415)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RdCenNo();

        /// <summary>
        /// Both arguments are VARIANTs passed by reference, so each must be a variable of type
        /// object and may be replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809418)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_report_all([In, Out, MarshalAs(UnmanagedType.Struct)] ref object start_is, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object strCodeis);

        /// <summary>
        /// Takes no arguments, like NewMsg, and returns a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809420)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object NewReport();

        /// <summary>
        /// Get_ID1 through Get_ID3 take no arguments and have consecutive DispIds from 1610809424
        /// to 1610809426.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809424)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Get_ID1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809425)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Get_ID2();

        /// <summary>
        /// Last member of the class, and its DispId is the highest here, 1610809426.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809426)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Get_ID3();
    }
}
