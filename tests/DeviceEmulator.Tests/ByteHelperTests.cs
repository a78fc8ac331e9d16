/*
 * Checks FormControl's byte helpers against fixed values, including hex text and little-endian
 * packing.
 */
using Xunit;

namespace DeviceEmulator.Tests
{
    public class ByteHelperTests
    {
        [Fact]
        public void HelpersConvertKnownValues()
        {
            Assert.Equal(new byte[] { 0x0A, 0x1F }, FormControl.StringToByteArray("0A1F"));
            Assert.Equal(new byte[] { 4, 3, 2, 1 }, FormControl.StructToBuff(0x01020304));
            Assert.Equal(0x3FC00000u, FormControl.FloatToUInt(1.5f));
            var bytes = new byte[6];
            FormControl.SingleToArray(1.5f, ref bytes, 2);
            // 1.5f has the bits 0x3FC00000, so written at offset 2 it fills bytes 2 to 5 low byte
            // first, as 00 00 C0 3F.
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0xC0, 0x3F }, bytes);
            Assert.Equal(0x3FC00000u, FormControl.ToUInt32(bytes, 2));
            Assert.Equal(1.5f, FormControl.ToSingle(bytes, 2));
        }
    }
}
