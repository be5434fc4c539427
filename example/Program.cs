// Hosts AxSmsgate on the stand-in control, sends the SMS named on the command line, then lets a message come in.
namespace BrivaBex.Example
{
    using System;
    using AxBrivaBex;
    using BrivaBex.Stubs;

    public static class Program
    {
        public static void Main(string[] args)
        {
            // Needs two arguments, the number first and then the text; with fewer, indexing throws
            // IndexOutOfRangeException.
            string mobile = args[0], msg = args[1];
            short waitTime = 5, report = 0;
            SmsgateStandIn gate = new SmsgateStandIn();
            AxSmsgate control = new AxSmsgate();
            // Host must come first: until it sets ocx, every property and method on the wrapper
            // throws.
            gate.Host(control);
            control.CommPort = 1;
            control.Settings = "9600,n,8,1";
            control.Connect(ref waitTime);
            Console.WriteLine("Sendsms returned " + control.Sendsms(ref msg, ref mobile, ref report));

            control.OnRecvMsg += (sender, e) =>
            {
                short index = 1;
                object text = control.ReadMsg(ref index);
                Console.WriteLine("Received from " + control.R_smsstrcode + " at " + control.R_smsdate + ": " + text);
            };
            control.RevAuto();
            // The inbox is empty, so the message lands at index 1, the index the handler reads,
            // and RevAuto after Connect has turned on the OnRecvMsg raise.
            gate.Receive(mobile, "Re: " + msg);
        }
    }
}
