// Stand-in for the Smsgate ActiveX control and the GSM modem that it drives on a serial port, neither of which can be
// had here (no COM, no Windows, no modem). The modem lives in memory: an outbox, an inbox, queued delivery reports,
// one call and a phone book. Events go out by COM's connection-point protocol to every advised __Smsgate sink, and
// Host() plays the part that Windows plays when a form hosts the control.
namespace BrivaBex.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxBrivaBex;

    public class SmsgateStandIn : _Smsgate, IConnectionPointContainer, IConnectionPoint
    {

        public class Sms
        {
            public string Reference;
            public string Number;
            public string Text;
            public bool Report;
            public DateTime Date;
            public bool Read;
        }

        // What the modem tells of itself, set when the stand-in is made.
        public string Model { get; set; }
        public string Maker { get; set; }
        public string Version { get; set; }
        public string ServiceNo { get; set; }
        public string Imei { get; set; }
        public string CentreNo { get; set; }
        public string Id1 { get; set; }
        public string Id2 { get; set; }
        public string Id3 { get; set; }
        public Dictionary<int, string> PhoneBook { get; set; } = new Dictionary<int, string>();

        public readonly List<Sms> Outbox = new List<Sms>();

        private readonly SortedDictionary<short, Sms> inbox = new SortedDictionary<short, Sms>();

        private readonly List<Sms> reports = new List<Sms>();

        private readonly Dictionary<int, __Smsgate> sinks = new Dictionary<int, __Smsgate>();

        private int lastCookie;

        private short openPort;

        private bool autoReceive;

        private bool ringing;

        private bool inCall;

        private string callNumber;

        public short CommPort { get; set; }
        public object errmsg { get; set; }
        public int RevInterval { get; set; }
        public string SmsService { get; set; }
        public bool ReadAndDel { get; set; }
        public string sn { get; set; }
        public bool Isbusy { get; set; }
        public string Settings { get; set; }
        public string CopyRight { get; set; }
        public object R_smsstrcode { get; set; }
        public object R_smsdate { get; set; }

        // What Windows does when a form hosts the control: AxHost gets the control as its instance, the wrapper
        // attaches its interfaces, and its event multicaster is advised on the control's connection point.
        public void Host(AxSmsgate control)
        {
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, this);
            typeof(AxSmsgate).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
            int cookie;
            this.Advise(new AxSmsgateEventMulticaster(control), out cookie);
        }

        // The network side: a message comes in and is stored in the first free place of the inbox.
        public short Receive(string number, string text)
        {
            short index = 1;
            while (this.inbox.ContainsKey(index))
            {
                index++;
            }
            this.inbox[index] = new Sms { Number = number, Text = text, Date = DateTime.Now };
            if (this.autoReceive)
            {
                this.Raise(sink => sink.OnRecvMsg());
            }
            return index;
        }

        // The network side: a call comes in; the handlers may hand back another number.
        public void Ring(string number)
        {
            object phoneNo = number;
            this.ringing = true;
            this.Raise(sink => sink.OnCall(ref phoneNo));
            this.callNumber = Convert.ToString(phoneNo);
        }

        public object NewMsg()
        {
            return this.inbox.Values.Count(sms => !sms.Read);
        }

        public object Connect(ref short WaitTime)
        {
            if (this.CommPort <= 0)
            {
                return false;
            }
            this.openPort = this.CommPort;
            this.Raise(sink => sink.OnStatusChange());
            return true;
        }

        public string Sendsms(ref string Msg, ref string Mobile, ref short s_Report, ref bool pV)
        {
            return this.Send(Msg, Mobile, s_Report != 0);
        }

        public string SendAsc2(ref object AscMsg, ref object tomobile, ref object smsreport)
        {
            return this.Send(Convert.ToString(AscMsg), Convert.ToString(tomobile), Convert.ToInt16(smsreport) != 0);
        }

        public object AnswerCall()
        {
            this.inCall = this.inCall || this.ringing;
            this.ringing = false;
            return this.inCall;
        }

        public bool HangUpCall()
        {
            bool ended = this.ringing || this.inCall;
            this.ringing = false;
            this.inCall = false;
            return ended;
        }

        public object CallPhone(ref string PhoneNo, ref short WaitTime)
        {
            if (this.ringing || this.inCall)
            {
                return false;
            }
            this.callNumber = PhoneNo;
            this.inCall = true;
            return true;
        }

        public object GetPhoneNo()
        {
            return this.callNumber;
        }

        public object ReadMsg(ref short whyre)
        {
            Sms sms;
            if (!this.inbox.TryGetValue(whyre, out sms))
            {
                return "";
            }
            sms.Read = true;
            this.R_smsstrcode = sms.Number;
            this.R_smsdate = sms.Date;
            if (this.ReadAndDel)
            {
                this.inbox.Remove(whyre);
            }
            return sms.Text;
        }

        public object DelSms(ref short del_which)
        {
            return this.inbox.Remove(del_which);
        }

        // Messages are received automatically while the port is open.
        public object RevAuto()
        {
            this.autoReceive = this.Link();
            return this.autoReceive;
        }

        public object RevAutoClose()
        {
            bool wasOn = this.autoReceive;
            this.autoReceive = false;
            return wasOn;
        }

        public object ClosePort()
        {
            if (this.openPort == 0)
            {
                return false;
            }
            this.openPort = 0;
            this.Raise(sink => sink.OnStatusChange());
            return true;
        }

        public object M_model()
        {
            return this.Model;
        }

        public object M_ltd()
        {
            return this.Maker;
        }

        public object M_ver()
        {
            return this.Version;
        }

        public object M_ServiceNo()
        {
            return this.ServiceNo;
        }

        public object M_imei()
        {
            return this.Imei;
        }

        // Answers as a modem with echo on: the command line echoed, then the information text, then the result code.
        public object InputAT(ref string strAT)
        {
            string answer;
            switch (strAT.Trim().ToUpperInvariant())
            {
                case "AT": answer = ""; break;
                case "AT+CGMI": answer = this.Maker; break;
                case "AT+CGMM": answer = this.Model; break;
                case "AT+CGMR": answer = this.Version; break;
                case "AT+CGSN": answer = this.Imei; break;
                case "AT+CSCA?": answer = "+CSCA: \"" + this.CentreNo + "\",145"; break;
                default: return strAT + "\r\r\nERROR\r\n";
            }
            return strAT + "\r" + (answer.Length > 0 ? "\r\n" + answer + "\r\n" : "") + "\r\nOK\r\n";
        }

        public object ReadNB(ref object pb_why)
        {
            string entry;
            return this.PhoneBook.TryGetValue(Convert.ToInt32(pb_why), out entry) ? entry : "";
        }

        public bool Link()
        {
            return this.openPort != 0;
        }

        public object RdCenNo()
        {
            return this.CentreNo;
        }

        // Hands out the queued delivery reports: their references in start_is, their numbers in strCodeis.
        public object get_report_all(ref object start_is, ref object strCodeis)
        {
            start_is = this.reports.Select(sms => sms.Reference).ToArray();
            strCodeis = this.reports.Select(sms => sms.Number).ToArray();
            int count = this.reports.Count;
            this.reports.Clear();
            return count;
        }

        public object NewReport()
        {
            return this.reports.Count;
        }

        public object Get_ID1()
        {
            return this.Id1;
        }

        public object Get_ID2()
        {
            return this.Id2;
        }

        public object Get_ID3()
        {
            return this.Id3;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // An unknown interface id gives a null point in this stub, while a real COM container
            // fails with CONNECT_E_NOCONNECTION, which .NET interop turns into a COMException.
            ppCP = riid == typeof(__Smsgate).GUID ? this : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(__Smsgate).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            // A sink lacking __Smsgate makes this cast throw InvalidCastException, while COM's
            // Advise fails with CONNECT_E_CANNOTCONNECT.
            this.sinks[pdwCookie] = (__Smsgate)pUnkSink;
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is ignored here, while COM's Unadvise fails with
            // CONNECT_E_NOCONNECTION for it.
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        private string Send(string text, string number, bool report)
        {
            Sms sms = new Sms { Reference = (this.Outbox.Count + 1).ToString(), Number = number, Text = text, Report = report, Date = DateTime.Now };
            this.Outbox.Add(sms);
            if (report)
            {
                this.reports.Add(sms);
                this.Raise(sink => sink.OnRevReport());
            }
            return sms.Reference;
        }

        private void Raise(Action<__Smsgate> raise)
        {
            foreach (__Smsgate sink in this.sinks.Values.ToList())
            {
                raise(sink);
            }
        }
    }
}
