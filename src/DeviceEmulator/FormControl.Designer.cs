namespace DeviceEmulator
{
    partial class FormControl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ip3 = new System.Windows.Forms.TextBox();
            this.ip2 = new System.Windows.Forms.TextBox();
            this.port = new System.Windows.Forms.TextBox();
            this.ip1 = new System.Windows.Forms.TextBox();
            this.ip0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.device_id = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.imei = new System.Windows.Forms.MaskedTextBox();
            this.imsi = new System.Windows.Forms.MaskedTextBox();
            this.password = new System.Windows.Forms.MaskedTextBox();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonSendData = new System.Windows.Forms.Button();
            this.points_count = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ConnectionStatus = new System.Windows.Forms.TextBox();
            this.ServerAnswer = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonStartAuto = new System.Windows.Forms.Button();
            this.buttonAuthorization = new System.Windows.Forms.Button();
            this.buttonStopAuto = new System.Windows.Forms.Button();
            this.buttonDeviceSelect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Din1OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Din2OnCheckBox = new System.Windows.Forms.CheckBox();
            this.MR9Id4 = new System.Windows.Forms.TextBox();
            this.MR9Id2 = new System.Windows.Forms.TextBox();
            this.MR9Id3 = new System.Windows.Forms.TextBox();
            this.MR9Id0Label = new System.Windows.Forms.Label();
            this.MR9Id1 = new System.Windows.Forms.TextBox();
            this.MR9Id0 = new System.Windows.Forms.TextBox();
            this.Din2HCheckBox = new System.Windows.Forms.CheckBox();
            this.Din3HCheckBox = new System.Windows.Forms.CheckBox();
            this.Din3OnCheckBox = new System.Windows.Forms.CheckBox();
            this.MR9Id1Label = new System.Windows.Forms.Label();
            this.MR9Id2Label = new System.Windows.Forms.Label();
            this.MR9Id3Label = new System.Windows.Forms.Label();
            this.MR9Id4Label = new System.Windows.Forms.Label();
            this.RS485Fuel1N = new System.Windows.Forms.TextBox();
            this.EpsilonNlabel = new System.Windows.Forms.Label();
            this.RS485Fuel1ID = new System.Windows.Forms.Label();
            this.RS485Fuel1OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Din1HCheckBox = new System.Windows.Forms.CheckBox();
            this.EpsilonDescr = new System.Windows.Forms.Label();
            this.groupBoxEvent = new System.Windows.Forms.GroupBox();
            this.RFIDEvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Fuel1EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.EvtOffRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBoxEpsilon = new System.Windows.Forms.GroupBox();
            this.groupBoxMR9 = new System.Windows.Forms.GroupBox();
            this.MR9Descr = new System.Windows.Forms.Label();
            this.RFIDID = new System.Windows.Forms.Label();
            this.RS485RFIDOnCheckBox = new System.Windows.Forms.CheckBox();
            this.Din4OnCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBoxDinOut = new System.Windows.Forms.GroupBox();
            this.Din4ID = new System.Windows.Forms.Label();
            this.Din3ID = new System.Windows.Forms.Label();
            this.Din2ID = new System.Windows.Forms.Label();
            this.Din1ID = new System.Windows.Forms.Label();
            this.Din4Descr = new System.Windows.Forms.Label();
            this.Din4HCheckBox = new System.Windows.Forms.CheckBox();
            this.Din3Descr = new System.Windows.Forms.Label();
            this.Din2Descr = new System.Windows.Forms.Label();
            this.Din1Descr = new System.Windows.Forms.Label();
            this.Din4EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Din3EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Din2EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Din1EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Dout4OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Dout3OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Dout2OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Dout1OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Dout4ID = new System.Windows.Forms.Label();
            this.Dout3ID = new System.Windows.Forms.Label();
            this.Dout2ID = new System.Windows.Forms.Label();
            this.Dout1ID = new System.Windows.Forms.Label();
            this.Dout4Descr = new System.Windows.Forms.Label();
            this.Dout3Descr = new System.Windows.Forms.Label();
            this.Dout2Descr = new System.Windows.Forms.Label();
            this.Dout1Descr = new System.Windows.Forms.Label();
            this.Dout4HCheckBox = new System.Windows.Forms.CheckBox();
            this.Dout3HCheckBox = new System.Windows.Forms.CheckBox();
            this.Dout2HCheckBox = new System.Windows.Forms.CheckBox();
            this.Dout1HCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Ain1Descr = new System.Windows.Forms.Label();
            this.Ain1ID = new System.Windows.Forms.Label();
            this.Ain1OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Ain1MvLabel = new System.Windows.Forms.Label();
            this.Ain1Mv = new System.Windows.Forms.TextBox();
            this.Ain4LevelLabel = new System.Windows.Forms.Label();
            this.Ain4LogicLevel = new System.Windows.Forms.TextBox();
            this.Ain3LogicLevel = new System.Windows.Forms.TextBox();
            this.Ain2Mv = new System.Windows.Forms.TextBox();
            this.Ain4Descr = new System.Windows.Forms.Label();
            this.Ain3Descr = new System.Windows.Forms.Label();
            this.Ain2Descr = new System.Windows.Forms.Label();
            this.Ain4ID = new System.Windows.Forms.Label();
            this.Ain3ID = new System.Windows.Forms.Label();
            this.Ain2ID = new System.Windows.Forms.Label();
            this.Ain4OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Ain3OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Ain2OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Ain2MvLabel = new System.Windows.Forms.Label();
            this.Ain3LevelLabel = new System.Windows.Forms.Label();
            this.Ain4EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Ain1EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Ain3EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Ain2EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RS485Fuel2OnCheckBox = new System.Windows.Forms.CheckBox();
            this.RS485Fuel2ID = new System.Windows.Forms.Label();
            this.DU02MTlabel = new System.Windows.Forms.Label();
            this.DU02MNlabel = new System.Windows.Forms.Label();
            this.DU02MDescr = new System.Windows.Forms.Label();
            this.RS485Fuel2T = new System.Windows.Forms.TextBox();
            this.RS485Fuel2N = new System.Windows.Forms.TextBox();
            this.Fuel2EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Fin1OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Fin1ID = new System.Windows.Forms.Label();
            this.Fin1Descr = new System.Windows.Forms.Label();
            this.Fin1Data = new System.Windows.Forms.TextBox();
            this.Fin1Label = new System.Windows.Forms.Label();
            this.Fin2Data = new System.Windows.Forms.TextBox();
            this.Fin2Label = new System.Windows.Forms.Label();
            this.Fin2Descr = new System.Windows.Forms.Label();
            this.Fin2ID = new System.Windows.Forms.Label();
            this.Fin2OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Fin2EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Fin1EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Fin3Label = new System.Windows.Forms.Label();
            this.Fin4OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Fin4ID = new System.Windows.Forms.Label();
            this.Fin4Descr = new System.Windows.Forms.Label();
            this.Fin4Data = new System.Windows.Forms.TextBox();
            this.Fin4Label = new System.Windows.Forms.Label();
            this.Fin4EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Fin3EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Fin3OnCheckBox = new System.Windows.Forms.CheckBox();
            this.Fin3ID = new System.Windows.Forms.Label();
            this.Fin3Descr = new System.Windows.Forms.Label();
            this.Fin3Data = new System.Windows.Forms.TextBox();
            this.OverSpeedEvtRadioButton = new System.Windows.Forms.RadioButton();
            this.AlarmZone4EvtRadioButton = new System.Windows.Forms.RadioButton();
            this.GsmJammingEvtRadioButton = new System.Windows.Forms.RadioButton();
            this.Geofence8EntryEvtRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBoxEvent.SuspendLayout();
            this.groupBoxEpsilon.SuspendLayout();
            this.groupBoxMR9.SuspendLayout();
            this.groupBoxDinOut.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ip3
            // 
            this.ip3.Location = new System.Drawing.Point(130, 15);
            this.ip3.Name = "ip3";
            this.ip3.Size = new System.Drawing.Size(40, 20);
            this.ip3.TabIndex = 0;
            this.ip3.Text = "0";
            // 
            // ip2
            // 
            this.ip2.Location = new System.Drawing.Point(176, 15);
            this.ip2.Name = "ip2";
            this.ip2.Size = new System.Drawing.Size(40, 20);
            this.ip2.TabIndex = 1;
            this.ip2.Text = "0";
            // 
            // port
            // 
            this.port.Location = new System.Drawing.Point(130, 43);
            this.port.Name = "port";
            this.port.Size = new System.Drawing.Size(80, 20);
            this.port.TabIndex = 2;
            this.port.Text = "0";
            // 
            // ip1
            // 
            this.ip1.Location = new System.Drawing.Point(222, 15);
            this.ip1.Name = "ip1";
            this.ip1.Size = new System.Drawing.Size(40, 20);
            this.ip1.TabIndex = 3;
            this.ip1.Text = "0";
            // 
            // ip0
            // 
            this.ip0.Location = new System.Drawing.Point(268, 15);
            this.ip0.Name = "ip0";
            this.ip0.Size = new System.Drawing.Size(40, 20);
            this.ip0.TabIndex = 4;
            this.ip0.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Port";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(12, 275);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(120, 30);
            this.buttonConnect.TabIndex = 6;
            this.buttonConnect.Text = "CONNECT";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Device ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "IMEI";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "IMSI";
            // 
            // device_id
            // 
            this.device_id.Location = new System.Drawing.Point(130, 71);
            this.device_id.Name = "device_id";
            this.device_id.Size = new System.Drawing.Size(80, 20);
            this.device_id.TabIndex = 10;
            this.device_id.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Password";
            // 
            // imei
            // 
            this.imei.Location = new System.Drawing.Point(130, 99);
            this.imei.Name = "imei";
            this.imei.Size = new System.Drawing.Size(178, 20);
            this.imei.TabIndex = 12;
            // 
            // imsi
            // 
            this.imsi.Location = new System.Drawing.Point(130, 127);
            this.imsi.Name = "imsi";
            this.imsi.Size = new System.Drawing.Size(178, 20);
            this.imsi.TabIndex = 13;
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(130, 155);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(178, 20);
            this.password.TabIndex = 14;
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(142, 275);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(120, 30);
            this.buttonDisconnect.TabIndex = 15;
            this.buttonDisconnect.Text = "DISCONNECT";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // buttonSendData
            // 
            this.buttonSendData.Location = new System.Drawing.Point(12, 315);
            this.buttonSendData.Name = "buttonSendData";
            this.buttonSendData.Size = new System.Drawing.Size(120, 30);
            this.buttonSendData.TabIndex = 16;
            this.buttonSendData.Text = "SEND DATA";
            this.buttonSendData.UseVisualStyleBackColor = true;
            this.buttonSendData.Click += new System.EventHandler(this.buttonSendData_Click);
            // 
            // points_count
            // 
            this.points_count.Location = new System.Drawing.Point(130, 183);
            this.points_count.Name = "points_count";
            this.points_count.Size = new System.Drawing.Size(80, 20);
            this.points_count.TabIndex = 17;
            this.points_count.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Points in packet";
            // 
            // ConnectionStatus
            // 
            this.ConnectionStatus.Location = new System.Drawing.Point(130, 211);
            this.ConnectionStatus.Name = "ConnectionStatus";
            this.ConnectionStatus.ReadOnly = true;
            this.ConnectionStatus.Size = new System.Drawing.Size(260, 20);
            this.ConnectionStatus.TabIndex = 19;
            // 
            // ServerAnswer
            // 
            this.ServerAnswer.Location = new System.Drawing.Point(130, 239);
            this.ServerAnswer.Name = "ServerAnswer";
            this.ServerAnswer.ReadOnly = true;
            this.ServerAnswer.Size = new System.Drawing.Size(260, 20);
            this.ServerAnswer.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 214);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Connection status";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 242);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Server answer";
            // 
            // buttonStartAuto
            // 
            this.buttonStartAuto.Location = new System.Drawing.Point(142, 315);
            this.buttonStartAuto.Name = "buttonStartAuto";
            this.buttonStartAuto.Size = new System.Drawing.Size(120, 30);
            this.buttonStartAuto.TabIndex = 23;
            this.buttonStartAuto.Text = "START AUTO";
            this.buttonStartAuto.UseVisualStyleBackColor = true;
            this.buttonStartAuto.Click += new System.EventHandler(this.buttonStartAuto_Click);
            // 
            // buttonAuthorization
            // 
            this.buttonAuthorization.Location = new System.Drawing.Point(272, 275);
            this.buttonAuthorization.Name = "buttonAuthorization";
            this.buttonAuthorization.Size = new System.Drawing.Size(120, 30);
            this.buttonAuthorization.TabIndex = 24;
            this.buttonAuthorization.Text = "AUTHORIZATION";
            this.buttonAuthorization.UseVisualStyleBackColor = true;
            this.buttonAuthorization.Click += new System.EventHandler(this.buttonAuthorization_Click);
            // 
            // buttonStopAuto
            // 
            this.buttonStopAuto.Location = new System.Drawing.Point(272, 315);
            this.buttonStopAuto.Name = "buttonStopAuto";
            this.buttonStopAuto.Size = new System.Drawing.Size(120, 30);
            this.buttonStopAuto.TabIndex = 25;
            this.buttonStopAuto.Text = "STOP AUTO";
            this.buttonStopAuto.UseVisualStyleBackColor = true;
            this.buttonStopAuto.Click += new System.EventHandler(this.buttonStopAuto_Click);
            // 
            // buttonDeviceSelect
            // 
            this.buttonDeviceSelect.Location = new System.Drawing.Point(12, 355);
            this.buttonDeviceSelect.Name = "buttonDeviceSelect";
            this.buttonDeviceSelect.Size = new System.Drawing.Size(250, 30);
            this.buttonDeviceSelect.TabIndex = 26;
            this.buttonDeviceSelect.Text = "DEVICE TYPE";
            this.buttonDeviceSelect.UseVisualStyleBackColor = true;
            this.buttonDeviceSelect.Click += new System.EventHandler(this.buttonDeviceSelect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Server IP";
            // 
            // Din1OnCheckBox
            // 
            this.Din1OnCheckBox.AutoSize = true;
            this.Din1OnCheckBox.Location = new System.Drawing.Point(10, 20);
            this.Din1OnCheckBox.Name = "Din1OnCheckBox";
            this.Din1OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Din1OnCheckBox.TabIndex = 0;
            this.Din1OnCheckBox.Text = "Din1";
            this.Din1OnCheckBox.UseVisualStyleBackColor = true;
            this.Din1OnCheckBox.CheckedChanged += new System.EventHandler(this.Din1OncheckBox_CheckedChanged);
            // 
            // Din2OnCheckBox
            // 
            this.Din2OnCheckBox.AutoSize = true;
            this.Din2OnCheckBox.Location = new System.Drawing.Point(10, 45);
            this.Din2OnCheckBox.Name = "Din2OnCheckBox";
            this.Din2OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Din2OnCheckBox.TabIndex = 1;
            this.Din2OnCheckBox.Text = "Din2";
            this.Din2OnCheckBox.UseVisualStyleBackColor = true;
            this.Din2OnCheckBox.CheckedChanged += new System.EventHandler(this.Din2OncheckBox_CheckedChanged);
            // 
            // MR9Id4
            // 
            this.MR9Id4.Location = new System.Drawing.Point(230, 70);
            this.MR9Id4.Name = "MR9Id4";
            this.MR9Id4.Size = new System.Drawing.Size(45, 20);
            this.MR9Id4.TabIndex = 0;
            this.MR9Id4.Text = "0";
            // 
            // MR9Id2
            // 
            this.MR9Id2.Location = new System.Drawing.Point(120, 70);
            this.MR9Id2.Name = "MR9Id2";
            this.MR9Id2.Size = new System.Drawing.Size(45, 20);
            this.MR9Id2.TabIndex = 1;
            this.MR9Id2.Text = "0";
            // 
            // MR9Id3
            // 
            this.MR9Id3.Location = new System.Drawing.Point(175, 70);
            this.MR9Id3.Name = "MR9Id3";
            this.MR9Id3.Size = new System.Drawing.Size(45, 20);
            this.MR9Id3.TabIndex = 2;
            this.MR9Id3.Text = "0";
            // 
            // MR9Id0Label
            // 
            this.MR9Id0Label.AutoSize = true;
            this.MR9Id0Label.Location = new System.Drawing.Point(10, 50);
            this.MR9Id0Label.Name = "MR9Id0Label";
            this.MR9Id0Label.Size = new System.Drawing.Size(40, 13);
            this.MR9Id0Label.TabIndex = 3;
            this.MR9Id0Label.Text = "ID0";
            // 
            // MR9Id1
            // 
            this.MR9Id1.Location = new System.Drawing.Point(65, 70);
            this.MR9Id1.Name = "MR9Id1";
            this.MR9Id1.Size = new System.Drawing.Size(45, 20);
            this.MR9Id1.TabIndex = 4;
            this.MR9Id1.Text = "0";
            // 
            // MR9Id0
            // 
            this.MR9Id0.Location = new System.Drawing.Point(10, 70);
            this.MR9Id0.Name = "MR9Id0";
            this.MR9Id0.Size = new System.Drawing.Size(45, 20);
            this.MR9Id0.TabIndex = 5;
            this.MR9Id0.Text = "0";
            // 
            // Din2HCheckBox
            // 
            this.Din2HCheckBox.AutoSize = true;
            this.Din2HCheckBox.Location = new System.Drawing.Point(300, 45);
            this.Din2HCheckBox.Name = "Din2HCheckBox";
            this.Din2HCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Din2HCheckBox.TabIndex = 2;
            this.Din2HCheckBox.Text = "High";
            this.Din2HCheckBox.UseVisualStyleBackColor = true;
            // 
            // Din3HCheckBox
            // 
            this.Din3HCheckBox.AutoSize = true;
            this.Din3HCheckBox.Location = new System.Drawing.Point(300, 70);
            this.Din3HCheckBox.Name = "Din3HCheckBox";
            this.Din3HCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Din3HCheckBox.TabIndex = 3;
            this.Din3HCheckBox.Text = "High";
            this.Din3HCheckBox.UseVisualStyleBackColor = true;
            // 
            // Din3OnCheckBox
            // 
            this.Din3OnCheckBox.AutoSize = true;
            this.Din3OnCheckBox.Location = new System.Drawing.Point(10, 70);
            this.Din3OnCheckBox.Name = "Din3OnCheckBox";
            this.Din3OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Din3OnCheckBox.TabIndex = 4;
            this.Din3OnCheckBox.Text = "Din3";
            this.Din3OnCheckBox.UseVisualStyleBackColor = true;
            this.Din3OnCheckBox.CheckedChanged += new System.EventHandler(this.Din3OncheckBox_CheckedChanged);
            // 
            // MR9Id1Label
            // 
            this.MR9Id1Label.AutoSize = true;
            this.MR9Id1Label.Location = new System.Drawing.Point(65, 50);
            this.MR9Id1Label.Name = "MR9Id1Label";
            this.MR9Id1Label.Size = new System.Drawing.Size(40, 13);
            this.MR9Id1Label.TabIndex = 6;
            this.MR9Id1Label.Text = "ID1";
            // 
            // MR9Id2Label
            // 
            this.MR9Id2Label.AutoSize = true;
            this.MR9Id2Label.Location = new System.Drawing.Point(120, 50);
            this.MR9Id2Label.Name = "MR9Id2Label";
            this.MR9Id2Label.Size = new System.Drawing.Size(40, 13);
            this.MR9Id2Label.TabIndex = 7;
            this.MR9Id2Label.Text = "ID2";
            // 
            // MR9Id3Label
            // 
            this.MR9Id3Label.AutoSize = true;
            this.MR9Id3Label.Location = new System.Drawing.Point(175, 50);
            this.MR9Id3Label.Name = "MR9Id3Label";
            this.MR9Id3Label.Size = new System.Drawing.Size(40, 13);
            this.MR9Id3Label.TabIndex = 8;
            this.MR9Id3Label.Text = "ID3";
            // 
            // MR9Id4Label
            // 
            this.MR9Id4Label.AutoSize = true;
            this.MR9Id4Label.Location = new System.Drawing.Point(230, 50);
            this.MR9Id4Label.Name = "MR9Id4Label";
            this.MR9Id4Label.Size = new System.Drawing.Size(40, 13);
            this.MR9Id4Label.TabIndex = 9;
            this.MR9Id4Label.Text = "ID4";
            // 
            // RS485Fuel1N
            // 
            this.RS485Fuel1N.Location = new System.Drawing.Point(40, 78);
            this.RS485Fuel1N.Name = "RS485Fuel1N";
            this.RS485Fuel1N.Size = new System.Drawing.Size(70, 20);
            this.RS485Fuel1N.TabIndex = 0;
            this.RS485Fuel1N.Text = "0";
            // 
            // EpsilonNlabel
            // 
            this.EpsilonNlabel.AutoSize = true;
            this.EpsilonNlabel.Location = new System.Drawing.Point(10, 81);
            this.EpsilonNlabel.Name = "EpsilonNlabel";
            this.EpsilonNlabel.Size = new System.Drawing.Size(20, 13);
            this.EpsilonNlabel.TabIndex = 1;
            this.EpsilonNlabel.Text = "N";
            // 
            // RS485Fuel1ID
            // 
            this.RS485Fuel1ID.AutoSize = true;
            this.RS485Fuel1ID.Location = new System.Drawing.Point(10, 50);
            this.RS485Fuel1ID.Name = "RS485Fuel1ID";
            this.RS485Fuel1ID.Size = new System.Drawing.Size(60, 13);
            this.RS485Fuel1ID.TabIndex = 2;
            this.RS485Fuel1ID.Text = "ID=1";
            // 
            // RS485Fuel1OnCheckBox
            // 
            this.RS485Fuel1OnCheckBox.AutoSize = true;
            this.RS485Fuel1OnCheckBox.Location = new System.Drawing.Point(10, 20);
            this.RS485Fuel1OnCheckBox.Name = "RS485Fuel1OnCheckBox";
            this.RS485Fuel1OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.RS485Fuel1OnCheckBox.TabIndex = 3;
            this.RS485Fuel1OnCheckBox.Text = "On (RS485)";
            this.RS485Fuel1OnCheckBox.UseVisualStyleBackColor = true;
            this.RS485Fuel1OnCheckBox.CheckedChanged += new System.EventHandler(this.CheckBoxEpsilonOn_CheckedChanged);
            // 
            // Din1HCheckBox
            // 
            this.Din1HCheckBox.AutoSize = true;
            this.Din1HCheckBox.Location = new System.Drawing.Point(300, 20);
            this.Din1HCheckBox.Name = "Din1HCheckBox";
            this.Din1HCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Din1HCheckBox.TabIndex = 5;
            this.Din1HCheckBox.Text = "High";
            this.Din1HCheckBox.UseVisualStyleBackColor = true;
            // 
            // EpsilonDescr
            // 
            this.EpsilonDescr.AutoSize = true;
            this.EpsilonDescr.Location = new System.Drawing.Point(90, 50);
            this.EpsilonDescr.Name = "EpsilonDescr";
            this.EpsilonDescr.Size = new System.Drawing.Size(80, 13);
            this.EpsilonDescr.TabIndex = 4;
            this.EpsilonDescr.Text = "DESCR=1";
            // 
            // groupBoxEvent
            // 
            this.groupBoxEvent.Controls.Add(this.RFIDEvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Fuel1EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.EvtOffRadioButton);
            this.groupBoxEvent.Controls.Add(this.Din4EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Din3EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Din2EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Din1EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Ain4EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Ain1EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Ain3EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Ain2EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Fuel2EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Fin2EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Fin1EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Fin4EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Fin3EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.OverSpeedEvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.AlarmZone4EvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.GsmJammingEvtRadioButton);
            this.groupBoxEvent.Controls.Add(this.Geofence8EntryEvtRadioButton);
            this.groupBoxEvent.Location = new System.Drawing.Point(12, 400);
            this.groupBoxEvent.Name = "groupBoxEvent";
            this.groupBoxEvent.Size = new System.Drawing.Size(380, 300);
            this.groupBoxEvent.TabIndex = 28;
            this.groupBoxEvent.TabStop = false;
            this.groupBoxEvent.Text = "Event";
            // 
            // RFIDEvtRadioButton
            // 
            this.RFIDEvtRadioButton.AutoSize = true;
            this.RFIDEvtRadioButton.Location = new System.Drawing.Point(15, 103);
            this.RFIDEvtRadioButton.Name = "RFIDEvtRadioButton";
            this.RFIDEvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.RFIDEvtRadioButton.TabIndex = 0;
            this.RFIDEvtRadioButton.Text = "RFID";
            this.RFIDEvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Fuel1EvtRadioButton
            // 
            this.Fuel1EvtRadioButton.AutoSize = true;
            this.Fuel1EvtRadioButton.Location = new System.Drawing.Point(15, 49);
            this.Fuel1EvtRadioButton.Name = "Fuel1EvtRadioButton";
            this.Fuel1EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Fuel1EvtRadioButton.TabIndex = 1;
            this.Fuel1EvtRadioButton.Text = "Fuel sensor 1";
            this.Fuel1EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // EvtOffRadioButton
            // 
            this.EvtOffRadioButton.AutoSize = true;
            this.EvtOffRadioButton.Location = new System.Drawing.Point(15, 22);
            this.EvtOffRadioButton.Name = "EvtOffRadioButton";
            this.EvtOffRadioButton.Size = new System.Drawing.Size(170, 17);
            this.EvtOffRadioButton.TabIndex = 2;
            this.EvtOffRadioButton.Text = "No event";
            this.EvtOffRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBoxEpsilon
            // 
            this.groupBoxEpsilon.Controls.Add(this.RS485Fuel1N);
            this.groupBoxEpsilon.Controls.Add(this.EpsilonNlabel);
            this.groupBoxEpsilon.Controls.Add(this.RS485Fuel1ID);
            this.groupBoxEpsilon.Controls.Add(this.RS485Fuel1OnCheckBox);
            this.groupBoxEpsilon.Controls.Add(this.EpsilonDescr);
            this.groupBoxEpsilon.Location = new System.Drawing.Point(410, 12);
            this.groupBoxEpsilon.Name = "groupBoxEpsilon";
            this.groupBoxEpsilon.Size = new System.Drawing.Size(260, 110);
            this.groupBoxEpsilon.TabIndex = 29;
            this.groupBoxEpsilon.TabStop = false;
            this.groupBoxEpsilon.Text = "Fuel sensor 1";
            // 
            // groupBoxMR9
            // 
            this.groupBoxMR9.Controls.Add(this.MR9Id4);
            this.groupBoxMR9.Controls.Add(this.MR9Id2);
            this.groupBoxMR9.Controls.Add(this.MR9Id3);
            this.groupBoxMR9.Controls.Add(this.MR9Id0Label);
            this.groupBoxMR9.Controls.Add(this.MR9Id1);
            this.groupBoxMR9.Controls.Add(this.MR9Id0);
            this.groupBoxMR9.Controls.Add(this.MR9Id1Label);
            this.groupBoxMR9.Controls.Add(this.MR9Id2Label);
            this.groupBoxMR9.Controls.Add(this.MR9Id3Label);
            this.groupBoxMR9.Controls.Add(this.MR9Id4Label);
            this.groupBoxMR9.Controls.Add(this.MR9Descr);
            this.groupBoxMR9.Controls.Add(this.RFIDID);
            this.groupBoxMR9.Controls.Add(this.RS485RFIDOnCheckBox);
            this.groupBoxMR9.Location = new System.Drawing.Point(950, 12);
            this.groupBoxMR9.Name = "groupBoxMR9";
            this.groupBoxMR9.Size = new System.Drawing.Size(290, 110);
            this.groupBoxMR9.TabIndex = 30;
            this.groupBoxMR9.TabStop = false;
            this.groupBoxMR9.Text = "RFID";
            // 
            // MR9Descr
            // 
            this.MR9Descr.AutoSize = true;
            this.MR9Descr.Location = new System.Drawing.Point(200, 21);
            this.MR9Descr.Name = "MR9Descr";
            this.MR9Descr.Size = new System.Drawing.Size(80, 13);
            this.MR9Descr.TabIndex = 10;
            this.MR9Descr.Text = "DESCR=3";
            // 
            // RFIDID
            // 
            this.RFIDID.AutoSize = true;
            this.RFIDID.Location = new System.Drawing.Point(140, 21);
            this.RFIDID.Name = "RFIDID";
            this.RFIDID.Size = new System.Drawing.Size(60, 13);
            this.RFIDID.TabIndex = 11;
            this.RFIDID.Text = "ID=3";
            // 
            // RS485RFIDOnCheckBox
            // 
            this.RS485RFIDOnCheckBox.AutoSize = true;
            this.RS485RFIDOnCheckBox.Location = new System.Drawing.Point(10, 20);
            this.RS485RFIDOnCheckBox.Name = "RS485RFIDOnCheckBox";
            this.RS485RFIDOnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.RS485RFIDOnCheckBox.TabIndex = 12;
            this.RS485RFIDOnCheckBox.Text = "On (RS485)";
            this.RS485RFIDOnCheckBox.UseVisualStyleBackColor = true;
            this.RS485RFIDOnCheckBox.CheckedChanged += new System.EventHandler(this.CheckBoxMR9On_CheckedChanged);
            // 
            // Din4OnCheckBox
            // 
            this.Din4OnCheckBox.AutoSize = true;
            this.Din4OnCheckBox.Location = new System.Drawing.Point(10, 95);
            this.Din4OnCheckBox.Name = "Din4OnCheckBox";
            this.Din4OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Din4OnCheckBox.TabIndex = 6;
            this.Din4OnCheckBox.Text = "Din4";
            this.Din4OnCheckBox.UseVisualStyleBackColor = true;
            this.Din4OnCheckBox.CheckedChanged += new System.EventHandler(this.Din4OncheckBox_CheckedChanged);
            // 
            // groupBoxDinOut
            // 
            this.groupBoxDinOut.Controls.Add(this.Din1OnCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Din2OnCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Din2HCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Din3HCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Din3OnCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Din1HCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Din4OnCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Din4ID);
            this.groupBoxDinOut.Controls.Add(this.Din3ID);
            this.groupBoxDinOut.Controls.Add(this.Din2ID);
            this.groupBoxDinOut.Controls.Add(this.Din1ID);
            this.groupBoxDinOut.Controls.Add(this.Din4Descr);
            this.groupBoxDinOut.Controls.Add(this.Din4HCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Din3Descr);
            this.groupBoxDinOut.Controls.Add(this.Din2Descr);
            this.groupBoxDinOut.Controls.Add(this.Din1Descr);
            this.groupBoxDinOut.Controls.Add(this.Dout4OnCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Dout3OnCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Dout2OnCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Dout1OnCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Dout4ID);
            this.groupBoxDinOut.Controls.Add(this.Dout3ID);
            this.groupBoxDinOut.Controls.Add(this.Dout2ID);
            this.groupBoxDinOut.Controls.Add(this.Dout1ID);
            this.groupBoxDinOut.Controls.Add(this.Dout4Descr);
            this.groupBoxDinOut.Controls.Add(this.Dout3Descr);
            this.groupBoxDinOut.Controls.Add(this.Dout2Descr);
            this.groupBoxDinOut.Controls.Add(this.Dout1Descr);
            this.groupBoxDinOut.Controls.Add(this.Dout4HCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Dout3HCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Dout2HCheckBox);
            this.groupBoxDinOut.Controls.Add(this.Dout1HCheckBox);
            this.groupBoxDinOut.Location = new System.Drawing.Point(410, 130);
            this.groupBoxDinOut.Name = "groupBoxDinOut";
            this.groupBoxDinOut.Size = new System.Drawing.Size(830, 130);
            this.groupBoxDinOut.TabIndex = 31;
            this.groupBoxDinOut.TabStop = false;
            this.groupBoxDinOut.Text = "Digital inputs and outputs";
            // 
            // Din4ID
            // 
            this.Din4ID.AutoSize = true;
            this.Din4ID.Location = new System.Drawing.Point(140, 96);
            this.Din4ID.Name = "Din4ID";
            this.Din4ID.Size = new System.Drawing.Size(60, 13);
            this.Din4ID.TabIndex = 7;
            this.Din4ID.Text = "ID=10";
            // 
            // Din3ID
            // 
            this.Din3ID.AutoSize = true;
            this.Din3ID.Location = new System.Drawing.Point(140, 71);
            this.Din3ID.Name = "Din3ID";
            this.Din3ID.Size = new System.Drawing.Size(60, 13);
            this.Din3ID.TabIndex = 8;
            this.Din3ID.Text = "ID=8";
            // 
            // Din2ID
            // 
            this.Din2ID.AutoSize = true;
            this.Din2ID.Location = new System.Drawing.Point(140, 46);
            this.Din2ID.Name = "Din2ID";
            this.Din2ID.Size = new System.Drawing.Size(60, 13);
            this.Din2ID.TabIndex = 9;
            this.Din2ID.Text = "ID=6";
            // 
            // Din1ID
            // 
            this.Din1ID.AutoSize = true;
            this.Din1ID.Location = new System.Drawing.Point(140, 21);
            this.Din1ID.Name = "Din1ID";
            this.Din1ID.Size = new System.Drawing.Size(60, 13);
            this.Din1ID.TabIndex = 10;
            this.Din1ID.Text = "ID=4";
            // 
            // Din4Descr
            // 
            this.Din4Descr.AutoSize = true;
            this.Din4Descr.Location = new System.Drawing.Point(210, 96);
            this.Din4Descr.Name = "Din4Descr";
            this.Din4Descr.Size = new System.Drawing.Size(80, 13);
            this.Din4Descr.TabIndex = 11;
            this.Din4Descr.Text = "DESCR=10";
            // 
            // Din4HCheckBox
            // 
            this.Din4HCheckBox.AutoSize = true;
            this.Din4HCheckBox.Location = new System.Drawing.Point(300, 95);
            this.Din4HCheckBox.Name = "Din4HCheckBox";
            this.Din4HCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Din4HCheckBox.TabIndex = 12;
            this.Din4HCheckBox.Text = "High";
            this.Din4HCheckBox.UseVisualStyleBackColor = true;
            // 
            // Din3Descr
            // 
            this.Din3Descr.AutoSize = true;
            this.Din3Descr.Location = new System.Drawing.Point(210, 71);
            this.Din3Descr.Name = "Din3Descr";
            this.Din3Descr.Size = new System.Drawing.Size(80, 13);
            this.Din3Descr.TabIndex = 13;
            this.Din3Descr.Text = "DESCR=8";
            // 
            // Din2Descr
            // 
            this.Din2Descr.AutoSize = true;
            this.Din2Descr.Location = new System.Drawing.Point(210, 46);
            this.Din2Descr.Name = "Din2Descr";
            this.Din2Descr.Size = new System.Drawing.Size(80, 13);
            this.Din2Descr.TabIndex = 14;
            this.Din2Descr.Text = "DESCR=6";
            // 
            // Din1Descr
            // 
            this.Din1Descr.AutoSize = true;
            this.Din1Descr.Location = new System.Drawing.Point(210, 21);
            this.Din1Descr.Name = "Din1Descr";
            this.Din1Descr.Size = new System.Drawing.Size(80, 13);
            this.Din1Descr.TabIndex = 15;
            this.Din1Descr.Text = "DESCR=4";
            // 
            // Din4EvtRadioButton
            // 
            this.Din4EvtRadioButton.AutoSize = true;
            this.Din4EvtRadioButton.Location = new System.Drawing.Point(15, 211);
            this.Din4EvtRadioButton.Name = "Din4EvtRadioButton";
            this.Din4EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Din4EvtRadioButton.TabIndex = 3;
            this.Din4EvtRadioButton.Text = "Din4";
            this.Din4EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Din3EvtRadioButton
            // 
            this.Din3EvtRadioButton.AutoSize = true;
            this.Din3EvtRadioButton.Location = new System.Drawing.Point(15, 184);
            this.Din3EvtRadioButton.Name = "Din3EvtRadioButton";
            this.Din3EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Din3EvtRadioButton.TabIndex = 4;
            this.Din3EvtRadioButton.Text = "Din3";
            this.Din3EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Din2EvtRadioButton
            // 
            this.Din2EvtRadioButton.AutoSize = true;
            this.Din2EvtRadioButton.Location = new System.Drawing.Point(15, 157);
            this.Din2EvtRadioButton.Name = "Din2EvtRadioButton";
            this.Din2EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Din2EvtRadioButton.TabIndex = 5;
            this.Din2EvtRadioButton.Text = "Din2";
            this.Din2EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Din1EvtRadioButton
            // 
            this.Din1EvtRadioButton.AutoSize = true;
            this.Din1EvtRadioButton.Location = new System.Drawing.Point(15, 130);
            this.Din1EvtRadioButton.Name = "Din1EvtRadioButton";
            this.Din1EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Din1EvtRadioButton.TabIndex = 6;
            this.Din1EvtRadioButton.Text = "Din1";
            this.Din1EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Dout4OnCheckBox
            // 
            this.Dout4OnCheckBox.AutoSize = true;
            this.Dout4OnCheckBox.Location = new System.Drawing.Point(425, 95);
            this.Dout4OnCheckBox.Name = "Dout4OnCheckBox";
            this.Dout4OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Dout4OnCheckBox.TabIndex = 16;
            this.Dout4OnCheckBox.Text = "Dout4";
            this.Dout4OnCheckBox.UseVisualStyleBackColor = true;
            this.Dout4OnCheckBox.CheckedChanged += new System.EventHandler(this.Dout4OnCheckBox_CheckedChanged);
            // 
            // Dout3OnCheckBox
            // 
            this.Dout3OnCheckBox.AutoSize = true;
            this.Dout3OnCheckBox.Location = new System.Drawing.Point(425, 70);
            this.Dout3OnCheckBox.Name = "Dout3OnCheckBox";
            this.Dout3OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Dout3OnCheckBox.TabIndex = 17;
            this.Dout3OnCheckBox.Text = "Dout3";
            this.Dout3OnCheckBox.UseVisualStyleBackColor = true;
            this.Dout3OnCheckBox.CheckedChanged += new System.EventHandler(this.Dout3OnCheckBox_CheckedChanged);
            // 
            // Dout2OnCheckBox
            // 
            this.Dout2OnCheckBox.AutoSize = true;
            this.Dout2OnCheckBox.Location = new System.Drawing.Point(425, 45);
            this.Dout2OnCheckBox.Name = "Dout2OnCheckBox";
            this.Dout2OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Dout2OnCheckBox.TabIndex = 18;
            this.Dout2OnCheckBox.Text = "Dout2";
            this.Dout2OnCheckBox.UseVisualStyleBackColor = true;
            this.Dout2OnCheckBox.CheckedChanged += new System.EventHandler(this.Dout2OnCheckBox_CheckedChanged);
            // 
            // Dout1OnCheckBox
            // 
            this.Dout1OnCheckBox.AutoSize = true;
            this.Dout1OnCheckBox.Location = new System.Drawing.Point(425, 20);
            this.Dout1OnCheckBox.Name = "Dout1OnCheckBox";
            this.Dout1OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Dout1OnCheckBox.TabIndex = 19;
            this.Dout1OnCheckBox.Text = "Dout1";
            this.Dout1OnCheckBox.UseVisualStyleBackColor = true;
            this.Dout1OnCheckBox.CheckedChanged += new System.EventHandler(this.Dout1OnCheckBox_CheckedChanged);
            // 
            // Dout4ID
            // 
            this.Dout4ID.AutoSize = true;
            this.Dout4ID.Location = new System.Drawing.Point(555, 96);
            this.Dout4ID.Name = "Dout4ID";
            this.Dout4ID.Size = new System.Drawing.Size(60, 13);
            this.Dout4ID.TabIndex = 20;
            this.Dout4ID.Text = "ID=11";
            // 
            // Dout3ID
            // 
            this.Dout3ID.AutoSize = true;
            this.Dout3ID.Location = new System.Drawing.Point(555, 71);
            this.Dout3ID.Name = "Dout3ID";
            this.Dout3ID.Size = new System.Drawing.Size(60, 13);
            this.Dout3ID.TabIndex = 21;
            this.Dout3ID.Text = "ID=9";
            // 
            // Dout2ID
            // 
            this.Dout2ID.AutoSize = true;
            this.Dout2ID.Location = new System.Drawing.Point(555, 46);
            this.Dout2ID.Name = "Dout2ID";
            this.Dout2ID.Size = new System.Drawing.Size(60, 13);
            this.Dout2ID.TabIndex = 22;
            this.Dout2ID.Text = "ID=7";
            // 
            // Dout1ID
            // 
            this.Dout1ID.AutoSize = true;
            this.Dout1ID.Location = new System.Drawing.Point(555, 21);
            this.Dout1ID.Name = "Dout1ID";
            this.Dout1ID.Size = new System.Drawing.Size(60, 13);
            this.Dout1ID.TabIndex = 23;
            this.Dout1ID.Text = "ID=5";
            // 
            // Dout4Descr
            // 
            this.Dout4Descr.AutoSize = true;
            this.Dout4Descr.Location = new System.Drawing.Point(625, 96);
            this.Dout4Descr.Name = "Dout4Descr";
            this.Dout4Descr.Size = new System.Drawing.Size(80, 13);
            this.Dout4Descr.TabIndex = 24;
            this.Dout4Descr.Text = "DESCR=11";
            // 
            // Dout3Descr
            // 
            this.Dout3Descr.AutoSize = true;
            this.Dout3Descr.Location = new System.Drawing.Point(625, 71);
            this.Dout3Descr.Name = "Dout3Descr";
            this.Dout3Descr.Size = new System.Drawing.Size(80, 13);
            this.Dout3Descr.TabIndex = 25;
            this.Dout3Descr.Text = "DESCR=9";
            // 
            // Dout2Descr
            // 
            this.Dout2Descr.AutoSize = true;
            this.Dout2Descr.Location = new System.Drawing.Point(625, 46);
            this.Dout2Descr.Name = "Dout2Descr";
            this.Dout2Descr.Size = new System.Drawing.Size(80, 13);
            this.Dout2Descr.TabIndex = 26;
            this.Dout2Descr.Text = "DESCR=7";
            // 
            // Dout1Descr
            // 
            this.Dout1Descr.AutoSize = true;
            this.Dout1Descr.Location = new System.Drawing.Point(625, 21);
            this.Dout1Descr.Name = "Dout1Descr";
            this.Dout1Descr.Size = new System.Drawing.Size(80, 13);
            this.Dout1Descr.TabIndex = 27;
            this.Dout1Descr.Text = "DESCR=5";
            // 
            // Dout4HCheckBox
            // 
            this.Dout4HCheckBox.AutoSize = true;
            this.Dout4HCheckBox.Location = new System.Drawing.Point(715, 95);
            this.Dout4HCheckBox.Name = "Dout4HCheckBox";
            this.Dout4HCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Dout4HCheckBox.TabIndex = 28;
            this.Dout4HCheckBox.Text = "High";
            this.Dout4HCheckBox.UseVisualStyleBackColor = true;
            // 
            // Dout3HCheckBox
            // 
            this.Dout3HCheckBox.AutoSize = true;
            this.Dout3HCheckBox.Location = new System.Drawing.Point(715, 70);
            this.Dout3HCheckBox.Name = "Dout3HCheckBox";
            this.Dout3HCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Dout3HCheckBox.TabIndex = 29;
            this.Dout3HCheckBox.Text = "High";
            this.Dout3HCheckBox.UseVisualStyleBackColor = true;
            // 
            // Dout2HCheckBox
            // 
            this.Dout2HCheckBox.AutoSize = true;
            this.Dout2HCheckBox.Location = new System.Drawing.Point(715, 45);
            this.Dout2HCheckBox.Name = "Dout2HCheckBox";
            this.Dout2HCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Dout2HCheckBox.TabIndex = 30;
            this.Dout2HCheckBox.Text = "High";
            this.Dout2HCheckBox.UseVisualStyleBackColor = true;
            // 
            // Dout1HCheckBox
            // 
            this.Dout1HCheckBox.AutoSize = true;
            this.Dout1HCheckBox.Location = new System.Drawing.Point(715, 20);
            this.Dout1HCheckBox.Name = "Dout1HCheckBox";
            this.Dout1HCheckBox.Size = new System.Drawing.Size(80, 17);
            this.Dout1HCheckBox.TabIndex = 31;
            this.Dout1HCheckBox.Text = "High";
            this.Dout1HCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Ain1Descr);
            this.groupBox1.Controls.Add(this.Ain1ID);
            this.groupBox1.Controls.Add(this.Ain1OnCheckBox);
            this.groupBox1.Controls.Add(this.Ain1MvLabel);
            this.groupBox1.Controls.Add(this.Ain1Mv);
            this.groupBox1.Controls.Add(this.Ain4LevelLabel);
            this.groupBox1.Controls.Add(this.Ain4LogicLevel);
            this.groupBox1.Controls.Add(this.Ain3LogicLevel);
            this.groupBox1.Controls.Add(this.Ain2Mv);
            this.groupBox1.Controls.Add(this.Ain4Descr);
            this.groupBox1.Controls.Add(this.Ain3Descr);
            this.groupBox1.Controls.Add(this.Ain2Descr);
            this.groupBox1.Controls.Add(this.Ain4ID);
            this.groupBox1.Controls.Add(this.Ain3ID);
            this.groupBox1.Controls.Add(this.Ain2ID);
            this.groupBox1.Controls.Add(this.Ain4OnCheckBox);
            this.groupBox1.Controls.Add(this.Ain3OnCheckBox);
            this.groupBox1.Controls.Add(this.Ain2OnCheckBox);
            this.groupBox1.Controls.Add(this.Ain2MvLabel);
            this.groupBox1.Controls.Add(this.Ain3LevelLabel);
            this.groupBox1.Controls.Add(this.Fin1OnCheckBox);
            this.groupBox1.Controls.Add(this.Fin1ID);
            this.groupBox1.Controls.Add(this.Fin1Descr);
            this.groupBox1.Controls.Add(this.Fin1Data);
            this.groupBox1.Controls.Add(this.Fin1Label);
            this.groupBox1.Controls.Add(this.Fin2Data);
            this.groupBox1.Controls.Add(this.Fin2Label);
            this.groupBox1.Controls.Add(this.Fin2Descr);
            this.groupBox1.Controls.Add(this.Fin2ID);
            this.groupBox1.Controls.Add(this.Fin2OnCheckBox);
            this.groupBox1.Controls.Add(this.Fin3Label);
            this.groupBox1.Controls.Add(this.Fin4OnCheckBox);
            this.groupBox1.Controls.Add(this.Fin4ID);
            this.groupBox1.Controls.Add(this.Fin4Descr);
            this.groupBox1.Controls.Add(this.Fin4Data);
            this.groupBox1.Controls.Add(this.Fin4Label);
            this.groupBox1.Controls.Add(this.Fin3OnCheckBox);
            this.groupBox1.Controls.Add(this.Fin3ID);
            this.groupBox1.Controls.Add(this.Fin3Descr);
            this.groupBox1.Controls.Add(this.Fin3Data);
            this.groupBox1.Location = new System.Drawing.Point(410, 270);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(830, 130);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analog and frequency inputs";
            // 
            // Ain1Descr
            // 
            this.Ain1Descr.AutoSize = true;
            this.Ain1Descr.Location = new System.Drawing.Point(210, 21);
            this.Ain1Descr.Name = "Ain1Descr";
            this.Ain1Descr.Size = new System.Drawing.Size(80, 13);
            this.Ain1Descr.TabIndex = 0;
            this.Ain1Descr.Text = "DESCR=12";
            // 
            // Ain1ID
            // 
            this.Ain1ID.AutoSize = true;
            this.Ain1ID.Location = new System.Drawing.Point(140, 21);
            this.Ain1ID.Name = "Ain1ID";
            this.Ain1ID.Size = new System.Drawing.Size(60, 13);
            this.Ain1ID.TabIndex = 1;
            this.Ain1ID.Text = "ID=12";
            // 
            // Ain1OnCheckBox
            // 
            this.Ain1OnCheckBox.AutoSize = true;
            this.Ain1OnCheckBox.Location = new System.Drawing.Point(10, 20);
            this.Ain1OnCheckBox.Name = "Ain1OnCheckBox";
            this.Ain1OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Ain1OnCheckBox.TabIndex = 2;
            this.Ain1OnCheckBox.Text = "Ain1";
            this.Ain1OnCheckBox.UseVisualStyleBackColor = true;
            this.Ain1OnCheckBox.CheckedChanged += new System.EventHandler(this.Ain1OnCheckBox_CheckedChanged);
            // 
            // Ain1MvLabel
            // 
            this.Ain1MvLabel.AutoSize = true;
            this.Ain1MvLabel.Location = new System.Drawing.Point(300, 21);
            this.Ain1MvLabel.Name = "Ain1MvLabel";
            this.Ain1MvLabel.Size = new System.Drawing.Size(40, 13);
            this.Ain1MvLabel.TabIndex = 3;
            this.Ain1MvLabel.Text = "mV";
            // 
            // Ain1Mv
            // 
            this.Ain1Mv.Location = new System.Drawing.Point(345, 18);
            this.Ain1Mv.Name = "Ain1Mv";
            this.Ain1Mv.Size = new System.Drawing.Size(60, 20);
            this.Ain1Mv.TabIndex = 4;
            this.Ain1Mv.Text = "0";
            // 
            // Ain4LevelLabel
            // 
            this.Ain4LevelLabel.AutoSize = true;
            this.Ain4LevelLabel.Location = new System.Drawing.Point(300, 96);
            this.Ain4LevelLabel.Name = "Ain4LevelLabel";
            this.Ain4LevelLabel.Size = new System.Drawing.Size(40, 13);
            this.Ain4LevelLabel.TabIndex = 5;
            this.Ain4LevelLabel.Text = "Level";
            // 
            // Ain4LogicLevel
            // 
            this.Ain4LogicLevel.Location = new System.Drawing.Point(345, 93);
            this.Ain4LogicLevel.Name = "Ain4LogicLevel";
            this.Ain4LogicLevel.Size = new System.Drawing.Size(60, 20);
            this.Ain4LogicLevel.TabIndex = 6;
            this.Ain4LogicLevel.Text = "0";
            // 
            // Ain3LogicLevel
            // 
            this.Ain3LogicLevel.Location = new System.Drawing.Point(345, 68);
            this.Ain3LogicLevel.Name = "Ain3LogicLevel";
            this.Ain3LogicLevel.Size = new System.Drawing.Size(60, 20);
            this.Ain3LogicLevel.TabIndex = 7;
            this.Ain3LogicLevel.Text = "0";
            // 
            // Ain2Mv
            // 
            this.Ain2Mv.Location = new System.Drawing.Point(345, 43);
            this.Ain2Mv.Name = "Ain2Mv";
            this.Ain2Mv.Size = new System.Drawing.Size(60, 20);
            this.Ain2Mv.TabIndex = 8;
            this.Ain2Mv.Text = "0";
            // 
            // Ain4Descr
            // 
            this.Ain4Descr.AutoSize = true;
            this.Ain4Descr.Location = new System.Drawing.Point(210, 96);
            this.Ain4Descr.Name = "Ain4Descr";
            this.Ain4Descr.Size = new System.Drawing.Size(80, 13);
            this.Ain4Descr.TabIndex = 9;
            this.Ain4Descr.Text = "DESCR=15";
            // 
            // Ain3Descr
            // 
            this.Ain3Descr.AutoSize = true;
            this.Ain3Descr.Location = new System.Drawing.Point(210, 71);
            this.Ain3Descr.Name = "Ain3Descr";
            this.Ain3Descr.Size = new System.Drawing.Size(80, 13);
            this.Ain3Descr.TabIndex = 10;
            this.Ain3Descr.Text = "DESCR=14";
            // 
            // Ain2Descr
            // 
            this.Ain2Descr.AutoSize = true;
            this.Ain2Descr.Location = new System.Drawing.Point(210, 46);
            this.Ain2Descr.Name = "Ain2Descr";
            this.Ain2Descr.Size = new System.Drawing.Size(80, 13);
            this.Ain2Descr.TabIndex = 11;
            this.Ain2Descr.Text = "DESCR=13";
            // 
            // Ain4ID
            // 
            this.Ain4ID.AutoSize = true;
            this.Ain4ID.Location = new System.Drawing.Point(140, 96);
            this.Ain4ID.Name = "Ain4ID";
            this.Ain4ID.Size = new System.Drawing.Size(60, 13);
            this.Ain4ID.TabIndex = 12;
            this.Ain4ID.Text = "ID=15";
            // 
            // Ain3ID
            // 
            this.Ain3ID.AutoSize = true;
            this.Ain3ID.Location = new System.Drawing.Point(140, 71);
            this.Ain3ID.Name = "Ain3ID";
            this.Ain3ID.Size = new System.Drawing.Size(60, 13);
            this.Ain3ID.TabIndex = 13;
            this.Ain3ID.Text = "ID=14";
            // 
            // Ain2ID
            // 
            this.Ain2ID.AutoSize = true;
            this.Ain2ID.Location = new System.Drawing.Point(140, 46);
            this.Ain2ID.Name = "Ain2ID";
            this.Ain2ID.Size = new System.Drawing.Size(60, 13);
            this.Ain2ID.TabIndex = 14;
            this.Ain2ID.Text = "ID=13";
            // 
            // Ain4OnCheckBox
            // 
            this.Ain4OnCheckBox.AutoSize = true;
            this.Ain4OnCheckBox.Location = new System.Drawing.Point(10, 95);
            this.Ain4OnCheckBox.Name = "Ain4OnCheckBox";
            this.Ain4OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Ain4OnCheckBox.TabIndex = 15;
            this.Ain4OnCheckBox.Text = "Ain4";
            this.Ain4OnCheckBox.UseVisualStyleBackColor = true;
            this.Ain4OnCheckBox.CheckedChanged += new System.EventHandler(this.Ain4OnCheckBox_CheckedChanged);
            // 
            // Ain3OnCheckBox
            // 
            this.Ain3OnCheckBox.AutoSize = true;
            this.Ain3OnCheckBox.Location = new System.Drawing.Point(10, 70);
            this.Ain3OnCheckBox.Name = "Ain3OnCheckBox";
            this.Ain3OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Ain3OnCheckBox.TabIndex = 16;
            this.Ain3OnCheckBox.Text = "Ain3";
            this.Ain3OnCheckBox.UseVisualStyleBackColor = true;
            this.Ain3OnCheckBox.CheckedChanged += new System.EventHandler(this.Ain3OnCheckBox_CheckedChanged);
            // 
            // Ain2OnCheckBox
            // 
            this.Ain2OnCheckBox.AutoSize = true;
            this.Ain2OnCheckBox.Location = new System.Drawing.Point(10, 45);
            this.Ain2OnCheckBox.Name = "Ain2OnCheckBox";
            this.Ain2OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Ain2OnCheckBox.TabIndex = 17;
            this.Ain2OnCheckBox.Text = "Ain2";
            this.Ain2OnCheckBox.UseVisualStyleBackColor = true;
            this.Ain2OnCheckBox.CheckedChanged += new System.EventHandler(this.Ain2OnCheckBox_CheckedChanged);
            // 
            // Ain2MvLabel
            // 
            this.Ain2MvLabel.AutoSize = true;
            this.Ain2MvLabel.Location = new System.Drawing.Point(300, 46);
            this.Ain2MvLabel.Name = "Ain2MvLabel";
            this.Ain2MvLabel.Size = new System.Drawing.Size(40, 13);
            this.Ain2MvLabel.TabIndex = 18;
            this.Ain2MvLabel.Text = "mV";
            // 
            // Ain3LevelLabel
            // 
            this.Ain3LevelLabel.AutoSize = true;
            this.Ain3LevelLabel.Location = new System.Drawing.Point(300, 71);
            this.Ain3LevelLabel.Name = "Ain3LevelLabel";
            this.Ain3LevelLabel.Size = new System.Drawing.Size(40, 13);
            this.Ain3LevelLabel.TabIndex = 19;
            this.Ain3LevelLabel.Text = "Level";
            // 
            // Ain4EvtRadioButton
            // 
            this.Ain4EvtRadioButton.AutoSize = true;
            this.Ain4EvtRadioButton.Location = new System.Drawing.Point(200, 49);
            this.Ain4EvtRadioButton.Name = "Ain4EvtRadioButton";
            this.Ain4EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Ain4EvtRadioButton.TabIndex = 7;
            this.Ain4EvtRadioButton.Text = "Ain4";
            this.Ain4EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Ain1EvtRadioButton
            // 
            this.Ain1EvtRadioButton.AutoSize = true;
            this.Ain1EvtRadioButton.Location = new System.Drawing.Point(15, 238);
            this.Ain1EvtRadioButton.Name = "Ain1EvtRadioButton";
            this.Ain1EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Ain1EvtRadioButton.TabIndex = 8;
            this.Ain1EvtRadioButton.Text = "Ain1";
            this.Ain1EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Ain3EvtRadioButton
            // 
            this.Ain3EvtRadioButton.AutoSize = true;
            this.Ain3EvtRadioButton.Location = new System.Drawing.Point(200, 22);
            this.Ain3EvtRadioButton.Name = "Ain3EvtRadioButton";
            this.Ain3EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Ain3EvtRadioButton.TabIndex = 9;
            this.Ain3EvtRadioButton.Text = "Ain3";
            this.Ain3EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Ain2EvtRadioButton
            // 
            this.Ain2EvtRadioButton.AutoSize = true;
            this.Ain2EvtRadioButton.Location = new System.Drawing.Point(15, 265);
            this.Ain2EvtRadioButton.Name = "Ain2EvtRadioButton";
            this.Ain2EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Ain2EvtRadioButton.TabIndex = 10;
            this.Ain2EvtRadioButton.Text = "Ain2";
            this.Ain2EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RS485Fuel2OnCheckBox);
            this.groupBox2.Controls.Add(this.RS485Fuel2ID);
            this.groupBox2.Controls.Add(this.DU02MTlabel);
            this.groupBox2.Controls.Add(this.DU02MNlabel);
            this.groupBox2.Controls.Add(this.DU02MDescr);
            this.groupBox2.Controls.Add(this.RS485Fuel2T);
            this.groupBox2.Controls.Add(this.RS485Fuel2N);
            this.groupBox2.Location = new System.Drawing.Point(680, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 110);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fuel sensor 2";
            // 
            // RS485Fuel2OnCheckBox
            // 
            this.RS485Fuel2OnCheckBox.AutoSize = true;
            this.RS485Fuel2OnCheckBox.Location = new System.Drawing.Point(10, 20);
            this.RS485Fuel2OnCheckBox.Name = "RS485Fuel2OnCheckBox";
            this.RS485Fuel2OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.RS485Fuel2OnCheckBox.TabIndex = 0;
            this.RS485Fuel2OnCheckBox.Text = "On (RS485)";
            this.RS485Fuel2OnCheckBox.UseVisualStyleBackColor = true;
            this.RS485Fuel2OnCheckBox.CheckedChanged += new System.EventHandler(this.DU02MOnCheckBox_CheckedChanged);
            // 
            // RS485Fuel2ID
            // 
            this.RS485Fuel2ID.AutoSize = true;
            this.RS485Fuel2ID.Location = new System.Drawing.Point(10, 50);
            this.RS485Fuel2ID.Name = "RS485Fuel2ID";
            this.RS485Fuel2ID.Size = new System.Drawing.Size(60, 13);
            this.RS485Fuel2ID.TabIndex = 1;
            this.RS485Fuel2ID.Text = "ID=2";
            // 
            // DU02MTlabel
            // 
            this.DU02MTlabel.AutoSize = true;
            this.DU02MTlabel.Location = new System.Drawing.Point(10, 81);
            this.DU02MTlabel.Name = "DU02MTlabel";
            this.DU02MTlabel.Size = new System.Drawing.Size(20, 13);
            this.DU02MTlabel.TabIndex = 2;
            this.DU02MTlabel.Text = "T";
            // 
            // DU02MNlabel
            // 
            this.DU02MNlabel.AutoSize = true;
            this.DU02MNlabel.Location = new System.Drawing.Point(120, 81);
            this.DU02MNlabel.Name = "DU02MNlabel";
            this.DU02MNlabel.Size = new System.Drawing.Size(20, 13);
            this.DU02MNlabel.TabIndex = 3;
            this.DU02MNlabel.Text = "N";
            // 
            // DU02MDescr
            // 
            this.DU02MDescr.AutoSize = true;
            this.DU02MDescr.Location = new System.Drawing.Point(90, 50);
            this.DU02MDescr.Name = "DU02MDescr";
            this.DU02MDescr.Size = new System.Drawing.Size(80, 13);
            this.DU02MDescr.TabIndex = 4;
            this.DU02MDescr.Text = "DESCR=2";
            // 
            // RS485Fuel2T
            // 
            this.RS485Fuel2T.Location = new System.Drawing.Point(40, 78);
            this.RS485Fuel2T.Name = "RS485Fuel2T";
            this.RS485Fuel2T.Size = new System.Drawing.Size(60, 20);
            this.RS485Fuel2T.TabIndex = 5;
            this.RS485Fuel2T.Text = "0";
            // 
            // RS485Fuel2N
            // 
            this.RS485Fuel2N.Location = new System.Drawing.Point(150, 78);
            this.RS485Fuel2N.Name = "RS485Fuel2N";
            this.RS485Fuel2N.Size = new System.Drawing.Size(70, 20);
            this.RS485Fuel2N.TabIndex = 6;
            this.RS485Fuel2N.Text = "0";
            // 
            // Fuel2EvtRadioButton
            // 
            this.Fuel2EvtRadioButton.AutoSize = true;
            this.Fuel2EvtRadioButton.Location = new System.Drawing.Point(15, 76);
            this.Fuel2EvtRadioButton.Name = "Fuel2EvtRadioButton";
            this.Fuel2EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Fuel2EvtRadioButton.TabIndex = 11;
            this.Fuel2EvtRadioButton.Text = "Fuel sensor 2";
            this.Fuel2EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Fin1OnCheckBox
            // 
            this.Fin1OnCheckBox.AutoSize = true;
            this.Fin1OnCheckBox.Location = new System.Drawing.Point(425, 20);
            this.Fin1OnCheckBox.Name = "Fin1OnCheckBox";
            this.Fin1OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Fin1OnCheckBox.TabIndex = 20;
            this.Fin1OnCheckBox.Text = "Fin1";
            this.Fin1OnCheckBox.UseVisualStyleBackColor = true;
            this.Fin1OnCheckBox.CheckedChanged += new System.EventHandler(this.Fin1OnCheckBox_CheckedChanged);
            // 
            // Fin1ID
            // 
            this.Fin1ID.AutoSize = true;
            this.Fin1ID.Location = new System.Drawing.Point(555, 21);
            this.Fin1ID.Name = "Fin1ID";
            this.Fin1ID.Size = new System.Drawing.Size(60, 13);
            this.Fin1ID.TabIndex = 21;
            this.Fin1ID.Text = "ID=16";
            // 
            // Fin1Descr
            // 
            this.Fin1Descr.AutoSize = true;
            this.Fin1Descr.Location = new System.Drawing.Point(625, 21);
            this.Fin1Descr.Name = "Fin1Descr";
            this.Fin1Descr.Size = new System.Drawing.Size(80, 13);
            this.Fin1Descr.TabIndex = 22;
            this.Fin1Descr.Text = "DESCR=16";
            // 
            // Fin1Data
            // 
            this.Fin1Data.Location = new System.Drawing.Point(760, 18);
            this.Fin1Data.Name = "Fin1Data";
            this.Fin1Data.Size = new System.Drawing.Size(60, 20);
            this.Fin1Data.TabIndex = 23;
            this.Fin1Data.Text = "0";
            // 
            // Fin1Label
            // 
            this.Fin1Label.AutoSize = true;
            this.Fin1Label.Location = new System.Drawing.Point(715, 21);
            this.Fin1Label.Name = "Fin1Label";
            this.Fin1Label.Size = new System.Drawing.Size(40, 13);
            this.Fin1Label.TabIndex = 24;
            this.Fin1Label.Text = "Value";
            // 
            // Fin2Data
            // 
            this.Fin2Data.Location = new System.Drawing.Point(760, 43);
            this.Fin2Data.Name = "Fin2Data";
            this.Fin2Data.Size = new System.Drawing.Size(60, 20);
            this.Fin2Data.TabIndex = 25;
            this.Fin2Data.Text = "0";
            // 
            // Fin2Label
            // 
            this.Fin2Label.AutoSize = true;
            this.Fin2Label.Location = new System.Drawing.Point(715, 46);
            this.Fin2Label.Name = "Fin2Label";
            this.Fin2Label.Size = new System.Drawing.Size(40, 13);
            this.Fin2Label.TabIndex = 26;
            this.Fin2Label.Text = "Value";
            // 
            // Fin2Descr
            // 
            this.Fin2Descr.AutoSize = true;
            this.Fin2Descr.Location = new System.Drawing.Point(625, 46);
            this.Fin2Descr.Name = "Fin2Descr";
            this.Fin2Descr.Size = new System.Drawing.Size(80, 13);
            this.Fin2Descr.TabIndex = 27;
            this.Fin2Descr.Text = "DESCR=17";
            // 
            // Fin2ID
            // 
            this.Fin2ID.AutoSize = true;
            this.Fin2ID.Location = new System.Drawing.Point(555, 46);
            this.Fin2ID.Name = "Fin2ID";
            this.Fin2ID.Size = new System.Drawing.Size(60, 13);
            this.Fin2ID.TabIndex = 28;
            this.Fin2ID.Text = "ID=17";
            // 
            // Fin2OnCheckBox
            // 
            this.Fin2OnCheckBox.AutoSize = true;
            this.Fin2OnCheckBox.Location = new System.Drawing.Point(425, 45);
            this.Fin2OnCheckBox.Name = "Fin2OnCheckBox";
            this.Fin2OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Fin2OnCheckBox.TabIndex = 29;
            this.Fin2OnCheckBox.Text = "Fin2";
            this.Fin2OnCheckBox.UseVisualStyleBackColor = true;
            this.Fin2OnCheckBox.CheckedChanged += new System.EventHandler(this.Fin2OnCheckBox_CheckedChanged);
            // 
            // Fin2EvtRadioButton
            // 
            this.Fin2EvtRadioButton.AutoSize = true;
            this.Fin2EvtRadioButton.Location = new System.Drawing.Point(200, 103);
            this.Fin2EvtRadioButton.Name = "Fin2EvtRadioButton";
            this.Fin2EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Fin2EvtRadioButton.TabIndex = 12;
            this.Fin2EvtRadioButton.Text = "Fin2";
            this.Fin2EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Fin1EvtRadioButton
            // 
            this.Fin1EvtRadioButton.AutoSize = true;
            this.Fin1EvtRadioButton.Location = new System.Drawing.Point(200, 76);
            this.Fin1EvtRadioButton.Name = "Fin1EvtRadioButton";
            this.Fin1EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Fin1EvtRadioButton.TabIndex = 13;
            this.Fin1EvtRadioButton.Text = "Fin1";
            this.Fin1EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Fin3Label
            // 
            this.Fin3Label.AutoSize = true;
            this.Fin3Label.Location = new System.Drawing.Point(715, 71);
            this.Fin3Label.Name = "Fin3Label";
            this.Fin3Label.Size = new System.Drawing.Size(40, 13);
            this.Fin3Label.TabIndex = 30;
            this.Fin3Label.Text = "Value";
            // 
            // Fin4OnCheckBox
            // 
            this.Fin4OnCheckBox.AutoSize = true;
            this.Fin4OnCheckBox.Location = new System.Drawing.Point(425, 95);
            this.Fin4OnCheckBox.Name = "Fin4OnCheckBox";
            this.Fin4OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Fin4OnCheckBox.TabIndex = 31;
            this.Fin4OnCheckBox.Text = "Fin4";
            this.Fin4OnCheckBox.UseVisualStyleBackColor = true;
            this.Fin4OnCheckBox.CheckedChanged += new System.EventHandler(this.Fin4OnCheckBox_CheckedChanged);
            // 
            // Fin4ID
            // 
            this.Fin4ID.AutoSize = true;
            this.Fin4ID.Location = new System.Drawing.Point(555, 96);
            this.Fin4ID.Name = "Fin4ID";
            this.Fin4ID.Size = new System.Drawing.Size(60, 13);
            this.Fin4ID.TabIndex = 32;
            this.Fin4ID.Text = "ID=19";
            // 
            // Fin4Descr
            // 
            this.Fin4Descr.AutoSize = true;
            this.Fin4Descr.Location = new System.Drawing.Point(625, 96);
            this.Fin4Descr.Name = "Fin4Descr";
            this.Fin4Descr.Size = new System.Drawing.Size(80, 13);
            this.Fin4Descr.TabIndex = 33;
            this.Fin4Descr.Text = "DESCR=19";
            // 
            // Fin4Data
            // 
            this.Fin4Data.Location = new System.Drawing.Point(760, 93);
            this.Fin4Data.Name = "Fin4Data";
            this.Fin4Data.Size = new System.Drawing.Size(60, 20);
            this.Fin4Data.TabIndex = 34;
            this.Fin4Data.Text = "0";
            // 
            // Fin4Label
            // 
            this.Fin4Label.AutoSize = true;
            this.Fin4Label.Location = new System.Drawing.Point(715, 96);
            this.Fin4Label.Name = "Fin4Label";
            this.Fin4Label.Size = new System.Drawing.Size(40, 13);
            this.Fin4Label.TabIndex = 35;
            this.Fin4Label.Text = "Value";
            // 
            // Fin4EvtRadioButton
            // 
            this.Fin4EvtRadioButton.AutoSize = true;
            this.Fin4EvtRadioButton.Location = new System.Drawing.Point(200, 157);
            this.Fin4EvtRadioButton.Name = "Fin4EvtRadioButton";
            this.Fin4EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Fin4EvtRadioButton.TabIndex = 14;
            this.Fin4EvtRadioButton.Text = "Fin4";
            this.Fin4EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Fin3EvtRadioButton
            // 
            this.Fin3EvtRadioButton.AutoSize = true;
            this.Fin3EvtRadioButton.Location = new System.Drawing.Point(200, 130);
            this.Fin3EvtRadioButton.Name = "Fin3EvtRadioButton";
            this.Fin3EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Fin3EvtRadioButton.TabIndex = 15;
            this.Fin3EvtRadioButton.Text = "Fin3";
            this.Fin3EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Fin3OnCheckBox
            // 
            this.Fin3OnCheckBox.AutoSize = true;
            this.Fin3OnCheckBox.Location = new System.Drawing.Point(425, 70);
            this.Fin3OnCheckBox.Name = "Fin3OnCheckBox";
            this.Fin3OnCheckBox.Size = new System.Drawing.Size(120, 17);
            this.Fin3OnCheckBox.TabIndex = 36;
            this.Fin3OnCheckBox.Text = "Fin3";
            this.Fin3OnCheckBox.UseVisualStyleBackColor = true;
            this.Fin3OnCheckBox.CheckedChanged += new System.EventHandler(this.Fin3OnCheckBox_CheckedChanged);
            // 
            // Fin3ID
            // 
            this.Fin3ID.AutoSize = true;
            this.Fin3ID.Location = new System.Drawing.Point(555, 71);
            this.Fin3ID.Name = "Fin3ID";
            this.Fin3ID.Size = new System.Drawing.Size(60, 13);
            this.Fin3ID.TabIndex = 37;
            this.Fin3ID.Text = "ID=18";
            // 
            // Fin3Descr
            // 
            this.Fin3Descr.AutoSize = true;
            this.Fin3Descr.Location = new System.Drawing.Point(625, 71);
            this.Fin3Descr.Name = "Fin3Descr";
            this.Fin3Descr.Size = new System.Drawing.Size(80, 13);
            this.Fin3Descr.TabIndex = 38;
            this.Fin3Descr.Text = "DESCR=18";
            // 
            // Fin3Data
            // 
            this.Fin3Data.Location = new System.Drawing.Point(760, 68);
            this.Fin3Data.Name = "Fin3Data";
            this.Fin3Data.Size = new System.Drawing.Size(60, 20);
            this.Fin3Data.TabIndex = 39;
            this.Fin3Data.Text = "0";
            // 
            // OverSpeedEvtRadioButton
            // 
            this.OverSpeedEvtRadioButton.AutoSize = true;
            this.OverSpeedEvtRadioButton.Location = new System.Drawing.Point(200, 211);
            this.OverSpeedEvtRadioButton.Name = "OverSpeedEvtRadioButton";
            this.OverSpeedEvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.OverSpeedEvtRadioButton.TabIndex = 16;
            this.OverSpeedEvtRadioButton.Text = "Over speed";
            this.OverSpeedEvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // AlarmZone4EvtRadioButton
            // 
            this.AlarmZone4EvtRadioButton.AutoSize = true;
            this.AlarmZone4EvtRadioButton.Location = new System.Drawing.Point(200, 238);
            this.AlarmZone4EvtRadioButton.Name = "AlarmZone4EvtRadioButton";
            this.AlarmZone4EvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.AlarmZone4EvtRadioButton.TabIndex = 17;
            this.AlarmZone4EvtRadioButton.Text = "Alarm zone 4";
            this.AlarmZone4EvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // GsmJammingEvtRadioButton
            // 
            this.GsmJammingEvtRadioButton.AutoSize = true;
            this.GsmJammingEvtRadioButton.Location = new System.Drawing.Point(200, 184);
            this.GsmJammingEvtRadioButton.Name = "GsmJammingEvtRadioButton";
            this.GsmJammingEvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.GsmJammingEvtRadioButton.TabIndex = 18;
            this.GsmJammingEvtRadioButton.Text = "GSM jamming";
            this.GsmJammingEvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // Geofence8EntryEvtRadioButton
            // 
            this.Geofence8EntryEvtRadioButton.AutoSize = true;
            this.Geofence8EntryEvtRadioButton.Location = new System.Drawing.Point(200, 265);
            this.Geofence8EntryEvtRadioButton.Name = "Geofence8EntryEvtRadioButton";
            this.Geofence8EntryEvtRadioButton.Size = new System.Drawing.Size(170, 17);
            this.Geofence8EntryEvtRadioButton.TabIndex = 19;
            this.Geofence8EntryEvtRadioButton.Text = "Geofence 8 entry";
            this.Geofence8EntryEvtRadioButton.UseVisualStyleBackColor = true;
            // 
            // FormControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1252, 712);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxDinOut);
            this.Controls.Add(this.groupBoxMR9);
            this.Controls.Add(this.groupBoxEpsilon);
            this.Controls.Add(this.groupBoxEvent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonDeviceSelect);
            this.Controls.Add(this.buttonStopAuto);
            this.Controls.Add(this.buttonAuthorization);
            this.Controls.Add(this.buttonStartAuto);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ServerAnswer);
            this.Controls.Add(this.ConnectionStatus);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.points_count);
            this.Controls.Add(this.buttonSendData);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.password);
            this.Controls.Add(this.imsi);
            this.Controls.Add(this.imei);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.device_id);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ip0);
            this.Controls.Add(this.ip1);
            this.Controls.Add(this.port);
            this.Controls.Add(this.ip2);
            this.Controls.Add(this.ip3);
            this.Name = "FormControl";
            this.Text = "Device Emulator";
            this.Load += new System.EventHandler(this.DeviceEmulator_Load);
            this.groupBoxEvent.ResumeLayout(false);
            this.groupBoxEvent.PerformLayout();
            this.groupBoxEpsilon.ResumeLayout(false);
            this.groupBoxEpsilon.PerformLayout();
            this.groupBoxMR9.ResumeLayout(false);
            this.groupBoxMR9.PerformLayout();
            this.groupBoxDinOut.ResumeLayout(false);
            this.groupBoxDinOut.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
