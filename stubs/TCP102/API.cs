// Stand-in for the TCP102 barrier controller SDK (a device that cannot be had here). The command
// (0 close, 1 open, 2 stop) goes over TCP to the controller at the IP from the settings, on Port
// below, as two bytes: sequence, command. 0 means delivered, 1 not delivered, as in the SDK.
using System.Net.Sockets;

namespace ParkingPrj
{
    public static class API
    {
        public const int Port = 5000;

        /// <summary>timeout is in seconds.</summary>
        public static int TCP102_BarrierControl(string ip, int sequence, int timeout, int command)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (!client.ConnectAsync(ip, Port).Wait(timeout * 1000)) return 1;
                    client.GetStream().Write(new byte[] { (byte)sequence, (byte)command }, 0, 2);
                    return 0;
                }
            }
            catch
            {
                return 1;
            }
        }
    }
}
