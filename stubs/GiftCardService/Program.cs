// Stands in for the gift and loyalty card host as a program of its own on this machine:
//   mono stubs/GiftCardService/bin/Debug/net48/GiftCardService.exe [port]
// listens on http://127.0.0.1:8731/ (ValutecSettings.ServiceUrl's default) until stopped, prints
// each call it answers, and declines every card: nothing on its command line approves.
using System;
using System.Threading;

namespace GiftCardService
{
    static class Program
    {
        static void Main(string[] args)
        {
            var host = new CardHost(args.Length > 0 ? int.Parse(args[0]) : CardHost.DefaultPort) { Log = Console.Out };
            Console.WriteLine("Gift card service stand-in listening on " + host.Url + " (declines every card)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
