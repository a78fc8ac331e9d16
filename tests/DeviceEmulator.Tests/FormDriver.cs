using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Teltonika_Crc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeviceEmulator.Tests
{
    /// <summary>
    /// Drives the real window as Program starts it: shown, clicked with PerformClick and pumped
    /// with DoEvents, with a TcpListener on 127.0.0.1 as the server.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly FormControl Form = new FormControl();
        public TcpListener Listener;
        public TcpClient Peer;
        /// <summary>The text of each message box the window showed; a timer closes every box at once.</summary>
        public readonly List<string> Messages = new List<string>();
        readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 20 };

        static FormDriver()
        {
            // An exception in a queued UI update fails the test instead of opening a modal dialog.
            Application.ThreadException += (sender, e) => { throw new InvalidOperationException("window failed", e.Exception); };
        }

        public FormDriver()
        {
            boxCloser.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            boxCloser.Start();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name) { return Get<Control>(name).Text; }

        /// <summary>The number of a sensor label such as "ID=5".</summary>
        public byte Number(string label) { return byte.Parse(Text(label).Split('=')[1]); }

        public void Set(string name, string text) { Get<Control>(name).Text = text; }

        public void Check(string name, bool on)
        {
            var box = Get<Control>(name);
            if (box is RadioButton) ((RadioButton)box).Checked = on; else ((CheckBox)box).Checked = on;
        }

        /// <summary>Unticks every sensor the saved settings may have ticked and selects no event.</summary>
        public void NoSensors()
        {
            foreach (var box in Form.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<CheckBox>()))
                box.Checked = false;
            Check("EvtOffRadioButton", true);
        }

        /// <summary>Clicks the device type button until it shows the given type.</summary>
        public void Pick(string type)
        {
            for (int i = 0; i < 3 && Text("buttonDeviceSelect") != type; i++) Click("buttonDeviceSelect");
            Assert.Equal(type, Text("buttonDeviceSelect"));
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
            Application.DoEvents();
        }

        public void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 5000) throw new TimeoutException("status " + Text("ConnectionStatus"));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void WaitStatus(string status) { WaitFor(() => Text("ConnectionStatus") == status); }

        /// <summary>
        /// Points the address boxes at a new listener on 127.0.0.1, in place of any earlier one, after
        /// a pause like a user's between two clicks, in which the window ends its earlier connection.
        /// </summary>
        public void Listen()
        {
            Dispose(false);
            var pause = Stopwatch.StartNew();
            WaitFor(() => pause.ElapsedMilliseconds >= 100);
            Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            Set("ip3", "127"); Set("ip2", "0"); Set("ip1", "0"); Set("ip0", "1");
            Set("port", ((IPEndPoint)Listener.LocalEndpoint).Port.ToString());
        }

        public void Connect()
        {
            Listen();
            Click("buttonConnect");
            Accept();
            WaitStatus("CONNECTED");
        }

        public void Accept()
        {
            WaitFor(() => Listener.Pending());
            Peer = Listener.AcceptTcpClient();
        }

        /// <summary>One packet as the server receives it.</summary>
        public byte[] Receive()
        {
            var buffer = new byte[4000];
            Peer.ReceiveTimeout = 5000;
            int n = Peer.GetStream().Read(buffer, 0, buffer.Length);
            Thread.Sleep(50);
            while (Peer.Available > 0) n += Peer.GetStream().Read(buffer, n, buffer.Length - n);
            return buffer.Take(n).ToArray();
        }

        /// <summary>Checks the header, the little-endian length and the CRC over the packet with its CRC bytes zero.</summary>
        public static void AssertFramed(byte header, byte[] packet)
        {
            Assert.Equal(header, packet[0]);
            Assert.Equal(packet.Length, packet[1] | packet[2] << 8);
            byte[] zeroed = (byte[])packet.Clone();
            zeroed[3] = zeroed[4] = 0;
            Assert.Equal(new CRC16_CCITT().Calc(zeroed, zeroed.Length), packet[3] | packet[4] << 8);
        }

        public void Answer(params byte[] bytes) { Peer.GetStream().Write(bytes, 0, bytes.Length); }

        public void Dispose() { Dispose(true); }

        void Dispose(bool window)
        {
            if (Peer != null) Peer.Close();
            if (Listener != null) Listener.Stop();
            if (window) { Form.Dispose(); boxCloser.Dispose(); }
        }
    }
}
