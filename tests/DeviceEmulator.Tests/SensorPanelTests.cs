/*
 * Checks the sensor panel in two ways. Ticking a sensor shows its row, and unticking it hides the
 * row again and drops the sensor as the chosen event. The range checks are called through
 * reflection and must return their error text when a value is out of range.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DeviceEmulator.Tests
{
    public class SensorPanelTests
    {
        [Fact]
        public void TickingDin1ShowsItsRowAndUntickingDropsItsEvent()
        {
            using (var driver = new FormDriver())
            {
                driver.NoSensors();
                string[] row = { "Din1ID", "Din1Descr", "Din1HCheckBox", "Din1EvtRadioButton" };
                Assert.All(row, name => Assert.False(driver.Get<Control>(name).Visible));
                driver.Check("Din1OnCheckBox", true);
                Assert.All(row, name => Assert.True(driver.Get<Control>(name).Visible));
                driver.Check("Din1EvtRadioButton", true);
                driver.Check("Din1OnCheckBox", false);
                Assert.All(row, name => Assert.False(driver.Get<Control>(name).Visible));
                // With Din1 gone, the event choice falls back to EvtOffRadioButton.
                Assert.False(driver.Get<RadioButton>("Din1EvtRadioButton").Checked);
                Assert.True(driver.Get<RadioButton>("EvtOffRadioButton").Checked);
            }
        }

        /// <summary>
        /// Invoke passes outs null arguments. The count must match the named method's parameter
        /// count, or reflection throws before the method runs.
        /// </summary>
        static string Check(FormDriver driver, string method, int outs)
        {
            return (string)typeof(FormControl).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(driver.Form, new object[outs]);
        }

        [Fact]
        public void OutOfRangeValuesGiveTheirChecksError()
        {
            using (var driver = new FormDriver())
            {
                driver.NoSensors();
                foreach (var box in new[] { "Ain1Mv", "MR9Id0", "RS485Fuel2T", "RS485Fuel2N" }) driver.Set(box, "0");
                foreach (var box in new[] { "Ain1OnCheckBox", "RS485RFIDOnCheckBox", "RS485Fuel2OnCheckBox" }) driver.Check(box, true);
                // Each value goes past the upper end of the range its error message names: 40000
                // above 30000 mV, 300 above 255, and 90 above 85.
                driver.Set("Ain1Mv", "40000");
                driver.Set("MR9Id0", "300");
                driver.Set("RS485Fuel2T", "90");
                Assert.Equal("ERROR! Ain1 VALUE MUST BE IN RANGE 0...30000mv", Check(driver, "CheckAin1", 1));
                Assert.Equal("ERROR! MR9 ID0 MUST BE IN RANGE 0...255", Check(driver, "CheckMR9", 5));
                Assert.Equal("ERROR! RS485 Fuel Sensor2 T MUST BE IN RANGE -40...85", Check(driver, "CheckRS485Fuel2", 2));
            }
        }
    }
}
