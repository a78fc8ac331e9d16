/*
 * Changes settings in one window, closes it and opens another. Fuel sensor 2's values, tick and
 * event must come back, while the out-of-range port and address and the empty IMSI must not
 * replace what was stored.
 */
using System.Windows.Forms;
using DeviceEmulator.Properties;
using Xunit;

namespace DeviceEmulator.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FuelSensor2IsKeptAndAnOutOfRangeAddressOrEmptyImsiIsNot()
        {
            // Read before the first window edits them, so the second window can be compared with
            // the stored values.
            string port = Settings.Default.port.ToString(), ip3 = Settings.Default.ip3.ToString(), imsi = Settings.Default.imsi;
            using (var driver = new FormDriver())
            {
                driver.NoSensors();
                driver.Set("RS485Fuel2T", "-7");
                driver.Set("RS485Fuel2N", "321");
                driver.Check("RS485Fuel2OnCheckBox", true);
                driver.Check("Fuel2EvtRadioButton", true);
                driver.Set("port", "0");
                driver.Set("ip3", "256");
                driver.Set("imsi", "");
                driver.Form.Close();
            }
            using (var driver = new FormDriver())
            {
                Assert.True(driver.Get<CheckBox>("RS485Fuel2OnCheckBox").Checked);
                Assert.Equal("-7", driver.Text("RS485Fuel2T"));
                Assert.Equal("321", driver.Text("RS485Fuel2N"));
                Assert.True(driver.Get<RadioButton>("Fuel2EvtRadioButton").Checked);
                // Port 0, ip3 256 and the empty IMSI were not kept, so the earlier values show.
                Assert.Equal(port, driver.Text("port"));
                Assert.Equal(ip3, driver.Text("ip3"));
                Assert.Equal(imsi, driver.Text("imsi"));
            }
        }
    }
}
