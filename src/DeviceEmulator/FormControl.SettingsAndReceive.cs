/*
 * Settings are loaded into the form's controls when it is built, and checked and saved back when
 * it closes. Only values that pass a range test or their Check helper replace the stored ones. The
 * rest of the code is a receive loop that shares the state, socket and RxCallBack fields.
 * WaitForData moves the connection state forward and starts one asynchronous receive.
 * OnDataReceived reads the reply by the current state, sets the mode and calls WaitForData again.
 * A zero-byte read or a socket error ends the loop in disconnected. Two static helpers turn a
 * struct or a hex string into bytes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net.Sockets;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DeviceEmulator
{
	public partial class FormControl : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the saved settings into the controls. Each Check call re-reads the text it
		/// was just given, and its out value is written back. The control therefore shows whatever
		/// that check yields, not the raw stored text.
		/// </summary>
		public FormControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// UserSetting keeps this settings object for the life of the form, and OnClosing
			// writes into the same object before it calls Save.
			UserSetting = DeviceEmulator.Properties.Settings.Default;

            // Stored strings and numbers are copied in as text with no range test here; OnClosing
            // applies the limits.
            imei.Text = UserSetting.imei;
            imsi.Text = UserSetting.imsi;
            password.Text = UserSetting.password;
            port.Text = UserSetting.port.ToString();
            ip0.Text = UserSetting.ip0.ToString();
            ip1.Text = UserSetting.ip1.ToString();
            ip2.Text = UserSetting.ip2.ToString();
            ip3.Text = UserSetting.ip3.ToString();
            points_count.Text = UserSetting.PointsCount.ToString();
            device_id.Text = UserSetting.device_id.ToString();
            SetMode(EmulatorState.disconnected, "");
            // deviceType is stored as a byte and cast back, the reverse of the (byte) cast in
            // OnClosing. A stored number that matches no enum member still casts, and the button
            // on the next lines would then show that number as its text.
            deviceType = (DeviceTypeName)UserSetting.deviceType;
            buttonDeviceSelect.Enabled = true;
            buttonStartAuto.Enabled = false;
            buttonStopAuto.Enabled = false;

            buttonDeviceSelect.Text = deviceType.ToString();

            RS485Fuel1OnCheckBox.Checked = UserSetting.EpsilonChecked;
            RS485Fuel1N.Text = UserSetting.EpsilonN.ToString();
            // FuelN is reused below as the out target for the second fuel sensor's count.
            UInt16 FuelN;
            // The returned error string is ignored while loading, so no message appears at startup
            // and the out value still replaces the text.
            CheckRS485Fuel1(out FuelN);
            RS485Fuel1N.Text = FuelN.ToString();

            RS485Fuel2OnCheckBox.Checked = UserSetting.Du02MChecked;
            RS485Fuel2T.Text = UserSetting.DU02MT.ToString();
            RS485Fuel2N.Text = UserSetting.DU02MN.ToString();
            sbyte DU02MT;
            CheckRS485Fuel2(out DU02MT, out FuelN);
            RS485Fuel2T.Text = DU02MT.ToString();
            RS485Fuel2N.Text = FuelN.ToString();

            RS485RFIDOnCheckBox.Checked = UserSetting.MR9Checked;
            MR9Id0.Text = UserSetting.MR9ID0.ToString();
            MR9Id1.Text = UserSetting.MR9ID1.ToString();
            MR9Id2.Text = UserSetting.MR9ID2.ToString();
            MR9Id3.Text = UserSetting.MR9ID3.ToString();
            MR9Id4.Text = UserSetting.MR9ID4.ToString();
            byte ID0, ID1, ID2, ID3, ID4;
            CheckMR9(out ID0, out ID1, out ID2, out ID3, out ID4);
            MR9Id0.Text = ID0.ToString();
            MR9Id1.Text = ID1.ToString();
            MR9Id2.Text = ID2.ToString();
            MR9Id3.Text = ID3.ToString();
            MR9Id4.Text = ID4.ToString();

            EvtOffRadioButton.Checked = UserSetting.EvtOffRadioButtonChecked;
            Fuel1EvtRadioButton.Checked = UserSetting.EpsilonEvtRadioButtonChecked;
            Fuel2EvtRadioButton.Checked = UserSetting.DU02MEvtRadioButtonChecked;
            RFIDEvtRadioButton.Checked = UserSetting.MR9EvtRadioButtonChecked;

            Din1EvtRadioButton.Checked = UserSetting.Din1EvtRadioButtonChecked;
            Din2EvtRadioButton.Checked = UserSetting.Din2EvtRadioButtonChecked;
            Din3EvtRadioButton.Checked = UserSetting.Din3EvtRadioButtonChecked;
            Din4EvtRadioButton.Checked = UserSetting.Din4EvtRadioButtonChecked;

            Ain1EvtRadioButton.Checked = UserSetting.Ain1EvtRadioButtonChecked;
            Ain2EvtRadioButton.Checked = UserSetting.Ain2EvtRadioButtonChecked;
            Ain3EvtRadioButton.Checked = UserSetting.Ain3EvtRadioButtonChecked;
            Ain4EvtRadioButton.Checked = UserSetting.Ain4EvtRadioButtonChecked;

            Fin1EvtRadioButton.Checked = UserSetting.Fin1EvtRadioButtonChecked;
            Fin2EvtRadioButton.Checked = UserSetting.Fin2EvtRadioButtonChecked;
            Fin3EvtRadioButton.Checked = UserSetting.Fin3EvtRadioButtonChecked;
            Fin4EvtRadioButton.Checked = UserSetting.Fin4EvtRadioButtonChecked;

            GsmJammingEvtRadioButton.Checked = UserSetting.GsmJammingEvtRadioButtonChecked;
            OverSpeedEvtRadioButton.Checked = UserSetting.OverSpeedEvtRadioButtonChecked;
            AlarmZone4EvtRadioButton.Checked = UserSetting.AlarmZone4EvtRadioButtonChecked;
            Geofence8EntryEvtRadioButton.Checked = UserSetting.Geofence8EntryEvtRadioButtonChecked;

            Din1OnCheckBox.Checked = UserSetting.Din1On;
            Din1HCheckBox.Checked = UserSetting.Din1H;
            // The handler runs only after both the On and H boxes hold their saved state, so it
            // sees the pair together.
            Din1OnCheckBoxHandler();

            Din2OnCheckBox.Checked = UserSetting.Din2On;
            Din2HCheckBox.Checked = UserSetting.Din2H;
            Din2OnCheckBoxHandler();

            Din3OnCheckBox.Checked = UserSetting.Din3On;
            Din3HCheckBox.Checked = UserSetting.Din3H;
            Din3OnCheckBoxHandler();

            Din4OnCheckBox.Checked = UserSetting.Din4On;
            Din4HCheckBox.Checked = UserSetting.Din4H;
            Din4OnCheckBoxHandler();

            Dout1OnCheckBox.Checked = UserSetting.Dout1On;
            Dout1HCheckBox.Checked = UserSetting.Dout1H;
            Dout1OnCheckBoxHandler();

            Dout2OnCheckBox.Checked = UserSetting.Dout2On;
            Dout2HCheckBox.Checked = UserSetting.Dout2H;
            Dout2OnCheckBoxHandler();

            Dout3OnCheckBox.Checked = UserSetting.Dout3On;
            Dout3HCheckBox.Checked = UserSetting.Dout3H;
            Dout3OnCheckBoxHandler();

            Dout4OnCheckBox.Checked = UserSetting.Dout4On;
            Dout4HCheckBox.Checked = UserSetting.Dout4H;
            Dout4OnCheckBoxHandler();

            Ain1OnCheckBox.Checked = UserSetting.Ain1OnChecked;
            Ain1Mv.Text = UserSetting.Ain1Mv.ToString();
            // AinMv is reused for Ain2. The same reuse happens with AinLevel for Ain3 and Ain4,
            // and with the Fin variables for channels 1 and 2 and 3 and 4.
            UInt16 AinMv;
            CheckAin1(out AinMv);
            Ain1Mv.Text = AinMv.ToString();

            Ain2OnCheckBox.Checked = UserSetting.Ain2OnChecked;
            Ain2Mv.Text = UserSetting.Ain2Mv.ToString();
            CheckAin2(out AinMv);
            Ain2Mv.Text = AinMv.ToString();

            Ain3OnCheckBox.Checked = UserSetting.Ain3OnChecked;
            Ain3LogicLevel.Text = UserSetting.Ain3Level.ToString();
            byte AinLevel;
            CheckAin3(out AinLevel);
            Ain3LogicLevel.Text = AinLevel.ToString();

            Ain4OnCheckBox.Checked = UserSetting.Ain4OnChecked;
            Ain4LogicLevel.Text = UserSetting.Ain4Level.ToString();
            CheckAin4(out AinLevel);
            Ain4LogicLevel.Text = AinLevel.ToString();

            Fin1OnCheckBox.Checked = UserSetting.Fin1OnChecked;
            Fin1Data.Text = UserSetting.Fin1Data.ToString();
            ushort FinShortData;
            CheckFin1(out FinShortData);
            Fin1Data.Text = FinShortData.ToString();

            Fin2OnCheckBox.Checked = UserSetting.Fin2OnChecked;
            Fin2Data.Text = UserSetting.Fin2Data.ToString();
            CheckFin2(out FinShortData);
            Fin2Data.Text = FinShortData.ToString();

            Fin3OnCheckBox.Checked = UserSetting.Fin3OnChecked;
            Fin3Data.Text = UserSetting.Fin3Data.ToString();
            uint FinLongData;
            CheckFin3(out FinLongData);
            Fin3Data.Text = FinLongData.ToString();

            Fin4OnCheckBox.Checked = UserSetting.Fin4OnChecked;
            Fin4Data.Text = UserSetting.Fin4Data.ToString();
            CheckFin4(out FinLongData);
            Fin4Data.Text = FinLongData.ToString();
        }

		/// <summary>
		/// Runs when the form closes and saves the settings only. Nothing here cancels the close,
		/// even when a check fails and a message is shown.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
            // These conversions run before anything is saved. A field that is empty, negative or
            // not a number reads as 0 and fails its range check below, so it keeps its saved value.
            UInt64 imei_number, imsi_number;
            UInt32 port_number;
            UInt16 ip0_number, ip1_number, ip2_number, ip3_number;
            // TryParse sets its out value to 0 on failure. The 0 then fails the range tests below,
            // so a bad field keeps its saved value.
            UInt64.TryParse(imei.Text, out imei_number);
            UInt64.TryParse(imsi.Text, out imsi_number);
            UInt32.TryParse(port.Text, out port_number);
            // The non-short-circuit & makes all four TryParse calls run, so every octet variable
            // is definitely assigned before the range test reads it. With && the compiler would
            // reject those reads.
            bool ip_read = UInt16.TryParse(ip0.Text, out ip0_number) & UInt16.TryParse(ip1.Text, out ip1_number)
                & UInt16.TryParse(ip2.Text, out ip2_number) & UInt16.TryParse(ip3.Text, out ip3_number);
            // DeviceID is a field, so a failed parse sets the field itself to 0 before the range
            // test at the device_id check.
            UInt32.TryParse(device_id.Text, out DeviceID);
            // 999999999999999 is the largest 15-digit number, so a 16-digit entry parses but is
            // rejected. The number is saved through ToString, so leading zeros are dropped: "0123"
            // is stored as "123".
            if (imei_number > 0 && imei_number <= 999999999999999)
                UserSetting.imei = imei_number.ToString();
            // The IMSI has the same test with an 18-digit upper bound.
            if (imsi_number > 0 && imsi_number <= 999999999999999999)
                UserSetting.imsi = imsi_number.ToString();
            // Each octet is parsed as UInt16, so values up to 65535 get past the conversion. The
            // address is saved only when all four octets were read and are at most 255, for
            // example 10.0.0.1. If any octet fails, none of the four is changed.
            if (ip_read && (ip0_number <= 255) && (ip1_number <= 255) && (ip2_number <= 255) && (ip3_number <= 255))
            {
                UserSetting.ip0 = ip0_number;
                UserSetting.ip1 = ip1_number;
                UserSetting.ip2 = ip2_number;
                UserSetting.ip3 = ip3_number;
            }
            // PointsCount is a field and is not parsed here. It is saved only when it lies between
            // 1 and 50 inclusive.
            if (PointsCount <= 50 && PointsCount > 0)
                UserSetting.PointsCount = PointsCount;
            if (DeviceID <= 255 && DeviceID > 0)
                UserSetting.device_id = DeviceID;
            // The test is strict at both ends, so the port is saved only from 1 to 65534; 65535
            // itself is rejected.
            if (port_number < 65535 && port_number > 0)
                UserSetting.port = port_number;
            // The password has no check and is saved as typed, including empty text.
            UserSetting.password = password.Text;
            UserSetting.deviceType = (byte)deviceType;

            // Each Check helper returns "" on success. Any other text is shown in a message box
            // and the stored value stays as it was; the remaining settings are still processed.
            ushort FuelN;
            string rtn = CheckRS485Fuel1(out FuelN);
            if ("" == rtn)
                UserSetting.EpsilonN = FuelN;
            else
                MessageBox.Show(rtn);

            sbyte DU02MT;
            rtn = CheckRS485Fuel2(out DU02MT, out FuelN);
            if ("" == rtn)
            {
                UserSetting.DU02MT = DU02MT;
                UserSetting.DU02MN = FuelN;
            }
            else
                MessageBox.Show(rtn);

            byte Id0, Id1, Id2, Id3, Id4;
            rtn = CheckMR9(out Id0, out Id1, out Id2, out Id3, out Id4);
            if ("" == rtn)
            {
                UserSetting.MR9ID0 = Id0;
                UserSetting.MR9ID1 = Id1;
                UserSetting.MR9ID2 = Id2;
                UserSetting.MR9ID3 = Id3;
                UserSetting.MR9ID4 = Id4;
            }
            else
                MessageBox.Show(rtn);

            // Checkbox and radio states need no validation and are always copied.
            UserSetting.MR9Checked = RS485RFIDOnCheckBox.Checked;
            UserSetting.EpsilonChecked = RS485Fuel1OnCheckBox.Checked;
            UserSetting.Du02MChecked = RS485Fuel2OnCheckBox.Checked;

            UserSetting.Din1On = Din1OnCheckBox.Checked;
            UserSetting.Din2On = Din2OnCheckBox.Checked;
            UserSetting.Din3On = Din3OnCheckBox.Checked;
            UserSetting.Din4On = Din4OnCheckBox.Checked;

            UserSetting.Din1H = Din1HCheckBox.Checked;
            UserSetting.Din2H = Din2HCheckBox.Checked;
            UserSetting.Din3H = Din3HCheckBox.Checked;
            UserSetting.Din4H = Din4HCheckBox.Checked;

            UserSetting.Dout1On = Dout1OnCheckBox.Checked;
            UserSetting.Dout2On = Dout2OnCheckBox.Checked;
            UserSetting.Dout3On = Dout3OnCheckBox.Checked;
            UserSetting.Dout4On = Dout4OnCheckBox.Checked;

            UserSetting.Dout1H = Dout1HCheckBox.Checked;
            UserSetting.Dout2H = Dout2HCheckBox.Checked;
            UserSetting.Dout3H = Dout3HCheckBox.Checked;
            UserSetting.Dout4H = Dout4HCheckBox.Checked;

            UserSetting.EvtOffRadioButtonChecked = EvtOffRadioButton.Checked;
            UserSetting.EpsilonEvtRadioButtonChecked = Fuel1EvtRadioButton.Checked;
            UserSetting.MR9EvtRadioButtonChecked = RFIDEvtRadioButton.Checked;
            UserSetting.DU02MEvtRadioButtonChecked = Fuel2EvtRadioButton.Checked;

            UserSetting.Din1EvtRadioButtonChecked = Din1EvtRadioButton.Checked;
            UserSetting.Din2EvtRadioButtonChecked = Din2EvtRadioButton.Checked;
            UserSetting.Din3EvtRadioButtonChecked = Din3EvtRadioButton.Checked;
            UserSetting.Din4EvtRadioButtonChecked = Din4EvtRadioButton.Checked;

            UserSetting.Ain1EvtRadioButtonChecked = Ain1EvtRadioButton.Checked;
            UserSetting.Ain2EvtRadioButtonChecked = Ain2EvtRadioButton.Checked;
            UserSetting.Ain3EvtRadioButtonChecked = Ain3EvtRadioButton.Checked;
            UserSetting.Ain4EvtRadioButtonChecked = Ain4EvtRadioButton.Checked;

            UserSetting.Fin1EvtRadioButtonChecked = Fin1EvtRadioButton.Checked;
            UserSetting.Fin2EvtRadioButtonChecked = Fin2EvtRadioButton.Checked;
            UserSetting.Fin3EvtRadioButtonChecked = Fin3EvtRadioButton.Checked;
            UserSetting.Fin4EvtRadioButtonChecked = Fin4EvtRadioButton.Checked;
            
            UserSetting.GsmJammingEvtRadioButtonChecked = GsmJammingEvtRadioButton.Checked;
            UserSetting.OverSpeedEvtRadioButtonChecked = OverSpeedEvtRadioButton.Checked;
            UserSetting.AlarmZone4EvtRadioButtonChecked = AlarmZone4EvtRadioButton.Checked;
            UserSetting.Geofence8EntryEvtRadioButtonChecked = Geofence8EntryEvtRadioButton.Checked;

            UInt16 AinMv;
            rtn = CheckAin1(out AinMv);
            if ("" == rtn)
                UserSetting.Ain1Mv = AinMv;
            else
                MessageBox.Show(rtn);
            // The enable flag is saved even when the value check failed, so a channel can stay
            // enabled with its older stored value.
            UserSetting.Ain1OnChecked = Ain1OnCheckBox.Checked;

            rtn = CheckAin2(out AinMv);
            if ("" == rtn)
                UserSetting.Ain2Mv = AinMv;
            else
                MessageBox.Show(rtn);
            UserSetting.Ain2OnChecked = Ain2OnCheckBox.Checked;

            byte AinLevel;
            rtn = CheckAin3(out AinLevel);
            if ("" == rtn)
                UserSetting.Ain3Level = AinLevel;
            else
                MessageBox.Show(rtn);
            UserSetting.Ain3OnChecked = Ain3OnCheckBox.Checked;

            rtn = CheckAin4(out AinLevel);
            if ("" == rtn)
                UserSetting.Ain4Level = AinLevel;
            else
                MessageBox.Show(rtn);
            UserSetting.Ain4OnChecked = Ain4OnCheckBox.Checked;

            UInt16 FinShortData;
            rtn = CheckFin1(out FinShortData);
            if ("" == rtn)
                UserSetting.Fin1Data = FinShortData;
            else
                MessageBox.Show(rtn);
            UserSetting.Fin1OnChecked = Fin1OnCheckBox.Checked;

            rtn = CheckFin2(out FinShortData);
            if ("" == rtn)
                UserSetting.Fin2Data = FinShortData;
            else
                MessageBox.Show(rtn);
            UserSetting.Fin2OnChecked = Fin2OnCheckBox.Checked;

            uint FinLongData;
            rtn = CheckFin3(out FinLongData);
            if ("" == rtn)
                UserSetting.Fin3Data = FinLongData;
            else
                MessageBox.Show(rtn);
            UserSetting.Fin3OnChecked = Fin3OnCheckBox.Checked;

            rtn = CheckFin4(out FinLongData);
            if ("" == rtn)
                UserSetting.Fin4Data = FinLongData;
            else
                MessageBox.Show(rtn);
            UserSetting.Fin4OnChecked = Fin4OnCheckBox.Checked;

            // Save persists every property assigned above. Properties skipped by a failed check
            // keep their earlier values.
            UserSetting.Save();
		}

		//
		// Structure to Byte
		//
		public static byte[] StructToBuff<T>(T value)
			where T : struct
		{
			// The buffer is sized by Marshal.SizeOf, the unmanaged marshalled size of the struct,
			// which follows its layout attributes and packing.
			byte[] rawdatas = new byte[Marshal.SizeOf(value)];
			// The array is pinned so its address cannot move while StructureToPtr writes into it.
			GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
			IntPtr rawAddr = Marshal.UnsafeAddrOfPinnedArrayElement(rawdatas, 0);
			Marshal.StructureToPtr(value, rawAddr, true);
			// The pin is released after the copy; the returned array is an ordinary managed array.
			handle.Free();
			return rawdatas;
		}

		//
		// String to byte Array
		//
		public static byte[] StringToByteArray(string str)
		{
			// Each pair of hex characters becomes one byte, so "0A1F" yields { 0x0A, 0x1F }.
			int num = str.Length;
			byte[] bytes = new byte[num / 2];
			// For odd-length input such as "ABC", the last Substring(2, 2) runs past the end and
			// throws ArgumentOutOfRangeException. A non-hex pair makes Convert.ToByte throw
			// FormatException.
			for (int i = 0; i < num; i += 2)
			{
				bytes[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
			}
			return bytes;
		}

		private void buttonConnect_Click(object sender, System.EventArgs e)
		{
			// The state is set to tryToConnect first because WaitForData turns exactly that state
			// into connected.
			SetMode(EmulatorState.tryToConnect, "");
			OpenConnection();
		}

		public void WaitForData()
		{
			try
			{
				// The callback delegate is created once and reused for every later receive.
				if (RxCallBack == null)
				{
					RxCallBack = new AsyncCallback(OnDataReceived);
				}

				// In autoStart the authorization request is sent while in autoConnected. The state
				// then becomes autoTryToAuthorization, so OnDataReceived treats the next reply as
				// the authorization answer. Every other state passes through unchanged, which is
				// the case when OnDataReceived re-arms the receive.
				switch (state)
				{
					case EmulatorState.autoStart:
						SetMode(EmulatorState.autoConnected, "");
						AuthorizationXtrack();
						SetMode(EmulatorState.autoTryToAuthorization, "");
						break;
					case EmulatorState.tryToConnect:
						SetMode(EmulatorState.connected, "");
						break;
				}

				// A new packet is made for each receive, and it reaches the callback through
				// AsyncState with its own buffer.
				SocketPacket theSocPkt = new SocketPacket();
				theSocPkt.thisSocket = socket;

				// Only SocketException is caught. Any other exception from BeginReceive leaves
				// this method.
				async_result = socket.BeginReceive (theSocPkt.dataBuffer, 0, theSocPkt.dataBuffer.Length, SocketFlags.None, RxCallBack, theSocPkt);
			}
			catch(SocketException se)
			{
				MessageBox.Show(se.Message);
			}
		}

		public void OnDataReceived(IAsyncResult asyn)
		{
			// AsyncState is the SocketPacket that WaitForData passed to BeginReceive.
			SocketPacket theSocPkt = (SocketPacket)asyn.AsyncState;
			try
			{
				// EndReceive returns the byte count, and 0 means the remote side closed the
				// connection.
				int bytesRead = theSocPkt.thisSocket.EndReceive(asyn);
				if (bytesRead != 0)
				{
					// Only the first byte goes to the trace, whatever the length of the reply.
					string s = string.Format("state={0}rx count={1} data={2}\n", state, bytesRead, theSocPkt.dataBuffer[0]);
					Trace.Write(s);
					switch (state)
					{
						case EmulatorState.tryToAuthorization:
							// The first byte is the server's authorization code. Any failure drops
							// back to connected so the user can retry.
							switch (theSocPkt.dataBuffer[0])
							{
								case Protocol.AnswerOk:
									SetMode(EmulatorState.authorized, "ANSWER OK");
									break;
								case Protocol.AnswerErrorId:
									SetMode(EmulatorState.connected, "ANSWER ID ERROR");
									break;
								case Protocol.AnswerErrorCrc:
									SetMode(EmulatorState.connected, "ANSWER CRC ERROR");
									break;
								case Protocol.AnswerErrorFormat:
									SetMode(EmulatorState.connected, "ANSWER FORMAT ERROR");
									break;
								default:
									string text = string.Format("UNKNOWN ANSWER={0}\n", theSocPkt.dataBuffer[0]);
									SetMode(EmulatorState.connected, text);
									break;
							}
							break;

						// Unlike the manual path, this switch has no default, so an unlisted code
						// leaves the state at autoTryToAuthorization.
						case EmulatorState.autoTryToAuthorization:
							switch (theSocPkt.dataBuffer[0])
							{
								case Protocol.AnswerOk:
									SetMode(EmulatorState.autoAuthorized, "ANSWER OK");
									break;
								case Protocol.AnswerErrorId:
									SetMode(EmulatorState.autoAuthorizationError, "ANSWER ID ERROR");
									break;
								case Protocol.AnswerErrorCrc:
									SetMode(EmulatorState.autoAuthorizationError, "ANSWER CRC ERROR");
									break;
								case Protocol.AnswerErrorFormat:
									SetMode(EmulatorState.autoAuthorizationError, "ANSWER FORMAT ERROR");
									break;
							}
							break;

						case EmulatorState.tryToSendData:
                            switch (deviceType)
                            {
                                case DeviceTypeName.XTRACK:
                                case DeviceTypeName.NexTrack:
                                    // A data reply is accepted only as the single byte AnswerOk.
                                    // Anything else, including extra bytes, is reported as unknown.
                                    if (bytesRead == 1 && theSocPkt.dataBuffer[0] == Protocol.AnswerOk)
                                    {
                                        SetMode(EmulatorState.sendOk, "ANSWER OK");
                                    }
                                    else
                                    {
                                        string text = string.Format("UNKNOWN ANSWER={0} bytesRead={1}\n", theSocPkt.dataBuffer[0], bytesRead);
                                        SetMode(EmulatorState.connected, text);
                                    }
                                    break;
                                // This reply must be exactly 4 bytes with a nonzero fourth byte,
                                // which is reported as the count of points received; 00 00 00 05
                                // reports 5. Either result sets the state to connected.
                                case DeviceTypeName.TELTONIKA:
                                    if (bytesRead == 4 && theSocPkt.dataBuffer[3] != 0)
                                    {
                                        string text = string.Format("ANSWER OK, points received={0}\n", theSocPkt.dataBuffer[3]);
                                        SetMode(EmulatorState.connected, text);
                                    }
                                    else
                                    {
                                        string text = string.Format("UNKNOWN ANSWER={0} bytesRead={1}\n", theSocPkt.dataBuffer[0], bytesRead);
                                        SetMode(EmulatorState.connected, text);
                                    }
                                    break;
                            }
							break;
                        // Data that arrives while authorized is ignored, and the receive is armed
                        // again.
                        case EmulatorState.authorized:
							break;
					}
					// Calling WaitForData from every handled reply keeps one receive pending. It
					// happens after the switch, so the next reply is read with the state just set.
					WaitForData();
				}
				else
				{
					// The remote side sent zero bytes, so the send direction is shut down, the
					// socket is closed and the mode becomes disconnected with a null message. No
					// new receive is started.
					theSocPkt.thisSocket.Shutdown(SocketShutdown.Send);
					theSocPkt.thisSocket.Close();
					SetMode(EmulatorState.disconnected, null);
					Trace.Write("Socket has been closed\n");
				}
			}
			catch (ObjectDisposedException)
			{
				// The socket was disposed while a receive was pending. This is only logged, and
				// the state is not changed.
				Debugger.Log(0, "1", "\nOnDataReceived: Socket has been closed\n");
			}
			catch(SocketException)
			{
				// A socket error also ends the loop, since WaitForData is not called again.
				SetMode(EmulatorState.disconnected, null);
			}
		}
	}
}
