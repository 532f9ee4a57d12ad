using System.Collections.Generic;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Checksum and packing of the FRIT data package exchanged with the instrument.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// CRC-16 with the CCITT polynomial 0x1021, most significant bit first, no final XOR, over
        /// the whole array. crc is the starting value, so 0 gives the XMODEM variant and a
        /// previous result continues the sum over a further block. The instrument prints it as
        /// "checksum = xxxx".
        /// </summary>
        public static ushort Calc_CRCf(byte[] data, int crc)
        {
            ushort value = (ushort)crc;
            foreach (byte b in data)
            {
                value ^= (ushort)(b << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    value = (value & 0x8000) != 0 ? (ushort)((value << 1) ^ 0x1021) : (ushort)(value << 1);
                }
            }
            return value;
        }

        /// <summary>
        /// PackBits run-length coding: a header byte n of 0 to 127 is followed by n + 1 literal
        /// bytes, and a header of -1 to -127 by one byte repeated 1 - n times. The instrument
        /// unpacks until it holds the announced size, so the size sent and the checksum compared
        /// are those of the unpacked data. For example, 00 00 00 07 packs to FE 00 00 07.
        /// </summary>
        public static byte[] Pack(byte[] data)
        {
            List<byte> packed = new List<byte>();
            int i = 0;
            while (i < data.Length)
            {
                int run = 1;
                while (i + run < data.Length && run < 128 && data[i + run] == data[i])
                {
                    run++;
                }

                if (run > 1)
                {
                    packed.Add((byte)(1 - run));
                    packed.Add(data[i]);
                    i += run;
                }
                else
                {
                    // Literal bytes run up to the next pair of equal bytes, at most 128 of them.
                    int start = i;
                    while (i < data.Length && i - start < 128 && !(i + 1 < data.Length && data[i] == data[i + 1]))
                    {
                        i++;
                    }
                    packed.Add((byte)(i - start - 1));
                    for (int j = start; j < i; j++)
                    {
                        packed.Add(data[j]);
                    }
                }
            }
            return packed.ToArray();
        }
    }
}
