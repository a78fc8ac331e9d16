/*
 * Checks the data packets the window sends for each device type, with a TcpListener acting as the
 * server. Prepare gives every type the same sensors and connects. Each test then picks an event,
 * clicks send and takes apart what Receive returns. It then answers so that the window reports
 * success. XTRACK and NexTrack share one frame: header 0x65, total length, CRC, a point count,
 * then points whose byte 21 counts the components that follow it.
 */
using System;
using System.Linq;
using Teltonika_Crc;
using Xunit;

namespace DeviceEmulator.Tests
{
    public class SendDataTests
    {
        /// <summary>Two points with Din1 high, Ain1 at 1200 mV, RFID 1.2.3.4.5 and fuel sensor 2 at T = -5, N = 700.</summary>
        static FormDriver Prepare(string type)
        {
            var driver = new FormDriver();
            driver.Pick(type);
            // NoSensors clears whatever the saved settings ticked, so only the five sensors ticked
            // below reach the packet.
            driver.NoSensors();
            driver.Set("points_count", "2");
            driver.Set("Ain1Mv", "1200");
            for (int i = 0; i < 5; i++) driver.Set("MR9Id" + i, (i + 1).ToString());
            driver.Set("RS485Fuel2T", "-5");
            driver.Set("RS485Fuel2N", "700");
            foreach (var box in new[] { "Din1OnCheckBox", "Din1HCheckBox", "Ain1OnCheckBox", "RS485RFIDOnCheckBox", "RS485Fuel2OnCheckBox" })
                driver.Check(box, true);
            driver.Connect();
            return driver;
        }

        [Fact]
        public void XtrackPacketHoldsEachPointWithItsComponents()
        {
            using (var driver = Prepare("XTRACK"))
            {
                driver.Check("Din1EvtRadioButton", true);
                driver.Click("buttonSendData");
                byte[] p = driver.Receive();
                // Each XTRACK point is 22 bytes plus 7 per component (id, descriptor, five value
                // bytes): 6 + 2 * 50 = 106.
                Assert.Equal(6 + 2 * (22 + 4 * 7), p.Length);
                FormDriver.AssertFramed(0x65, p);
                Assert.Equal(2, p[5]);
                int at = 6 + 21;
                Assert.Equal(4, p[at]);
                // Fuel sensor 2 comes first: N = 700 little-endian as 0xBC, 0x02, then T = -5 as
                // the unsigned byte 251.
                Assert.Equal(new byte[] { driver.Number("RS485Fuel2ID"), driver.Number("DU02MDescr"), 700 & 0xFF, 700 >> 8, 251, 0, 0 }, p.Skip(at + 1).Take(7));
                Assert.Equal(new byte[] { driver.Number("RFIDID"), driver.Number("MR9Descr"), 1, 2, 3, 4, 5 }, p.Skip(at + 8).Take(7));
                // The Din1 descriptor carries bit 0x80 here, where Din1 is the chosen event, and
                // its value byte is 1.
                Assert.Equal(new byte[] { driver.Number("Din1ID"), (byte)(driver.Number("Din1Descr") | 0x80), 1, 0, 0, 0, 0 }, p.Skip(at + 15).Take(7));
                Assert.Equal(new byte[] { driver.Number("Ain1ID"), driver.Number("Ain1Descr"), 1200 & 0xFF, 1200 >> 8, 0, 0, 0 }, p.Skip(at + 22).Take(7));
                Assert.Equal(4, p[6 + 50 + 21]);
                driver.Answer(1);
                driver.WaitStatus("SEND DATA SUCCESS");
            }
        }

        [Fact]
        public void NexTrackPacketHoldsEachElementAndTheAlarmLast()
        {
            using (var driver = Prepare("NexTrack"))
            {
                driver.Check("OverSpeedEvtRadioButton", true);
                driver.Click("buttonSendData");
                byte[] p = driver.Receive();
                // NexTrack elements are sized to their values: id and descriptor plus 1 byte for
                // Din1, 2 for Ain1, 5 for RFID, 3 for fuel and 2 for the alarm, 45 bytes a point.
                int point = 22 + 3 + 4 + 7 + 5 + 4;
                Assert.Equal(6 + 2 * point, p.Length);
                FormDriver.AssertFramed(0x65, p);
                Assert.Equal(2, p[5]);
                int at = 6 + 21;
                Assert.Equal(5, p[at]);
                // The descriptor byte holds the descriptor number shifted left by 3, with the
                // count of value bytes that follow in its low three bits: 1 here, 2 for Ain1, 5
                // for RFID, 3 for fuel.
                Assert.Equal(new byte[] { driver.Number("Din1ID"), (byte)(driver.Number("Din1Descr") << 3 | 1), 1 }, p.Skip(at + 1).Take(3));
                Assert.Equal(new byte[] { driver.Number("Ain1ID"), (byte)(driver.Number("Ain1Descr") << 3 | 2), 1200 & 0xFF, 1200 >> 8 }, p.Skip(at + 4).Take(4));
                Assert.Equal(new byte[] { driver.Number("RFIDID"), (byte)(driver.Number("MR9Descr") << 3 | 5), 1, 2, 3, 4, 5 }, p.Skip(at + 8).Take(7));
                Assert.Equal(new byte[] { driver.Number("RS485Fuel2ID"), (byte)(driver.Number("DU02MDescr") << 3 | 3), 700 & 0xFF, 700 >> 8, 251 }, p.Skip(at + 15).Take(5));
                // The alarm element closes the point, with id byte 0x80, 26 in the descriptor bits
                // and the two-byte value 300.
                Assert.Equal(new byte[] { 0x80, 26 << 3 | 2, 300 & 0xFF, 300 >> 8 }, p.Skip(at + 20).Take(4));
                // The two points match except for their first 4 bytes.
                Assert.Equal(p.Skip(6).Take(point).Skip(4), p.Skip(6 + point).Skip(4));
                driver.Answer(1);
                driver.WaitStatus("SEND DATA SUCCESS");
            }
        }

        [Fact]
        public void FiftyPointsWithFourInputsAndTwoCountersFitOnePacket()
        {
            foreach (var type in new[] { "XTRACK", "NexTrack" })
                using (var driver = new FormDriver())
                {
                    driver.Pick(type);
                    driver.NoSensors();
                    driver.Set("points_count", "50");
                    driver.Set("Fin1Data", "40000");
                    driver.Set("Fin3Data", "3000000000");
                    foreach (var box in new[] { "Din1OnCheckBox", "Din2OnCheckBox", "Din3OnCheckBox", "Din4OnCheckBox", "Fin1OnCheckBox", "Fin3OnCheckBox" })
                        driver.Check(box, true);
                    driver.Connect();
                    driver.Click("buttonSendData");
                    byte[] p = driver.Receive();
                    // XTRACK takes 22 + 6 * 7 = 64 bytes a point, 3206 in all, which is still
                    // within Receive's 4000-byte buffer. For NexTrack the test expects 3 bytes per
                    // input plus 4 and 6 for the two counters.
                    int point = type == "XTRACK" ? 22 + 6 * 7 : 22 + 4 * 3 + 4 + 6;
                    Assert.Equal(6 + 50 * point, p.Length);
                    FormDriver.AssertFramed(0x65, p);
                    Assert.Equal(50, p[5]);
                    Assert.Equal(6, p[6 + 21]);
                    if (type != "XTRACK") continue;
                    int at = 6 + 22 + 4 * 7;
                    Assert.Equal(new byte[] { driver.Number("Fin1ID"), driver.Number("Fin1Descr"), 0x40, 0x9C, 0, 0, 0 }, p.Skip(at).Take(7));
                    // 3000000000 is 0xB2D05E00, sent low byte first, as 40000 = 0x9C40 is above.
                    Assert.Equal(new byte[] { driver.Number("Fin3ID"), driver.Number("Fin3Descr"), 0x00, 0x5E, 0xD0, 0xB2, 0 }, p.Skip(at + 7).Take(7));
                }
        }

        [Fact]
        public void TeltonikaPacketIsCodec8WithItsLengthAndCrc()
        {
            using (var driver = Prepare("TELTONIKA"))
            {
                driver.Click("buttonSendData");
                byte[] p = driver.Receive();
                Assert.Equal(new byte[4], p.Take(4));
                // The TELTONIKA packet opens with four zero bytes and a big-endian length that
                // leaves out those 8 bytes and the 4 after the data.
                int length = p[4] << 24 | p[5] << 16 | p[6] << 8 | p[7];
                Assert.Equal(p.Length - 12, length);
                Assert.Equal(8, p[8]);
                Assert.Equal(p[9], p[8 + length - 1]);
                // The CRC covers only the data field and sits big-endian in the last two bytes.
                Assert.Equal(new CRC16_CCITT().Calc(p, 8, length), p[p.Length - 2] << 8 | p[p.Length - 1]);
                driver.Answer(0, 0, 0, 1);
                driver.WaitFor(() => driver.Text("ServerAnswer").StartsWith("ANSWER OK, points received=1"));
            }
        }
    }
}
