// Stand-in for the KylixSMS GSM modem ActiveX control (AxKYLIXSMSLib), a device that cannot be had
// here. Connect opens the serial port named in ConnectionParameter ("COM3,9600"); SendSMS writes
// the AT commands of a text SMS to it; CheckConnection and GetSignalLevel answer from the port
// (AT+CSQ). When the port cannot be opened they return what a disconnected modem returns.
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace AxKYLIXSMSLib
{
    public class AxKylixSMS : Control, ISupportInitialize
    {
        SerialPort port;

        public int NeedLog { get; set; }
        public int ConnectionMode { get; set; }
        public int ConnectionProtocol { get; set; }
        public string ConnectionParameter { get; set; }
        public int AutoDeleteAllReport { get; set; }
        public int AutoDeleteNewSMS { get; set; }
        public int RejectIncomingCall { get; set; }
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>1 when the modem answers OK on the port, 0 otherwise.</summary>
        public int Connect()
        {
            try
            {
                if (port != null) port.Close();
                string[] p = ConnectionParameter.Split(',');
                port = new SerialPort(p[0], Convert.ToInt32(p[1]));
                port.Open();
                return Ask("AT\r", "OK").Contains("OK") ? 1 : 0;
            }
            catch
            {
                port = null;
                return 0;
            }
        }

        /// <summary>0 never connected, 1 ready, 3 connection lost.</summary>
        public int CheckConnection()
        {
            if (port == null) return 0;
            return port.IsOpen ? 1 : 3;
        }

        /// <summary>Signal in percent from AT+CSQ, -1 when there is no answer.</summary>
        public int GetSignalLevel()
        {
            try
            {
                string reply = Ask("AT+CSQ\r", "OK");
                int i = reply.IndexOf("+CSQ:");
                int rssi = Convert.ToInt32(reply.Substring(i + 5).Split(',')[0].Trim());
                return rssi > 31 ? -1 : rssi * 100 / 31;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>1 when the modem confirms the message (+CMGS), 0 otherwise.</summary>
        public int SendSMS(string number, string text)
        {
            try
            {
                Ask("AT+CMGF=1\r", "OK");
                Ask("AT+CMGS=\"" + number + "\"\r", ">");
                return Ask(text + (char)26, "+CMGS").Contains("+CMGS") ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }

        // Writes a command and reads the reply until it holds the expected text, ERROR, or 5 s pass.
        string Ask(string command, string expected)
        {
            port.DiscardInBuffer();
            port.Write(command);
            string reply = "";
            DateTime end = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < end && !reply.Contains(expected) && !reply.Contains("ERROR"))
            {
                Thread.Sleep(50);
                reply += port.ReadExisting();
            }
            return reply;
        }
    }
}
