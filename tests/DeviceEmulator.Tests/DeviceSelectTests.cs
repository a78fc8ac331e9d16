/*
 * Steps the device type button from NexTrack, checks the type shown after each click and the start
 * of the authorization packet the server gets, then opens a fresh window to see which type was
 * kept.
 */
using System.Linq;
using System.Text;
using Xunit;

namespace DeviceEmulator.Tests
{
    public class DeviceSelectTests
    {
        [Fact]
        public void EachClickPicksTheNextTypeAndItsLoginAndTheTypeIsKept()
        {
            using (var driver = new FormDriver())
            {
                driver.Pick("NexTrack");
                driver.Set("imei", "123456789012345");
                driver.Click("buttonDeviceSelect");
                Assert.Equal("TELTONIKA", driver.Text("buttonDeviceSelect"));
                driver.Connect();
                driver.Click("buttonAuthorization");
                byte[] login = driver.Receive();
                // The login is the IMEI's length as two big-endian bytes, 0x0F for its 15 digits,
                // followed by the digits in ASCII.
                Assert.Equal(new byte[] { 0x00, 0x0F }.Concat(Encoding.ASCII.GetBytes("123456789012345")), login);

                driver.Click("buttonDisconnect");
                driver.Click("buttonDeviceSelect");
                Assert.Equal("XTRACK", driver.Text("buttonDeviceSelect"));
                driver.Connect();
                driver.Click("buttonAuthorization");
                Assert.Equal(100, driver.Receive()[0]);
                driver.Click("buttonDisconnect");
                driver.Form.Close();
            }
            // The new window still shows XTRACK, the type left selected when the first window
            // closed.
            using (var driver = new FormDriver())
                Assert.Equal("XTRACK", driver.Text("buttonDeviceSelect"));
        }
    }
}
