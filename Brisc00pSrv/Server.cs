/*
 * Hosts the Table service over WCF on a net.tcp endpoint built from a stored address and port,
 * with security mode None. LanciaMi creates and opens the host, and SpegniServer closes that same
 * host afterwards.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Brisc00pLib;

namespace Brisc00pSrv
{
    public class Server
    {
        private Type tipo;
        private ServiceHost serv;
        private string _ip;
        private string _port;

        /// <summary>
        /// Returns the first IPv4 address listed for the local host name, skipping IPv6 entries, or
        /// the loopback address when no IPv4 address is found.
        /// </summary>
        public static string OttieniIP()
        {
            string strHostName = Dns.GetHostName();

            //Find host by name

            IPHostEntry iphostentry = Dns.GetHostEntry(strHostName);

            //Grab the first IP addresses

            IPAddress[] ips = iphostentry.AddressList;

            foreach (IPAddress addr in ips)
            {
                if (addr.AddressFamily == AddressFamily.InterNetwork)
                {
                    return addr.ToString();
                }
            }
            return "127.0.0.1";

        }

        public Server()
        {
        }

        public Server(string ip, string port)
        {
            _ip = ip;
            _port = port;
        }

        public void LanciaMi()
        {
            tipo = typeof(Brisc00pLib.ITable);
            serv = new ServiceHost(typeof(Brisc00pLib.Table));
            serv.AddServiceEndpoint(tipo,new NetTcpBinding(SecurityMode.None),"net.tcp://"+_ip+":"+_port+"/BrisC00P");
            serv.Open();
        }

        public void SpegniServer()
        {
            // serv is only set by LanciaMi, so call that first.
            serv.Close();
        }
    }
}
