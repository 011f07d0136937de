// Starts the stand-in SOAP services of StandInServer.cs on the address given on the command line.
using System;
using System.IO;
using System.Threading;

namespace StandInServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: StandInServices.exe http://127.0.0.1:PORT/");
                Environment.Exit(2);
            }

            var server = new StandInServer(args[0], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
            server.Start();
            Console.WriteLine("Stand-in services on " + args[0] + " (Ctrl+C stops them)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
