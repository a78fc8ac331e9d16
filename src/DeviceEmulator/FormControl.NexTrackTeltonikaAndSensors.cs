/*
 * Builds simulated tracker packets and sends them over the form's socket in two binary layouts. It
 * also keeps the sensor controls on the form shown, hidden and checked for range. SendDataNexTrack
 * writes a fixed header and then, for each point, the navigation fields and a variable list of
 * input elements taken from the checkboxes; it patches the size and checksum into the header at
 * the end. SendDataTeltonika builds one big-endian record in a list, writes its data length into
 * the header and appends a checksum. The button handlers pick a builder by deviceType and then
 * call SetMode. The Check methods return an error text, or an empty string when the input is
 * valid, and the checkbox handlers show that text in a message box.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using Teltonika_Crc;
using System.Collections.Generic;

namespace DeviceEmulator
{
	public partial class FormControl : Form
	{
		/// <summary>
		/// Sends one packet built from fixed coordinates and motion values plus the inputs the user
		/// enabled. PointsCount copies of the point go into a 5006-byte buffer, and exactly n of
		/// those bytes are sent.
		/// </summary>
		private void SendDataNexTrack()
		{
			// The fractional part is read as minutes and converted to degrees: 36 + 23.2475/60 =
			// 36.38745833. Scaling by 10^7 and truncating gives 363874583.
			var lat = 36.232475;
			double n1, m1;
			m1 = Math.Floor(lat);
			n1 = lat - m1;
			n1 *= 100;
			n1 /= 60;
			m1 += n1;
			// The int cast truncates toward zero, so any precision below 10^-7 degrees is dropped.
			int i1 = (int)(m1 * 10000000);
			// BitConverter gives the bytes in machine order, which is low byte first on
			// little-endian machines. The bytes are copied into the packet in that order.
			byte[] b1 = BitConverter.GetBytes(i1);

			// This uses the same minutes-to-degrees conversion as lat: 130 + 58.3416/60 ≈
			// 130.97236, sent as an int scaled by 10^7.
			var lon = 130.583416;
			double n2, m2;
			m2 = Math.Floor(lon);
			n2 = lon - m2;
			n2 *= 100;
			n2 /= 60;
			m2 += n2;
			int i2 = (int)(m2 * 10000000);
			byte[] b2 = BitConverter.GetBytes(i2);
			// speed is declared as a short, but only its low byte goes on the wire.
			short speed = 120;
			ushort ut;
			ushort alt = 490;

			ushort course = 210;

			byte sat = 12;
			byte sat1 = 25;
			// sat is shifted left by four and sat1 is added: 12 << 4 = 192, and 192 + 25 = 217.
			byte satCnt = (byte)(sat1 + (sat << 4));

			byte pdop = 55;
			byte mv = 12;
			byte inputEvents = 0;


			int i;
			int n = 0;       // UDP message size

			// Room for the header and 50 points of at most 100 bytes, every element and an alarm.
			byte[] msg = new byte[6 + 50 * 100];

			// Each input element is an id byte, then a descriptor byte, then the data bytes. The
			// descriptor holds the Descr value shifted left by three, ORed with the data length.
			byte id;
			byte length;
			byte value;
			// pos records where the element-count byte of the current point goes.
			int pos;
			/// <summary>
			/// message fixed overhead
			/// </summary>
			msg[n++] = Protocol.HeaderFreshDataPacket;    // Preamble
			// The two size bytes are placeholders. They are overwritten little-endian with the
			// final message size once every point is written.
			msg[n++] = 0;       // Nav size lo
			msg[n++] = 0;       // Nav size hi
			msg[n++] = 0;       // Checksum lo (calculate below)
			msg[n++] = 0;       // Checksum hi (calculate below)

			//tnew
			msg[n++] = PointsCount;

			// Every point repeats the same position and motion values. Only the timestamp is read
			// again for each point, so the points in one packet can differ by a second.
			for(i = 0;i < PointsCount;i++)
			{			
				/// <summary>
				/// navigational data
				/// </summary>           
				UInt32	tm = (UInt32)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds; 
				// The Unix time in seconds is written low byte first.
				msg[n++] = (Byte)(tm);
				msg[n++] = (Byte)(tm >> 8);
				msg[n++] = (Byte)(tm >> 16);
				msg[n++] = (Byte)(tm >> 24);

				// Latitude comes before longitude here, and both keep BitConverter's byte order.
				msg[n++] = b1[0];
				msg[n++] = b1[1];
				msg[n++] = b1[2];
				msg[n++] = b1[3];

				msg[n++] = b2[0];
				msg[n++] = b2[1];
				msg[n++] = b2[2];
				msg[n++] = b2[3];

				// Only the low byte of speed is written.
				msg[n++] = (Byte)speed;

				// Altitude and course are written low byte first: 490 becomes 234, 1 and 210
				// becomes 210, 0.
				msg[n++] = (Byte)alt;
				msg[n++] = (Byte)(alt >> 8);

				msg[n++] = (Byte)course;
				msg[n++] = (Byte)(course >> 8);
				msg[n++] = satCnt;

				msg[n++] = pdop;
				msg[n++] = mv;
				//TLTNK
				msg[n++] = 0;
				/// <summary>
				/// Input Events Forming
				/// </summary>
				pos = n;
				// The count byte is skipped here and filled in after the inputs. The number of
				// enabled elements is only known once they have all been written.
				n++;
				// The count restarts for each point.
				inputEvents = 0;
				// For a digital input, bit 7 of the id is set when its event radio button is
				// selected. The descriptor for Descr 3 with length 1 is 3 << 3 | 1 = 25. A Descr
				// above 31 loses its high bits in the byte cast. The data byte is 1 or 0 from the
				// H checkbox.
				if (Din1OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Din1ID.Text) | ((Convert.ToByte(Din1EvtRadioButton.Checked)) << 7));
					length = 1;
					value = (Byte)(ConvertToByte(Din1Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Din1HCheckBox.Checked);
				}
				if (Din2OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Din2ID.Text) | ((Convert.ToByte(Din2EvtRadioButton.Checked)) << 7));
					length = 1;
					value = (Byte)(ConvertToByte(Din2Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Din2HCheckBox.Checked);
				}
				if (Din3OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Din3ID.Text) | ((Convert.ToByte(Din3EvtRadioButton.Checked)) << 7));
					length = 1;
					value = (Byte)(ConvertToByte(Din3Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Din3HCheckBox.Checked);
				}
				if (Din4OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Din4ID.Text) | ((Convert.ToByte(Din4EvtRadioButton.Checked)) << 7));
					length = 1;
					value = (Byte)(ConvertToByte(Din4Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Din4HCheckBox.Checked);
				}
				//aoff
				if (Dout1OnCheckBox.Checked)
				{
					inputEvents++;
					// Output ids are written without the event bit, unlike the Din ids.
					id = ConvertToByte(Dout1ID.Text);
					length = 1;
					value = (Byte)(ConvertToByte(Dout1Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Dout1HCheckBox.Checked);
				}
				if (Dout2OnCheckBox.Checked)
				{
					inputEvents++;
					id = ConvertToByte(Dout2ID.Text);
					length = 1;
					value = (Byte)(ConvertToByte(Dout2Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Dout2HCheckBox.Checked);
				}
				if (Dout3OnCheckBox.Checked)
				{
					inputEvents++;
					id = ConvertToByte(Dout3ID.Text);
					length = 1;
					value = (Byte)(ConvertToByte(Dout3Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Dout3HCheckBox.Checked);
				}
				if (Dout4OnCheckBox.Checked)
				{
					inputEvents++;
					id = ConvertToByte(Dout4ID.Text);
					length = 1;
					value = (Byte)(ConvertToByte(Dout4Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Dout4HCheckBox.Checked);
				}
				//addc
				if (Ain1OnCheckBox.Checked)
				{
					// An analog input of length 2 carries a ushort read from the text box, low
					// byte first. Text that is not a number or is outside 0…65535 makes Convert
					// throw, and then nothing is sent.
					inputEvents++;
					id = (Byte)(ConvertToByte(Ain1ID.Text) | ((Convert.ToByte(Ain1EvtRadioButton.Checked)) << 7));
					length = 2;
					value = (Byte)(ConvertToByte(Ain1Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					ut = Convert.ToUInt16(Ain1Mv.Text);
					msg[n++] = (Byte)(ut);
					msg[n++] = (Byte)(ut >> 8);
				}
				if (Ain2OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Ain2ID.Text) | ((Convert.ToByte(Ain2EvtRadioButton.Checked)) << 7));
					length = 2;
					value = (Byte)(ConvertToByte(Ain2Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					ut = Convert.ToUInt16(Ain2Mv.Text);
					msg[n++] = (Byte)(ut);
					msg[n++] = (Byte)(ut >> 8);
				}
				if (Ain3OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Ain3ID.Text) | ((Convert.ToByte(Ain3EvtRadioButton.Checked)) << 7));
					// Ain3 and Ain4 use length 1 and send a single byte parsed from the
					// logic-level text.
					length = 1;
					value = (Byte)(ConvertToByte(Ain3Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Ain3LogicLevel.Text);
				}
				if (Ain4OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Ain4ID.Text) | ((Convert.ToByte(Ain4EvtRadioButton.Checked)) << 7));
					length = 1;
					value = (Byte)(ConvertToByte(Ain4Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(Ain4LogicLevel.Text);
				}
				if (Fin1OnCheckBox.Checked)
				{
					inputEvents++;
					// Frequency inputs 1 and 2 carry two bytes. Inputs 3 and 4 carry four bytes,
					// low byte first: 70000 becomes 0x70, 0x11, 0x01, 0x00.
					id = (Byte)(ConvertToByte(Fin1ID.Text) | ((Convert.ToByte(Fin1EvtRadioButton.Checked)) << 7));
					length = 2;
					value = (Byte)(ConvertToByte(Fin1Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					ut = Convert.ToUInt16(Fin1Data.Text);
					msg[n++] = (Byte)(ut);
					msg[n++] = (Byte)(ut >> 8);
				}
				if (Fin2OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Fin2ID.Text) | ((Convert.ToByte(Fin2EvtRadioButton.Checked)) << 7));
					length = 2;
					value = (Byte)(ConvertToByte(Fin2Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					ut = Convert.ToUInt16(Fin2Data.Text);
					msg[n++] = (Byte)(ut);
					msg[n++] = (Byte)(ut >> 8);
				}
				if (Fin3OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Fin3ID.Text) | ((Convert.ToByte(Fin3EvtRadioButton.Checked)) << 7));
					length = 4;
					value = (Byte)(ConvertToByte(Fin3Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					UInt32 f;
					f = Convert.ToUInt32(Fin3Data.Text);
					msg[n++] = (Byte)(f);
					msg[n++] = (Byte)(f >> 8);
					msg[n++] = (Byte)(f >> 16);
					msg[n++] = (Byte)(f >> 24);
				}
				if (Fin4OnCheckBox.Checked)
				{
					inputEvents++;
					id = (Byte)(ConvertToByte(Fin4ID.Text) | ((Convert.ToByte(Fin4EvtRadioButton.Checked)) << 7));
					length = 4;
					value = (Byte)(ConvertToByte(Fin4Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					UInt32 f;
					f = Convert.ToUInt32(Fin4Data.Text);
					msg[n++] = (Byte)(f);
					msg[n++] = (Byte)(f >> 8);
					msg[n++] = (Byte)(f >> 16);
					msg[n++] = (Byte)(f >> 24);
				}
				if (RS485RFIDOnCheckBox.Checked)
				{
					inputEvents++;
					// The reader element has length 5 and carries the five MR9 id bytes in order.
					// Each is parsed with Convert.ToByte, which throws above 255.
					id = (Byte)(ConvertToByte(RFIDID.Text) | ((Convert.ToByte(RFIDEvtRadioButton.Checked)) << 7));
					length = 5;
					value = (Byte)(ConvertToByte(MR9Descr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					msg[n++] = Convert.ToByte(MR9Id0.Text);
					msg[n++] = Convert.ToByte(MR9Id1.Text);
					msg[n++] = Convert.ToByte(MR9Id2.Text);
					msg[n++] = Convert.ToByte(MR9Id3.Text);
					msg[n++] = Convert.ToByte(MR9Id4.Text);
				}
				if(RS485Fuel1OnCheckBox.Checked)
				{
					inputEvents++;
					// Fuel sensor 1 takes its descriptor from EpsilonDescr and sends its N as two
					// bytes.
					id = (Byte)(ConvertToByte(RS485Fuel1ID.Text) | ((Convert.ToByte(Fuel1EvtRadioButton.Checked)) << 7));
					length = 2;
					value = (Byte)(ConvertToByte(EpsilonDescr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					ut = Convert.ToUInt16(RS485Fuel1N.Text);
					msg[n++] = (Byte)ut;
					msg[n++] = (Byte)(ut >> 8);
				}
				if(RS485Fuel2OnCheckBox.Checked)
				{
					inputEvents++;
					// Fuel sensor 2 has length 3: N as two bytes, then the temperature as a signed
					// byte stored raw, so -40 is sent as 216.
					id = (Byte)(ConvertToByte(RS485Fuel2ID.Text) | ((Convert.ToByte(Fuel2EvtRadioButton.Checked)) << 7));
					length = 3;
					value = (Byte)(ConvertToByte(DU02MDescr.Text) << 3);
					value |= length;
					msg[n++] = id;
					msg[n++] = value;
					ut = Convert.ToUInt16(RS485Fuel2N.Text);
					msg[n++] = (Byte)ut;
					msg[n++] = (Byte)(ut >> 8);
					msg[n++] = (Byte)Convert.ToSByte(RS485Fuel2T.Text);
				}
				// Only one of these alarm elements is added per point, chosen by the first
				// selected radio button in this else-if chain. Each uses a fixed id, descriptor
				// and value. Here the descriptor is 29 << 3 | 1 = 233.
				if (GsmJammingEvtRadioButton.Checked)
				{
					inputEvents++;
					length = 1;
					int f = 29;
					f <<= 3;
					msg[n++] = 0x80;
					msg[n++] = (Byte)(f | length);
					msg[n++] = 5;
				}
				else if (OverSpeedEvtRadioButton.Checked)
				{
					inputEvents++;
					length = 2;
					int f = 26;
					f <<= 3;
					unchecked
					{
					// 26 << 3 | 2 gives the descriptor 210, and 300 is sent as 44, 1.
					ut = 300;
					msg[n++] = 0x80;
					msg[n++] = (Byte)(f | length);
					msg[n++] = (Byte)ut;
					msg[n++] = (Byte)(ut >> 8);
					}
				}
				else if (AlarmZone4EvtRadioButton.Checked)
				{
					inputEvents++;
					length = 1;
					int f = 30;
					f <<= 3;
					msg[n++] = 0x80;
					msg[n++] = (Byte)(f | length);
					msg[n++] = 4;
				}
				else if (Geofence8EntryEvtRadioButton.Checked)
				{
					inputEvents++;
					length = 1;
					int f = 31;
					f <<= 3;
					msg[n++] = 0x57;
					msg[n++] = (Byte)(f | length);
					msg[n++] = 1;
				}
				// Writes the count into the byte reserved at pos. At most 20 elements can be
				// enabled, so the count fits in a byte.
				msg[pos] = inputEvents;
			}	
			//tnew
			unchecked
			{
			// The size is cast to ushort and split into the two header bytes, so it must stay
			// below 65536. The buffer is only 5006 bytes in any case.
			ushort messageSize = (ushort)n;
			// Only the n bytes actually written are copied into the array that is sent.
			byte[] message = new byte[messageSize];

			Array.Copy(msg, message, messageSize);

			// The size includes the five header bytes and the point-count byte.
			message[1] = (Byte)(messageSize);
			message[2] = (Byte)(messageSize >> 8);
				
			CRC16_CCITT crcTm = new CRC16_CCITT();
			// The checksum is taken after the size bytes are set and while bytes 3 and 4 are still
			// zero. Changing that order changes the value.
			ushort crc = crcTm.Calc(message, messageSize);
			
			message[3] = (Byte)(crc);
			message[4] = (Byte)(crc >> 8);
			// The checksum goes in low byte first, and the array is sent in one call.
			socket.Send(message);
			}
		}
		/// <summary>
		/// Builds a single record with fixed values. Unlike the NexTrack packet, its multi-byte
		/// fields are big-endian. The data-length field and the trailing checksum are filled in
		/// after the body is complete.
		/// </summary>
		private void SendDataTeltonika()
		{
			List<byte> pack = new List<byte>();
			//Data Array
			//4 bytes Preamble
			pack.Add(0x00);
			pack.Add(0x00);
			pack.Add(0x00);
			pack.Add(0x00);
			//4 bytes Data length
			pack.Add(0x00);
			pack.Add(0x00);
			pack.Add(0x00);
			pack.Add(0x00);
			// Codec ID
			pack.Add(0x08);
			// Number of Data1
			pack.Add(0x01);

			/// AVL data
			//Timestamp 8 bytes	
			ulong timep;
			// Milliseconds since the Unix epoch, written high byte first over eight bytes.
			timep = (UInt64)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;

			pack.Add((byte)(timep >> 56));
			pack.Add((byte)(timep >> 48));
			pack.Add((byte)(timep >> 40));
			pack.Add((byte)(timep >> 32));

			pack.Add((byte)(timep >> 24));
			pack.Add((byte)(timep >> 16));
			pack.Add((byte)(timep >> 8));
			pack.Add((byte)(timep));


			//Priority 1 byte 
			pack.Add(0x00);
			/// GPS element
			//Longitude 4 bytes
			// The same minutes-to-degrees conversion is used here: 27 + 41.5555/60 ≈ 27.6925917,
			// about 276925916 after scaling. The bytes are added in reverse order to send the int
			// big-endian.
			var lon = 27.415554999999998;
			double n1, m1;
			m1 = Math.Floor(lon);
			n1 = lon - m1;
			n1 *= 100;
			n1 /= 60;
			m1 += n1;
			int i1 = (int)(m1 * 10000000);
			byte[] longitude = BitConverter.GetBytes(i1);
			pack.Add(longitude[3]);
			pack.Add(longitude[2]);
			pack.Add(longitude[1]);
			pack.Add(longitude[0]);
			//Latitude 4 bytes
			var lat = 53.530075;
			// 53 + 53.0075/60 = 53.88345833, so the int sent is 538834583.
			double n2, m2;
			m2 = Math.Floor(lat);
			n2 = lat - m2;
			n2 *= 100;
			n2 /= 60;
			m2 += n2;
			int i2 = (int)(m2 * 10000000);
			byte[] latitude = BitConverter.GetBytes(i2);
			pack.Add(latitude[3]);
			pack.Add(latitude[2]);
			pack.Add(latitude[1]);
			pack.Add(latitude[0]);
			//Altitude 2 bytes
			pack.Add(0x00);
			// The altitude is the big-endian 16-bit value 120.
			pack.Add(120);
			//Angle
			Int16 angle = 270;
			// 270 is sent as 0x01, 0x0E and speed 85 as 0x00, 0x55.
			pack.Add((byte)((angle >> 8)));
			pack.Add((byte)(angle));
			//Satellites
			pack.Add(5);
			//Speed
			Int16 speed = 85;
			pack.Add((byte)((speed >> 8)));
			pack.Add((byte)(speed));
			/// IO element
			//Event IO ID
			pack.Add(0x00);
			//Number of Total ID
			pack.Add(0x02);
			/// AVL ID 1 (1 byte)
			pack.Add(0x01);
			// This group has one entry: id 0x01 with value 0x01.
			pack.Add(0x01);
			pack.Add(0x01);
			/// AVL ID 1 (2 bytes)
			pack.Add(0x01);
			pack.Add(0x09);
			// The two-byte value 10000 is sent as 0x27, 0x10 after id 0x09.
			ushort data2Bytes = 10000;
			pack.Add((byte)(data2Bytes >> 8));
			pack.Add((byte)(data2Bytes));
			/// AVL ID 8 (8 bytes)
			pack.Add(0x01);
			/// Number of Data2
			UInt16 headerLength = 8;
			// The list holds 44 bytes at this point, so the data length is 44 - 8 = 36.
			UInt16 dataLength = (ushort)pack.Count;
			dataLength -= headerLength;
			//Data Length
			pack.RemoveRange(6, 2);
			pack.Insert(6, (byte)(dataLength >> 8));
			pack.Insert(7, (byte)(dataLength));
			/// CRC packet
			CRC16_CCITT crcTm = new CRC16_CCITT();
			// The checksum is given the finished packet, the header length 8 and the data length
			// 36. It is computed before the trailing bytes below are added.
			ushort crc = crcTm.Calc(pack.ToArray(), headerLength, dataLength);

			// Two zero bytes and the 16-bit checksum, high byte first, form a four-byte trailer.
			pack.Add(0);
			pack.Add(0);
			//CRC
			pack.Add((byte)(crc >> 8));
			pack.Add((byte)(crc));

			socket.Send(pack.ToArray());
		}
		private void buttonDisconnect_Click(object sender, EventArgs e)
		{
			// The socket is shut down only if it is still connected, and closed either way, so a
			// connection the server dropped releases its handle too. The mode is reset to
			// disconnected either way.
			if (socket.Connected)
			{
				socket.Shutdown(SocketShutdown.Both);
			}
			socket.Close();
			SetMode(EmulatorState.disconnected, null);
		}

		private void buttonAuthorization_Click(object sender, EventArgs e)
		{
			// XTRACK falls through to the NexTrack case, so both types use AuthorizationXtrack.
			// For any other type nothing is sent, but SetMode still runs.
			switch (deviceType)
			{
				case DeviceTypeName.XTRACK:
				case DeviceTypeName.NexTrack: AuthorizationXtrack();
					break;
				
				case DeviceTypeName.TELTONIKA: AuthorizationTeltonika();
					break;		
			}		

			SetMode(EmulatorState.tryToAuthorization, "");
		}

		private void buttonSendData_Click(object sender, EventArgs e)
		{
			// SetMode runs after the switch whether or not a builder matched deviceType or threw.
			switch (deviceType)
			{
				case DeviceTypeName.XTRACK: SendDataXtrack();
					break;
				case DeviceTypeName.NexTrack: SendDataNexTrack();
					break;
				case DeviceTypeName.TELTONIKA: SendDataTeltonika(); 
					break;
			}
			SetMode(EmulatorState.tryToSendData, "");
		}

		/// <summary>
		/// Assembles four bytes low byte first, whatever the machine's byte order: 0x78, 0x56,
		/// 0x34, 0x12 gives 0x12345678. The array needs index + 3 to be in range.
		/// </summary>
		public static UInt32 ToUInt32(byte[] value, int index)
		{
			return (UInt32)value[index]

				| ((UInt32)value[1 + index] << 8)

				| ((UInt32)value[2 + index] << 16)

				| ((UInt32)value[3 + index] << 24);
		}
		/// <summary>
		/// Конвертировать число с плавающей точкой в (четырёх)байтовый массив
		/// </summary>
		/// <param name="value">Число с плавающей точкой</param>
		public static void SingleToArray(float value, ref byte[] array, int index)
		{
			// The float's bit pattern goes into array at index, low byte first. For example, 1.0f
			// has the bits 0x3F800000 and is written as 0x00, 0x00, 0x80, 0x3F.
			uint i = FloatToUInt(value);

			array[index] = (byte)(i);

			array[1 + index] = (byte)(i >> 8);

			array[2 + index] = (byte)(i >> 16);

			array[3 + index] = (byte)(i >> 24);
		}		
		/// <summary>
		/// The inverse of SingleToArray: reads four bytes low byte first and reinterprets them as a
		/// float.
		/// </summary>
		public static float ToSingle(byte[] value, int index)
		{
			uint i = ToUInt32(value, index);

			return ToSingle(i);
		}		
		public static float ToSingle(uint value)
		{
			// Converts by setting one member of UIntFloat and reading the other. The
			// reinterpretation rests on that type's layout.
			UIntFloat helper = new UIntFloat();

			helper.IntValue = value;

			return helper.FloatValue;
		}
		public static UInt32 FloatToUInt(float value)
		{
			UIntFloat helper = new UIntFloat();

			helper.FloatValue = value;

			return helper.IntValue;
		}
		private void buttonStartAuto_Click(object sender, EventArgs e)
		{
			// The mode is set to autoStart before OpenConnection is called.
			SetMode(EmulatorState.autoStart, "");
			OpenConnection();
		}

		private void buttonStopAuto_Click(object sender, EventArgs e)
		{
			// Does the same as the disconnect button, except that it passes an empty string to
			// SetMode instead of null.
			if (socket.Connected)
			{
				socket.Shutdown(SocketShutdown.Both);
			}
			socket.Close();
			SetMode(EmulatorState.disconnected, "");
		}

		private void buttonDeviceSelect_Click(object sender, EventArgs e)
		{
			// Moves to the next enum value and wraps to XTRACK after TELTONIKA. This cycle assumes
			// the enum runs in order from XTRACK to TELTONIKA.
			deviceType = deviceType == DeviceTypeName.TELTONIKA ? DeviceTypeName.XTRACK : deviceType + 1;
			buttonDeviceSelect.Text = deviceType.ToString();
		}

		private void DeviceEmulator_Load(object sender, EventArgs e)
		{

		}
		//------------------------------------sensors------------------------------------
		private string CheckRS485Fuel1(out UInt16 n)
		{

			// Shows or hides the fuel sensor 1 fields. When they are shown it checks that N is an
			// integer from 0 to 4096 inclusive; text that does not parse becomes -1 and falls into
			// the range error. Returning "" means valid or disabled, with n left at 0 when
			// disabled.
			string ret = "";
			Int32 N = 0;
			n = 0;

			if (RS485Fuel1OnCheckBox.Checked)
			{
				RS485Fuel1ID.Visible = true;
				EpsilonDescr.Visible = true;
				Fuel1EvtRadioButton.Visible = true;
				RS485Fuel1N.Visible = true;
				EpsilonNlabel.Visible = true;
				try
				{
					N = Convert.ToInt32(RS485Fuel1N.Text);
				}
				catch
				{
					N = -1;
				}
				if ((N < 0) || (N > 4096))
				{
					n = 0;					
					return "ERROR! RS485 Fuel Sensor1 N MUST BE IN RANGE 0...4096";
				}
				n = (UInt16)N;
			}
			else
			{
				RS485Fuel1ID.Visible = false;
				EpsilonDescr.Visible = false;
				Fuel1EvtRadioButton.Visible = false;
				RS485Fuel1N.Visible = false;
				EpsilonNlabel.Visible = false;
				// Hiding the sensor also moves the event selection to EvtOffRadioButton, so a
				// hidden input cannot stay the selected event.
				if (Fuel1EvtRadioButton.Checked) { Fuel1EvtRadioButton.Checked = false; EvtOffRadioButton.Checked = true; }
			}
			return ret;
		}
		/// <summary>
		/// Checks T first. A parse failure returns the exception's own message rather than a fixed
		/// text. The N field and its label become visible only after T passes the -40…85 check, so
		/// a bad T leaves them as they were.
		/// </summary>
		private string CheckRS485Fuel2(out SByte t, out UInt16 n)
		{

			string ret = "";
			Int32 T = 0;
			Int32 N = 0;
			t = 0;
			n = 0;

			if (RS485Fuel2OnCheckBox.Checked)
			{
				RS485Fuel2ID.Visible = true;
				DU02MDescr.Visible = true;
				Fuel2EvtRadioButton.Visible = true;
				RS485Fuel2T.Visible = true;
				DU02MTlabel.Visible = true;
				try
				{
					T = Convert.ToInt32(RS485Fuel2T.Text);
				}
				catch (Exception ex)
				{
					t = 0;
					return ex.Message;
				}
				if ((T < -40) || (T > 85))
				{
					t = 0;
					return "ERROR! RS485 Fuel Sensor2 T MUST BE IN RANGE -40...85";
				}
				t = (SByte)T;
				RS485Fuel2N.Visible = true;
				DU02MNlabel.Visible = true;
				try
				{
					N = Convert.ToInt32(RS485Fuel2N.Text);
				}
				catch
				{
					N = -1;
				}
				if ((N < 0) || (N > 4096))
				{
					n = 0;
					return "ERROR! RS485 Fuel Sensor2 N MUST BE IN RANGE 0...4096";
				}
				n = (UInt16)N;
			}
			else
			{
				RS485Fuel2ID.Visible = false;
				DU02MDescr.Visible = false;
				Fuel2EvtRadioButton.Visible = false;
				RS485Fuel2T.Visible = false;
				RS485Fuel2N.Visible = false;
				DU02MTlabel.Visible = false;
				DU02MNlabel.Visible = false;
				if (Fuel2EvtRadioButton.Checked) { Fuel2EvtRadioButton.Checked = false; EvtOffRadioButton.Checked = true; }
			}
			return ret;
		}

		/// <summary>
		/// Validates the five id fields in order, each 0 to 255. Each next field and its label are
		/// shown only after the one before it passes. The method stops at the first failure,
		/// leaving the later out values at 0.
		/// </summary>
		private string CheckMR9( out byte id0, out byte id1, out byte id2, out byte id3, out byte id4)
		{

			string ret = "";
			Int32 id0i = 0;
			Int32 id1i = 0;
			Int32 id2i = 0;
			Int32 id3i = 0;
			Int32 id4i = 0;
			id0 = id1 = id2 = id3 = id4 = 0;

			if (RS485RFIDOnCheckBox.Checked)
			{
				RFIDID.Visible = true;
				MR9Descr.Visible = true;
				RFIDEvtRadioButton.Visible = true;
				MR9Id0.Visible = true;
				MR9Id0Label.Visible = true;
				try
				{
					id0i = Convert.ToInt32(MR9Id0.Text);
				}
				catch
				{
					id0i = -1;
				}
				
				if ((id0i < 0) || (id0i > 255))
				{
					id0 = 0;
					return "ERROR! MR9 ID0 MUST BE IN RANGE 0...255";
				}
				id0 = (byte)id0i;
				MR9Id1.Visible = true;
				MR9Id1Label.Visible = true;
				try
				{
					id1i = Convert.ToInt32(MR9Id1.Text);
				}
					catch
				{
					id1i = -1;
				}
				if ((id1i < 0) || (id1i > 255))
				{
					id1 = 0;
					return "ERROR! MR9 ID1 MUST BE IN RANGE 0...255";
				}
				id1 = (byte)id1i;
				MR9Id2.Visible = true;
				MR9Id2Label.Visible = true;
				try
				{
					id2i = Convert.ToInt32(MR9Id2.Text);
				}
				catch
				{
					id2i = -1;
				}
				if ((id2i < 0) || (id2i > 255))
				{
					id2 = 0;
					return "ERROR! MR9 ID2 MUST BE IN RANGE 0...255";
				}
				id2 = (byte)id2i;
				MR9Id3.Visible = true;
				MR9Id3Label.Visible = true;
				try
				{
					id3i = Convert.ToInt32(MR9Id3.Text);
				}
				catch
				{
					id3i = -1;
				}
				if ((id3i < 0) || (id3i > 255))
				{
					id3 = 0;
					return "ERROR! MR9 ID3 MUST BE IN RANGE 0...255";
				}
				id3 = (byte)id3i;
				MR9Id4.Visible = true;
				MR9Id4Label.Visible = true;
				try
				{
					id4i = Convert.ToInt32(MR9Id4.Text);
				}
				catch
				{
					id4i = -1;
				}
				if ((id4i < 0) || (id4i > 255))
				{
					id4 = 0;
					return "ERROR! MR9 ID4 MUST BE IN RANGE 0...255";
				}
				id4 = (byte)id4i;
			}
			else
			{
				RFIDID.Visible = false;
				MR9Descr.Visible = false;
				RFIDEvtRadioButton.Visible = false;
				MR9Id0Label.Visible = false;
				MR9Id1Label.Visible = false;
				MR9Id2Label.Visible = false;
				MR9Id3Label.Visible = false;
				MR9Id4Label.Visible = false;
				MR9Id0.Visible = false;
				MR9Id1.Visible = false;
				MR9Id2.Visible = false;
				MR9Id3.Visible = false;
				MR9Id4.Visible = false;
				if (RFIDEvtRadioButton.Checked) { RFIDEvtRadioButton.Checked = false; EvtOffRadioButton.Checked = true; }
			}
			return ret;
		}
		private void CheckBoxEpsilonOn_CheckedChanged(object sender, EventArgs e)
		{
			string str;
			UInt16 n;
			// n is discarded; the call is made only for its visibility changes and error text.
			str=CheckRS485Fuel1(out n);
			if("" != str)
			{
				MessageBox.Show(str);
			}
			
			
		}

		private void CheckBoxMR9On_CheckedChanged(object sender, EventArgs e)
		{
			string str;
			byte id0, id1, id2, id3, id4;
			str = CheckMR9(out id0, out id1, out id2, out id3, out id4);
			if ("" != str)
			{
				MessageBox.Show(str);
			}
        }

		private void Din1OncheckBox_CheckedChanged(object sender, EventArgs e)
        {
			Din1OnCheckBoxHandler();
        }

		private void Din2OncheckBox_CheckedChanged(object sender, EventArgs e)
        {
			Din2OnCheckBoxHandler();
        }

		private void Din3OncheckBox_CheckedChanged(object sender, EventArgs e)
        {
			Din3OnCheckBoxHandler();
        }

		private void Din4OncheckBox_CheckedChanged(object sender, EventArgs e)
        {
			Din4OnCheckBoxHandler();
        }
		/// <summary>
		/// Disabling an input hides its controls. If its event radio button was selected, the
		/// selection moves to EvtOffRadioButton. The Din2 to Din4 handlers follow the same pattern.
		/// </summary>
		private void Din1OnCheckBoxHandler()
		{
			if (Din1OnCheckBox.Checked)
			{
				Din1EvtRadioButton.Visible = true;
				Din1ID.Visible = true;
				Din1Descr.Visible = true;
				Din1HCheckBox.Visible = true;
			}
			else
			{
				Din1EvtRadioButton.Visible = false;
				if (Din1EvtRadioButton.Checked) { Din1EvtRadioButton.Checked = false; EvtOffRadioButton.Checked = true; }
				Din1ID.Visible = false;
				Din1Descr.Visible = false;
				Din1HCheckBox.Visible = false;
			}
		}
		private void Din2OnCheckBoxHandler()
		{
			if (Din2OnCheckBox.Checked)
			{
				Din2EvtRadioButton.Visible = true;
				Din2ID.Visible = true;
				Din2Descr.Visible = true;
				Din2HCheckBox.Visible = true;
			}
			else
			{
				Din2EvtRadioButton.Visible = false;
				if (Din2EvtRadioButton.Checked) { Din2EvtRadioButton.Checked = false; EvtOffRadioButton.Checked = true; }
				Din2ID.Visible = false;
				Din2Descr.Visible = false;
				Din2HCheckBox.Visible = false;
			}
		}
		private void Din3OnCheckBoxHandler()
		{
			if (Din3OnCheckBox.Checked)
			{
				Din3EvtRadioButton.Visible = true;
				Din3ID.Visible = true;
				Din3Descr.Visible = true;
				Din3HCheckBox.Visible = true;
			}
			else
			{
				Din3EvtRadioButton.Visible = false;
				if (Din3EvtRadioButton.Checked) { Din3EvtRadioButton.Checked = false; EvtOffRadioButton.Checked = true; }
				Din3ID.Visible = false;
				Din3Descr.Visible = false;
				Din3HCheckBox.Visible = false;
			}
		}
		private void Din4OnCheckBoxHandler()
		{
			if (Din4OnCheckBox.Checked)
			{
				Din4EvtRadioButton.Visible = true;
				Din4ID.Visible = true;
				Din4Descr.Visible = true;
				Din4HCheckBox.Visible = true;
			}
			else
			{
				Din4EvtRadioButton.Visible = false;
				if (Din4EvtRadioButton.Checked) { Din4EvtRadioButton.Checked = false; EvtOffRadioButton.Checked = true; }
				Din4ID.Visible = false;
				Din4Descr.Visible = false;
				Din4HCheckBox.Visible = false;
			}
		}
		private void Dout1OnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
			Dout1OnCheckBoxHandler();
        }

		private void Dout2OnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
			Dout2OnCheckBoxHandler();
        }

		private void Dout3OnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
			Dout3OnCheckBoxHandler();
        }

		private void Dout4OnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
			Dout4OnCheckBoxHandler();
        }
		/// <summary>
		/// Outputs have no event radio button, so these handlers only switch visibility.
		/// </summary>
		private void Dout1OnCheckBoxHandler()
		{
			if (Dout1OnCheckBox.Checked)
			{
				Dout1ID.Visible = true;
				Dout1Descr.Visible = true;
				Dout1HCheckBox.Visible = true;
			}
			else
			{
				Dout1ID.Visible = false;
				Dout1Descr.Visible = false;
				Dout1HCheckBox.Visible = false;
			}
		}
		private void Dout2OnCheckBoxHandler()
		{
			if (Dout2OnCheckBox.Checked)
			{
				Dout2ID.Visible = true;
				Dout2Descr.Visible = true;
				Dout2HCheckBox.Visible = true;
			}
			else
			{
				Dout2ID.Visible = false;
				Dout2Descr.Visible = false;
				Dout2HCheckBox.Visible = false;
			}
		}
		private void Dout3OnCheckBoxHandler()
		{
			if (Dout3OnCheckBox.Checked)
			{
				Dout3ID.Visible = true;
				Dout3Descr.Visible = true;
				Dout3HCheckBox.Visible = true;
			}
			else
			{
				Dout3ID.Visible = false;
				Dout3Descr.Visible = false;
				Dout3HCheckBox.Visible = false;
			}
		}
		private void Dout4OnCheckBoxHandler()
		{
			if (Dout4OnCheckBox.Checked)
			{
				Dout4ID.Visible = true;
				Dout4Descr.Visible = true;
				Dout4HCheckBox.Visible = true;
			}
			else
			{
				Dout4ID.Visible = false;
				Dout4Descr.Visible = false;
				Dout4HCheckBox.Visible = false;
			}
		}

		private void Ain1OnCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			string str;
			UInt16 n;
			// The returned text is shown only when it is not empty, and the parsed value is
			// discarded.
			str = CheckAin1(out n);
			if ("" != str)
			{
				MessageBox.Show(str);
			}
		}

		private void Ain2OnCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			string str;
			UInt16 n;
			str = CheckAin2(out n);
			if ("" != str)
			{
				MessageBox.Show(str);
			}
		}

		private void Ain3OnCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			string str;
			byte lev;
			str = CheckAin3(out lev);
			if ("" != str)
			{
				MessageBox.Show(str);
			}
		}

		private void Ain4OnCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			string str;
			byte lev;
			str = CheckAin4(out lev);
			if ("" != str)
			{
				MessageBox.Show(str);
			}
		}
	}
}
