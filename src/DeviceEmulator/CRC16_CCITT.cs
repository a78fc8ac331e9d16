// Teltonika's CRC-16 (CRC-16/IBM): reflected polynomial 0xA001, initial value 0, no final XOR.
namespace Teltonika_Crc
{
    public class CRC16_CCITT
    {
        /// <summary>
        /// Same as the three-argument overload with offset 0, so it checksums the first count bytes
        /// of data.
        /// </summary>
        public ushort Calc(byte[] data, int count)
        {
            return Calc(data, 0, count);
        }

        public ushort Calc(byte[] data, int offset, int count)
        {
            // With count 0 the loop never runs and the result is 0.
            ushort crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                // Each bit shifts right, and if the bit shifted out was 1 the register is XORed
                // with 0xA001; a single byte 0x01 yields 0xC0C1.
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }
    }
}
