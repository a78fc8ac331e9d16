/*
 * Checks the emulator's connection and sensor settings, opens a TCP connection to the server, and
 * builds and sends binary login and data packets. OpenConnection reads the text fields and stops
 * at the first invalid one. Each such stop shows a message and switches to the disconnected state;
 * if every check passes, it connects the shared socket field and hands control to WaitForData. The
 * Xtrack packets share one frame: a command byte, then a two-byte length of the whole packet, then
 * a two-byte CRC16-CCITT, each low byte first, filled in once the body is built and while the CRC
 * slots are still zero. The packet builders read DeviceID and PointsCount, which OpenConnection
 * sets, and write to the socket it opens, so they depend on it having run. LockUserSetting and
 * UnLockUserSetting switch editing of the same settings controls off and on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;
using Teltonika_Crc;

namespace DeviceEmulator
{
    public partial class FormControl : Form
    {
        /// <summary>
        /// Makes the address, identity and sensor value fields read-only and disables the input
        /// checkboxes and the event group box, so those values cannot be edited through these
        /// controls; UnLockUserSetting undoes exactly the same set of controls.
        /// </summary>
        private void LockUserSetting()
        {
            imei.ReadOnly = true;
            imsi.ReadOnly = true;
            password.ReadOnly = true;
            device_id.ReadOnly = true;
            port.ReadOnly = true;
            ip0.ReadOnly = true;
            ip1.ReadOnly = true;
            ip2.ReadOnly = true;
            ip3.ReadOnly = true;

            groupBoxEvent.Enabled = false;
            RS485RFIDOnCheckBox.Enabled = false;
            MR9Id0.ReadOnly = true;
            MR9Id1.ReadOnly = true;
            MR9Id2.ReadOnly = true;
            MR9Id3.ReadOnly = true;
            MR9Id4.ReadOnly = true;
            RS485Fuel1OnCheckBox.Enabled = false;
            RS485Fuel1N.ReadOnly = true;

            RS485Fuel2OnCheckBox.Enabled = false;
            RS485Fuel2T.ReadOnly = true;
            RS485Fuel2N.ReadOnly = true;


            Din1OnCheckBox.Enabled = false;
            Din2OnCheckBox.Enabled = false;
            Din3OnCheckBox.Enabled = false;
            Din4OnCheckBox.Enabled = false;
            Din1HCheckBox.Enabled = false;
            Din2HCheckBox.Enabled = false;
            Din3HCheckBox.Enabled = false;
            Din4HCheckBox.Enabled = false;

            Dout1OnCheckBox.Enabled = false;
            Dout2OnCheckBox.Enabled = false;
            Dout3OnCheckBox.Enabled = false;
            Dout4OnCheckBox.Enabled = false;
            Dout1HCheckBox.Enabled = false;
            Dout2HCheckBox.Enabled = false;
            Dout3HCheckBox.Enabled = false;
            Dout4HCheckBox.Enabled = false;

            Ain1OnCheckBox.Enabled = false;
            Ain2OnCheckBox.Enabled = false;
            Ain3OnCheckBox.Enabled = false;
            Ain4OnCheckBox.Enabled = false;
            Ain1Mv.ReadOnly = true;
            Ain2Mv.ReadOnly = true;
            Ain3LogicLevel.ReadOnly = true;
            Ain4LogicLevel.ReadOnly = true;

            Fin1OnCheckBox.Enabled = false;
            Fin2OnCheckBox.Enabled = false;
            Fin3OnCheckBox.Enabled = false;
            Fin4OnCheckBox.Enabled = false;
            Fin1Data.ReadOnly = true;
            Fin2Data.ReadOnly = true;
            Fin3Data.ReadOnly = true;
            Fin4Data.ReadOnly = true;

            groupBoxEvent.Enabled = false;
        }

        /// <summary>
        /// Reverses LockUserSetting control by control, setting ReadOnly back to false and Enabled
        /// back to true on the same list of fields.
        /// </summary>
        private void UnLockUserSetting()
        {
            imei.ReadOnly = false;
            imsi.ReadOnly = false;
            password.ReadOnly = false;
            device_id.ReadOnly = false;
            port.ReadOnly = false;
            ip0.ReadOnly = false;
            ip1.ReadOnly = false;
            ip2.ReadOnly = false;
            ip3.ReadOnly = false;

            groupBoxEvent.Enabled = true;
            RS485RFIDOnCheckBox.Enabled = true;
            MR9Id0.ReadOnly = false;
            MR9Id1.ReadOnly = false;
            MR9Id2.ReadOnly = false;
            MR9Id3.ReadOnly = false;
            MR9Id4.ReadOnly = false;
            RS485Fuel1OnCheckBox.Enabled = true;
            RS485Fuel1N.ReadOnly = false;

            RS485Fuel2OnCheckBox.Enabled = true;
            RS485Fuel2T.ReadOnly = false;
            RS485Fuel2N.ReadOnly = false;

            Din1OnCheckBox.Enabled = true;
            Din2OnCheckBox.Enabled = true;
            Din3OnCheckBox.Enabled = true;
            Din4OnCheckBox.Enabled = true;
            Din1HCheckBox.Enabled = true;
            Din2HCheckBox.Enabled = true;
            Din3HCheckBox.Enabled = true;
            Din4HCheckBox.Enabled = true;

            Dout1OnCheckBox.Enabled = true;
            Dout2OnCheckBox.Enabled = true;
            Dout3OnCheckBox.Enabled = true;
            Dout4OnCheckBox.Enabled = true;
            Dout1HCheckBox.Enabled = true;
            Dout2HCheckBox.Enabled = true;
            Dout3HCheckBox.Enabled = true;
            Dout4HCheckBox.Enabled = true;

            Ain1OnCheckBox.Enabled = true;
            Ain2OnCheckBox.Enabled = true;
            Ain3OnCheckBox.Enabled = true;
            Ain4OnCheckBox.Enabled = true;
            Ain1Mv.ReadOnly = false;
            Ain2Mv.ReadOnly = false;
            Ain3LogicLevel.ReadOnly = false;
            Ain4LogicLevel.ReadOnly = false;

            Fin1OnCheckBox.Enabled = true;
            Fin2OnCheckBox.Enabled = true;
            Fin3OnCheckBox.Enabled = true;
            Fin4OnCheckBox.Enabled = true;
            Fin1Data.ReadOnly = false;
            Fin2Data.ReadOnly = false;
            Fin3Data.ReadOnly = false;
            Fin4Data.ReadOnly = false;
        }

        /// <summary>
        /// Left-pads the text with '0' up to len characters and returns its UTF-8 bytes; text
        /// already at or over len is not cut. Example: "1234" with len 15 becomes
        /// "000000000001234", 15 bytes. Digits take one byte each in UTF-8, so the byte count
        /// equals the character count only for ASCII text.
        /// </summary>
        private byte[] Formatting(string str, Int16 len)
        {
            while (str.Length < len)
                str = '0' + str;

            return Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// Reads a whole number from a settings field. Text that is not one, or is outside Int32,
        /// gives -1, which the range checks of OpenConnection reject.
        /// </summary>
        private static Int32 ToInt32OrMinusOne(string text)
        {
            Int32 number;
            // TryParse also fails on empty text, so an empty field gives -1 as well.
            return Int32.TryParse(text, out number) ? number : -1;
        }

        /// <summary>
        /// Checks every connection and sensor setting in a fixed order and connects only if all
        /// pass. Each failed check shows a message box, sets the disconnected state through SetMode
        /// and returns, so at most one error is reported per attempt. A SocketException during the
        /// connect sets connectError instead.
        /// </summary>
        private void OpenConnection()
        {
            // Repaints the form now, before the synchronous checks and connect below run.
            Refresh();
            
            // These locals only receive the out values of the Check methods; nothing here uses
            // them after the checks, and SendDataXtrack converts the text fields again on its own.
            UInt16 short_value;
            UInt32 long_value;

            Byte mr9_id0;
            Byte mr9_id1;
            Byte mr9_id2;
            Byte mr9_id3;
            Byte mr9_id4;
            SByte fuel2_t;
            Byte ain_level;

            // Unreadable text yields -1, so a single range check per value below rejects both bad
            // text and out-of-range numbers.
            Int32 port_temp = ToInt32OrMinusOne(port.Text);
            Int32 ip0_temp = ToInt32OrMinusOne(ip0.Text);
            Int32 ip1_temp = ToInt32OrMinusOne(ip1.Text);
            Int32 ip2_temp = ToInt32OrMinusOne(ip2.Text);
            Int32 ip3_temp = ToInt32OrMinusOne(ip3.Text);

            // -1 becomes 4294967295 here and fails the device id check below.
            DeviceID = (UInt32)ToInt32OrMinusOne(device_id.Text);
            try
            {
                // The text is parsed as a byte. Non-numeric text or a number above 255 lands in
                // the catch, and anything else is checked against 1..50 below.
                PointsCount = System.Convert.ToByte(points_count.Text);
            }
            catch
            {
                MessageBox.Show("ERROR!!! POINTS IN PACKET MUST BE IN RANGE 1...50");///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }
            // Convert.ToByte accepts "0", so this check is what rejects a packet with no points;
            // 50 is the most points the send buffer in SendDataXtrack has room for.
            if ((PointsCount > 50 ) || (PointsCount < 1))
            {
                MessageBox.Show("ERROR!!! POINTS IN PACKET MUST BE IN RANGE 1...50");///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }
            // Allows 0 through IPEndPoint.MaxPort, which is 65535.
            if ((port_temp > IPEndPoint.MaxPort) || (port_temp < 0))
            {
                MessageBox.Show("PORT value Error!!!");///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }
            // Each octet must lie in 0..255; the -1 given for unreadable text fails the lower
            // bound.
            if ((ip0_temp > 255) || (ip1_temp > 255) || (ip2_temp > 255) || (ip3_temp > 255) ||(ip0_temp < 0) || (ip1_temp < 0) || (ip2_temp < 0) || (ip3_temp < 0) )
            {
                MessageBox.Show("IP address Error!!!");///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }
            // ip3 holds the first octet and ip0 the last: ip3=192, ip2=168, ip1=0, ip0=10 gives
            // 192.168.0.10. The field texts are joined here, not the parsed numbers.
            IPAddress ServerIP = IPAddress.Parse(ip3.Text + "." + ip2.Text + "." + ip1.Text + "." + ip0.Text);

            string CheckRes;

            // Each Check method returns an empty string when its field is acceptable and an error
            // message otherwise; the first non-empty message stops the connect.
            CheckRes = CheckRS485Fuel1(out short_value);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            // The Fuel2 check has two outs, the temperature typed SByte, matching the signed byte
            // that SendDataXtrack sends for that field.
            CheckRes = CheckRS485Fuel2(out fuel2_t, out short_value);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            CheckRes = CheckMR9(out mr9_id0, out mr9_id1, out mr9_id2, out mr9_id3, out mr9_id4);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            CheckRes = CheckAin1(out short_value);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            CheckRes = CheckAin2(out short_value);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            CheckRes = CheckAin3(out ain_level);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            CheckRes = CheckAin4(out ain_level);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            CheckRes = CheckFin1(out short_value);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }
            CheckRes = CheckFin2(out short_value);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }
            // Fin3 and Fin4 report through the 32-bit long_value, matching the 4-byte counters in
            // SendDataXtrack; Fin1 and Fin2 use the 16-bit short_value.
            CheckRes = CheckFin3(out long_value );
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }
            CheckRes = CheckFin4(out long_value);
            if (CheckRes != "")
            {
                MessageBox.Show(CheckRes);///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            // The login packet stores DeviceID in a single byte, so it must fit 0..255.
            if ((DeviceID > 255) || (DeviceID < 0))
            {
                MessageBox.Show("DEVICE ID Error!!!");///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            };
            // Convert.ToUInt64 throws for text that is not an unsigned whole number or does not
            // fit 64 bits, which sends it to the catch; the parsed value itself is not kept.
            try
            {
                System.Convert.ToUInt64(imei.Text);
                Formatting(imei.Text, 15);
            }
            catch
            {
                MessageBox.Show("IMEI Error!!!");///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            // The same test for the IMSI, which the login packet pads to 18 digits.
            try
            {
                System.Convert.ToUInt64(imsi.Text);
                Formatting(imsi.Text, 18);
            }
            catch
            {
                MessageBox.Show("IMSI Error!!!");///Âûâîäèì íà ýêàí ñîîáùåíèå îá îøèáêå ïîëó÷åíèÿ ñîêåòà
                SetMode(EmulatorState.disconnected, "");
                return;
            }

            try
            {
                // A new IPv4 TCP socket goes into the shared socket field that the send methods
                // write to.
                IPEndPoint end_point = new IPEndPoint(ServerIP, port_temp);
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Connect blocks until the server accepts or the attempt fails; a failure raises
                // SocketException, handled below.
                socket.Connect(end_point);
               
                if (socket.Connected)
                {
                    // Control passes to WaitForData only once the socket reports itself connected.
                    WaitForData();
                }
            }
            catch (SocketException)
            {
                SetMode(EmulatorState.connectError, "");
            }
        }

        /// <summary>
        /// Sends the bytes 0x00 0x0F, which read high byte first give 15, then the IMEI padded to
        /// 15 digits; no CRC, length field of its own kind or device id is added.
        /// </summary>
        private void AuthorizationTeltonika()
        {
            List<byte> tempBuff = new List<byte>();
            tempBuff.Add(0x0);
            tempBuff.Add(0xF);
            tempBuff.AddRange(Formatting(imei.Text, 15));
            socket.Send(tempBuff.ToArray());
        }

        /// <summary>
        /// The login packet is command HeaderAuthorization, a 2-byte length, a 2-byte CRC, the device
        /// id, the IMEI (15 digits), the IMSI (18 digits) and the password (4 characters), each
        /// left-padded with '0'.
        /// </summary>
        private void AuthorizationXtrack()
        {
            // The length and CRC are unknown until the body is complete, so zero bytes hold their
            // places and keep later offsets fixed.
            List<byte> tempBuff = new List<byte>();
            tempBuff.Add(Protocol.HeaderAuthorization);
            tempBuff.Add(0x00); // len1
            tempBuff.Add(0x00); // len2
            tempBuff.Add(0x00); // CRC1
            tempBuff.Add(0x00); // CRC2
            tempBuff.Add((Byte)DeviceID);
            tempBuff.AddRange(Formatting(imei.Text, 15));
            tempBuff.AddRange(Formatting(imsi.Text, 18));
            tempBuff.AddRange(Formatting(password.Text, 4));

            // The length counts the whole packet, header included: 1 + 2 + 2 + 1 + 15 + 18 + 4 =
            // 43 when no field is longer than its padding, written as 0x2B, 0x00.
            UInt16 len = (UInt16)tempBuff.Count;

            // Swapping the two placeholders for the length keeps every later offset unchanged; the
            // low byte goes first.
            tempBuff.RemoveRange(1, 2);
            tempBuff.Insert(1, (byte)len);
            tempBuff.Insert(2, (byte)(len >> 8));

            CRC16_CCITT ccitt = new CRC16_CCITT();

            // The CRC is computed over the packet as it stands, with the length already filled in
            // and offsets 3 and 4 still zero.
            UInt16 CRC = ccitt.Calc(tempBuff.ToArray(), len);

            // Replaces the zero placeholders with the CRC, low byte first, at the same offsets.
            tempBuff.RemoveRange(3, 2);
            tempBuff.Insert(3, (byte)CRC);
            tempBuff.Insert(4, (byte)(CRC >> 8));
            socket.Send(tempBuff.ToArray());
        }

        /// <summary>
        /// Builds one fresh-data packet of PointsCount position records, each stamped with the
        /// current time and followed by the blocks of the enabled inputs. It then fills in the
        /// length and CRC as AuthorizationXtrack does and sends the packet on the shared socket.
        /// Text fields are converted again here, so a conversion that fails throws out of this
        /// method.
        /// </summary>
        private void SendDataXtrack()
        {
            double latDec;
            double lonDec;

            Int16 temp;
            Int32 lat;
            Int32 lon;
            Int32 Proc = 0;
            Byte[] temp_array;
            // Room for the header and 50 points of 22 bytes, each with all 19 components of 7 bytes.
            Byte[] Sbuff = new Byte[6 + 50 * (22 + 19 * 7)];

            // The buffer is 6 + 50 * (22 + 133) = 7756 bytes; Proc is the write position and, at
            // the end, the packet length.
            Sbuff[Proc++] = Protocol.HeaderFreshDataPacket;//1-Command code
            Sbuff[Proc++] = 0x00;//2-Len
            Sbuff[Proc++] = 0x00;//3-Len
            Sbuff[Proc++] = 0x00;//4-CRC
            Sbuff[Proc++] = 0x00;//5-CRC

            // Header byte 6 is the number of point records that follow; OpenConnection has limited
            // it to 1..50.
            Sbuff[Proc++] = PointsCount;//6-Points count



            // Each pass writes 22 fixed bytes, then 7 bytes per enabled input.
            for (Int32 ii = 0; ii < PointsCount; ii++)
            {
                // Whole seconds since the Unix epoch, recomputed for every point, so points in one
                // packet differ only if a second boundary passes during the loop; written low byte
                // first.
                Int32 Timestamp = (Int32)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                Sbuff[Proc++] = (Byte)Timestamp;
                Sbuff[Proc++] = (Byte)(Timestamp >> 8);
                Sbuff[Proc++] = (Byte)(Timestamp >> 16);
                Sbuff[Proc++] = (Byte)(Timestamp >> 24);

                // Treats the digits after the decimal point as minutes: floor 36, fraction
                // 0.232475 becomes 23.2475 / 60 = 0.3874583, giving 36.3874583 and, scaled by 1e7
                // and truncated, 363874583.
                latDec = 36.232475;
                double latOS = Math.Floor(latDec);
                double latMin = latDec - latOS;
                latMin = latMin * 100; latMin = latMin / 60;
                latOS += latMin;
                lat = (Int32)(latOS * 1e07);

                // BitConverter follows the machine's byte order, which is little-endian on the
                // usual x86 and x64 platforms, matching the explicit low-byte-first shifts
                // elsewhere.
                temp_array = BitConverter.GetBytes(lat);
                Sbuff[Proc++] = temp_array[0];
                Sbuff[Proc++] = temp_array[1];
                Sbuff[Proc++] = temp_array[2];
                Sbuff[Proc++] = temp_array[3];

                // The same conversion: 130 + 58.3416 / 60 = 130.97236, about 1309723600 after
                // scaling; values up to 180 degrees still fit Int32 at this scale.
                lonDec = 130.583416;
                double lonOS = Math.Floor(lonDec);
                double lonMin = lonDec - lonOS;
                lonMin = lonMin * 100; lonMin = lonMin / 60;
                lonOS += lonMin;

                lon = (Int32)(lonOS * 1e07);

                temp_array = BitConverter.GetBytes(lon);
                Sbuff[Proc++] = temp_array[0];
                Sbuff[Proc++] = temp_array[1];
                Sbuff[Proc++] = temp_array[2];
                Sbuff[Proc++] = temp_array[3];


                // Speed takes one byte, while altitude and heading take two bytes each, low byte
                // first: 490 is written 0xEA, 0x01 and 210 is 0xD2, 0x00.
                Sbuff[Proc++] = 120; //speed, kmh
                temp = 490;//alt
                Sbuff[Proc++] = (byte)temp;
                Sbuff[Proc++] = (byte)(temp >> 8);
                temp = 210; // heading

                Sbuff[Proc++] = (byte)temp;
                Sbuff[Proc++] = (byte)(temp >> 8);

                Byte NumSat = 12, NumSatGPS = 25;
                // NumSat is shifted left by four and NumSatGPS added: 12 << 4 = 192, plus 25 gives
                // 217.
                Byte NumSat_GPS = (Byte)(NumSatGPS + (NumSat << 4));
                Sbuff[Proc++] = NumSat_GPS; //number of satellites

                Sbuff[Proc++] = 55;//Battery level
                Sbuff[Proc++] = 12;//power level

                Sbuff[Proc++] = 0;//Analog input

                // Reserves the component count byte; it is filled in at the end of the pass, once
                // the number of enabled inputs is known.
                int components_pos = Proc++;
                Byte components_count = 0;

                // Every block is 7 bytes: id, description, then five data bytes padded with zeros.
                // The description's top bit 0x80 is set when the block's event radio button is
                // checked, so a description of 5 becomes 0x85.
                if (RS485Fuel1OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(RS485Fuel1ID.Text); // id
                    Byte evt = ConvertToByte(EpsilonDescr.Text);
                    if (Fuel1EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    // The Int16 is written low byte first; a negative value goes out in two's
                    // complement, so -1 becomes 0xFF, 0xFF.
                    temp = System.Convert.ToInt16(RS485Fuel1N.Text);
                    Sbuff[Proc++] = (byte)temp;
                    Sbuff[Proc++] = (byte)(temp >> 8);
                    Sbuff[Proc++] = 0x00;  // tempN
                    Sbuff[Proc++] = 0x00;  // temp
                    Sbuff[Proc++] = 0x00;  // reserved
                }

                if (RS485Fuel2OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(RS485Fuel2ID.Text); // id
                    Byte evt = ConvertToByte(DU02MDescr.Text);
                    if (Fuel2EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    temp = System.Convert.ToInt16(RS485Fuel2N.Text);
                    Sbuff[Proc++] = (byte)temp;
                    Sbuff[Proc++] = (byte)(temp >> 8);
                    // The temperature is a signed byte reinterpreted as unsigned: -10 is sent as
                    // 246, 0xF6.
                    Sbuff[Proc++] = (byte)System.Convert.ToSByte(RS485Fuel2T.Text); //  tempN
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;   // reserved
                }

                if (RS485RFIDOnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(RFIDID.Text); // id
                    Byte evt = ConvertToByte(MR9Descr.Text);
                    if (RFIDEvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    // Five RFID id bytes in field order; Convert.ToByte throws on text outside
                    // 0..255.
                    Sbuff[Proc++] = Convert.ToByte(MR9Id0.Text);
                    Sbuff[Proc++] = Convert.ToByte(MR9Id1.Text);
                    Sbuff[Proc++] = Convert.ToByte(MR9Id2.Text);
                    Sbuff[Proc++] = Convert.ToByte(MR9Id3.Text);
                    Sbuff[Proc++] = Convert.ToByte(MR9Id4.Text);
                }

                // The third byte is the input level, 1 when the H box is checked and 0 otherwise,
                // followed by four zero bytes.
                if (Din1OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Din1ID.Text); // id
                    Byte evt = ConvertToByte(Din1Descr.Text);
                    if (Din1EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    if (Din1HCheckBox.Checked == true)
                        Sbuff[Proc++] = 0x1;
                    else
                        Sbuff[Proc++] = 0x0;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Din2OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Din2ID.Text); // id
                    Byte evt = ConvertToByte(Din2Descr.Text);
                    if (Din2EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    if (Din2HCheckBox.Checked == true)
                        Sbuff[Proc++] = 0x1;
                    else
                        Sbuff[Proc++] = 0x0;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Din3OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Din3ID.Text); // id
                    Byte evt = ConvertToByte(Din3Descr.Text);
                    if (Din3EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    if (Din3HCheckBox.Checked == true)
                        Sbuff[Proc++] = 0x1;
                    else
                        Sbuff[Proc++] = 0x0;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Din4OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Din4ID.Text); // id
                    Byte evt = ConvertToByte(Din4Descr.Text);
                    if (Din4EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    if (Din4HCheckBox.Checked == true)
                        Sbuff[Proc++] = 0x1;
                    else
                        Sbuff[Proc++] = 0x0;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                // Output blocks carry no event flag: the description byte goes out exactly as
                // converted.
                if (Dout1OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Dout1ID.Text); // id
                    Sbuff[Proc++] = ConvertToByte(Dout1Descr.Text); // description
                    if (Dout1HCheckBox.Checked == true)
                        Sbuff[Proc++] = 0x1;
                    else
                        Sbuff[Proc++] = 0x0;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Dout2OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Dout2ID.Text); // id
                    Sbuff[Proc++] = ConvertToByte(Dout2Descr.Text); // description
                    if (Dout2HCheckBox.Checked == true)
                        Sbuff[Proc++] = 0x1;
                    else
                        Sbuff[Proc++] = 0x0;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Dout3OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Dout3ID.Text); // id
                    Sbuff[Proc++] = ConvertToByte(Dout3Descr.Text); // description
                    if (Dout3HCheckBox.Checked == true)
                        Sbuff[Proc++] = 0x1;
                    else
                        Sbuff[Proc++] = 0x0;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Dout4OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Dout4ID.Text); // id
                    Sbuff[Proc++] = ConvertToByte(Dout4Descr.Text); // description
                    if (Dout4HCheckBox.Checked == true)
                        Sbuff[Proc++] = 0x1;
                    else
                        Sbuff[Proc++] = 0x0;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                // Analog millivolts go into two bytes like the fuel level, followed by three zero
                // bytes.
                if (Ain1OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Ain1ID.Text); // id
                    Byte evt = ConvertToByte(Ain1Descr.Text);
                    if (Ain1EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    temp = System.Convert.ToInt16(Ain1Mv.Text);
                    Sbuff[Proc++] = (byte)temp;
                    Sbuff[Proc++] = (byte)(temp >> 8);
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Ain2OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Ain2ID.Text); // id
                    Byte evt = ConvertToByte(Ain2Descr.Text);
                    if (Ain2EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    temp = System.Convert.ToInt16(Ain2Mv.Text);
                    Sbuff[Proc++] = (byte)temp;
                    Sbuff[Proc++] = (byte)(temp >> 8);
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                // The logic level field is handled exactly like the millivolt fields above.
                if (Ain3OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Ain3ID.Text); // id
                    Byte evt = ConvertToByte(Ain3Descr.Text);
                    if (Ain3EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    temp = System.Convert.ToInt16(Ain3LogicLevel.Text);
                    Sbuff[Proc++] = (byte)temp;
                    Sbuff[Proc++] = (byte)(temp >> 8);
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Ain4OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Ain4ID.Text); // id
                    Byte evt = ConvertToByte(Ain4Descr.Text);
                    if (Ain4EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    temp = System.Convert.ToInt16(Ain4LogicLevel.Text);
                    Sbuff[Proc++] = (byte)temp;
                    Sbuff[Proc++] = (byte)(temp >> 8);
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Fin1OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Fin1ID.Text); // id
                    Byte evt = ConvertToByte(Fin1Descr.Text);
                    if (Fin1EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    // Read as UInt16 and cast to Int16 so 32768..65535 still fit temp with the
                    // bytes unchanged: 40000 becomes -25536 and is written 0x40, 0x9C.
                    temp = (Int16)System.Convert.ToUInt16(Fin1Data.Text);
                    Sbuff[Proc++] = (byte)temp;
                    Sbuff[Proc++] = (byte)(temp >> 8);
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Fin2OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Fin2ID.Text); // id
                    Byte evt = ConvertToByte(Fin2Descr.Text);
                    if (Fin2EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    temp = (Int16)System.Convert.ToUInt16(Fin2Data.Text);
                    Sbuff[Proc++] = (byte)temp;
                    Sbuff[Proc++] = (byte)(temp >> 8);
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                    Sbuff[Proc++] = 0x00;
                }
                if (Fin3OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Fin3ID.Text); // id
                    Byte evt = ConvertToByte(Fin3Descr.Text);
                    if (Fin3EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    // Inputs 3 and 4 of this kind are 4-byte counters, low byte first.
                    UInt32 counter = System.Convert.ToUInt32(Fin3Data.Text);
                    // Example: 70000 is 0x00011170 and is written 0x70, 0x11, 0x01, 0x00, then one
                    // zero byte completes the 7.
                    Sbuff[Proc++] = (byte)counter;
                    Sbuff[Proc++] = (byte)(counter >> 8);
                    Sbuff[Proc++] = (byte)(counter >> 16);
                    Sbuff[Proc++] = (byte)(counter >> 24);
                    Sbuff[Proc++] = 0x00;
                }
                if (Fin4OnCheckBox.Checked)
                {
                    components_count++;
                    Sbuff[Proc++] = ConvertToByte(Fin4ID.Text); // id
                    Byte evt = ConvertToByte(Fin4Descr.Text);
                    if (Fin4EvtRadioButton.Checked == true) evt |= 0x80;
                    Sbuff[Proc++] = evt; // description
                    // The same 4-byte layout as input 3.
                    UInt32 counter = System.Convert.ToUInt32(Fin4Data.Text);
                    Sbuff[Proc++] = (byte)counter;
                    Sbuff[Proc++] = (byte)(counter >> 8);
                    Sbuff[Proc++] = (byte)(counter >> 16);
                    Sbuff[Proc++] = (byte)(counter >> 24);
                    Sbuff[Proc++] = 0x00;
                }

                // At most 19 blocks can be enabled, so the count always fits its byte.
                Sbuff[components_pos] = components_count;

            }

            // Proc is now the full packet length; with one point and no inputs it is 6 + 22 = 28,
            // and the largest possible, 7756, fits UInt16.
            UInt16 len = (UInt16)Proc;
            Byte[] buff = new Byte[len];
            // Only the written bytes are copied, so the packet sent is exactly len bytes long.
            Array.Copy(Sbuff, buff, len);
            //ïîäãîòîâêà ïàêåòà äëÿ îòïðàâêè: ïîäñ÷¸ò äëèíû è ÊÑÐ
            buff[1] = (byte)len;
            // The length goes at offsets 1 and 2, low byte first, as in the login packet.
            buff[2] = (byte)(len >> 8);

            CRC16_CCITT ccitt = new CRC16_CCITT();

            // As in AuthorizationXtrack, the CRC covers the packet with offsets 3 and 4 still
            // zero, since Sbuff starts zeroed and the header wrote zeros there.
            UInt16 CRC = ccitt.Calc(buff, len);

            buff[3] = (byte)CRC;
            buff[4] = (byte)(CRC >> 8);
            // Sent on the socket that OpenConnection connected.
            socket.Send(buff);
        }
    }
}
