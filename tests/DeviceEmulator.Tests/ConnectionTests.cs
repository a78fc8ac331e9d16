/*
 * Drives FormControl through FormDriver against a local socket peer and checks its buttons, status
 * texts and the bytes it sends. The scenarios cover connects that succeed, fail on a closed port
 * or stop at input checks; the layout and answer codes of a login; disconnects from either side;
 * and auto mode logging in by itself. Waits are used where the form changes only after a server
 * answer or a closed socket.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DeviceEmulator.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Binding port 0 lets the system pick a free port, and the listener is stopped before
        /// returning, so the port is normally closed when the form tries it.
        /// </summary>
        static int ClosedPort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void ConnectReachesTheServerOrReportsFailure()
        {
            using (var driver = new FormDriver())
            {
                driver.Connect();
                Assert.True(driver.Get<Button>("buttonAuthorization").Enabled);
                Assert.True(driver.Get<Button>("buttonSendData").Enabled);
                Assert.False(driver.Get<Button>("buttonConnect").Enabled);
            }
            using (var driver = new FormDriver())
            {
                // A closed port makes the connect fail, and the form should report it while
                // keeping Connect and Start Auto enabled for a retry.
                driver.Set("port", ClosedPort().ToString());
                driver.Click("buttonConnect");
                Assert.Equal("CONNECTION FAILURE!!! CHECK IP SETTING", driver.Text("ConnectionStatus"));
                Assert.True(driver.Get<Button>("buttonStartAuto").Enabled);
                Assert.True(driver.Get<Button>("buttonConnect").Enabled);
            }
            using (var driver = new FormDriver())
            {
                driver.NoSensors();
                // 70000 is above 65535, the largest TCP port, and "x" is not a number, so each
                // click should stop at its own input check with one message.
                driver.Set("port", "70000");
                driver.Click("buttonConnect");
                driver.Set("port", "2200");
                driver.Set("device_id", "x");
                driver.Click("buttonConnect");
                Assert.Equal(new[] { "PORT value Error!!!", "DEVICE ID Error!!!" }, driver.Messages);
                Assert.Equal("DISCONNECTED", driver.Text("ConnectionStatus"));
            }
        }

        [Fact]
        public void AuthorizationSendsTheLoginAndShowsTheAnswer()
        {
            using (var driver = new FormDriver())
            {
                driver.Set("device_id", "7");
                driver.Set("imei", "35123");
                driver.Set("imsi", "25001");
                driver.Set("password", "42");
                driver.Connect();
                driver.Click("buttonAuthorization");
                byte[] login = driver.Receive();
                Assert.Equal(43, login.Length);
                FormDriver.AssertFramed(100, login);
                Assert.Equal(7, login[5]);
                // Each field is zero-padded on the left to a fixed width of 15, 18 and 4 digits,
                // which with the 6 leading bytes makes the 43 checked above.
                Assert.Equal("000000000035123" + "000000000000025001" + "0042", Encoding.ASCII.GetString(login, 6, 37));
                driver.Answer(1);
                driver.WaitStatus("AUTHORIZATION SUCCESS");
                Assert.Equal("ANSWER OK", driver.Text("ServerAnswer"));

                driver.Click("buttonDisconnect");
                driver.Connect();
                driver.Click("buttonAuthorization");
                driver.Receive();
                // Code 3 is shown as a CRC error, and the form stays connected instead of dropping
                // the link.
                driver.Answer(3);
                driver.WaitFor(() => driver.Text("ServerAnswer") == "ANSWER CRC ERROR");
                Assert.Equal("CONNECTED", driver.Text("ConnectionStatus"));
            }
        }

        [Fact]
        public void DisconnectByTheUserOrByTheServer()
        {
            using (var driver = new FormDriver())
            {
                driver.Connect();
                driver.Click("buttonDisconnect");
                Assert.Equal("DISCONNECTED", driver.Text("ConnectionStatus"));
                Assert.True(driver.Get<Button>("buttonConnect").Enabled);

                driver.Connect();
                // A close from the server side must also bring the form back to its disconnected
                // state.
                driver.Peer.Close();
                driver.WaitStatus("DISCONNECTED");
                driver.WaitFor(() => driver.Get<Button>("buttonConnect").Enabled);
                Assert.False(driver.Get<Button>("buttonSendData").Enabled);
                Assert.True(driver.Get<CheckBox>("Ain1OnCheckBox").Enabled);
            }
        }

        [Fact]
        public void AutoModeLogsInByItselfUntilStopped()
        {
            using (var driver = new FormDriver())
            {
                // This connect fails on purpose; Start Auto then connects by itself once the
                // driver listens and accepts, with no Connect click.
                driver.Set("port", ClosedPort().ToString());
                driver.Click("buttonConnect");
                driver.Listen();
                driver.Click("buttonStartAuto");
                driver.Accept();
                byte[] login = driver.Receive();
                FormDriver.AssertFramed(100, login);
                driver.Answer(1);
                driver.WaitStatus("AUTO AUTHORIZATION SUCCESS");
                Assert.False(driver.Get<Button>("buttonSendData").Enabled);
                driver.Click("buttonStopAuto");
                driver.WaitStatus("DISCONNECTED");
            }
        }
    }
}
