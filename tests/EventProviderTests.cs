namespace BrivaBex.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using BrivaBex.Stubs;
    using Xunit;

    public class EventProviderTests
    {

        [Fact]
        public void ProviderNamedOnTheEventInterfaceJoinsHandlersToTheConnectionPoint()
        {
            SmsgateStandIn gate = new SmsgateStandIn { CommPort = 1 };
            ComEventInterfaceAttribute joined = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(__Smsgate_Event), typeof(ComEventInterfaceAttribute));
            __Smsgate_Event events = (__Smsgate_Event)Activator.CreateInstance(joined.EventProvider, gate);
            int received = 0;
            __Smsgate_OnRecvMsgEventHandler onRecvMsg = () => received++;
            events.OnRecvMsg += onRecvMsg;
            // OnCall gets the number by ref, so the assignment replaces the ringing "030123".
            events.OnCall += (ref object phoneNo) => phoneNo = "+4930123";
            short waitTime = 5;
            gate.Connect(ref waitTime);
            gate.RevAuto();

            gate.Receive("+4917012", "Hello");
            gate.Ring("030123");
            Assert.Equal(1, received);
            Assert.Equal("+4930123", gate.GetPhoneNo());

            // Only the receive handler is removed, and the OnCall handler stays attached.
            events.OnRecvMsg -= onRecvMsg;
            gate.Receive("+4917012", "Again");
            Assert.Equal(1, received);

            ((IDisposable)events).Dispose();
            // After Dispose the number stays "040555", showing the OnCall handler is no longer
            // called.
            gate.Ring("040555");
            Assert.Equal("040555", gate.GetPhoneNo());
        }
    }
}
