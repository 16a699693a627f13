// A plain stand-in of the game's web server (see Server.cs): serves it on 127.0.0.1 at the port given.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8080;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: GameServer [port]");
                return 2;
            }
            Server server = new Server(port);
            server.Start();
            Console.WriteLine("game server stand-in on http://127.0.0.1:" + port);

            using CancellationTokenSource done = new CancellationTokenSource();
            Action<PosixSignalContext> stop = signal =>
            {
                signal.Cancel = true;
                done.Cancel();
            };
            using PosixSignalRegistration onInt = PosixSignalRegistration.Create(PosixSignal.SIGINT, stop);
            using PosixSignalRegistration onTerm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, stop);
            if (!Console.IsInputRedirected)
            {
                // On a terminal, end of input (Ctrl+D) stops it too; redirected stdin is ignored.
                new Thread(() =>
                {
                    while (Console.In.ReadLine() != null)
                    {
                    }
                    done.Cancel();
                }) { IsBackground = true }.Start();
            }
            done.Token.WaitHandle.WaitOne();
            server.Stop();
            Console.Error.WriteLine("stopped");
            return 0;
        }
    }
}
