/*
 * Declares helper types for the emulator form and validates the analog (Ain1–Ain4) and frequency
 * (Fin1–Fin4) inputs. Each Check method reads the input's enable checkbox and shows or hides that
 * input's controls to match. For an enabled input it parses the entry text and checks its range,
 * then writes the value through its out parameter. It returns an empty string on success or when
 * the input is disabled, and otherwise an error message with the out value set to 0. The
 * CheckedChanged handlers at the end run the matching check and pop up any message.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace DeviceEmulator
{
    public partial class FormControl : Form
    {
        /// <summary>
        /// Both fields sit at offset 0, so they share the same four bytes. Writing FloatValue and
        /// reading IntValue yields the float's IEEE 754 bit pattern as an unsigned integer, and the
        /// reverse also works. For example, 1.0f reads back as 0x3F800000.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct UIntFloat
        {
            [FieldOffset(0)]
            public float FloatValue;
            [FieldOffset(0)]
            public UInt32 IntValue;
        }

        /// <summary>
        /// Backed by byte with explicit values, so a cast to byte gives exactly 0, 1 or 2.
        /// </summary>
        private enum DeviceTypeName : byte
        {
            XTRACK = 0,
            NexTrack = 1,
            TELTONIKA = 2
        }

        /// <summary>
        /// Only autoStart is numbered explicitly; the rest count up from it, so autoConnected is 1
        /// and connectError is 12. Inserting or reordering members shifts every later number. Any
        /// code that stores or compares the numeric values would then see different states.
        /// </summary>
        private enum EmulatorState
        {
            autoStart = 0,

            autoConnected,
            autoTryToAuthorization,
            autoAuthorized,
            autoAuthorizationError,

            disconnected,
            tryToConnect,
            connected,
            tryToAuthorization,
            authorized,
            tryToSendData,
            sendOk,
            connectError
        }

        /// <summary>
        /// Pairs a socket with its own receive buffer, so each instance carries separate storage
        /// for incoming bytes.
        /// </summary>
        public class SocketPacket
        {
            public Socket thisSocket;
            /// <summary>
            /// The buffer has a fixed length of 2000 bytes, so a single read into it can deliver at
            /// most 2000 bytes.
            /// </summary>
            public byte[] dataBuffer = new byte[2000];
        }

        /// <summary>
        /// The properties are static, so each holds one value for the whole process and is shared
        /// by every form instance. MR9ID starts as null and EpsilonID starts as 0 until something
        /// assigns them.
        /// </summary>
        private static class Data
        {
            public static string MR9ID
            {
                get;
                set;
            }

            public static byte EpsilonID
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Holds only byte constants and cannot be instantiated, so it acts as a named set of reply
        /// codes. Ok is 0x01, and the three error codes run from 0x02 to 0x04.
        /// </summary>
        private abstract class Answer
        {
            public const byte Ok = 0x01;

            public const byte ErrorId = 0x02;
            public const byte ErrorCrc = 0x03;

            public const byte ErrorFormat = 0x04;
        }

        /// <summary>
        /// Parses Ain1 as a millivolt reading in the range 0 to 30000. Text "1500" gives mv = 1500
        /// and an empty result. Text "31000" or "abc" gives mv = 0 and the error message. When the
        /// checkbox is off, mv stays 0 and the result is empty, so a disabled input never reports
        /// an error.
        /// </summary>
        private string CheckAin1(out UInt16 mv)
        {
            string result = "";
            int tmpMv = 0;
            mv = 0;
            if (Ain1OnCheckBox.Checked == true)
            {
                Ain1ID.Visible = true;
                Ain1Descr.Visible = true;
                Ain1EvtRadioButton.Visible = true;
                Ain1Mv.Visible = true;
                Ain1MvLabel.Visible = true;
                try
                {
                    tmpMv = Convert.ToInt32(Ain1Mv.Text);
                }
                catch
                {
                    // Any parse failure, whether bad format or overflow, becomes -1. That value
                    // always fails the range test below, so one message covers both unreadable and
                    // out-of-range text.
                    tmpMv = -1;
                }

                if ((tmpMv < 0) || (tmpMv > 30000))
                {
                    mv = 0x0000;
                    result = "ERROR! Ain1 VALUE MUST BE IN RANGE 0...30000mv";
                }
                else
                {
                    // The accepted range tops out at 30000, which is below UInt16.MaxValue
                    // (65535), so this cast cannot wrap.
                    mv = (UInt16)tmpMv;
                }
            }
            else
            {
                Ain1ID.Visible = false;
                Ain1Descr.Visible = false;
                Ain1EvtRadioButton.Visible = false;
                Ain1Mv.Visible = false;
                Ain1MvLabel.Visible = false;
                // If the event choice points at the input being hidden, the selection moves to
                // EvtOffRadioButton. This keeps the event from staying bound to an input the user
                // can no longer see.
                if (Ain1EvtRadioButton.Checked == true)
                {
                    Ain1EvtRadioButton.Checked = false;
                    EvtOffRadioButton.Checked = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Works the same as CheckAin1 but for Ain2, including the 0 to 30000 range and the
        /// fallback to EvtOffRadioButton.
        /// </summary>
        private string CheckAin2(out UInt16 mv)
        {
            string result = "";
            int tmpMv = 0;
            mv = 0;
            if (Ain2OnCheckBox.Checked == true)
            {
                Ain2ID.Visible = true;
                Ain2Descr.Visible = true;
                Ain2EvtRadioButton.Visible = true;
                Ain2Mv.Visible = true;
                Ain2MvLabel.Visible = true;

                try
                {
                    tmpMv = Convert.ToInt32(Ain2Mv.Text);
                }
                catch
                {
                    tmpMv = -1;
                }


                if ((tmpMv < 0) || (tmpMv > 30000))
                {
                    mv = 0x0000;
                    result = "ERROR! Ain2 VALUE MUST BE IN RANGE 0...30000mv";
                }
                else
                {
                    mv = (UInt16)tmpMv;
                }
            }
            else
            {
                Ain2ID.Visible = false;
                Ain2Descr.Visible = false;
                Ain2EvtRadioButton.Visible = false;
                Ain2Mv.Visible = false;
                Ain2MvLabel.Visible = false;
                if (Ain2EvtRadioButton.Checked == true)
                {
                    Ain2EvtRadioButton.Checked = false;
                    EvtOffRadioButton.Checked = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Ain3 accepts only a logic level, 0 or 1, instead of a voltage. Text "1" gives level = 1,
        /// while "2", "" or "x" give level = 0 and the error message.
        /// </summary>
        private string CheckAin3(out byte level)
        {
            string result = "";
            int tmpLevel = 0;
            level = 0;
            if (Ain3OnCheckBox.Checked == true)
            {
                Ain3ID.Visible = true;
                Ain3Descr.Visible = true;
                Ain3EvtRadioButton.Visible = true;

                Ain3LogicLevel.Visible = true;
                Ain3LevelLabel.Visible = true;

                try
                {
                    tmpLevel = Convert.ToInt32(Ain3LogicLevel.Text);
                }
                catch
                {
                    tmpLevel = -1;
                }
                // Parse failures arrive here as -1, which is neither 0 nor 1, so they take the
                // error path.
                if ((tmpLevel != 0) && (tmpLevel != 1))
                {
                    level = 0;
                    result = "ERROR! Ain3 LOGIC VALUE MUST BE 0 or 1";
                }
                else
                {
                    level = (byte)tmpLevel;
                }
            }
            else
            {
                Ain3ID.Visible = false;
                Ain3Descr.Visible = false;
                Ain3EvtRadioButton.Visible = false;

                Ain3LogicLevel.Visible = false;
                Ain3LevelLabel.Visible = false;
                if (Ain3EvtRadioButton.Checked == true)
                {
                    Ain3EvtRadioButton.Checked = false;
                    EvtOffRadioButton.Checked = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Works the same as CheckAin3 but for Ain4's logic level.
        /// </summary>
        private string CheckAin4(out byte level)
        {
            string result = "";
            int tmpLevel = 0;
            level = 0;
            if (Ain4OnCheckBox.Checked == true)
            {
                Ain4ID.Visible = true;
                Ain4Descr.Visible = true;
                Ain4EvtRadioButton.Visible = true;

                Ain4LogicLevel.Visible = true;
                Ain4LevelLabel.Visible = true;

                try
                {
                    tmpLevel = Convert.ToInt32(Ain4LogicLevel.Text);
                }
                catch
                {
                    tmpLevel = -1;
                }
                if ((tmpLevel != 0) && (tmpLevel != 1))
                {
                    level = 0;
                    result = "ERROR! Ain4 LOGIC VALUE MUST BE 0 or 1";
                }
                else
                {
                    level = (byte)tmpLevel;
                }
            }
            else
            {
                Ain4ID.Visible = false;
                Ain4Descr.Visible = false;
                Ain4EvtRadioButton.Visible = false;

                Ain4LogicLevel.Visible = false;
                Ain4LevelLabel.Visible = false;
                if (Ain4EvtRadioButton.Checked == true)
                {
                    Ain4EvtRadioButton.Checked = false;
                    EvtOffRadioButton.Checked = true;
                }
            }

            return result;
        }

        /// <summary>
        /// The text is parsed as Int64 so that values above the UInt16 range are caught by the
        /// range test rather than wrapped by the cast. For example, 70000 exceeds 65535 and is
        /// rejected with f = 0, while 65535 passes.
        /// </summary>
        private string CheckFin1(out ushort f)
        {

            string result = "";
            long tmpData = 0L;
            if (Fin1OnCheckBox.Checked == true)
            {
                Fin1ID.Visible = true;
                Fin1Descr.Visible = true;
                Fin1EvtRadioButton.Visible = true;

                Fin1Data.Visible = true;
                Fin1Label.Visible = true;

                try
                {
                    tmpData = Convert.ToInt64(Fin1Data.Text);
                }
                catch
                {
                    tmpData = -1;
                }

                if ((tmpData < 0) || (tmpData > UInt16.MaxValue))
                {
                    f = 0;
                    result = "ERROR! Fin1 VALUE MUST BE IN RANGE 0...UInt16.MaxValue";
                }
                else
                {
                    f = (ushort)tmpData;
                }
            }
            else
            {
                Fin1ID.Visible = false;
                Fin1Descr.Visible = false;
                Fin1EvtRadioButton.Visible = false;

                Fin1Data.Visible = false;
                Fin1Label.Visible = false;
                if (Fin1EvtRadioButton.Checked == true)
                {
                    Fin1EvtRadioButton.Checked = false;
                    EvtOffRadioButton.Checked = true;
                }

                // This method does not set f before branching, so this assignment is what gives
                // the out parameter a value when the input is disabled. The compiler requires one
                // on every path.
                f = 0;
            }

            return result;
        }

        /// <summary>
        /// Works the same as CheckFin1 for Fin2, except that f is set to 0 up front instead of in
        /// the disabled branch.
        /// </summary>
        private string CheckFin2(out ushort f)
        {

            string result = "";
            long tmpData = 0L;
            f = 0;
            if (Fin2OnCheckBox.Checked == true)
            {
                Fin2ID.Visible = true;
                Fin2Descr.Visible = true;
                Fin2EvtRadioButton.Visible = true;

                Fin2Data.Visible = true;
                Fin2Label.Visible = true;

                try
                {
                    tmpData = Convert.ToInt64(Fin2Data.Text);
                }
                catch
                {
                    tmpData = -1;
                }


                if ((tmpData < 0) || (tmpData > UInt16.MaxValue))
                {
                    f = 0;
                    result = "ERROR! Fin2 VALUE MUST BE IN RANGE 0...UInt16.MaxValue";
                }
                else
                {
                    f = (ushort)tmpData;
                }
            }
            else
            {
                Fin2ID.Visible = false;
                Fin2Descr.Visible = false;
                Fin2EvtRadioButton.Visible = false;

                Fin2Data.Visible = false;
                Fin2Label.Visible = false;
                if (Fin2EvtRadioButton.Checked == true)
                {
                    Fin2EvtRadioButton.Checked = false;
                    EvtOffRadioButton.Checked = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Fin3 is checked against the full UInt32 range, 0 to 4294967295. Every value in that
        /// range fits in the Int64 parse, so the cast to uint below never wraps. For example,
        /// 4294967296 is rejected with p = 0.
        /// </summary>
        private string CheckFin3(out uint p)
        {

            string result = "";
            long tmpData = 0L;
            p = 0;
            if (Fin3OnCheckBox.Checked == true)
            {
                Fin3ID.Visible = true;
                Fin3Descr.Visible = true;
                Fin3EvtRadioButton.Visible = true;

                Fin3Data.Visible = true;
                Fin3Label.Visible = true;

                try
                {
                    tmpData = Convert.ToInt64(Fin3Data.Text);
                }
                catch
                {
                    tmpData = -1;
                }

                // Text above Int64 range throws during parsing and is reported through the -1
                // path.
                if ((tmpData < 0) || (tmpData > UInt32.MaxValue))
                {
                    p = 0;
                    result = "ERROR! Fin3 VALUE MUST BE IN RANGE 0...UInt32.MaxValue";
                }
                else
                {
                    p = (uint)tmpData;
                }
            }
            else
            {
                Fin3ID.Visible = false;
                Fin3Descr.Visible = false;
                Fin3EvtRadioButton.Visible = false;

                Fin3Data.Visible = false;
                Fin3Label.Visible = false;
                if (Fin3EvtRadioButton.Checked == true)
                {
                    Fin3EvtRadioButton.Checked = false;
                    EvtOffRadioButton.Checked = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Works the same as CheckFin3 but for Fin4, with the same UInt32 limit.
        /// </summary>
        private string CheckFin4(out uint p)
        {

            string result = "";
            long tmpData = 0L;
            p = 0;
            if (Fin4OnCheckBox.Checked == true)
            {
                Fin4ID.Visible = true;
                Fin4Descr.Visible = true;
                Fin4EvtRadioButton.Visible = true;

                Fin4Data.Visible = true;
                Fin4Label.Visible = true;

                try
                {
                    tmpData = Convert.ToInt64(Fin4Data.Text);
                }
                catch
                {
                    tmpData = -1;
                }

                if ((tmpData < 0) || (tmpData > UInt32.MaxValue))
                {
                    p = 0;
                    result = "ERROR! Fin4 VALUE MUST BE IN RANGE 0...UInt32.MaxValue";
                }
                else
                {
                    p = (uint)tmpData;
                }
            }
            else
            {
                Fin4ID.Visible = false;
                Fin4Descr.Visible = false;
                Fin4EvtRadioButton.Visible = false;

                Fin4Data.Visible = false;
                Fin4Label.Visible = false;
                if (Fin4EvtRadioButton.Checked == true)
                {
                    Fin4EvtRadioButton.Checked = false;
                    EvtOffRadioButton.Checked = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the text after the first '=' as a byte. For "x=5", the split yields ["x", "5"]
        /// and the method returns 5. With "a=1=2" only "1" is used.
        /// </summary>
        private byte ConvertToByte(string str)
        {
            string[] chFamArray = str.Split('=');
            // Text with no '=' leaves only one element, so indexing [1] throws
            // IndexOutOfRangeException. A number above 255 makes Convert.ToByte throw
            // OverflowException. Neither is caught here.
            return Convert.ToByte(chFamArray[1]);
        }

        /// <summary>
        /// Runs the RS485 fuel check whenever the checkbox toggles and discards both out values.
        /// Only the returned message is used, and a non-empty string is shown to the user.
        /// </summary>
        private void DU02MOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ushort du02N;
            sbyte du02T;
            string result = CheckRS485Fuel2(out du02T, out du02N);
            if (result != "") MessageBox.Show(result);
        }
        
        /// <summary>
        /// Toggling the checkbox re-runs the check, so the related controls appear or hide at once
        /// and the current text is validated on the spot. The parsed value is discarded here.
        /// </summary>
        private void Fin1OnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ushort finData;
            string result = CheckFin1(out finData);
            if (result != "") MessageBox.Show(result);
        }

        /// <summary>
        /// Same toggle handling as for Fin1, applied to Fin2.
        /// </summary>
        private void Fin2OnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ushort finData;
            string result = CheckFin2(out finData);
            if (result != "") MessageBox.Show(result);
        }

        /// <summary>
        /// Same toggle handling for Fin3, using the uint result.
        /// </summary>
        private void Fin3OnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            uint finData;
            string result = CheckFin3(out finData);
            if (result != "") MessageBox.Show(result);
        }

        /// <summary>
        /// Same toggle handling for Fin4, using the uint result.
        /// </summary>
        private void Fin4OnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            uint finData;
            string result = CheckFin4(out finData);
            if (result != "") MessageBox.Show(result);
        }
    }

}
