/*
 * Console host for the table: the first argument is the port, and the optional second is the IP,
 * with Server.OttieniIP used when there is none. It calls LanciaMi, prints the address, and calls
 * SpegniServer when Enter is pressed.
 */
using System;

namespace Brisc00pSrv
{
    class Program
    {
        // Brisc00pSrv.exe <porta> [ip]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Uso: Brisc00pSrv.exe <porta> [ip]");
                return;
            }
            // With a single argument the IP comes from Server.OttieniIP.
            string ip = args.Length > 1 ? args[1] : Server.OttieniIP();
            Server server = new Server(ip, args[0]);
            server.LanciaMi();
            Console.WriteLine("Tavolo aperto su net.tcp://{0}:{1}/BrisC00P", ip, args[0]);
            Console.WriteLine("Premi Invio per spegnere il server");
            Console.ReadLine();
            server.SpegniServer();
        }
    }
}
