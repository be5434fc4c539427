namespace BrivaBex.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using AxBrivaBex;
    using BrivaBex.Stubs;
    using Xunit;

    public class AxSmsgateTests
    {

        private readonly SmsgateStandIn gate = new SmsgateStandIn();

        private readonly AxSmsgate control = new AxSmsgate();

        public AxSmsgateTests()
        {
            // The control must be hosted before any property or method is used; the last test
            // shows an unhosted control throws InvalidActiveXStateException.
            this.gate.Host(this.control);
        }

        private void Connect()
        {
            // Connect takes its wait time by ref, so it needs a local variable rather than a
            // literal.
            short waitTime = 5;
            this.control.CommPort = 1;
            this.control.Connect(ref waitTime);
        }

        [Fact]
        public void PortOpensAndClosesWithStatusEvents()
        {
            List<object> senders = new List<object>();
            // Status events arrive with the wrapper as sender, and the final assertion expects two
            // of them: one from Connect and one from ClosePort.
            this.control.OnStatusChange += (sender, e) => senders.Add(sender);
            this.control.CommPort = 3;
            this.control.Settings = "9600,n,8,1";
            short waitTime = 5;

            // Link is false before Connect, true after it and false again after ClosePort.
            Assert.False(this.control.Link());
            Assert.Equal(true, this.control.Connect(ref waitTime));
            Assert.True(this.control.Link());
            Assert.Equal(true, this.control.ClosePort());
            Assert.False(this.control.Link());
            Assert.Equal((short)3, this.control.CommPort);
            Assert.Equal("9600,n,8,1", this.control.Settings);
            Assert.Equal(new object[] { this.control, this.control }, senders);
        }

        [Fact]
        public void SendingPutsEachMessageInTheOutbox()
        {
            string msg = "Hello", mobile = "+4915112345";
            short report = 0;
            bool pV = false;
            object ascMsg = "Hi", tomobile = "+4930123", smsreport = (short)0;

            // The returned references come from one counter shared by both Sendsms overloads and
            // SendAsc2, so three sends give "1", "2" and "3".
            Assert.Equal("1", this.control.Sendsms(ref msg, ref mobile, ref report, ref pV));
            Assert.Equal("2", this.control.Sendsms(ref msg, ref mobile, ref report));
            Assert.Equal("3", this.control.SendAsc2(ref ascMsg, ref tomobile, ref smsreport));
            // msg is passed by ref, but the send leaves its text unchanged.
            Assert.Equal("Hello", msg);
            // The outbox keeps messages in send order, each as number and text.
            Assert.Equal(new[] { "+4915112345 Hello", "+4915112345 Hello", "+4930123 Hi" }, this.gate.Outbox.Select(sms => sms.Number + " " + sms.Text));
        }

        [Fact]
        public void ReceivedMessageIsAnnouncedReadAndDeleted()
        {
            int announced = 0;
            this.control.OnRecvMsg += (sender, e) => announced++;
            this.Connect();
            // RevAuto enables the OnRecvMsg announcement; after RevAutoClose a received message is
            // still stored but announced stays at 1.
            this.control.RevAuto();

            short index = this.gate.Receive("+4917012", "See you at six");
            Assert.Equal(1, announced);
            // NewMsg counts unread messages; reading the one message brings it back to 0.
            Assert.Equal(1, this.control.NewMsg());
            Assert.Equal("See you at six", this.control.ReadMsg(ref index));
            Assert.Equal("+4917012", this.control.R_smsstrcode);
            Assert.IsType<DateTime>(this.control.R_smsdate);
            Assert.Equal(0, this.control.NewMsg());
            Assert.Equal(true, this.control.DelSms(ref index));
            // Reading an index after DelSms gives an empty string.
            Assert.Equal("", this.control.ReadMsg(ref index));

            // With ReadAndDel set, the first read also deletes, so a second read of the same index
            // is empty.
            this.control.ReadAndDel = true;
            this.control.RevAutoClose();
            index = this.gate.Receive("+4917013", "Late");
            Assert.Equal(1, announced);
            Assert.Equal("Late", this.control.ReadMsg(ref index));
            Assert.Equal("", this.control.ReadMsg(ref index));
        }

        [Fact]
        public void DeliveryReportIsQueuedOnlyWhenAsked()
        {
            int announced = 0;
            this.control.OnRevReport += (sender, e) => announced++;
            string msg = "Hello", mobile = "+4915112345";
            short noReport = 0, report = 1;
            bool pV = false;

            // A report flag of 0 queues nothing, while 1 queues one report and raises OnRevReport
            // once.
            this.control.Sendsms(ref msg, ref mobile, ref noReport, ref pV);
            string reference = this.control.Sendsms(ref msg, ref mobile, ref report, ref pV);
            Assert.Equal(1, announced);
            Assert.Equal(1, this.control.NewReport());
            object references = null, numbers = null;
            // get_report_all fills two ref object arrays, references and numbers, and returns the
            // count; NewReport then reads 0, so the call empties the queue.
            Assert.Equal(1, this.control.get_report_all(ref references, ref numbers));
            Assert.Equal(new[] { reference }, references);
            Assert.Equal(new[] { mobile }, numbers);
            Assert.Equal(0, this.control.NewReport());
        }

        [Fact]
        public void IncomingCallTakesTheNumberTheHandlerSets()
        {
            // The handler rewrites the ref phone number, for example "030123" becomes "+49" +
            // "30123" = "+4930123", and GetPhoneNo returns that rewritten value.
            this.control.OnCall += (sender, e) => e.phoneNo = "+49" + ((string)e.phoneNo).Substring(1);

            this.gate.Ring("030123");
            Assert.Equal("+4930123", this.control.GetPhoneNo());
            Assert.Equal(true, this.control.AnswerCall());
            Assert.True(this.control.HangUpCall());
            // A second HangUpCall fails because no call is left.
            Assert.False(this.control.HangUpCall());

            string phoneNo = "0401";
            short waitTime = 10;
            // An outgoing call does not pass through OnCall, so GetPhoneNo returns "0401"
            // unchanged.
            Assert.Equal(true, this.control.CallPhone(ref phoneNo, ref waitTime));
            Assert.Equal("0401", this.control.GetPhoneNo());
            Assert.True(this.control.HangUpCall());
        }

        [Fact]
        public void ModemTellsItsFactsAnswersATAndReadsThePhoneBook()
        {
            SmsgateStandIn modem = new SmsgateStandIn { Model = "TC35", Maker = "Acme", Version = "1.2", ServiceNo = "+4917099", Imei = "351234567890123", CentreNo = "+4917600", Id1 = "a1", Id2 = "b2", Id3 = "c3" };
            modem.PhoneBook[2] = "Anna,+4930555";
            AxSmsgate hosted = new AxSmsgate();
            modem.Host(hosted);
            string at = "AT+CGMM";
            object entry = 2;

            // The getters are listed in the same order as the initializer values.
            Assert.Equal(new object[] { "TC35", "Acme", "1.2", "+4917099", "351234567890123", "+4917600", "a1", "b2", "c3" },
                new[] { hosted.M_model(), hosted.M_ltd(), hosted.M_ver(), hosted.M_ServiceNo(), hosted.M_imei(), hosted.RdCenNo(), hosted.Get_ID1(), hosted.Get_ID2(), hosted.Get_ID3() });
            // InputAT returns the echoed command, then "\r\r\n", the model, and "\r\n\r\nOK\r\n".
            Assert.Equal("AT+CGMM\r\r\nTC35\r\n\r\nOK\r\n", hosted.InputAT(ref at));
            Assert.Equal("Anna,+4930555", hosted.ReadNB(ref entry));
        }

        [Fact]
        public void UnhostedControlRefusesEveryCall()
        {
            // This control is never hosted.
            AxSmsgate unhosted = new AxSmsgate();

            Assert.Throws<AxHost.InvalidActiveXStateException>(() => unhosted.NewMsg());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => unhosted.Settings);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => unhosted.CommPort = 1);
        }
    }
}
