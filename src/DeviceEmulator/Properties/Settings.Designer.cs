namespace DeviceEmulator.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("2200")]
        public uint port
        {
            get { return ((uint)(this["port"])); }
            set { this["port"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("1")]
        public uint ip0
        {
            get { return ((uint)(this["ip0"])); }
            set { this["ip0"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public uint ip1
        {
            get { return ((uint)(this["ip1"])); }
            set { this["ip1"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public uint ip2
        {
            get { return ((uint)(this["ip2"])); }
            set { this["ip2"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("127")]
        public uint ip3
        {
            get { return ((uint)(this["ip3"])); }
            set { this["ip3"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("100")]
        public uint packet_id
        {
            get { return ((uint)(this["packet_id"])); }
            set { this["packet_id"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("1")]
        public uint device_id
        {
            get { return ((uint)(this["device_id"])); }
            set { this["device_id"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("22222222222222")]
        public string imei
        {
            get { return ((string)(this["imei"])); }
            set { this["imei"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("1111111111111")]
        public string imsi
        {
            get { return ((string)(this["imsi"])); }
            set { this["imsi"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("1111")]
        public string password
        {
            get { return ((string)(this["password"])); }
            set { this["password"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("1")]
        public uint PointsCount
        {
            get { return ((uint)(this["PointsCount"])); }
            set { this["PointsCount"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public byte deviceType
        {
            get { return ((byte)(this["deviceType"])); }
            set { this["deviceType"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public sbyte EpsilonT
        {
            get { return ((sbyte)(this["EpsilonT"])); }
            set { this["EpsilonT"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public ushort EpsilonC
        {
            get { return ((ushort)(this["EpsilonC"])); }
            set { this["EpsilonC"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public ushort EpsilonN
        {
            get { return ((ushort)(this["EpsilonN"])); }
            set { this["EpsilonN"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool EpsilonChecked
        {
            get { return ((bool)(this["EpsilonChecked"])); }
            set { this["EpsilonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public byte MR9ID0
        {
            get { return ((byte)(this["MR9ID0"])); }
            set { this["MR9ID0"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public byte MR9ID1
        {
            get { return ((byte)(this["MR9ID1"])); }
            set { this["MR9ID1"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public byte MR9ID2
        {
            get { return ((byte)(this["MR9ID2"])); }
            set { this["MR9ID2"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public byte MR9ID3
        {
            get { return ((byte)(this["MR9ID3"])); }
            set { this["MR9ID3"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public byte MR9ID4
        {
            get { return ((byte)(this["MR9ID4"])); }
            set { this["MR9ID4"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool MR9Checked
        {
            get { return ((bool)(this["MR9Checked"])); }
            set { this["MR9Checked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("True")]
        public bool EvtOffRadioButtonChecked
        {
            get { return ((bool)(this["EvtOffRadioButtonChecked"])); }
            set { this["EvtOffRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din1On
        {
            get { return ((bool)(this["Din1On"])); }
            set { this["Din1On"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din2On
        {
            get { return ((bool)(this["Din2On"])); }
            set { this["Din2On"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din3On
        {
            get { return ((bool)(this["Din3On"])); }
            set { this["Din3On"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din4On
        {
            get { return ((bool)(this["Din4On"])); }
            set { this["Din4On"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din1H
        {
            get { return ((bool)(this["Din1H"])); }
            set { this["Din1H"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din2H
        {
            get { return ((bool)(this["Din2H"])); }
            set { this["Din2H"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din3H
        {
            get { return ((bool)(this["Din3H"])); }
            set { this["Din3H"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din4H
        {
            get { return ((bool)(this["Din4H"])); }
            set { this["Din4H"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool EpsilonEvtRadioButtonChecked
        {
            get { return ((bool)(this["EpsilonEvtRadioButtonChecked"])); }
            set { this["EpsilonEvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool MR9EvtRadioButtonChecked
        {
            get { return ((bool)(this["MR9EvtRadioButtonChecked"])); }
            set { this["MR9EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din1EvtRadioButtonChecked
        {
            get { return ((bool)(this["Din1EvtRadioButtonChecked"])); }
            set { this["Din1EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din2EvtRadioButtonChecked
        {
            get { return ((bool)(this["Din2EvtRadioButtonChecked"])); }
            set { this["Din2EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din3EvtRadioButtonChecked
        {
            get { return ((bool)(this["Din3EvtRadioButtonChecked"])); }
            set { this["Din3EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Din4EvtRadioButtonChecked
        {
            get { return ((bool)(this["Din4EvtRadioButtonChecked"])); }
            set { this["Din4EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Dout1On
        {
            get { return ((bool)(this["Dout1On"])); }
            set { this["Dout1On"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Dout2On
        {
            get { return ((bool)(this["Dout2On"])); }
            set { this["Dout2On"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Dout3On
        {
            get { return ((bool)(this["Dout3On"])); }
            set { this["Dout3On"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Dout4On
        {
            get { return ((bool)(this["Dout4On"])); }
            set { this["Dout4On"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Dout1H
        {
            get { return ((bool)(this["Dout1H"])); }
            set { this["Dout1H"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Dout2H
        {
            get { return ((bool)(this["Dout2H"])); }
            set { this["Dout2H"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Dout3H
        {
            get { return ((bool)(this["Dout3H"])); }
            set { this["Dout3H"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Dout4H
        {
            get { return ((bool)(this["Dout4H"])); }
            set { this["Dout4H"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Ain1EvtRadioButtonChecked
        {
            get { return ((bool)(this["Ain1EvtRadioButtonChecked"])); }
            set { this["Ain1EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Ain2EvtRadioButtonChecked
        {
            get { return ((bool)(this["Ain2EvtRadioButtonChecked"])); }
            set { this["Ain2EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Ain3EvtRadioButtonChecked
        {
            get { return ((bool)(this["Ain3EvtRadioButtonChecked"])); }
            set { this["Ain3EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Ain4EvtRadioButtonChecked
        {
            get { return ((bool)(this["Ain4EvtRadioButtonChecked"])); }
            set { this["Ain4EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Ain1OnChecked
        {
            get { return ((bool)(this["Ain1OnChecked"])); }
            set { this["Ain1OnChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Ain2OnChecked
        {
            get { return ((bool)(this["Ain2OnChecked"])); }
            set { this["Ain2OnChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Ain3OnChecked
        {
            get { return ((bool)(this["Ain3OnChecked"])); }
            set { this["Ain3OnChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Ain4OnChecked
        {
            get { return ((bool)(this["Ain4OnChecked"])); }
            set { this["Ain4OnChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public ushort Ain1Mv
        {
            get { return ((ushort)(this["Ain1Mv"])); }
            set { this["Ain1Mv"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public ushort Ain2Mv
        {
            get { return ((ushort)(this["Ain2Mv"])); }
            set { this["Ain2Mv"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public byte Ain3Level
        {
            get { return ((byte)(this["Ain3Level"])); }
            set { this["Ain3Level"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public byte Ain4Level
        {
            get { return ((byte)(this["Ain4Level"])); }
            set { this["Ain4Level"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool DU02MEvtRadioButtonChecked
        {
            get { return ((bool)(this["DU02MEvtRadioButtonChecked"])); }
            set { this["DU02MEvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public sbyte DU02MT
        {
            get { return ((sbyte)(this["DU02MT"])); }
            set { this["DU02MT"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public ushort DU02MN
        {
            get { return ((ushort)(this["DU02MN"])); }
            set { this["DU02MN"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Du02MChecked
        {
            get { return ((bool)(this["Du02MChecked"])); }
            set { this["Du02MChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Fin1OnChecked
        {
            get { return ((bool)(this["Fin1OnChecked"])); }
            set { this["Fin1OnChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public ushort Fin1Data
        {
            get { return ((ushort)(this["Fin1Data"])); }
            set { this["Fin1Data"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Fin1EvtRadioButtonChecked
        {
            get { return ((bool)(this["Fin1EvtRadioButtonChecked"])); }
            set { this["Fin1EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Fin2OnChecked
        {
            get { return ((bool)(this["Fin2OnChecked"])); }
            set { this["Fin2OnChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public ushort Fin2Data
        {
            get { return ((ushort)(this["Fin2Data"])); }
            set { this["Fin2Data"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Fin2EvtRadioButtonChecked
        {
            get { return ((bool)(this["Fin2EvtRadioButtonChecked"])); }
            set { this["Fin2EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Fin3OnChecked
        {
            get { return ((bool)(this["Fin3OnChecked"])); }
            set { this["Fin3OnChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Fin3EvtRadioButtonChecked
        {
            get { return ((bool)(this["Fin3EvtRadioButtonChecked"])); }
            set { this["Fin3EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Fin4OnChecked
        {
            get { return ((bool)(this["Fin4OnChecked"])); }
            set { this["Fin4OnChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public uint Fin4Data
        {
            get { return ((uint)(this["Fin4Data"])); }
            set { this["Fin4Data"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Fin4EvtRadioButtonChecked
        {
            get { return ((bool)(this["Fin4EvtRadioButtonChecked"])); }
            set { this["Fin4EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("0")]
        public uint Fin3Data
        {
            get { return ((uint)(this["Fin3Data"])); }
            set { this["Fin3Data"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool GsmJammingEvtRadioButtonChecked
        {
            get { return ((bool)(this["GsmJammingEvtRadioButtonChecked"])); }
            set { this["GsmJammingEvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool OverSpeedEvtRadioButtonChecked
        {
            get { return ((bool)(this["OverSpeedEvtRadioButtonChecked"])); }
            set { this["OverSpeedEvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool AlarmZone4EvtRadioButtonChecked
        {
            get { return ((bool)(this["AlarmZone4EvtRadioButtonChecked"])); }
            set { this["AlarmZone4EvtRadioButtonChecked"] = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.UserScopedSetting(), global::System.Configuration.DefaultSettingValue("False")]
        public bool Geofence8EntryEvtRadioButtonChecked
        {
            get { return ((bool)(this["Geofence8EntryEvtRadioButtonChecked"])); }
            set { this["Geofence8EntryEvtRadioButtonChecked"] = value; }
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) { }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) { }
    }
}
