using System.IO.Ports;

namespace Northrup.org
{
    /// <summary>
    /// The CM11A X10 computer interface on a serial port.
    /// </summary>
    public static class CM11a
    {
        const int Poll = 0x5A;
        const byte PollAcknowledge = 0xC3;

        // House and unit codes, indexed by the nibble that stands for them.
        static readonly string[] HouseCodes = { "M", "E", "C", "K", "O", "G", "A", "I", "N", "F", "D", "L", "P", "H", "B", "J" };
        static readonly int[] UnitCodes = { 13, 5, 3, 11, 15, 7, 1, 9, 14, 6, 4, 12, 16, 8, 2, 10 };

        // Functions, indexed by the low nibble of a function byte.
        static readonly string[] Functions =
        {
            "All Units Off", "All Lights On", "On", "Off", "Dim", "Bright", "All Lights Off", "Extended Code",
            "Hail Request", "Hail Acknowledge", "Preset Dim 1", "Preset Dim 2", "Extended Data Transfer",
            "Status On", "Status Off", "Status Request"
        };

        /// <summary>
        /// Opens serial port "COM" + number as the CM11A needs it: 4800 baud, 8 data bits, no
        /// parity, 1 stop bit.
        /// </summary>
        public static SerialPort GetSerialPort(int number)
        {
            SerialPort port = new SerialPort("COM" + number, 4800, Parity.None, 8, StopBits.One);
            port.Open();
            return port;
        }

        /// <summary>
        /// Blocks until the interface uploads a function, and returns it with the unit of the
        /// address before it, which may have come in an earlier upload. The rest of that upload
        /// (a Dim or Bright level, further addresses or functions) is read and passed over.
        /// </summary>
        public static X10Command WaitForCommand(SerialPort port)
        {
            int unit = 0;
            while (true)
            {
                if (port.ReadByte() != Poll)
                    continue;
                port.Write(new[] { PollAcknowledge }, 0, 1);

                // The count covers the mask byte and the data bytes after it.
                byte[] data = new byte[port.ReadByte() - 1];
                int mask = port.ReadByte();
                for (int i = 0; i < data.Length; i++)
                    data[i] = (byte)port.ReadByte();

                for (int i = 0; i < data.Length; i++)
                {
                    if ((mask & 1 << i) == 0)
                    {
                        unit = UnitCodes[data[i] & 0x0F];
                        continue;
                    }
                    return new X10Command
                    {
                        HouseCode = HouseCodes[data[i] >> 4],
                        UnitCode = unit,
                        Command = Functions[data[i] & 0x0F]
                    };
                }
            }
        }
    }
}
