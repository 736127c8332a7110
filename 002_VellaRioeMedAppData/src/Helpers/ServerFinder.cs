using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace VellaRio.eMedAppData.Helpers
{
    public class ServerFinder
    {
        /// <summary>
        /// IP address of the multicast group
        /// </summary>
        string multicastIP = "230.185.192.108";
        /// <summary>
        /// Port where the IP multicast should attempt to bind to.
        /// </summary>
        int port = 10073;

        /// <summary>
        /// Finds a application root address
        /// </summary>
        /// <returns>application root address (within LAN), or "" when none announces within 5 seconds</returns>
        public string Find()
        {
            try
            {
                //Initiate the UDP connection
                using (UdpClient client = new UdpClient())
                {
                IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, port);
                // Binding the fixed port before joining is required to receive the group's
                // datagrams. If another socket already holds the port, this throws and the method
                // returns "".
                client.Client.Bind(localEndPoint);
                //Join the IP multicast Group
                IPAddress multicastAddress = IPAddress.Parse(multicastIP);
                client.JoinMulticastGroup(multicastAddress);



                //Initiate the Received endpoint, it will grab the endpoint of the sender
                IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Any, 0);
                //Receive the multicast packet
                client.Client.ReceiveTimeout = 5000;
                Byte[] data = client.Receive(ref remoteEndPoint);

                string message = Encoding.Default.GetString(data);

                return remoteEndPoint.Address.ToString() + ":" + remoteEndPoint.Port.ToString();
                }
            }
            catch
            { }



            return "";
            




        }
    }
}
