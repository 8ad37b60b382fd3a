// Stand-in for the RFT-230 Mifare card reader SDK (a native library driving a device that cannot
// be had here). MF_InitComm opens the named serial port. The reader's own wire protocol is not
// known here, so a card is taken to be the four bytes of its UID arriving on that port:
// MF_Request answers 0 when they are waiting and MF_Anticoll reads them into the caller's array.
// MF_ControlLED and MF_ControlBuzzer do no device work: they only report the port state (0 when
// it is open). 0 means success, as in the SDK.
using System.IO.Ports;

namespace ParkingPrj.Class
{
    public static class RFT_230
    {
        static SerialPort port;

        public static int MF_InitComm(string portName, int baud)
        {
            try
            {
                port = new SerialPort(portName, baud);
                port.Open();
                return 0;
            }
            catch
            {
                port = null;
                return 1;
            }
        }

        static int Ready()
        {
            return port != null && port.IsOpen ? 0 : 1;
        }

        public static int MF_ControlLED(int icdev, int led1, int led2) { return Ready(); }

        public static int MF_ControlBuzzer(int icdev, int time) { return Ready(); }

        public static int MF_Request(int icdev, int mode, ref byte tagType)
        {
            return Ready() == 0 && port.BytesToRead >= 4 ? 0 : 1;
        }

        /// <summary>Writes the 4-byte UID from snr on, as the SDK does with ref array[0].</summary>
        public static unsafe int MF_Anticoll(int icdev, ref byte snr)
        {
            if (Ready() != 0 || port.BytesToRead < 4) return 1;
            byte[] uid = new byte[4];
            port.Read(uid, 0, 4);
            fixed (byte* p = &snr)
                for (int i = 0; i < 4; i++) p[i] = uid[i];
            return 0;
        }
    }
}
