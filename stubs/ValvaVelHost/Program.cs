// Stand-in for the ValvaVel desktop application, which cannot be had here: serves its two
// services over net.tcp on localhost, answering from a folder.
namespace ValvaVelHost
{
    using System;
    using System.Threading;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ValvaVelHost <folder> <port> [runningState] [currentVersion] [minimumVersion]");
                return 2;
            }

            var port = args.Length > 1 ? int.Parse(args[1]) : Host.DefaultPort;
            var runningState = args.Length > 2 ? (RunningState)Enum.Parse(typeof(RunningState), args[2], true) : RunningState.Running;
            var currentVersion = args.Length > 3 ? int.Parse(args[3]) : 2;
            var minimumVersion = args.Length > 4 ? int.Parse(args[4]) : 2;

            using (var host = new Host(args[0], port, runningState, currentVersion, minimumVersion, Console.Out))
            {
                host.Open();
                Console.WriteLine($"ValvaVel stand-in on {args[0]}: {host.ServiceAddress} and {host.InformationAddress}; Enter ends it.");
                // A closed standard input (a background start) is not an Enter.
                new Thread(() => { if (Console.ReadLine() != null) host.Exit(); }) { IsBackground = true }.Start();
                host.Exited.WaitOne();
            }
            return 0;
        }
    }
}
