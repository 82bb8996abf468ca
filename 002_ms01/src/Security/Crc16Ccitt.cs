using System;

namespace Security
{
    /// <summary>
    /// CRC16-CCITT (polynomial 0x1021, initial value 0xFFFF) over a frame, written high byte first as the
    /// tracker and RT200 frames carry it.
    /// </summary>
    public class Crc16Ccitt
    {
        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in bytes)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                {
                    // Shift left and xor in 0x1021 when the top bit falls out. There is no final
                    // xor, so an empty array gives 0xFFFF.
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            ushort crc = ComputeChecksum(bytes);
            return new byte[] { (byte)(crc >> 8), (byte)(crc & 0xFF) };
        }
    }
}
