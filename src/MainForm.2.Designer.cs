namespace DorbeZa
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_profiles = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_activeProfile = new System.Windows.Forms.ComboBox();
            this.tabControl0 = new System.Windows.Forms.TabControl();
            this.tabPage_profile1 = new System.Windows.Forms.TabPage();
            this.label_deviceIDPrompt1 = new System.Windows.Forms.Label();
            this.label_deviceIDProfile1 = new System.Windows.Forms.Label();
            this.checkBox_useOtherOrgProfile1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_longitudeProfile1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton_latitudeHemNProfile1 = new System.Windows.Forms.RadioButton();
            this.radioButton_latitudeHemSProfile1 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_longitudeHemWProfile1 = new System.Windows.Forms.RadioButton();
            this.radioButton_longitudeHemEProfile1 = new System.Windows.Forms.RadioButton();
            this.textBox_latitudeProfile1 = new System.Windows.Forms.TextBox();
            this.radioButton_posRealtimeProfile1 = new System.Windows.Forms.RadioButton();
            this.radioButton_posStaticProfile1 = new System.Windows.Forms.RadioButton();
            this.radioButton_posP2PortProfile1 = new System.Windows.Forms.RadioButton();
            this.radioButton_posDisabledProfile1 = new System.Windows.Forms.RadioButton();
            this.checkBox_internalRadioEnabled1 = new System.Windows.Forms.CheckBox();
            this.comboBox_p2BaudProfile1 = new System.Windows.Forms.ComboBox();
            this.comboBox_connectionConfigProfile1 = new System.Windows.Forms.ComboBox();
            this.comboBox_connectionModeProfile1 = new System.Windows.Forms.ComboBox();
            this.textBox_passwordProfile1 = new System.Windows.Forms.TextBox();
            this.textBox_usernameProfile1 = new System.Windows.Forms.TextBox();
            this.textBox_mountpointProfile1 = new System.Windows.Forms.TextBox();
            this.textBox_serverPortProfile1 = new System.Windows.Forms.TextBox();
            this.textBox_serverIPProfile1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox_authenticateProfile1 = new System.Windows.Forms.CheckBox();
            this.label_passwordProfile1 = new System.Windows.Forms.Label();
            this.label_usernameProfile1 = new System.Windows.Forms.Label();
            this.label_MountpointNameProfile1 = new System.Windows.Forms.Label();
            this.label_serverPortProfile1 = new System.Windows.Forms.Label();
            this.label_hostnameProfile1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage_profile2 = new System.Windows.Forms.TabPage();
            this.label_deviceIDProfile2 = new System.Windows.Forms.Label();
            this.label_deviceIDPrompt2 = new System.Windows.Forms.Label();
            this.checkBox_useOtherOrgProfile2 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_posDisabledProfile2 = new System.Windows.Forms.RadioButton();
            this.radioButton_posRealtimeProfile2 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton_latitudeHemNProfile2 = new System.Windows.Forms.RadioButton();
            this.radioButton_latitudeHemSProfile2 = new System.Windows.Forms.RadioButton();
            this.radioButton_posStaticProfile2 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton_longitudeHemWProfile2 = new System.Windows.Forms.RadioButton();
            this.radioButton_longitudeHemEProfile2 = new System.Windows.Forms.RadioButton();
            this.radioButton_posP2PortProfile2 = new System.Windows.Forms.RadioButton();
            this.textBox_longitudeProfile2 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_latitudeProfile2 = new System.Windows.Forms.TextBox();
            this.checkBox_internalRadioEnabled2 = new System.Windows.Forms.CheckBox();
            this.comboBox_p2BaudProfile2 = new System.Windows.Forms.ComboBox();
            this.comboBox_connectionConfigProfile2 = new System.Windows.Forms.ComboBox();
            this.comboBox_connectionModeProfile2 = new System.Windows.Forms.ComboBox();
            this.textBox_passwordProfile2 = new System.Windows.Forms.TextBox();
            this.textBox_usernameProfile2 = new System.Windows.Forms.TextBox();
            this.textBox_mountpointProfile2 = new System.Windows.Forms.TextBox();
            this.textBox_serverPortProfile2 = new System.Windows.Forms.TextBox();
            this.textBox_serverIPProfile2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.checkBox_authenticateProfile2 = new System.Windows.Forms.CheckBox();
            this.label_passwordProfile2 = new System.Windows.Forms.Label();
            this.label_usernameProfile2 = new System.Windows.Forms.Label();
            this.label_MountpointNameProfile2 = new System.Windows.Forms.Label();
            this.label_serverPortProfile2 = new System.Windows.Forms.Label();
            this.label_hostnameProfile2 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.tabPage_profile3 = new System.Windows.Forms.TabPage();
            this.label_deviceIDProfile3 = new System.Windows.Forms.Label();
            this.label_deviceIDPrompt3 = new System.Windows.Forms.Label();
            this.checkBox_useOtherOrgProfile3 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton_posDisabledProfile3 = new System.Windows.Forms.RadioButton();
            this.radioButton_posRealtimeProfile3 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButton_latitudeHemNProfile3 = new System.Windows.Forms.RadioButton();
            this.radioButton_latitudeHemSProfile3 = new System.Windows.Forms.RadioButton();
            this.radioButton_posStaticProfile3 = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButton_longitudeHemWProfile3 = new System.Windows.Forms.RadioButton();
            this.radioButton_longitudeHemEProfile3 = new System.Windows.Forms.RadioButton();
            this.radioButton_posP2PortProfile3 = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_latitudeProfile3 = new System.Windows.Forms.TextBox();
            this.textBox_longitudeProfile3 = new System.Windows.Forms.TextBox();
            this.checkBox_internalRadioEnabled3 = new System.Windows.Forms.CheckBox();
            this.comboBox_p2BaudProfile3 = new System.Windows.Forms.ComboBox();
            this.comboBox_connectionConfigProfile3 = new System.Windows.Forms.ComboBox();
            this.comboBox_connectionModeProfile3 = new System.Windows.Forms.ComboBox();
            this.textBox_passwordProfile3 = new System.Windows.Forms.TextBox();
            this.textBox_usernameProfile3 = new System.Windows.Forms.TextBox();
            this.textBox_mountpointProfile3 = new System.Windows.Forms.TextBox();
            this.textBox_serverPortProfile3 = new System.Windows.Forms.TextBox();
            this.textBox_serverIPProfile3 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.checkBox_authenticateProfile3 = new System.Windows.Forms.CheckBox();
            this.label_passwordProfile3 = new System.Windows.Forms.Label();
            this.label_usernameProfile3 = new System.Windows.Forms.Label();
            this.label_MountpointNameProfile3 = new System.Windows.Forms.Label();
            this.label_serverPortProfile3 = new System.Windows.Forms.Label();
            this.label_hostnameProfile3 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.tabPage_profile4 = new System.Windows.Forms.TabPage();
            this.label_deviceIDProfile4 = new System.Windows.Forms.Label();
            this.label_deviceIDPrompt4 = new System.Windows.Forms.Label();
            this.checkBox_useOtherOrgProfile4 = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton_posDisabledProfile4 = new System.Windows.Forms.RadioButton();
            this.radioButton_posRealtimeProfile4 = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButton_latitudeHemNProfile4 = new System.Windows.Forms.RadioButton();
            this.radioButton_latitudeHemSProfile4 = new System.Windows.Forms.RadioButton();
            this.radioButton_posStaticProfile4 = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButton_longitudeHemWProfile4 = new System.Windows.Forms.RadioButton();
            this.radioButton_longitudeHemEProfile4 = new System.Windows.Forms.RadioButton();
            this.radioButton_posP2PortProfile4 = new System.Windows.Forms.RadioButton();
            this.textBox_longitudeProfile4 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox_latitudeProfile4 = new System.Windows.Forms.TextBox();
            this.checkBox_internalRadioEnabled4 = new System.Windows.Forms.CheckBox();
            this.comboBox_p2BaudProfile4 = new System.Windows.Forms.ComboBox();
            this.comboBox_connectionConfigProfile4 = new System.Windows.Forms.ComboBox();
            this.comboBox_connectionModeProfile4 = new System.Windows.Forms.ComboBox();
            this.textBox_passwordProfile4 = new System.Windows.Forms.TextBox();
            this.textBox_usernameProfile4 = new System.Windows.Forms.TextBox();
            this.textBox_mountpointProfile4 = new System.Windows.Forms.TextBox();
            this.textBox_serverPortProfile4 = new System.Windows.Forms.TextBox();
            this.textBox_serverIPProfile4 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.checkBox_authenticateProfile4 = new System.Windows.Forms.CheckBox();
            this.label_passwordProfile4 = new System.Windows.Forms.Label();
            this.label_usernameProfile4 = new System.Windows.Forms.Label();
            this.label_MountpointNameProfile4 = new System.Windows.Forms.Label();
            this.label_serverPortProfile4 = new System.Windows.Forms.Label();
            this.label_hostnameProfile4 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.tabPage_900 = new System.Windows.Forms.TabPage();
            this.comboBox_fwRepeatersChannel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMaxPacketChannel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMinPacketChannel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwRepeatersChannel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMaxPacketChannel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMinPacketChannel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwFreqKeyChannel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwFreqKeyChannel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwNetIDChannel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwNetIDChannel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwRepeatersChannel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMaxPacketChannel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMinPacketChannel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwRepeatersChannel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMaxPacketChannel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMinPacketChannel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwFreqKeyChannel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwFreqKeyChannel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwNetIDChannel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwNetIDChannel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwRepeatersChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMaxPacketChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMinPacketChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwRepeatersChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMaxPacketChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMinPacketChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwFreqKeyChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwFreqKeyChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwNetIDChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwNetIDChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwRepeatersChannel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMaxPacketChannel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMinPacketChannel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwRepeatersChannel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMaxPacketChannel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwMinPacketChannel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwFreqKeyChannel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwFreqKeyChannel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwNetIDChannel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_fwNetIDChannel1 = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.comboBox_fwActiveChannel = new System.Windows.Forms.ComboBox();
            this.label91 = new System.Windows.Forms.Label();
            this.tabPage_channels = new System.Windows.Forms.TabPage();
            this.comboBox_channel8Freq = new System.Windows.Forms.ComboBox();
            this.comboBox_channel7Freq = new System.Windows.Forms.ComboBox();
            this.comboBox_channel6Freq = new System.Windows.Forms.ComboBox();
            this.comboBox_channel5Freq = new System.Windows.Forms.ComboBox();
            this.comboBox_channel4Freq = new System.Windows.Forms.ComboBox();
            this.comboBox_channel3Freq = new System.Windows.Forms.ComboBox();
            this.comboBox_channel2Freq = new System.Windows.Forms.ComboBox();
            this.comboBox_channel1Freq = new System.Windows.Forms.ComboBox();
            this.comboBox_FECModeChannel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_OTAProtocolChannel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_powerChannel8 = new System.Windows.Forms.ComboBox();
            this.comboBox_widthChannel8 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox_FECModeChannel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_OTAProtocolChannel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_powerChannel7 = new System.Windows.Forms.ComboBox();
            this.comboBox_widthChannel7 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.comboBox_FECModeChannel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_OTAProtocolChannel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_powerChannel6 = new System.Windows.Forms.ComboBox();
            this.comboBox_widthChannel6 = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.comboBox_FECModeChannel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_OTAProtocolChannel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_powerChannel5 = new System.Windows.Forms.ComboBox();
            this.comboBox_widthChannel5 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.comboBox_FECModeChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_OTAProtocolChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_powerChannel4 = new System.Windows.Forms.ComboBox();
            this.comboBox_widthChannel4 = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.comboBox_FECModeChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_OTAProtocolChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_powerChannel3 = new System.Windows.Forms.ComboBox();
            this.comboBox_widthChannel3 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBox_FECModeChannel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_OTAProtocolChannel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_powerChannel2 = new System.Windows.Forms.ComboBox();
            this.comboBox_widthChannel2 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.comboBox_FECModeChannel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_OTAProtocolChannel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_powerChannel1 = new System.Windows.Forms.ComboBox();
            this.comboBox_widthChannel1 = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBox_activeChannel = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage_connections = new System.Windows.Forms.TabPage();
            this.label_min = new System.Windows.Forms.Label();
            this.label_esn = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label_esnPrompt = new System.Windows.Forms.Label();
            this.label_prlVersion = new System.Windows.Forms.Label();
            this.label_prlVersionPrompt = new System.Windows.Forms.Label();
            this.button_updatePRL = new System.Windows.Forms.Button();
            this.pictureBox_activateSignal4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_activateSignal3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_activateSignal2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_activateSignal1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_activateSignal0 = new System.Windows.Forms.PictureBox();
            this.label_activationTimeRemaining = new System.Windows.Forms.Label();
            this.label_activationTimePrompt = new System.Windows.Forms.Label();
            this.label_activationMessage = new System.Windows.Forms.Label();
            this.label_actMdmRegistration = new System.Windows.Forms.Label();
            this.label_actMdmSignal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button_modemStatus = new System.Windows.Forms.Button();
            this.button_activate = new System.Windows.Forms.Button();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage_connectionConfig1 = new System.Windows.Forms.TabPage();
            this.textBox_PINConnectionConfig1 = new System.Windows.Forms.TextBox();
            this.textBox_APNConnectionConfig1 = new System.Windows.Forms.TextBox();
            this.textBox_passwordConnectionConfig1 = new System.Windows.Forms.TextBox();
            this.textBox_usernameConnectionConfig1 = new System.Windows.Forms.TextBox();
            this.textBox_dialNumConnectionConfig1 = new System.Windows.Forms.TextBox();
            this.comboBox_modeConnectionConfig1 = new System.Windows.Forms.ComboBox();
            this.checkBox_usePINConnectionConfig1 = new System.Windows.Forms.CheckBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.tabPage_connectionConfig2 = new System.Windows.Forms.TabPage();
            this.textBox_PINConnectionConfig2 = new System.Windows.Forms.TextBox();
            this.textBox_APNConnectionConfig2 = new System.Windows.Forms.TextBox();
            this.textBox_passwordConnectionConfig2 = new System.Windows.Forms.TextBox();
            this.textBox_usernameConnectionConfig2 = new System.Windows.Forms.TextBox();
            this.textBox_dialNumConnectionConfig2 = new System.Windows.Forms.TextBox();
            this.comboBox_modeConnectionConfig2 = new System.Windows.Forms.ComboBox();
            this.checkBox_usePINConnectionConfig2 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage_connectionConfig3 = new System.Windows.Forms.TabPage();
            this.textBox_PINConnectionConfig3 = new System.Windows.Forms.TextBox();
            this.textBox_APNConnectionConfig3 = new System.Windows.Forms.TextBox();
            this.textBox_passwordConnectionConfig3 = new System.Windows.Forms.TextBox();
            this.textBox_usernameConnectionConfig3 = new System.Windows.Forms.TextBox();
            this.textBox_dialNumConnectionConfig3 = new System.Windows.Forms.TextBox();
            this.comboBox_modeConnectionConfig3 = new System.Windows.Forms.ComboBox();
            this.checkBox_usePINConnectionConfig3 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_configComment = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_mode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_loadConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_newConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.evDoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noRadioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_evdoNoRadioNoGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_evdoNoRadiowGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_evdo900wGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_evdoUHFwGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.hSPAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noRadioToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_hspaNoRadioNoGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_hspaNoRadiowGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_hspa900wGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_hspaUHFwGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_saveConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_documentConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.button_connect = new System.Windows.Forms.Button();
            this.comboBox_comPort = new System.Windows.Forms.ComboBox();
            this.button_read = new System.Windows.Forms.Button();
            this.button_apply = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label_firmwareVersion = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label_serialNumber = new System.Windows.Forms.Label();
            this.button_document = new System.Windows.Forms.Button();
            this.button_defaults = new System.Windows.Forms.Button();
            this.groupBox_liveStatus = new System.Windows.Forms.GroupBox();
            this.label_gpsString = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox_signal4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_signal3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_signal2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_signal1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_signal0 = new System.Windows.Forms.PictureBox();
            this.label_ProfileNumberStatus = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label_InternalRadioStatus = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label_DataFlowStatus = new System.Windows.Forms.Label();
            this.label_ServerConnectionStatus = new System.Windows.Forms.Label();
            this.label_modemConnectionStatus = new System.Windows.Forms.Label();
            this.label_ModemRegistrationStatus = new System.Windows.Forms.Label();
            this.label_ModemSignalStatus = new System.Windows.Forms.Label();
            this.label_GPSStatus = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.pictureBox_liveStatus = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_configMode = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label_ModemTypeEvDo = new System.Windows.Forms.Label();
            this.label_modemTypeHSPA = new System.Windows.Forms.Label();
            this.label_RadioType900 = new System.Windows.Forms.Label();
            this.label_RadioTypeUHF = new System.Windows.Forms.Label();
            this.label_GPSTypeNone = new System.Windows.Forms.Label();
            this.label_GPSTypeInternal = new System.Windows.Forms.Label();
            this.label_RadioTypeNone = new System.Windows.Forms.Label();
            this.groupBox_bridgeModelInfo = new System.Windows.Forms.GroupBox();
            this.timer_statusEvent = new System.Windows.Forms.Timer(this.components);
            this.timer_activation = new System.Windows.Forms.Timer(this.components);
            this.timer_applyConfigTimeout = new System.Windows.Forms.Timer(this.components);
            this.label_rebootingNotice = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage_profiles.SuspendLayout();
            this.tabControl0.SuspendLayout();
            this.tabPage_profile1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage_profile2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage_profile3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_profile4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage_900.SuspendLayout();
            this.tabPage_channels.SuspendLayout();
            this.tabPage_connections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal0)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage_connectionConfig1.SuspendLayout();
            this.tabPage_connectionConfig2.SuspendLayout();
            this.tabPage_connectionConfig3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox_liveStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_liveStatus)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox_bridgeModelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_profiles);
            this.tabControl1.Controls.Add(this.tabPage_900);
            this.tabControl1.Controls.Add(this.tabPage_channels);
            this.tabControl1.Controls.Add(this.tabPage_connections);
            this.tabControl1.Location = new System.Drawing.Point(21, 294);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(689, 396);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage_profiles
            // 
            this.tabPage_profiles.Controls.Add(this.label1);
            this.tabPage_profiles.Controls.Add(this.comboBox_activeProfile);
            this.tabPage_profiles.Controls.Add(this.tabControl0);
            this.tabPage_profiles.Location = new System.Drawing.Point(4, 22);
            this.tabPage_profiles.Name = "tabPage_profiles";
            this.tabPage_profiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_profiles.Size = new System.Drawing.Size(681, 370);
            this.tabPage_profiles.TabIndex = 0;
            this.tabPage_profiles.Text = "Profiles";
            this.tabPage_profiles.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Active Profile:";
            // 
            // comboBox_activeProfile
            // 
            this.comboBox_activeProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_activeProfile.FormattingEnabled = true;
            this.comboBox_activeProfile.Location = new System.Drawing.Point(110, 16);
            this.comboBox_activeProfile.Name = "comboBox_activeProfile";
            this.comboBox_activeProfile.Size = new System.Drawing.Size(48, 21);
            this.comboBox_activeProfile.TabIndex = 2;
            this.toolTip1.SetToolTip(this.comboBox_activeProfile, "Select the active PROFILE.  The RTK Bridge will \r\nuse this PROFILE one restarted" +
        ".");
            // 
            // tabControl0
            // 
            this.tabControl0.Controls.Add(this.tabPage_profile1);
            this.tabControl0.Controls.Add(this.tabPage_profile2);
            this.tabControl0.Controls.Add(this.tabPage_profile3);
            this.tabControl0.Controls.Add(this.tabPage_profile4);
            this.tabControl0.Location = new System.Drawing.Point(21, 46);
            this.tabControl0.Name = "tabControl0";
            this.tabControl0.SelectedIndex = 0;
            this.tabControl0.Size = new System.Drawing.Size(641, 314);
            this.tabControl0.TabIndex = 0;
            this.tabControl0.TabStop = false;
            // 
            // tabPage_profile1
            // 
            this.tabPage_profile1.Controls.Add(this.label_deviceIDPrompt1);
            this.tabPage_profile1.Controls.Add(this.label_deviceIDProfile1);
            this.tabPage_profile1.Controls.Add(this.checkBox_useOtherOrgProfile1);
            this.tabPage_profile1.Controls.Add(this.groupBox2);
            this.tabPage_profile1.Controls.Add(this.checkBox_internalRadioEnabled1);
            this.tabPage_profile1.Controls.Add(this.comboBox_p2BaudProfile1);
            this.tabPage_profile1.Controls.Add(this.comboBox_connectionConfigProfile1);
            this.tabPage_profile1.Controls.Add(this.comboBox_connectionModeProfile1);
            this.tabPage_profile1.Controls.Add(this.textBox_passwordProfile1);
            this.tabPage_profile1.Controls.Add(this.textBox_usernameProfile1);
            this.tabPage_profile1.Controls.Add(this.textBox_mountpointProfile1);
            this.tabPage_profile1.Controls.Add(this.textBox_serverPortProfile1);
            this.tabPage_profile1.Controls.Add(this.textBox_serverIPProfile1);
            this.tabPage_profile1.Controls.Add(this.label10);
            this.tabPage_profile1.Controls.Add(this.checkBox_authenticateProfile1);
            this.tabPage_profile1.Controls.Add(this.label_passwordProfile1);
            this.tabPage_profile1.Controls.Add(this.label_usernameProfile1);
            this.tabPage_profile1.Controls.Add(this.label_MountpointNameProfile1);
            this.tabPage_profile1.Controls.Add(this.label_serverPortProfile1);
            this.tabPage_profile1.Controls.Add(this.label_hostnameProfile1);
            this.tabPage_profile1.Controls.Add(this.label4);
            this.tabPage_profile1.Controls.Add(this.label3);
            this.tabPage_profile1.Location = new System.Drawing.Point(4, 22);
            this.tabPage_profile1.Name = "tabPage_profile1";
            this.tabPage_profile1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_profile1.Size = new System.Drawing.Size(633, 288);
            this.tabPage_profile1.TabIndex = 0;
            this.tabPage_profile1.Text = "Profile 1";
            this.tabPage_profile1.UseVisualStyleBackColor = true;
            // 
            // label_deviceIDPrompt1
            // 
            this.label_deviceIDPrompt1.AutoSize = true;
            this.label_deviceIDPrompt1.Location = new System.Drawing.Point(235, 25);
            this.label_deviceIDPrompt1.Name = "label_deviceIDPrompt1";
            this.label_deviceIDPrompt1.Size = new System.Drawing.Size(85, 13);
            this.label_deviceIDPrompt1.TabIndex = 65;
            this.label_deviceIDPrompt1.Text = "IBSS Device ID:";
            this.label_deviceIDPrompt1.Visible = false;
            // 
            // label_deviceIDProfile1
            // 
            this.label_deviceIDProfile1.AutoSize = true;
            this.label_deviceIDProfile1.Location = new System.Drawing.Point(235, 52);
            this.label_deviceIDProfile1.Name = "label_deviceIDProfile1";
            this.label_deviceIDProfile1.Size = new System.Drawing.Size(10, 13);
            this.label_deviceIDProfile1.TabIndex = 64;
            this.label_deviceIDProfile1.Text = "-";
            this.label_deviceIDProfile1.Visible = false;
            // 
            // checkBox_useOtherOrgProfile1
            // 
            this.checkBox_useOtherOrgProfile1.AutoSize = true;
            this.checkBox_useOtherOrgProfile1.Location = new System.Drawing.Point(268, 193);
            this.checkBox_useOtherOrgProfile1.Name = "checkBox_useOtherOrgProfile1";
            this.checkBox_useOtherOrgProfile1.Size = new System.Drawing.Size(94, 17);
            this.checkBox_useOtherOrgProfile1.TabIndex = 63;
            this.checkBox_useOtherOrgProfile1.Text = "Use Other Org";
            this.checkBox_useOtherOrgProfile1.UseVisualStyleBackColor = true;
            this.checkBox_useOtherOrgProfile1.CheckedChanged += new System.EventHandler(this.checkBox_useOtherOrgProfile1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_longitudeProfile1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.textBox_latitudeProfile1);
            this.groupBox2.Controls.Add(this.radioButton_posRealtimeProfile1);
            this.groupBox2.Controls.Add(this.radioButton_posStaticProfile1);
            this.groupBox2.Controls.Add(this.radioButton_posP2PortProfile1);
            this.groupBox2.Controls.Add(this.radioButton_posDisabledProfile1);
            this.groupBox2.Location = new System.Drawing.Point(382, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(225, 195);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Positioning";
            // 
            // textBox_longitudeProfile1
            // 
            this.textBox_longitudeProfile1.Enabled = false;
            this.textBox_longitudeProfile1.Location = new System.Drawing.Point(70, 154);
            this.textBox_longitudeProfile1.MaxLength = 8;
            this.textBox_longitudeProfile1.Name = "textBox_longitudeProfile1";
            this.textBox_longitudeProfile1.Size = new System.Drawing.Size(63, 20);
            this.textBox_longitudeProfile1.TabIndex = 19;
            this.toolTip1.SetToolTip(this.textBox_longitudeProfile1, "Longitude to use for Static GGA string in decimal degrees.");
            this.textBox_longitudeProfile1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_longitudeProfile1_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 42;
            this.label12.Text = "Latitude:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_latitudeHemNProfile1);
            this.panel2.Controls.Add(this.radioButton_latitudeHemSProfile1);
            this.panel2.Location = new System.Drawing.Point(138, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(77, 27);
            this.panel2.TabIndex = 59;
            // 
            // radioButton_latitudeHemNProfile1
            // 
            this.radioButton_latitudeHemNProfile1.AutoSize = true;
            this.radioButton_latitudeHemNProfile1.Checked = true;
            this.radioButton_latitudeHemNProfile1.Enabled = false;
            this.radioButton_latitudeHemNProfile1.Location = new System.Drawing.Point(3, 5);
            this.radioButton_latitudeHemNProfile1.Name = "radioButton_latitudeHemNProfile1";
            this.radioButton_latitudeHemNProfile1.Size = new System.Drawing.Size(33, 17);
            this.radioButton_latitudeHemNProfile1.TabIndex = 17;
            this.radioButton_latitudeHemNProfile1.TabStop = true;
            this.radioButton_latitudeHemNProfile1.Text = "N";
            this.radioButton_latitudeHemNProfile1.UseVisualStyleBackColor = true;
            // 
            // radioButton_latitudeHemSProfile1
            // 
            this.radioButton_latitudeHemSProfile1.AutoSize = true;
            this.radioButton_latitudeHemSProfile1.Enabled = false;
            this.radioButton_latitudeHemSProfile1.Location = new System.Drawing.Point(38, 5);
            this.radioButton_latitudeHemSProfile1.Name = "radioButton_latitudeHemSProfile1";
            this.radioButton_latitudeHemSProfile1.Size = new System.Drawing.Size(32, 17);
            this.radioButton_latitudeHemSProfile1.TabIndex = 18;
            this.radioButton_latitudeHemSProfile1.Text = "S";
            this.radioButton_latitudeHemSProfile1.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 43;
            this.label13.Text = "Longitude:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_longitudeHemWProfile1);
            this.panel1.Controls.Add(this.radioButton_longitudeHemEProfile1);
            this.panel1.Location = new System.Drawing.Point(138, 154);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(77, 24);
            this.panel1.TabIndex = 56;
            // 
            // radioButton_longitudeHemWProfile1
            // 
            this.radioButton_longitudeHemWProfile1.AutoSize = true;
            this.radioButton_longitudeHemWProfile1.Checked = true;
            this.radioButton_longitudeHemWProfile1.Enabled = false;
            this.radioButton_longitudeHemWProfile1.Location = new System.Drawing.Point(38, 1);
            this.radioButton_longitudeHemWProfile1.Name = "radioButton_longitudeHemWProfile1";
            this.radioButton_longitudeHemWProfile1.Size = new System.Drawing.Size(36, 17);
            this.radioButton_longitudeHemWProfile1.TabIndex = 21;
            this.radioButton_longitudeHemWProfile1.TabStop = true;
            this.radioButton_longitudeHemWProfile1.Text = "W";
            this.radioButton_longitudeHemWProfile1.UseVisualStyleBackColor = true;
            // 
            // radioButton_longitudeHemEProfile1
            // 
            this.radioButton_longitudeHemEProfile1.AutoSize = true;
            this.radioButton_longitudeHemEProfile1.Enabled = false;
            this.radioButton_longitudeHemEProfile1.Location = new System.Drawing.Point(3, 1);
            this.radioButton_longitudeHemEProfile1.Name = "radioButton_longitudeHemEProfile1";
            this.radioButton_longitudeHemEProfile1.Size = new System.Drawing.Size(32, 17);
            this.radioButton_longitudeHemEProfile1.TabIndex = 20;
            this.radioButton_longitudeHemEProfile1.Text = "E";
            this.radioButton_longitudeHemEProfile1.UseVisualStyleBackColor = true;
            // 
            // textBox_latitudeProfile1
            // 
            this.textBox_latitudeProfile1.Enabled = false;
            this.textBox_latitudeProfile1.Location = new System.Drawing.Point(70, 126);
            this.textBox_latitudeProfile1.MaxLength = 7;
            this.textBox_latitudeProfile1.Name = "textBox_latitudeProfile1";
            this.textBox_latitudeProfile1.Size = new System.Drawing.Size(63, 20);
            this.textBox_latitudeProfile1.TabIndex = 16;
            this.toolTip1.SetToolTip(this.textBox_latitudeProfile1, "Latitude to use for Static GGA string in decimal degrees.");
            this.textBox_latitudeProfile1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_latitudeProfile1_Validating);
            // 
            // radioButton_posRealtimeProfile1
            // 
            this.radioButton_posRealtimeProfile1.AutoSize = true;
            this.radioButton_posRealtimeProfile1.Checked = true;
            this.radioButton_posRealtimeProfile1.Location = new System.Drawing.Point(70, 24);
            this.radioButton_posRealtimeProfile1.Name = "radioButton_posRealtimeProfile1";
            this.radioButton_posRealtimeProfile1.Size = new System.Drawing.Size(110, 17);
            this.radioButton_posRealtimeProfile1.TabIndex = 12;
            this.radioButton_posRealtimeProfile1.TabStop = true;
            this.radioButton_posRealtimeProfile1.Text = "Internal (Realtime)";
            this.toolTip1.SetToolTip(this.radioButton_posRealtimeProfile1, "Send position from internal RTK Bridge internal GPS.");
            this.radioButton_posRealtimeProfile1.UseVisualStyleBackColor = true;
            // 
            // radioButton_posStaticProfile1
            // 
            this.radioButton_posStaticProfile1.AutoSize = true;
            this.radioButton_posStaticProfile1.Location = new System.Drawing.Point(70, 47);
            this.radioButton_posStaticProfile1.Name = "radioButton_posStaticProfile1";
            this.radioButton_posStaticProfile1.Size = new System.Drawing.Size(52, 17);
            this.radioButton_posStaticProfile1.TabIndex = 13;
            this.radioButton_posStaticProfile1.Text = "Static";
            this.toolTip1.SetToolTip(this.radioButton_posStaticProfile1, "Send a static, user configured GGA string.  Specify Latitude and Longitude.");
            this.radioButton_posStaticProfile1.UseVisualStyleBackColor = true;
            this.radioButton_posStaticProfile1.CheckedChanged += new System.EventHandler(this.radioButton_posStaticProfile1_CheckedChanged);
            // 
            // radioButton_posP2PortProfile1
            // 
            this.radioButton_posP2PortProfile1.AutoSize = true;
            this.radioButton_posP2PortProfile1.Location = new System.Drawing.Point(70, 71);
            this.radioButton_posP2PortProfile1.Name = "radioButton_posP2PortProfile1";
            this.radioButton_posP2PortProfile1.Size = new System.Drawing.Size(60, 17);
            this.radioButton_posP2PortProfile1.TabIndex = 14;
            this.radioButton_posP2PortProfile1.Text = "P2 Port";
            this.toolTip1.SetToolTip(this.radioButton_posP2PortProfile1, "Forward the GGA string received on the P2 Port.");
            this.radioButton_posP2PortProfile1.UseVisualStyleBackColor = true;
            // 
            // radioButton_posDisabledProfile1
            // 
            this.radioButton_posDisabledProfile1.AutoSize = true;
            this.radioButton_posDisabledProfile1.Location = new System.Drawing.Point(70, 94);
            this.radioButton_posDisabledProfile1.Name = "radioButton_posDisabledProfile1";
            this.radioButton_posDisabledProfile1.Size = new System.Drawing.Size(66, 17);
            this.radioButton_posDisabledProfile1.TabIndex = 15;
            this.radioButton_posDisabledProfile1.Text = "Disabled";
            this.toolTip1.SetToolTip(this.radioButton_posDisabledProfile1, "Do not send any GPS position information to the server.");
            this.radioButton_posDisabledProfile1.UseVisualStyleBackColor = true;
            // 
            // checkBox_internalRadioEnabled1
            // 
            this.checkBox_internalRadioEnabled1.AutoSize = true;
            this.checkBox_internalRadioEnabled1.Location = new System.Drawing.Point(382, 253);
            this.checkBox_internalRadioEnabled1.Name = "checkBox_internalRadioEnabled1";
            this.checkBox_internalRadioEnabled1.Size = new System.Drawing.Size(160, 17);
            this.checkBox_internalRadioEnabled1.TabIndex = 22;
            this.checkBox_internalRadioEnabled1.Text = "Internal Data Radio Enabled";
            this.toolTip1.SetToolTip(this.checkBox_internalRadioEnabled1, "Specify whether or enable the internal UHF radio\r\nwhen this PROFILE is selected a" +
        "s the ACTIVE PROFILE.");
            this.checkBox_internalRadioEnabled1.UseVisualStyleBackColor = true;
            // 
            // comboBox_p2BaudProfile1
            // 
            this.comboBox_p2BaudProfile1.FormattingEnabled = true;
            this.comboBox_p2BaudProfile1.Location = new System.Drawing.Point(129, 249);
            this.comboBox_p2BaudProfile1.Name = "comboBox_p2BaudProfile1";
            this.comboBox_p2BaudProfile1.Size = new System.Drawing.Size(100, 21);
            this.comboBox_p2BaudProfile1.TabIndex = 11;
            this.toolTip1.SetToolTip(this.comboBox_p2BaudProfile1, "Specify the baud rate for the P2 port on the front\r\npanel of the RTK Bridge.\r\n\r\n" +
        "The P2 port is used to connect to external radios or\r\ndirectly to a GPS rover.");
            // 
            // comboBox_connectionConfigProfile1
            // 
            this.comboBox_connectionConfigProfile1.FormattingEnabled = true;
            this.comboBox_connectionConfigProfile1.Location = new System.Drawing.Point(129, 49);
            this.comboBox_connectionConfigProfile1.Name = "comboBox_connectionConfigProfile1";
            this.comboBox_connectionConfigProfile1.Size = new System.Drawing.Size(100, 21);
            this.comboBox_connectionConfigProfile1.TabIndex = 4;
            this.toolTip1.SetToolTip(this.comboBox_connectionConfigProfile1, resources.GetString("comboBox_connectionConfigProfile1.ToolTip"));
            this.comboBox_connectionConfigProfile1.SelectedIndexChanged += new System.EventHandler(this.comboBox_connectionConfigProfile1_SelectedIndexChanged);
            // 
            // comboBox_connectionModeProfile1
            // 
            this.comboBox_connectionModeProfile1.FormattingEnabled = true;
            this.comboBox_connectionModeProfile1.Location = new System.Drawing.Point(129, 22);
            this.comboBox_connectionModeProfile1.Name = "comboBox_connectionModeProfile1";
            this.comboBox_connectionModeProfile1.Size = new System.Drawing.Size(100, 21);
            this.comboBox_connectionModeProfile1.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBox_connectionModeProfile1, resources.GetString("comboBox_connectionModeProfile1.ToolTip"));
            this.comboBox_connectionModeProfile1.SelectedIndexChanged += new System.EventHandler(this.comboBox_connectionModeProfile1_SelectedIndexChanged);
            // 
            // textBox_passwordProfile1
            // 
            this.textBox_passwordProfile1.Location = new System.Drawing.Point(129, 215);
            this.textBox_passwordProfile1.MaxLength = 32;
            this.textBox_passwordProfile1.Name = "textBox_passwordProfile1";
            this.textBox_passwordProfile1.Size = new System.Drawing.Size(133, 20);
            this.textBox_passwordProfile1.TabIndex = 10;
            this.toolTip1.SetToolTip(this.textBox_passwordProfile1, "Enter the NTRIP password.\r\n\r\nFor IBSS, enter the Device Password.");
            // 
            // textBox_usernameProfile1
            // 
            this.textBox_usernameProfile1.Location = new System.Drawing.Point(129, 190);
            this.textBox_usernameProfile1.MaxLength = 32;
            this.textBox_usernameProfile1.Name = "textBox_usernameProfile1";
            this.textBox_usernameProfile1.Size = new System.Drawing.Size(133, 20);
            this.textBox_usernameProfile1.TabIndex = 9;
            this.toolTip1.SetToolTip(this.textBox_usernameProfile1, "Enter the NTRIP username.\r\n\r\nFor IBSS enter the other organization name if used." +
        "");
            // 
            // textBox_mountpointProfile1
            // 
            this.textBox_mountpointProfile1.Location = new System.Drawing.Point(129, 136);
            this.textBox_mountpointProfile1.MaxLength = 51;
            this.textBox_mountpointProfile1.Name = "textBox_mountpointProfile1";
            this.textBox_mountpointProfile1.Size = new System.Drawing.Size(133, 20);
            this.textBox_mountpointProfile1.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBox_mountpointProfile1, "If using NTRIP Connection Mode, enter the name\r\nof the MOUNTPOINT.\r\n\r\nIf using IBS" +
        "S, enter the BASE station name.");
            // 
            // textBox_serverPortProfile1
            // 
            this.textBox_serverPortProfile1.Location = new System.Drawing.Point(129, 111);
            this.textBox_serverPortProfile1.MaxLength = 5;
            this.textBox_serverPortProfile1.Name = "textBox_serverPortProfile1";
            this.textBox_serverPortProfile1.Size = new System.Drawing.Size(100, 20);
            this.textBox_serverPortProfile1.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBox_serverPortProfile1, "Enter the TCP port number to use when making\r\nRAW TCP or NTRIP connections.\r\n\r\nEn" +
        "ter port number from 1 to 65535");
            this.textBox_serverPortProfile1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_serverPortProfile1_Validating);
            // 
            // textBox_serverIPProfile1
            // 
            this.textBox_serverIPProfile1.Location = new System.Drawing.Point(129, 86);
            this.textBox_serverIPProfile1.MaxLength = 63;
            this.textBox_serverIPProfile1.Name = "textBox_serverIPProfile1";
            this.textBox_serverIPProfile1.Size = new System.Drawing.Size(196, 20);
            this.textBox_serverIPProfile1.TabIndex = 5;
            this.toolTip1.SetToolTip(this.textBox_serverIPProfile1, "Enter the IP address or hostname of the server to which\r\nto connect using the RAW" +
        ", or NTRIP protocols.\r\n\r\nFor IBSS, enter the organization name.");
            this.textBox_serverIPProfile1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_serverIPProfile1_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(72, 252);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 36;
            this.label10.Text = "P2 Baud:";
            // 
            // checkBox_authenticateProfile1
            // 
            this.checkBox_authenticateProfile1.AutoSize = true;
            this.checkBox_authenticateProfile1.Location = new System.Drawing.Point(129, 171);
            this.checkBox_authenticateProfile1.Name = "checkBox_authenticateProfile1";
            this.checkBox_authenticateProfile1.Size = new System.Drawing.Size(86, 17);
            this.checkBox_authenticateProfile1.TabIndex = 8;
            this.checkBox_authenticateProfile1.Text = "Authenticate";
            this.toolTip1.SetToolTip(this.checkBox_authenticateProfile1, "Specify whether or not to use authentication while\r\nestablishing the conneciton t" +
        "o the server.\r\n\r\nIf the RAW TCP mode is used, authentication will be\r\nin the form" +
        " of sending $GPUID strings.");
            this.checkBox_authenticateProfile1.UseVisualStyleBackColor = true;
            this.checkBox_authenticateProfile1.CheckedChanged += new System.EventHandler(this.checkBox_authenticateProfile1_CheckedChanged);
            // 
            // label_passwordProfile1
            // 
            this.label_passwordProfile1.Location = new System.Drawing.Point(9, 218);
            this.label_passwordProfile1.Name = "label_passwordProfile1";
            this.label_passwordProfile1.Size = new System.Drawing.Size(114, 13);
            this.label_passwordProfile1.TabIndex = 34;
            this.label_passwordProfile1.Text = "Password:";
            this.label_passwordProfile1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_usernameProfile1
            // 
            this.label_usernameProfile1.Location = new System.Drawing.Point(9, 193);
            this.label_usernameProfile1.Name = "label_usernameProfile1";
            this.label_usernameProfile1.Size = new System.Drawing.Size(114, 13);
            this.label_usernameProfile1.TabIndex = 33;
            this.label_usernameProfile1.Text = "Username:";
            this.label_usernameProfile1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_MountpointNameProfile1
            // 
            this.label_MountpointNameProfile1.Location = new System.Drawing.Point(13, 139);
            this.label_MountpointNameProfile1.Name = "label_MountpointNameProfile1";
            this.label_MountpointNameProfile1.Size = new System.Drawing.Size(110, 13);
            this.label_MountpointNameProfile1.TabIndex = 32;
            this.label_MountpointNameProfile1.Text = "Mountpoint Name:";
            this.label_MountpointNameProfile1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_serverPortProfile1
            // 
            this.label_serverPortProfile1.AutoSize = true;
            this.label_serverPortProfile1.Location = new System.Drawing.Point(60, 114);
            this.label_serverPortProfile1.Name = "label_serverPortProfile1";
            this.label_serverPortProfile1.Size = new System.Drawing.Size(63, 13);
            this.label_serverPortProfile1.TabIndex = 31;
            this.label_serverPortProfile1.Text = "Server Port:";
            // 
            // label_hostnameProfile1
            // 
            this.label_hostnameProfile1.Location = new System.Drawing.Point(6, 89);
            this.label_hostnameProfile1.Name = "label_hostnameProfile1";
            this.label_hostnameProfile1.Size = new System.Drawing.Size(117, 13);
            this.label_hostnameProfile1.TabIndex = 30;
            this.label_hostnameProfile1.Text = "Server Hostname:";
            this.label_hostnameProfile1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Connection Config:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "Connection Mode:";
            // 
            // tabPage_profile2
            // 
            this.tabPage_profile2.Controls.Add(this.label_deviceIDProfile2);
            this.tabPage_profile2.Controls.Add(this.label_deviceIDPrompt2);
            this.tabPage_profile2.Controls.Add(this.checkBox_useOtherOrgProfile2);
            this.tabPage_profile2.Controls.Add(this.groupBox6);
            this.tabPage_profile2.Controls.Add(this.checkBox_internalRadioEnabled2);
            this.tabPage_profile2.Controls.Add(this.comboBox_p2BaudProfile2);
            this.tabPage_profile2.Controls.Add(this.comboBox_connectionConfigProfile2);
            this.tabPage_profile2.Controls.Add(this.comboBox_connectionModeProfile2);
            this.tabPage_profile2.Controls.Add(this.textBox_passwordProfile2);
            this.tabPage_profile2.Controls.Add(this.textBox_usernameProfile2);
            this.tabPage_profile2.Controls.Add(this.textBox_mountpointProfile2);
            this.tabPage_profile2.Controls.Add(this.textBox_serverPortProfile2);
            this.tabPage_profile2.Controls.Add(this.textBox_serverIPProfile2);
            this.tabPage_profile2.Controls.Add(this.label29);
            this.tabPage_profile2.Controls.Add(this.checkBox_authenticateProfile2);
            this.tabPage_profile2.Controls.Add(this.label_passwordProfile2);
            this.tabPage_profile2.Controls.Add(this.label_usernameProfile2);
            this.tabPage_profile2.Controls.Add(this.label_MountpointNameProfile2);
            this.tabPage_profile2.Controls.Add(this.label_serverPortProfile2);
            this.tabPage_profile2.Controls.Add(this.label_hostnameProfile2);
            this.tabPage_profile2.Controls.Add(this.label35);
            this.tabPage_profile2.Controls.Add(this.label36);
            this.tabPage_profile2.Location = new System.Drawing.Point(4, 22);
            this.tabPage_profile2.Name = "tabPage_profile2";
            this.tabPage_profile2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_profile2.Size = new System.Drawing.Size(633, 288);
            this.tabPage_profile2.TabIndex = 1;
            this.tabPage_profile2.Text = "Profile 2";
            this.tabPage_profile2.UseVisualStyleBackColor = true;
            // 
            // label_deviceIDProfile2
            // 
            this.label_deviceIDProfile2.AutoSize = true;
            this.label_deviceIDProfile2.Location = new System.Drawing.Point(235, 52);
            this.label_deviceIDProfile2.Name = "label_deviceIDProfile2";
            this.label_deviceIDProfile2.Size = new System.Drawing.Size(10, 13);
            this.label_deviceIDProfile2.TabIndex = 93;
            this.label_deviceIDProfile2.Text = "-";
            this.label_deviceIDProfile2.Visible = false;
            // 
            // label_deviceIDPrompt2
            // 
            this.label_deviceIDPrompt2.AutoSize = true;
            this.label_deviceIDPrompt2.Location = new System.Drawing.Point(235, 25);
            this.label_deviceIDPrompt2.Name = "label_deviceIDPrompt2";
            this.label_deviceIDPrompt2.Size = new System.Drawing.Size(85, 13);
            this.label_deviceIDPrompt2.TabIndex = 92;
            this.label_deviceIDPrompt2.Text = "IBSS Device ID:";
            this.label_deviceIDPrompt2.Visible = false;
            // 
            // checkBox_useOtherOrgProfile2
            // 
            this.checkBox_useOtherOrgProfile2.AutoSize = true;
            this.checkBox_useOtherOrgProfile2.Location = new System.Drawing.Point(268, 193);
            this.checkBox_useOtherOrgProfile2.Name = "checkBox_useOtherOrgProfile2";
            this.checkBox_useOtherOrgProfile2.Size = new System.Drawing.Size(94, 17);
            this.checkBox_useOtherOrgProfile2.TabIndex = 91;
            this.checkBox_useOtherOrgProfile2.Text = "Use Other Org";
            this.checkBox_useOtherOrgProfile2.UseVisualStyleBackColor = true;
            this.checkBox_useOtherOrgProfile2.CheckedChanged += new System.EventHandler(this.checkBox_useOtherOrgProfile2_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_posDisabledProfile2);
            this.groupBox6.Controls.Add(this.radioButton_posRealtimeProfile2);
            this.groupBox6.Controls.Add(this.panel3);
            this.groupBox6.Controls.Add(this.radioButton_posStaticProfile2);
            this.groupBox6.Controls.Add(this.panel4);
            this.groupBox6.Controls.Add(this.radioButton_posP2PortProfile2);
            this.groupBox6.Controls.Add(this.textBox_longitudeProfile2);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.textBox_latitudeProfile2);
            this.groupBox6.Location = new System.Drawing.Point(382, 15);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(225, 195);
            this.groupBox6.TabIndex = 89;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Positioning";
            // 
            // radioButton_posDisabledProfile2
            // 
            this.radioButton_posDisabledProfile2.AutoSize = true;
            this.radioButton_posDisabledProfile2.Location = new System.Drawing.Point(70, 94);
            this.radioButton_posDisabledProfile2.Name = "radioButton_posDisabledProfile2";
            this.radioButton_posDisabledProfile2.Size = new System.Drawing.Size(66, 17);
            this.radioButton_posDisabledProfile2.TabIndex = 73;
            this.radioButton_posDisabledProfile2.Text = "Disabled";
            this.toolTip1.SetToolTip(this.radioButton_posDisabledProfile2, "Do not send any GPS position information to the server.");
            this.radioButton_posDisabledProfile2.UseVisualStyleBackColor = true;
            // 
            // radioButton_posRealtimeProfile2
            // 
            this.radioButton_posRealtimeProfile2.AutoSize = true;
            this.radioButton_posRealtimeProfile2.Checked = true;
            this.radioButton_posRealtimeProfile2.Location = new System.Drawing.Point(70, 24);
            this.radioButton_posRealtimeProfile2.Name = "radioButton_posRealtimeProfile2";
            this.radioButton_posRealtimeProfile2.Size = new System.Drawing.Size(110, 17);
            this.radioButton_posRealtimeProfile2.TabIndex = 70;
            this.radioButton_posRealtimeProfile2.TabStop = true;
            this.radioButton_posRealtimeProfile2.Text = "Internal (Realtime)";
            this.toolTip1.SetToolTip(this.radioButton_posRealtimeProfile2, "Send position from internal RTK Bridge internal GPS.");
            this.radioButton_posRealtimeProfile2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButton_latitudeHemNProfile2);
            this.panel3.Controls.Add(this.radioButton_latitudeHemSProfile2);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
