/*
 * Holds the state of a WinForms device-emulator form: the input, button, checkbox, radio and label
 * controls it shows, plus a socket, an async receive callback and result, a device id, a points
 * count, a settings object and the current emulator state and device type. Dispose releases the
 * component container before handing off to the base Form cleanup.
 */
using System;
using System.ComponentModel;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DeviceEmulator.Properties;

namespace DeviceEmulator
{
    public partial class FormControl : Form
    {
        /// <summary>
        /// Container for non-control components; Dispose releases it only when it is non-null, so
        /// the form still disposes correctly if nothing was ever added to it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The ip0–ip3 text boxes and port are plain TextBox fields, so any typed text, including
        /// non-numeric or empty text, is what their readers receive.
        /// </summary>
        private TextBox ip3;
        private TextBox ip2;
        private TextBox port;
        private TextBox ip1;
        private TextBox ip0;
        private Label label2;
        private Button buttonConnect;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox device_id;
        private Label label6;
        /// <summary>
        /// The MaskedTextBox fields constrain input to a mask, unlike the plain TextBox fields
        /// around them.
        /// </summary>
        private MaskedTextBox imei;
        private MaskedTextBox imsi;
        private MaskedTextBox password;
        private Button buttonDisconnect;
        private Button buttonSendData;
        private TextBox points_count;
        private Label label7;
        private TextBox ConnectionStatus;
        private TextBox ServerAnswer;
        private Label label8;
        private Label label9;
        private Button buttonStartAuto;
        private Button buttonAuthorization;
        private Button buttonStopAuto;
        private Button buttonDeviceSelect;
        private Label label1;
        private CheckBox Din1OnCheckBox;
        private CheckBox Din2OnCheckBox;
        private TextBox MR9Id4;
        private TextBox MR9Id2;
        private TextBox MR9Id3;
        private Label MR9Id0Label;
        private TextBox MR9Id1;
        private TextBox MR9Id0;
        private CheckBox Din2HCheckBox;
        private CheckBox Din3HCheckBox;
        private CheckBox Din3OnCheckBox;
        private Label MR9Id1Label;
        private Label MR9Id2Label;
        private Label MR9Id3Label;
        private Label MR9Id4Label;
        private TextBox RS485Fuel1N;
        private Label EpsilonNlabel;
        private Label RS485Fuel1ID;
        private CheckBox RS485Fuel1OnCheckBox;
        private CheckBox Din1HCheckBox;
        private Label EpsilonDescr;
        private GroupBox groupBoxEvent;
        private RadioButton RFIDEvtRadioButton;
        private RadioButton Fuel1EvtRadioButton;
        private RadioButton EvtOffRadioButton;
        private GroupBox groupBoxEpsilon;
        private GroupBox groupBoxMR9;
        private Label MR9Descr;
        private Label RFIDID;
        private CheckBox RS485RFIDOnCheckBox;
        private CheckBox Din4OnCheckBox;
        private GroupBox groupBoxDinOut;
        private Label Din4ID;
        private Label Din3ID;
        private Label Din2ID;
        private Label Din1ID;
        private Label Din4Descr;
        private CheckBox Din4HCheckBox;
        private Label Din3Descr;
        private Label Din2Descr;
        private Label Din1Descr;
        private RadioButton Din4EvtRadioButton;
        private RadioButton Din3EvtRadioButton;
        private RadioButton Din2EvtRadioButton;
        private RadioButton Din1EvtRadioButton;
        private CheckBox Dout4OnCheckBox;
        private CheckBox Dout3OnCheckBox;
        private CheckBox Dout2OnCheckBox;
        private CheckBox Dout1OnCheckBox;
        private Label Dout4ID;
        private Label Dout3ID;
        private Label Dout2ID;
        private Label Dout1ID;
        private Label Dout4Descr;
        private Label Dout3Descr;
        private Label Dout2Descr;
        private Label Dout1Descr;
        private CheckBox Dout4HCheckBox;
        private CheckBox Dout3HCheckBox;
        private CheckBox Dout2HCheckBox;
        private CheckBox Dout1HCheckBox;
        private GroupBox groupBox1;
        private Label Ain1Descr;
        private Label Ain1ID;
        private CheckBox Ain1OnCheckBox;
        private Label Ain1MvLabel;
        private TextBox Ain1Mv;
        private Label Ain4LevelLabel;
        private TextBox Ain4LogicLevel;
        private TextBox Ain3LogicLevel;
        private TextBox Ain2Mv;
        private Label Ain4Descr;
        private Label Ain3Descr;
        private Label Ain2Descr;
        private Label Ain4ID;
        private Label Ain3ID;
        private Label Ain2ID;
        private CheckBox Ain4OnCheckBox;
        private CheckBox Ain3OnCheckBox;
        private CheckBox Ain2OnCheckBox;
        private Label Ain2MvLabel;
        private Label Ain3LevelLabel;
        private RadioButton Ain4EvtRadioButton;
        private RadioButton Ain1EvtRadioButton;
        private RadioButton Ain3EvtRadioButton;
        private RadioButton Ain2EvtRadioButton;
        private GroupBox groupBox2;
        private CheckBox RS485Fuel2OnCheckBox;
        private Label RS485Fuel2ID;
        private Label DU02MTlabel;
        private Label DU02MNlabel;
        private Label DU02MDescr;
        private TextBox RS485Fuel2T;
        private TextBox RS485Fuel2N;
        private RadioButton Fuel2EvtRadioButton;
        private CheckBox Fin1OnCheckBox;
        private Label Fin1ID;
        private Label Fin1Descr;
        private TextBox Fin1Data;
        private Label Fin1Label;
        private TextBox Fin2Data;
        private Label Fin2Label;
        private Label Fin2Descr;
        private Label Fin2ID;
        private CheckBox Fin2OnCheckBox;
        private RadioButton Fin2EvtRadioButton;
        private RadioButton Fin1EvtRadioButton;
        private Label Fin3Label;
        private CheckBox Fin4OnCheckBox;
        private Label Fin4ID;
        private Label Fin4Descr;
        private TextBox Fin4Data;
        private Label Fin4Label;
        private RadioButton Fin4EvtRadioButton;
        private RadioButton Fin3EvtRadioButton;
        private CheckBox Fin3OnCheckBox;
        private Label Fin3ID;
        private Label Fin3Descr;
        private TextBox Fin3Data;
        /// <summary>
        /// Unsigned 32-bit id that defaults to 0 until assigned, so 0 also means not yet set.
        /// </summary>
        private uint DeviceID;
        /// <summary>
        /// A byte limits the count to 0–255, so any larger number must be clamped or rejected
        /// before it is stored here.
        /// </summary>
        private byte PointsCount;
        private Settings UserSetting;
        /// <summary>
        /// Delegate type of the asynchronous Begin/End socket pattern; it stays null until a
        /// callback is assigned.
        /// </summary>
        private AsyncCallback RxCallBack;
        /// <summary>
        /// Handle to the pending asynchronous operation, needed to end that operation; null until
        /// one has been started.
        /// </summary>
        private IAsyncResult async_result;
        private RadioButton OverSpeedEvtRadioButton;
        private RadioButton AlarmZone4EvtRadioButton;
        private RadioButton GsmJammingEvtRadioButton;
        private RadioButton Geofence8EntryEvtRadioButton;

        /// <summary>
        /// Null until a connection creates it, so any code that reads it must handle the
        /// not-yet-connected case.
        /// </summary>
        Socket socket;
        /// <summary>
        /// The emulator starts in the disconnected state, so nothing is considered to be working until a
        /// start action changes this value.
        /// </summary>
        EmulatorState state = EmulatorState.disconnected;
        /// <summary>
        /// A new form starts with XTRACK selected until another device type is chosen.
        /// </summary>
        DeviceTypeName deviceType = DeviceTypeName.XTRACK;

        /// <summary>
        /// Освобождение всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, because from a finalizer
            // they may already have been collected; the null check covers a form that never
            // created its container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every path so the base Form always releases its handle and child controls,
            // even when the component container was skipped.
            base.Dispose(disposing);
        }
    }
}
