/*
 * Checks the state of a freshly opened window and the CRC helper both packet formats rely on.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DeviceEmulator.Properties;
using Teltonika_Crc;
using Xunit;

namespace DeviceEmulator.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowStartsDisconnectedWithTheSavedImei()
        {
            using (var driver = new FormDriver())
            {
                Assert.Equal("DISCONNECTED", driver.Text("ConnectionStatus"));
                Assert.True(driver.Get<Button>("buttonConnect").Enabled);
                Assert.False(driver.Get<Button>("buttonSendData").Enabled);
                Assert.Equal(Settings.Default.imei, driver.Text("imei"));
            }
        }

        [Fact]
        public void CrcGivesItsCheckValueThroughBothForms()
        {
            byte[] digits = Encoding.ASCII.GetBytes("123456789");
            var crc = new CRC16_CCITT();
            Assert.Equal(0xBB3D, crc.Calc(digits, digits.Length));
            byte[] framed = new byte[] { 0xFF }.Concat(digits).Concat(new byte[] { 0xFF }).ToArray();
            // The offset form skips the leading 0xFF and stops before the trailing one, so it must
            // give the same check value as the plain digits.
            Assert.Equal(0xBB3D, crc.Calc(framed, 1, digits.Length));
        }
    }
}
