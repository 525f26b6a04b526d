/*
 * Sets layout, text, tooltips and event handlers for the profile tab controls and starts filling
 * the 900 tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets; 
using System.IO.Ports;


namespace DorbeZa
{
	public partial class MainForm : System.Windows.Forms.Form
	{


        /// <summary>
        /// The control fields must already be created before this runs, because it only sets
        /// properties on them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel3.Location = new System.Drawing.Point(138, 122);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(77, 27);
            this.panel3.TabIndex = 87;
            // 
            // radioButton_latitudeHemNProfile2
            // 
            this.radioButton_latitudeHemNProfile2.AutoSize = true;
            this.radioButton_latitudeHemNProfile2.Checked = true;
            this.radioButton_latitudeHemNProfile2.Enabled = false;
            this.radioButton_latitudeHemNProfile2.Location = new System.Drawing.Point(3, 5);
            this.radioButton_latitudeHemNProfile2.Name = "radioButton_latitudeHemNProfile2";
            this.radioButton_latitudeHemNProfile2.Size = new System.Drawing.Size(33, 17);
            this.radioButton_latitudeHemNProfile2.TabIndex = 57;
            this.radioButton_latitudeHemNProfile2.TabStop = true;
            this.radioButton_latitudeHemNProfile2.Text = "N";
            this.radioButton_latitudeHemNProfile2.UseVisualStyleBackColor = true;
            // 
            // radioButton_latitudeHemSProfile2
            // 
            this.radioButton_latitudeHemSProfile2.AutoSize = true;
            this.radioButton_latitudeHemSProfile2.Enabled = false;
            this.radioButton_latitudeHemSProfile2.Location = new System.Drawing.Point(38, 5);
            this.radioButton_latitudeHemSProfile2.Name = "radioButton_latitudeHemSProfile2";
            this.radioButton_latitudeHemSProfile2.Size = new System.Drawing.Size(32, 17);
            this.radioButton_latitudeHemSProfile2.TabIndex = 58;
            this.radioButton_latitudeHemSProfile2.Text = "S";
            this.radioButton_latitudeHemSProfile2.UseVisualStyleBackColor = true;
            // 
            // radioButton_posStaticProfile2
            // 
            this.radioButton_posStaticProfile2.AutoSize = true;
            this.radioButton_posStaticProfile2.Location = new System.Drawing.Point(70, 47);
            this.radioButton_posStaticProfile2.Name = "radioButton_posStaticProfile2";
            this.radioButton_posStaticProfile2.Size = new System.Drawing.Size(52, 17);
            this.radioButton_posStaticProfile2.TabIndex = 71;
            this.radioButton_posStaticProfile2.Text = "Static";
            this.toolTip1.SetToolTip(this.radioButton_posStaticProfile2, "Send a static, user configured GGA string.  Specify Latitude and Longitude.");
            this.radioButton_posStaticProfile2.UseVisualStyleBackColor = true;
            this.radioButton_posStaticProfile2.CheckedChanged += new System.EventHandler(this.radioButton_posStaticProfile2_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButton_longitudeHemWProfile2);
            this.panel4.Controls.Add(this.radioButton_longitudeHemEProfile2);
            this.panel4.Location = new System.Drawing.Point(138, 154);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(77, 24);
            this.panel4.TabIndex = 86;
            // 
            // radioButton_longitudeHemWProfile2
            // 
            this.radioButton_longitudeHemWProfile2.AutoSize = true;
            this.radioButton_longitudeHemWProfile2.Checked = true;
            this.radioButton_longitudeHemWProfile2.Enabled = false;
            this.radioButton_longitudeHemWProfile2.Location = new System.Drawing.Point(38, 1);
            this.radioButton_longitudeHemWProfile2.Name = "radioButton_longitudeHemWProfile2";
            this.radioButton_longitudeHemWProfile2.Size = new System.Drawing.Size(36, 17);
            this.radioButton_longitudeHemWProfile2.TabIndex = 1;
            this.radioButton_longitudeHemWProfile2.TabStop = true;
            this.radioButton_longitudeHemWProfile2.Text = "W";
            this.radioButton_longitudeHemWProfile2.UseVisualStyleBackColor = true;
            // 
            // radioButton_longitudeHemEProfile2
            // 
            this.radioButton_longitudeHemEProfile2.AutoSize = true;
            this.radioButton_longitudeHemEProfile2.Enabled = false;
            this.radioButton_longitudeHemEProfile2.Location = new System.Drawing.Point(3, 1);
            this.radioButton_longitudeHemEProfile2.Name = "radioButton_longitudeHemEProfile2";
            this.radioButton_longitudeHemEProfile2.Size = new System.Drawing.Size(32, 17);
            this.radioButton_longitudeHemEProfile2.TabIndex = 0;
            this.radioButton_longitudeHemEProfile2.Text = "E";
            this.radioButton_longitudeHemEProfile2.UseVisualStyleBackColor = true;
            // 
            // radioButton_posP2PortProfile2
            // 
            this.radioButton_posP2PortProfile2.AutoSize = true;
            this.radioButton_posP2PortProfile2.Location = new System.Drawing.Point(70, 71);
            this.radioButton_posP2PortProfile2.Name = "radioButton_posP2PortProfile2";
            this.radioButton_posP2PortProfile2.Size = new System.Drawing.Size(60, 17);
            this.radioButton_posP2PortProfile2.TabIndex = 72;
            this.radioButton_posP2PortProfile2.Text = "P2 Port";
            this.toolTip1.SetToolTip(this.radioButton_posP2PortProfile2, "Forward the GGA string received on the P2 Port.");
            this.radioButton_posP2PortProfile2.UseVisualStyleBackColor = true;
            // 
            // textBox_longitudeProfile2
            // 
            this.textBox_longitudeProfile2.Enabled = false;
            this.textBox_longitudeProfile2.Location = new System.Drawing.Point(70, 154);
            this.textBox_longitudeProfile2.MaxLength = 8;
            this.textBox_longitudeProfile2.Name = "textBox_longitudeProfile2";
            this.textBox_longitudeProfile2.Size = new System.Drawing.Size(63, 20);
            this.textBox_longitudeProfile2.TabIndex = 77;
            this.toolTip1.SetToolTip(this.textBox_longitudeProfile2, "Longitude to use for Static GGA string in decimal degrees.");
            this.textBox_longitudeProfile2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_longitudeProfile2_Validating);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 129);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(48, 13);
            this.label27.TabIndex = 74;
            this.label27.Text = "Latitude:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 157);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 13);
            this.label26.TabIndex = 75;
            this.label26.Text = "Longitude:";
            // 
            // textBox_latitudeProfile2
            // 
            this.textBox_latitudeProfile2.Enabled = false;
            this.textBox_latitudeProfile2.Location = new System.Drawing.Point(70, 126);
            this.textBox_latitudeProfile2.MaxLength = 7;
            this.textBox_latitudeProfile2.Name = "textBox_latitudeProfile2";
            this.textBox_latitudeProfile2.Size = new System.Drawing.Size(63, 20);
            this.textBox_latitudeProfile2.TabIndex = 76;
            this.toolTip1.SetToolTip(this.textBox_latitudeProfile2, "Latitude to use for Static GGA string in decimal degrees.");
            this.textBox_latitudeProfile2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_latitudeProfile2_Validating);
            // 
            // checkBox_internalRadioEnabled2
            // 
            this.checkBox_internalRadioEnabled2.AutoSize = true;
            this.checkBox_internalRadioEnabled2.Location = new System.Drawing.Point(382, 253);
            this.checkBox_internalRadioEnabled2.Name = "checkBox_internalRadioEnabled2";
            this.checkBox_internalRadioEnabled2.Size = new System.Drawing.Size(160, 17);
            this.checkBox_internalRadioEnabled2.TabIndex = 88;
            this.checkBox_internalRadioEnabled2.Text = "Internal Data Radio Enabled";
            this.toolTip1.SetToolTip(this.checkBox_internalRadioEnabled2, "Specify whether or enable the internal UHF radio\r\nwhen this PROFILE is selected a" +
                    "s the ACTIVE PROFILE.");
            this.checkBox_internalRadioEnabled2.UseVisualStyleBackColor = true;
            // 
            // comboBox_p2BaudProfile2
            // 
            this.comboBox_p2BaudProfile2.FormattingEnabled = true;
            this.comboBox_p2BaudProfile2.Location = new System.Drawing.Point(129, 249);
            this.comboBox_p2BaudProfile2.Name = "comboBox_p2BaudProfile2";
            this.comboBox_p2BaudProfile2.Size = new System.Drawing.Size(100, 21);
            this.comboBox_p2BaudProfile2.TabIndex = 85;
            this.toolTip1.SetToolTip(this.comboBox_p2BaudProfile2, "Specify the baud rate for the P2 port on the front\r\npanel of the RTK Bridge.\r\n\r\n" +
                    "The P2 port is used to connect to external radios or\r\ndirectly to a GPS rover.");
            // 
            // comboBox_connectionConfigProfile2
            // 
            this.comboBox_connectionConfigProfile2.FormattingEnabled = true;
            this.comboBox_connectionConfigProfile2.Location = new System.Drawing.Point(129, 49);
            this.comboBox_connectionConfigProfile2.Name = "comboBox_connectionConfigProfile2";
            this.comboBox_connectionConfigProfile2.Size = new System.Drawing.Size(100, 21);
            this.comboBox_connectionConfigProfile2.TabIndex = 24;
            this.toolTip1.SetToolTip(this.comboBox_connectionConfigProfile2, resources.GetString("comboBox_connectionConfigProfile2.ToolTip"));
            this.comboBox_connectionConfigProfile2.SelectedIndexChanged += new System.EventHandler(this.comboBox_connectionConfigProfile2_SelectedIndexChanged);
            // 
            // comboBox_connectionModeProfile2
            // 
            this.comboBox_connectionModeProfile2.FormattingEnabled = true;
            this.comboBox_connectionModeProfile2.Location = new System.Drawing.Point(129, 22);
            this.comboBox_connectionModeProfile2.Name = "comboBox_connectionModeProfile2";
            this.comboBox_connectionModeProfile2.Size = new System.Drawing.Size(100, 21);
            this.comboBox_connectionModeProfile2.TabIndex = 23;
            this.toolTip1.SetToolTip(this.comboBox_connectionModeProfile2, resources.GetString("comboBox_connectionModeProfile2.ToolTip"));
            this.comboBox_connectionModeProfile2.SelectedIndexChanged += new System.EventHandler(this.comboBox_connectionModeProfile2_SelectedIndexChanged);
            // 
            // textBox_passwordProfile2
            // 
            this.textBox_passwordProfile2.Location = new System.Drawing.Point(129, 215);
            this.textBox_passwordProfile2.MaxLength = 32;
            this.textBox_passwordProfile2.Name = "textBox_passwordProfile2";
            this.textBox_passwordProfile2.Size = new System.Drawing.Size(133, 20);
            this.textBox_passwordProfile2.TabIndex = 82;
            this.toolTip1.SetToolTip(this.textBox_passwordProfile2, "Enter the NTRIP password.\r\n\r\nFor IBSS, enter the Device Password.");
            // 
            // textBox_usernameProfile2
            // 
            this.textBox_usernameProfile2.Location = new System.Drawing.Point(129, 190);
            this.textBox_usernameProfile2.MaxLength = 32;
            this.textBox_usernameProfile2.Name = "textBox_usernameProfile2";
            this.textBox_usernameProfile2.Size = new System.Drawing.Size(133, 20);
            this.textBox_usernameProfile2.TabIndex = 81;
            this.toolTip1.SetToolTip(this.textBox_usernameProfile2, "Enter the NTRIP username.\r\n\r\nFor IBSS enter the other organization name if used.");
            // 
            // textBox_mountpointProfile2
            // 
            this.textBox_mountpointProfile2.Location = new System.Drawing.Point(129, 136);
            this.textBox_mountpointProfile2.MaxLength = 51;
            this.textBox_mountpointProfile2.Name = "textBox_mountpointProfile2";
            this.textBox_mountpointProfile2.Size = new System.Drawing.Size(133, 20);
            this.textBox_mountpointProfile2.TabIndex = 80;
            this.toolTip1.SetToolTip(this.textBox_mountpointProfile2, "If using NTRIP Connection Mode, enter the name\r\nof the MOUNTPOINT.\r\n\r\nIf using IB" +
                    "SS, enter the BASE station name.");
            // 
            // textBox_serverPortProfile2
            // 
            this.textBox_serverPortProfile2.Location = new System.Drawing.Point(129, 111);
            this.textBox_serverPortProfile2.MaxLength = 5;
            this.textBox_serverPortProfile2.Name = "textBox_serverPortProfile2";
            this.textBox_serverPortProfile2.Size = new System.Drawing.Size(100, 20);
            this.textBox_serverPortProfile2.TabIndex = 79;
            this.toolTip1.SetToolTip(this.textBox_serverPortProfile2, "Enter the TCP port number to use when making\r\nRAW TCP or NTRIP connections.\r\n\r\nEn" +
                    "ter port number from 1 to 65535");
            this.textBox_serverPortProfile2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_serverPortProfile2_Validating);
            // 
            // textBox_serverIPProfile2
            // 
            this.textBox_serverIPProfile2.Location = new System.Drawing.Point(129, 86);
            this.textBox_serverIPProfile2.MaxLength = 63;
            this.textBox_serverIPProfile2.Name = "textBox_serverIPProfile2";
            this.textBox_serverIPProfile2.Size = new System.Drawing.Size(196, 20);
            this.textBox_serverIPProfile2.TabIndex = 25;
            this.toolTip1.SetToolTip(this.textBox_serverIPProfile2, "Enter the IP address or hostname of the server to which\r\nto connect using the RAW" +
                    ", or NTRIP protocols.\r\n\r\nFor IBSS, enter the organization name.");
            this.textBox_serverIPProfile2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_serverIPProfile2_Validating);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(72, 252);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(51, 13);
            this.label29.TabIndex = 68;
            this.label29.Text = "P2 Baud:";
            // 
            // checkBox_authenticateProfile2
            // 
            this.checkBox_authenticateProfile2.AutoSize = true;
            this.checkBox_authenticateProfile2.Location = new System.Drawing.Point(129, 171);
            this.checkBox_authenticateProfile2.Name = "checkBox_authenticateProfile2";
            this.checkBox_authenticateProfile2.Size = new System.Drawing.Size(86, 17);
            this.checkBox_authenticateProfile2.TabIndex = 67;
            this.checkBox_authenticateProfile2.Text = "Authenticate";
            this.toolTip1.SetToolTip(this.checkBox_authenticateProfile2, "Specify whether or not to use authentication while\r\nestablishing the conneciton to" +
                    " the server.\r\n\r\nIf the RAW TCP mode is used, authentication will be\r\nin the form" +
                    " of sending $GPUID strings.");
            this.checkBox_authenticateProfile2.UseVisualStyleBackColor = true;
            this.checkBox_authenticateProfile2.CheckedChanged += new System.EventHandler(this.checkBox_authenticateProfile2_CheckedChanged);
            // 
            // label_passwordProfile2
            // 
            this.label_passwordProfile2.Location = new System.Drawing.Point(13, 218);
            this.label_passwordProfile2.Name = "label_passwordProfile2";
            this.label_passwordProfile2.Size = new System.Drawing.Size(110, 13);
            this.label_passwordProfile2.TabIndex = 66;
            this.label_passwordProfile2.Text = "Password:";
            this.label_passwordProfile2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_usernameProfile2
            // 
            this.label_usernameProfile2.Location = new System.Drawing.Point(3, 193);
            this.label_usernameProfile2.Name = "label_usernameProfile2";
            this.label_usernameProfile2.Size = new System.Drawing.Size(120, 13);
            this.label_usernameProfile2.TabIndex = 65;
            this.label_usernameProfile2.Text = "Username:";
            this.label_usernameProfile2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_MountpointNameProfile2
            // 
            this.label_MountpointNameProfile2.Location = new System.Drawing.Point(3, 139);
            this.label_MountpointNameProfile2.Name = "label_MountpointNameProfile2";
            this.label_MountpointNameProfile2.Size = new System.Drawing.Size(120, 13);
            this.label_MountpointNameProfile2.TabIndex = 64;
            this.label_MountpointNameProfile2.Text = "Mountpoint Name:";
            this.label_MountpointNameProfile2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_serverPortProfile2
            // 
            this.label_serverPortProfile2.AutoSize = true;
            this.label_serverPortProfile2.Location = new System.Drawing.Point(60, 114);
            this.label_serverPortProfile2.Name = "label_serverPortProfile2";
            this.label_serverPortProfile2.Size = new System.Drawing.Size(63, 13);
            this.label_serverPortProfile2.TabIndex = 63;
            this.label_serverPortProfile2.Text = "Server Port:";
            // 
            // label_hostnameProfile2
            // 
            this.label_hostnameProfile2.Location = new System.Drawing.Point(6, 89);
            this.label_hostnameProfile2.Name = "label_hostnameProfile2";
            this.label_hostnameProfile2.Size = new System.Drawing.Size(117, 13);
            this.label_hostnameProfile2.TabIndex = 62;
            this.label_hostnameProfile2.Text = "Server Hostname:";
            this.label_hostnameProfile2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(26, 52);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(97, 13);
            this.label35.TabIndex = 61;
            this.label35.Text = "Connection Config:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(29, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(94, 13);
            this.label36.TabIndex = 60;
            this.label36.Text = "Connection Mode:";
            // 
            // tabPage_profile3
            // 
            this.tabPage_profile3.Controls.Add(this.label_deviceIDProfile3);
            this.tabPage_profile3.Controls.Add(this.label_deviceIDPrompt3);
            this.tabPage_profile3.Controls.Add(this.checkBox_useOtherOrgProfile3);
            this.tabPage_profile3.Controls.Add(this.groupBox7);
            this.tabPage_profile3.Controls.Add(this.checkBox_internalRadioEnabled3);
            this.tabPage_profile3.Controls.Add(this.comboBox_p2BaudProfile3);
            this.tabPage_profile3.Controls.Add(this.comboBox_connectionConfigProfile3);
            this.tabPage_profile3.Controls.Add(this.comboBox_connectionModeProfile3);
            this.tabPage_profile3.Controls.Add(this.textBox_passwordProfile3);
            this.tabPage_profile3.Controls.Add(this.textBox_usernameProfile3);
            this.tabPage_profile3.Controls.Add(this.textBox_mountpointProfile3);
            this.tabPage_profile3.Controls.Add(this.textBox_serverPortProfile3);
            this.tabPage_profile3.Controls.Add(this.textBox_serverIPProfile3);
            this.tabPage_profile3.Controls.Add(this.label40);
            this.tabPage_profile3.Controls.Add(this.checkBox_authenticateProfile3);
            this.tabPage_profile3.Controls.Add(this.label_passwordProfile3);
            this.tabPage_profile3.Controls.Add(this.label_usernameProfile3);
            this.tabPage_profile3.Controls.Add(this.label_MountpointNameProfile3);
            this.tabPage_profile3.Controls.Add(this.label_serverPortProfile3);
            this.tabPage_profile3.Controls.Add(this.label_hostnameProfile3);
            this.tabPage_profile3.Controls.Add(this.label46);
            this.tabPage_profile3.Controls.Add(this.label67);
            this.tabPage_profile3.Location = new System.Drawing.Point(4, 22);
            this.tabPage_profile3.Name = "tabPage_profile3";
            this.tabPage_profile3.Size = new System.Drawing.Size(633, 288);
            this.tabPage_profile3.TabIndex = 2;
            this.tabPage_profile3.Text = "Profile 3";
            this.tabPage_profile3.UseVisualStyleBackColor = true;
            // 
            // label_deviceIDProfile3
            // 
            this.label_deviceIDProfile3.AutoSize = true;
            this.label_deviceIDProfile3.Location = new System.Drawing.Point(235, 52);
            this.label_deviceIDProfile3.Name = "label_deviceIDProfile3";
            this.label_deviceIDProfile3.Size = new System.Drawing.Size(10, 13);
            this.label_deviceIDProfile3.TabIndex = 94;
            this.label_deviceIDProfile3.Text = "-";
            this.label_deviceIDProfile3.Visible = false;
            // 
            // label_deviceIDPrompt3
            // 
            this.label_deviceIDPrompt3.AutoSize = true;
            this.label_deviceIDPrompt3.Location = new System.Drawing.Point(235, 25);
            this.label_deviceIDPrompt3.Name = "label_deviceIDPrompt3";
            this.label_deviceIDPrompt3.Size = new System.Drawing.Size(85, 13);
            this.label_deviceIDPrompt3.TabIndex = 93;
            this.label_deviceIDPrompt3.Text = "IBSS Device ID:";
            this.label_deviceIDPrompt3.Visible = false;
            // 
            // checkBox_useOtherOrgProfile3
            // 
            this.checkBox_useOtherOrgProfile3.AutoSize = true;
            this.checkBox_useOtherOrgProfile3.Location = new System.Drawing.Point(268, 193);
            this.checkBox_useOtherOrgProfile3.Name = "checkBox_useOtherOrgProfile3";
            this.checkBox_useOtherOrgProfile3.Size = new System.Drawing.Size(94, 17);
            this.checkBox_useOtherOrgProfile3.TabIndex = 92;
            this.checkBox_useOtherOrgProfile3.Text = "Use Other Org";
            this.checkBox_useOtherOrgProfile3.UseVisualStyleBackColor = true;
            this.checkBox_useOtherOrgProfile3.CheckedChanged += new System.EventHandler(this.checkBox_useOtherOrgProfile3_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton_posDisabledProfile3);
            this.groupBox7.Controls.Add(this.radioButton_posRealtimeProfile3);
            this.groupBox7.Controls.Add(this.panel5);
            this.groupBox7.Controls.Add(this.radioButton_posStaticProfile3);
            this.groupBox7.Controls.Add(this.panel6);
            this.groupBox7.Controls.Add(this.radioButton_posP2PortProfile3);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.textBox_latitudeProfile3);
            this.groupBox7.Controls.Add(this.textBox_longitudeProfile3);
            this.groupBox7.Location = new System.Drawing.Point(382, 15);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(225, 195);
            this.groupBox7.TabIndex = 90;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Positioning";
            // 
            // radioButton_posDisabledProfile3
            // 
            this.radioButton_posDisabledProfile3.AutoSize = true;
            this.radioButton_posDisabledProfile3.Location = new System.Drawing.Point(70, 94);
            this.radioButton_posDisabledProfile3.Name = "radioButton_posDisabledProfile3";
            this.radioButton_posDisabledProfile3.Size = new System.Drawing.Size(66, 17);
            this.radioButton_posDisabledProfile3.TabIndex = 73;
            this.radioButton_posDisabledProfile3.Text = "Disabled";
            this.toolTip1.SetToolTip(this.radioButton_posDisabledProfile3, "Do not send any GPS position information to the server.");
            this.radioButton_posDisabledProfile3.UseVisualStyleBackColor = true;
            // 
            // radioButton_posRealtimeProfile3
            // 
            this.radioButton_posRealtimeProfile3.AutoSize = true;
            this.radioButton_posRealtimeProfile3.Checked = true;
            this.radioButton_posRealtimeProfile3.Location = new System.Drawing.Point(70, 24);
            this.radioButton_posRealtimeProfile3.Name = "radioButton_posRealtimeProfile3";
            this.radioButton_posRealtimeProfile3.Size = new System.Drawing.Size(110, 17);
            this.radioButton_posRealtimeProfile3.TabIndex = 70;
            this.radioButton_posRealtimeProfile3.TabStop = true;
            this.radioButton_posRealtimeProfile3.Text = "Internal (Realtime)";
            this.toolTip1.SetToolTip(this.radioButton_posRealtimeProfile3, "Send position from internal RTK Bridge internal GPS.");
            this.radioButton_posRealtimeProfile3.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButton_latitudeHemNProfile3);
            this.panel5.Controls.Add(this.radioButton_latitudeHemSProfile3);
            this.panel5.Location = new System.Drawing.Point(138, 122);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(77, 27);
            this.panel5.TabIndex = 87;
            // 
            // radioButton_latitudeHemNProfile3
            // 
            this.radioButton_latitudeHemNProfile3.AutoSize = true;
            this.radioButton_latitudeHemNProfile3.Checked = true;
            this.radioButton_latitudeHemNProfile3.Enabled = false;
            this.radioButton_latitudeHemNProfile3.Location = new System.Drawing.Point(3, 5);
            this.radioButton_latitudeHemNProfile3.Name = "radioButton_latitudeHemNProfile3";
            this.radioButton_latitudeHemNProfile3.Size = new System.Drawing.Size(33, 17);
            this.radioButton_latitudeHemNProfile3.TabIndex = 57;
            this.radioButton_latitudeHemNProfile3.TabStop = true;
            this.radioButton_latitudeHemNProfile3.Text = "N";
            this.radioButton_latitudeHemNProfile3.UseVisualStyleBackColor = true;
            // 
            // radioButton_latitudeHemSProfile3
            // 
            this.radioButton_latitudeHemSProfile3.AutoSize = true;
            this.radioButton_latitudeHemSProfile3.Enabled = false;
            this.radioButton_latitudeHemSProfile3.Location = new System.Drawing.Point(38, 5);
            this.radioButton_latitudeHemSProfile3.Name = "radioButton_latitudeHemSProfile3";
            this.radioButton_latitudeHemSProfile3.Size = new System.Drawing.Size(32, 17);
            this.radioButton_latitudeHemSProfile3.TabIndex = 58;
            this.radioButton_latitudeHemSProfile3.Text = "S";
            this.radioButton_latitudeHemSProfile3.UseVisualStyleBackColor = true;
            // 
            // radioButton_posStaticProfile3
            // 
            this.radioButton_posStaticProfile3.AutoSize = true;
            this.radioButton_posStaticProfile3.Location = new System.Drawing.Point(70, 47);
            this.radioButton_posStaticProfile3.Name = "radioButton_posStaticProfile3";
            this.radioButton_posStaticProfile3.Size = new System.Drawing.Size(52, 17);
            this.radioButton_posStaticProfile3.TabIndex = 71;
            this.radioButton_posStaticProfile3.Text = "Static";
            this.toolTip1.SetToolTip(this.radioButton_posStaticProfile3, "Send a static, user configured GGA string.  Specify Latitude and Longitude.");
            this.radioButton_posStaticProfile3.UseVisualStyleBackColor = true;
            this.radioButton_posStaticProfile3.CheckedChanged += new System.EventHandler(this.radioButton_posStaticProfile3_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButton_longitudeHemWProfile3);
            this.panel6.Controls.Add(this.radioButton_longitudeHemEProfile3);
            this.panel6.Location = new System.Drawing.Point(138, 154);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(77, 24);
            this.panel6.TabIndex = 86;
            // 
            // radioButton_longitudeHemWProfile3
            // 
            this.radioButton_longitudeHemWProfile3.AutoSize = true;
            this.radioButton_longitudeHemWProfile3.Checked = true;
            this.radioButton_longitudeHemWProfile3.Enabled = false;
            this.radioButton_longitudeHemWProfile3.Location = new System.Drawing.Point(38, 1);
            this.radioButton_longitudeHemWProfile3.Name = "radioButton_longitudeHemWProfile3";
            this.radioButton_longitudeHemWProfile3.Size = new System.Drawing.Size(36, 17);
            this.radioButton_longitudeHemWProfile3.TabIndex = 1;
            this.radioButton_longitudeHemWProfile3.TabStop = true;
            this.radioButton_longitudeHemWProfile3.Text = "W";
            this.radioButton_longitudeHemWProfile3.UseVisualStyleBackColor = true;
            // 
            // radioButton_longitudeHemEProfile3
            // 
            this.radioButton_longitudeHemEProfile3.AutoSize = true;
            this.radioButton_longitudeHemEProfile3.Enabled = false;
            this.radioButton_longitudeHemEProfile3.Location = new System.Drawing.Point(3, 1);
            this.radioButton_longitudeHemEProfile3.Name = "radioButton_longitudeHemEProfile3";
            this.radioButton_longitudeHemEProfile3.Size = new System.Drawing.Size(32, 17);
            this.radioButton_longitudeHemEProfile3.TabIndex = 0;
            this.radioButton_longitudeHemEProfile3.Text = "E";
            this.radioButton_longitudeHemEProfile3.UseVisualStyleBackColor = true;
            // 
            // radioButton_posP2PortProfile3
            // 
            this.radioButton_posP2PortProfile3.AutoSize = true;
            this.radioButton_posP2PortProfile3.Location = new System.Drawing.Point(70, 71);
            this.radioButton_posP2PortProfile3.Name = "radioButton_posP2PortProfile3";
            this.radioButton_posP2PortProfile3.Size = new System.Drawing.Size(60, 17);
            this.radioButton_posP2PortProfile3.TabIndex = 72;
            this.radioButton_posP2PortProfile3.Text = "P2 Port";
            this.toolTip1.SetToolTip(this.radioButton_posP2PortProfile3, "Forward the GGA string received on the P2 Port.");
            this.radioButton_posP2PortProfile3.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(16, 129);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(48, 13);
            this.label38.TabIndex = 74;
            this.label38.Text = "Latitude:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(7, 157);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(57, 13);
            this.label37.TabIndex = 75;
            this.label37.Text = "Longitude:";
            // 
            // textBox_latitudeProfile3
            // 
            this.textBox_latitudeProfile3.Enabled = false;
            this.textBox_latitudeProfile3.Location = new System.Drawing.Point(70, 126);
            this.textBox_latitudeProfile3.MaxLength = 7;
            this.textBox_latitudeProfile3.Name = "textBox_latitudeProfile3";
            this.textBox_latitudeProfile3.Size = new System.Drawing.Size(63, 20);
            this.textBox_latitudeProfile3.TabIndex = 76;
            this.toolTip1.SetToolTip(this.textBox_latitudeProfile3, "Latitude to use for Static GGA string in decimal degrees.");
            this.textBox_latitudeProfile3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_latitudeProfile3_Validating);
            // 
            // textBox_longitudeProfile3
            // 
            this.textBox_longitudeProfile3.Enabled = false;
            this.textBox_longitudeProfile3.Location = new System.Drawing.Point(70, 154);
            this.textBox_longitudeProfile3.MaxLength = 8;
            this.textBox_longitudeProfile3.Name = "textBox_longitudeProfile3";
            this.textBox_longitudeProfile3.Size = new System.Drawing.Size(63, 20);
            this.textBox_longitudeProfile3.TabIndex = 77;
            this.toolTip1.SetToolTip(this.textBox_longitudeProfile3, "Longitude to use for Static GGA string in decimal degrees.");
            this.textBox_longitudeProfile3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_longitudeProfile3_Validating);
            // 
            // checkBox_internalRadioEnabled3
            // 
            this.checkBox_internalRadioEnabled3.AutoSize = true;
            this.checkBox_internalRadioEnabled3.Location = new System.Drawing.Point(382, 253);
            this.checkBox_internalRadioEnabled3.Name = "checkBox_internalRadioEnabled3";
            this.checkBox_internalRadioEnabled3.Size = new System.Drawing.Size(160, 17);
            this.checkBox_internalRadioEnabled3.TabIndex = 89;
            this.checkBox_internalRadioEnabled3.Text = "Internal Data Radio Enabled";
            this.toolTip1.SetToolTip(this.checkBox_internalRadioEnabled3, "Specify whether or enable the internal UHF radio\r\nwhen this PROFILE is selected a" +
                    "s the ACTIVE PROFILE.");
            this.checkBox_internalRadioEnabled3.UseVisualStyleBackColor = true;
            // 
            // comboBox_p2BaudProfile3
            // 
            this.comboBox_p2BaudProfile3.FormattingEnabled = true;
            this.comboBox_p2BaudProfile3.Location = new System.Drawing.Point(129, 249);
            this.comboBox_p2BaudProfile3.Name = "comboBox_p2BaudProfile3";
            this.comboBox_p2BaudProfile3.Size = new System.Drawing.Size(100, 21);
            this.comboBox_p2BaudProfile3.TabIndex = 85;
            this.toolTip1.SetToolTip(this.comboBox_p2BaudProfile3, "Specify the baud rate for the P2 port on the front\r\npanel of the RTK Bridge.\r\n\r\n" +
                    "The P2 port is used to connect to external radios or\r\ndirectly to a GPS rover.");
            // 
            // comboBox_connectionConfigProfile3
            // 
            this.comboBox_connectionConfigProfile3.FormattingEnabled = true;
            this.comboBox_connectionConfigProfile3.Location = new System.Drawing.Point(129, 49);
            this.comboBox_connectionConfigProfile3.Name = "comboBox_connectionConfigProfile3";
            this.comboBox_connectionConfigProfile3.Size = new System.Drawing.Size(100, 21);
            this.comboBox_connectionConfigProfile3.TabIndex = 84;
            this.toolTip1.SetToolTip(this.comboBox_connectionConfigProfile3, resources.GetString("comboBox_connectionConfigProfile3.ToolTip"));
            this.comboBox_connectionConfigProfile3.SelectedIndexChanged += new System.EventHandler(this.comboBox_connectionConfigProfile3_SelectedIndexChanged);
            // 
            // comboBox_connectionModeProfile3
            // 
            this.comboBox_connectionModeProfile3.FormattingEnabled = true;
            this.comboBox_connectionModeProfile3.Location = new System.Drawing.Point(129, 22);
            this.comboBox_connectionModeProfile3.Name = "comboBox_connectionModeProfile3";
            this.comboBox_connectionModeProfile3.Size = new System.Drawing.Size(100, 21);
            this.comboBox_connectionModeProfile3.TabIndex = 83;
            this.toolTip1.SetToolTip(this.comboBox_connectionModeProfile3, resources.GetString("comboBox_connectionModeProfile3.ToolTip"));
            this.comboBox_connectionModeProfile3.SelectedIndexChanged += new System.EventHandler(this.comboBox_connectionModeProfile3_SelectedIndexChanged);
            // 
            // textBox_passwordProfile3
            // 
            this.textBox_passwordProfile3.Location = new System.Drawing.Point(129, 215);
            this.textBox_passwordProfile3.MaxLength = 32;
            this.textBox_passwordProfile3.Name = "textBox_passwordProfile3";
            this.textBox_passwordProfile3.Size = new System.Drawing.Size(133, 20);
            this.textBox_passwordProfile3.TabIndex = 82;
            this.toolTip1.SetToolTip(this.textBox_passwordProfile3, "Enter the NTRIP password.\r\n\r\nFor IBSS, enter the Device Password.");
            // 
            // textBox_usernameProfile3
            // 
            this.textBox_usernameProfile3.Location = new System.Drawing.Point(129, 190);
            this.textBox_usernameProfile3.MaxLength = 32;
            this.textBox_usernameProfile3.Name = "textBox_usernameProfile3";
            this.textBox_usernameProfile3.Size = new System.Drawing.Size(133, 20);
            this.textBox_usernameProfile3.TabIndex = 81;
            this.toolTip1.SetToolTip(this.textBox_usernameProfile3, "Enter the NTRIP username.\r\n\r\nFor IBSS enter the other organization name if used.");
            // 
            // textBox_mountpointProfile3
            // 
            this.textBox_mountpointProfile3.Location = new System.Drawing.Point(129, 136);
            this.textBox_mountpointProfile3.MaxLength = 51;
            this.textBox_mountpointProfile3.Name = "textBox_mountpointProfile3";
            this.textBox_mountpointProfile3.Size = new System.Drawing.Size(133, 20);
            this.textBox_mountpointProfile3.TabIndex = 80;
            this.toolTip1.SetToolTip(this.textBox_mountpointProfile3, "If using NTRIP Connection Mode, enter the name\r\nof the MOUNTPOINT.\r\n\r\nIf using IB" +
                    "SS, enter the BASE station name.");
            // 
            // textBox_serverPortProfile3
            // 
            this.textBox_serverPortProfile3.Location = new System.Drawing.Point(129, 111);
            this.textBox_serverPortProfile3.MaxLength = 5;
            this.textBox_serverPortProfile3.Name = "textBox_serverPortProfile3";
            this.textBox_serverPortProfile3.Size = new System.Drawing.Size(100, 20);
            this.textBox_serverPortProfile3.TabIndex = 79;
            this.toolTip1.SetToolTip(this.textBox_serverPortProfile3, "Enter the TCP port number to use when making\r\nRAW TCP or NTRIP connections.\r\n\r\nEn" +
                    "ter port number from 1 to 65535");
            this.textBox_serverPortProfile3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_serverPortProfile3_Validating);
            // 
            // textBox_serverIPProfile3
            // 
            this.textBox_serverIPProfile3.Location = new System.Drawing.Point(129, 86);
            this.textBox_serverIPProfile3.MaxLength = 63;
            this.textBox_serverIPProfile3.Name = "textBox_serverIPProfile3";
            this.textBox_serverIPProfile3.Size = new System.Drawing.Size(196, 20);
            this.textBox_serverIPProfile3.TabIndex = 78;
            this.toolTip1.SetToolTip(this.textBox_serverIPProfile3, "Enter the IP address or hostname of the server to which\r\nto connect using the RAW" +
                    ", or NTRIP protocols.\r\n\r\nFor IBSS, enter the organization name.");
            this.textBox_serverIPProfile3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_serverIPProfile3_Validating);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(72, 252);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(51, 13);
            this.label40.TabIndex = 68;
            this.label40.Text = "P2 Baud:";
            // 
            // checkBox_authenticateProfile3
            // 
            this.checkBox_authenticateProfile3.AutoSize = true;
            this.checkBox_authenticateProfile3.Location = new System.Drawing.Point(129, 171);
            this.checkBox_authenticateProfile3.Name = "checkBox_authenticateProfile3";
            this.checkBox_authenticateProfile3.Size = new System.Drawing.Size(86, 17);
            this.checkBox_authenticateProfile3.TabIndex = 67;
            this.checkBox_authenticateProfile3.Text = "Authenticate";
            this.toolTip1.SetToolTip(this.checkBox_authenticateProfile3, "Specify whether or not to use authentication while\r\nestablishing the conneciton to" +
                    " the server.\r\n\r\nIf the RAW TCP mode is used, authentication will be\r\nin the form" +
                    " of sending $GPUID strings.");
            this.checkBox_authenticateProfile3.UseVisualStyleBackColor = true;
            this.checkBox_authenticateProfile3.CheckedChanged += new System.EventHandler(this.checkBox_authenticateProfile3_CheckedChanged);
            // 
            // label_passwordProfile3
            // 
            this.label_passwordProfile3.Location = new System.Drawing.Point(9, 218);
            this.label_passwordProfile3.Name = "label_passwordProfile3";
            this.label_passwordProfile3.Size = new System.Drawing.Size(114, 13);
            this.label_passwordProfile3.TabIndex = 66;
            this.label_passwordProfile3.Text = "Password:";
            this.label_passwordProfile3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_usernameProfile3
            // 
            this.label_usernameProfile3.Location = new System.Drawing.Point(9, 193);
            this.label_usernameProfile3.Name = "label_usernameProfile3";
            this.label_usernameProfile3.Size = new System.Drawing.Size(114, 13);
            this.label_usernameProfile3.TabIndex = 65;
            this.label_usernameProfile3.Text = "Username:";
            this.label_usernameProfile3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_MountpointNameProfile3
            // 
            this.label_MountpointNameProfile3.Location = new System.Drawing.Point(6, 139);
            this.label_MountpointNameProfile3.Name = "label_MountpointNameProfile3";
            this.label_MountpointNameProfile3.Size = new System.Drawing.Size(117, 13);
            this.label_MountpointNameProfile3.TabIndex = 64;
            this.label_MountpointNameProfile3.Text = "Mountpoint Name:";
            this.label_MountpointNameProfile3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_serverPortProfile3
            // 
            this.label_serverPortProfile3.AutoSize = true;
            this.label_serverPortProfile3.Location = new System.Drawing.Point(60, 114);
            this.label_serverPortProfile3.Name = "label_serverPortProfile3";
            this.label_serverPortProfile3.Size = new System.Drawing.Size(63, 13);
            this.label_serverPortProfile3.TabIndex = 63;
            this.label_serverPortProfile3.Text = "Server Port:";
            // 
            // label_hostnameProfile3
            // 
            this.label_hostnameProfile3.Location = new System.Drawing.Point(3, 89);
            this.label_hostnameProfile3.Name = "label_hostnameProfile3";
            this.label_hostnameProfile3.Size = new System.Drawing.Size(120, 13);
            this.label_hostnameProfile3.TabIndex = 62;
            this.label_hostnameProfile3.Text = "Server Hostname:";
            this.label_hostnameProfile3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(26, 52);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(97, 13);
            this.label46.TabIndex = 61;
            this.label46.Text = "Connection Config:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(29, 25);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(94, 13);
            this.label67.TabIndex = 60;
            this.label67.Text = "Connection Mode:";
            // 
            // tabPage_profile4
            // 
            this.tabPage_profile4.Controls.Add(this.label_deviceIDProfile4);
            this.tabPage_profile4.Controls.Add(this.label_deviceIDPrompt4);
            this.tabPage_profile4.Controls.Add(this.checkBox_useOtherOrgProfile4);
            this.tabPage_profile4.Controls.Add(this.groupBox8);
            this.tabPage_profile4.Controls.Add(this.checkBox_internalRadioEnabled4);
            this.tabPage_profile4.Controls.Add(this.comboBox_p2BaudProfile4);
            this.tabPage_profile4.Controls.Add(this.comboBox_connectionConfigProfile4);
            this.tabPage_profile4.Controls.Add(this.comboBox_connectionModeProfile4);
            this.tabPage_profile4.Controls.Add(this.textBox_passwordProfile4);
            this.tabPage_profile4.Controls.Add(this.textBox_usernameProfile4);
            this.tabPage_profile4.Controls.Add(this.textBox_mountpointProfile4);
            this.tabPage_profile4.Controls.Add(this.textBox_serverPortProfile4);
            this.tabPage_profile4.Controls.Add(this.textBox_serverIPProfile4);
            this.tabPage_profile4.Controls.Add(this.label71);
            this.tabPage_profile4.Controls.Add(this.checkBox_authenticateProfile4);
            this.tabPage_profile4.Controls.Add(this.label_passwordProfile4);
            this.tabPage_profile4.Controls.Add(this.label_usernameProfile4);
            this.tabPage_profile4.Controls.Add(this.label_MountpointNameProfile4);
            this.tabPage_profile4.Controls.Add(this.label_serverPortProfile4);
            this.tabPage_profile4.Controls.Add(this.label_hostnameProfile4);
            this.tabPage_profile4.Controls.Add(this.label77);
            this.tabPage_profile4.Controls.Add(this.label78);
            this.tabPage_profile4.Location = new System.Drawing.Point(4, 22);
            this.tabPage_profile4.Name = "tabPage_profile4";
            this.tabPage_profile4.Size = new System.Drawing.Size(633, 288);
            this.tabPage_profile4.TabIndex = 3;
            this.tabPage_profile4.Text = "Profile 4";
            this.tabPage_profile4.UseVisualStyleBackColor = true;
            // 
            // label_deviceIDProfile4
            // 
            this.label_deviceIDProfile4.AutoSize = true;
            this.label_deviceIDProfile4.Location = new System.Drawing.Point(235, 52);
            this.label_deviceIDProfile4.Name = "label_deviceIDProfile4";
            this.label_deviceIDProfile4.Size = new System.Drawing.Size(10, 13);
            this.label_deviceIDProfile4.TabIndex = 95;
            this.label_deviceIDProfile4.Text = "-";
            this.label_deviceIDProfile4.Visible = false;
            // 
            // label_deviceIDPrompt4
            // 
            this.label_deviceIDPrompt4.AutoSize = true;
            this.label_deviceIDPrompt4.Location = new System.Drawing.Point(235, 25);
            this.label_deviceIDPrompt4.Name = "label_deviceIDPrompt4";
            this.label_deviceIDPrompt4.Size = new System.Drawing.Size(85, 13);
            this.label_deviceIDPrompt4.TabIndex = 94;
            this.label_deviceIDPrompt4.Text = "IBSS Device ID:";
            this.label_deviceIDPrompt4.Visible = false;
            // 
            // checkBox_useOtherOrgProfile4
            // 
            this.checkBox_useOtherOrgProfile4.AutoSize = true;
            this.checkBox_useOtherOrgProfile4.Location = new System.Drawing.Point(268, 193);
            this.checkBox_useOtherOrgProfile4.Name = "checkBox_useOtherOrgProfile4";
            this.checkBox_useOtherOrgProfile4.Size = new System.Drawing.Size(94, 17);
            this.checkBox_useOtherOrgProfile4.TabIndex = 93;
            this.checkBox_useOtherOrgProfile4.Text = "Use Other Org";
            this.checkBox_useOtherOrgProfile4.UseVisualStyleBackColor = true;
            this.checkBox_useOtherOrgProfile4.CheckedChanged += new System.EventHandler(this.checkBox_useOtherOrgProfile4_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButton_posDisabledProfile4);
            this.groupBox8.Controls.Add(this.radioButton_posRealtimeProfile4);
            this.groupBox8.Controls.Add(this.panel7);
            this.groupBox8.Controls.Add(this.radioButton_posStaticProfile4);
            this.groupBox8.Controls.Add(this.panel8);
            this.groupBox8.Controls.Add(this.radioButton_posP2PortProfile4);
            this.groupBox8.Controls.Add(this.textBox_longitudeProfile4);
            this.groupBox8.Controls.Add(this.label69);
            this.groupBox8.Controls.Add(this.label68);
            this.groupBox8.Controls.Add(this.textBox_latitudeProfile4);
            this.groupBox8.Location = new System.Drawing.Point(382, 15);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(225, 195);
            this.groupBox8.TabIndex = 91;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Positioning";
            // 
            // radioButton_posDisabledProfile4
            // 
            this.radioButton_posDisabledProfile4.AutoSize = true;
            this.radioButton_posDisabledProfile4.Location = new System.Drawing.Point(70, 94);
            this.radioButton_posDisabledProfile4.Name = "radioButton_posDisabledProfile4";
            this.radioButton_posDisabledProfile4.Size = new System.Drawing.Size(66, 17);
            this.radioButton_posDisabledProfile4.TabIndex = 73;
            this.radioButton_posDisabledProfile4.Text = "Disabled";
            this.toolTip1.SetToolTip(this.radioButton_posDisabledProfile4, "Do not send any GPS position information to the server.");
            this.radioButton_posDisabledProfile4.UseVisualStyleBackColor = true;
            // 
            // radioButton_posRealtimeProfile4
            // 
            this.radioButton_posRealtimeProfile4.AutoSize = true;
            this.radioButton_posRealtimeProfile4.Checked = true;
            this.radioButton_posRealtimeProfile4.Location = new System.Drawing.Point(70, 24);
            this.radioButton_posRealtimeProfile4.Name = "radioButton_posRealtimeProfile4";
            this.radioButton_posRealtimeProfile4.Size = new System.Drawing.Size(110, 17);
            this.radioButton_posRealtimeProfile4.TabIndex = 70;
            this.radioButton_posRealtimeProfile4.TabStop = true;
            this.radioButton_posRealtimeProfile4.Text = "Internal (Realtime)";
            this.toolTip1.SetToolTip(this.radioButton_posRealtimeProfile4, "Send position from internal RTK Bridge internal GPS.");
            this.radioButton_posRealtimeProfile4.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButton_latitudeHemNProfile4);
            this.panel7.Controls.Add(this.radioButton_latitudeHemSProfile4);
            this.panel7.Location = new System.Drawing.Point(138, 122);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(77, 27);
            this.panel7.TabIndex = 87;
            // 
            // radioButton_latitudeHemNProfile4
            // 
            this.radioButton_latitudeHemNProfile4.AutoSize = true;
            this.radioButton_latitudeHemNProfile4.Checked = true;
            this.radioButton_latitudeHemNProfile4.Enabled = false;
            this.radioButton_latitudeHemNProfile4.Location = new System.Drawing.Point(3, 5);
            this.radioButton_latitudeHemNProfile4.Name = "radioButton_latitudeHemNProfile4";
            this.radioButton_latitudeHemNProfile4.Size = new System.Drawing.Size(33, 17);
            this.radioButton_latitudeHemNProfile4.TabIndex = 57;
            this.radioButton_latitudeHemNProfile4.TabStop = true;
            this.radioButton_latitudeHemNProfile4.Text = "N";
            this.radioButton_latitudeHemNProfile4.UseVisualStyleBackColor = true;
            // 
            // radioButton_latitudeHemSProfile4
            // 
            this.radioButton_latitudeHemSProfile4.AutoSize = true;
            this.radioButton_latitudeHemSProfile4.Enabled = false;
            this.radioButton_latitudeHemSProfile4.Location = new System.Drawing.Point(38, 5);
            this.radioButton_latitudeHemSProfile4.Name = "radioButton_latitudeHemSProfile4";
            this.radioButton_latitudeHemSProfile4.Size = new System.Drawing.Size(32, 17);
            this.radioButton_latitudeHemSProfile4.TabIndex = 58;
            this.radioButton_latitudeHemSProfile4.Text = "S";
            this.radioButton_latitudeHemSProfile4.UseVisualStyleBackColor = true;
            // 
            // radioButton_posStaticProfile4
            // 
            this.radioButton_posStaticProfile4.AutoSize = true;
            this.radioButton_posStaticProfile4.Location = new System.Drawing.Point(70, 47);
            this.radioButton_posStaticProfile4.Name = "radioButton_posStaticProfile4";
            this.radioButton_posStaticProfile4.Size = new System.Drawing.Size(52, 17);
            this.radioButton_posStaticProfile4.TabIndex = 71;
            this.radioButton_posStaticProfile4.Text = "Static";
            this.toolTip1.SetToolTip(this.radioButton_posStaticProfile4, "Send a static, user configured GGA string.  Specify Latitude and Longitude.");
            this.radioButton_posStaticProfile4.UseVisualStyleBackColor = true;
            this.radioButton_posStaticProfile4.CheckedChanged += new System.EventHandler(this.radioButton_posStaticProfile4_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButton_longitudeHemWProfile4);
            this.panel8.Controls.Add(this.radioButton_longitudeHemEProfile4);
            this.panel8.Location = new System.Drawing.Point(138, 154);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(77, 24);
            this.panel8.TabIndex = 86;
            // 
            // radioButton_longitudeHemWProfile4
            // 
            this.radioButton_longitudeHemWProfile4.AutoSize = true;
            this.radioButton_longitudeHemWProfile4.Checked = true;
            this.radioButton_longitudeHemWProfile4.Enabled = false;
            this.radioButton_longitudeHemWProfile4.Location = new System.Drawing.Point(38, 1);
            this.radioButton_longitudeHemWProfile4.Name = "radioButton_longitudeHemWProfile4";
            this.radioButton_longitudeHemWProfile4.Size = new System.Drawing.Size(36, 17);
            this.radioButton_longitudeHemWProfile4.TabIndex = 1;
            this.radioButton_longitudeHemWProfile4.TabStop = true;
            this.radioButton_longitudeHemWProfile4.Text = "W";
            this.radioButton_longitudeHemWProfile4.UseVisualStyleBackColor = true;
            // 
            // radioButton_longitudeHemEProfile4
            // 
            this.radioButton_longitudeHemEProfile4.AutoSize = true;
            this.radioButton_longitudeHemEProfile4.Enabled = false;
            this.radioButton_longitudeHemEProfile4.Location = new System.Drawing.Point(3, 1);
            this.radioButton_longitudeHemEProfile4.Name = "radioButton_longitudeHemEProfile4";
            this.radioButton_longitudeHemEProfile4.Size = new System.Drawing.Size(32, 17);
            this.radioButton_longitudeHemEProfile4.TabIndex = 0;
            this.radioButton_longitudeHemEProfile4.Text = "E";
            this.radioButton_longitudeHemEProfile4.UseVisualStyleBackColor = true;
            // 
            // radioButton_posP2PortProfile4
            // 
            this.radioButton_posP2PortProfile4.AutoSize = true;
            this.radioButton_posP2PortProfile4.Location = new System.Drawing.Point(70, 71);
            this.radioButton_posP2PortProfile4.Name = "radioButton_posP2PortProfile4";
            this.radioButton_posP2PortProfile4.Size = new System.Drawing.Size(60, 17);
            this.radioButton_posP2PortProfile4.TabIndex = 72;
            this.radioButton_posP2PortProfile4.Text = "P2 Port";
            this.toolTip1.SetToolTip(this.radioButton_posP2PortProfile4, "Forward the GGA string received on the P2 Port.");
            this.radioButton_posP2PortProfile4.UseVisualStyleBackColor = true;
            // 
            // textBox_longitudeProfile4
            // 
            this.textBox_longitudeProfile4.Enabled = false;
            this.textBox_longitudeProfile4.Location = new System.Drawing.Point(70, 154);
            this.textBox_longitudeProfile4.MaxLength = 8;
            this.textBox_longitudeProfile4.Name = "textBox_longitudeProfile4";
            this.textBox_longitudeProfile4.Size = new System.Drawing.Size(63, 20);
            this.textBox_longitudeProfile4.TabIndex = 77;
            this.toolTip1.SetToolTip(this.textBox_longitudeProfile4, "Longitude to use for Static GGA string in decimal degrees.");
            this.textBox_longitudeProfile4.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_longitudeProfile4_Validating);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(16, 129);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(48, 13);
            this.label69.TabIndex = 74;
            this.label69.Text = "Latitude:";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(7, 157);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(57, 13);
            this.label68.TabIndex = 75;
            this.label68.Text = "Longitude:";
            // 
            // textBox_latitudeProfile4
            // 
            this.textBox_latitudeProfile4.Enabled = false;
            this.textBox_latitudeProfile4.Location = new System.Drawing.Point(70, 126);
            this.textBox_latitudeProfile4.MaxLength = 7;
            this.textBox_latitudeProfile4.Name = "textBox_latitudeProfile4";
            this.textBox_latitudeProfile4.Size = new System.Drawing.Size(63, 20);
            this.textBox_latitudeProfile4.TabIndex = 76;
            this.toolTip1.SetToolTip(this.textBox_latitudeProfile4, "Latitude to use for Static GGA string in decimal degrees.");
            this.textBox_latitudeProfile4.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_latitudeProfile4_Validating);
            // 
            // checkBox_internalRadioEnabled4
            // 
            this.checkBox_internalRadioEnabled4.AutoSize = true;
            this.checkBox_internalRadioEnabled4.Location = new System.Drawing.Point(382, 253);
            this.checkBox_internalRadioEnabled4.Name = "checkBox_internalRadioEnabled4";
            this.checkBox_internalRadioEnabled4.Size = new System.Drawing.Size(160, 17);
            this.checkBox_internalRadioEnabled4.TabIndex = 89;
            this.checkBox_internalRadioEnabled4.Text = "Internal Data Radio Enabled";
            this.toolTip1.SetToolTip(this.checkBox_internalRadioEnabled4, "Specify whether or enable the internal UHF radio\r\nwhen this PROFILE is selected a" +
                    "s the ACTIVE PROFILE.");
            this.checkBox_internalRadioEnabled4.UseVisualStyleBackColor = true;
            // 
            // comboBox_p2BaudProfile4
            // 
            this.comboBox_p2BaudProfile4.FormattingEnabled = true;
            this.comboBox_p2BaudProfile4.Location = new System.Drawing.Point(129, 249);
            this.comboBox_p2BaudProfile4.Name = "comboBox_p2BaudProfile4";
            this.comboBox_p2BaudProfile4.Size = new System.Drawing.Size(100, 21);
            this.comboBox_p2BaudProfile4.TabIndex = 85;
            this.toolTip1.SetToolTip(this.comboBox_p2BaudProfile4, "Specify the baud rate for the P2 port on the front\r\npanel of the RTK Bridge.\r\n\r\n" +
                    "The P2 port is used to connect to external radios or\r\ndirectly to a GPS rover.");
            // 
            // comboBox_connectionConfigProfile4
            // 
            this.comboBox_connectionConfigProfile4.FormattingEnabled = true;
            this.comboBox_connectionConfigProfile4.Location = new System.Drawing.Point(129, 49);
            this.comboBox_connectionConfigProfile4.Name = "comboBox_connectionConfigProfile4";
            this.comboBox_connectionConfigProfile4.Size = new System.Drawing.Size(100, 21);
            this.comboBox_connectionConfigProfile4.TabIndex = 84;
            this.toolTip1.SetToolTip(this.comboBox_connectionConfigProfile4, resources.GetString("comboBox_connectionConfigProfile4.ToolTip"));
            this.comboBox_connectionConfigProfile4.SelectedIndexChanged += new System.EventHandler(this.comboBox_connectionConfigProfile4_SelectedIndexChanged);
            // 
            // comboBox_connectionModeProfile4
            // 
            this.comboBox_connectionModeProfile4.FormattingEnabled = true;
            this.comboBox_connectionModeProfile4.Location = new System.Drawing.Point(129, 22);
            this.comboBox_connectionModeProfile4.Name = "comboBox_connectionModeProfile4";
            this.comboBox_connectionModeProfile4.Size = new System.Drawing.Size(100, 21);
            this.comboBox_connectionModeProfile4.TabIndex = 83;
            this.toolTip1.SetToolTip(this.comboBox_connectionModeProfile4, resources.GetString("comboBox_connectionModeProfile4.ToolTip"));
            this.comboBox_connectionModeProfile4.SelectedIndexChanged += new System.EventHandler(this.comboBox_connectionModeProfile4_SelectedIndexChanged);
            // 
            // textBox_passwordProfile4
            // 
            this.textBox_passwordProfile4.Location = new System.Drawing.Point(129, 215);
            this.textBox_passwordProfile4.MaxLength = 32;
            this.textBox_passwordProfile4.Name = "textBox_passwordProfile4";
            this.textBox_passwordProfile4.Size = new System.Drawing.Size(133, 20);
            this.textBox_passwordProfile4.TabIndex = 82;
            this.toolTip1.SetToolTip(this.textBox_passwordProfile4, "Enter the NTRIP password.\r\n\r\nFor IBSS, enter the Device Password.");
            // 
            // textBox_usernameProfile4
            // 
            this.textBox_usernameProfile4.Location = new System.Drawing.Point(129, 190);
            this.textBox_usernameProfile4.MaxLength = 32;
            this.textBox_usernameProfile4.Name = "textBox_usernameProfile4";
            this.textBox_usernameProfile4.Size = new System.Drawing.Size(133, 20);
            this.textBox_usernameProfile4.TabIndex = 81;
            this.toolTip1.SetToolTip(this.textBox_usernameProfile4, "Enter the NTRIP username.\r\n\r\nFor IBSS enter the other organization name if used.");
            // 
            // textBox_mountpointProfile4
            // 
            this.textBox_mountpointProfile4.Location = new System.Drawing.Point(129, 136);
            this.textBox_mountpointProfile4.MaxLength = 51;
            this.textBox_mountpointProfile4.Name = "textBox_mountpointProfile4";
            this.textBox_mountpointProfile4.Size = new System.Drawing.Size(133, 20);
            this.textBox_mountpointProfile4.TabIndex = 80;
            this.toolTip1.SetToolTip(this.textBox_mountpointProfile4, "If using NTRIP Connection Mode, enter the name\r\nof the MOUNTPOINT.\r\n\r\nIf using IB" +
                    "SS, enter the BASE station name.");
            // 
            // textBox_serverPortProfile4
            // 
            this.textBox_serverPortProfile4.Location = new System.Drawing.Point(129, 111);
            this.textBox_serverPortProfile4.MaxLength = 5;
            this.textBox_serverPortProfile4.Name = "textBox_serverPortProfile4";
            this.textBox_serverPortProfile4.Size = new System.Drawing.Size(100, 20);
            this.textBox_serverPortProfile4.TabIndex = 79;
            this.toolTip1.SetToolTip(this.textBox_serverPortProfile4, "Enter the TCP port number to use when making\r\nRAW TCP or NTRIP connections.\r\n\r\nEn" +
                    "ter port number from 1 to 65535");
            this.textBox_serverPortProfile4.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_serverPortProfile4_Validating);
            // 
            // textBox_serverIPProfile4
            // 
            this.textBox_serverIPProfile4.Location = new System.Drawing.Point(129, 86);
            this.textBox_serverIPProfile4.MaxLength = 63;
            this.textBox_serverIPProfile4.Name = "textBox_serverIPProfile4";
            this.textBox_serverIPProfile4.Size = new System.Drawing.Size(196, 20);
            this.textBox_serverIPProfile4.TabIndex = 78;
            this.toolTip1.SetToolTip(this.textBox_serverIPProfile4, "Enter the IP address or hostname of the server to which\r\nto connect using the RAW" +
                    ", or NTRIP protocols.\r\n\r\nFor IBSS, enter the organization name.");
            this.textBox_serverIPProfile4.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_serverIPProfile4_Validating);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(72, 252);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(51, 13);
            this.label71.TabIndex = 68;
            this.label71.Text = "P2 Baud:";
            // 
            // checkBox_authenticateProfile4
            // 
            this.checkBox_authenticateProfile4.AutoSize = true;
            this.checkBox_authenticateProfile4.Location = new System.Drawing.Point(129, 171);
            this.checkBox_authenticateProfile4.Name = "checkBox_authenticateProfile4";
            this.checkBox_authenticateProfile4.Size = new System.Drawing.Size(86, 17);
            this.checkBox_authenticateProfile4.TabIndex = 67;
            this.checkBox_authenticateProfile4.Text = "Authenticate";
            this.toolTip1.SetToolTip(this.checkBox_authenticateProfile4, "Specify whether or not to use authentication while\r\nestablishing the conneciton to" +
                    " the server.\r\n\r\nIf the RAW TCP mode is used, authentication will be\r\nin the form" +
                    " of sending $GPUID strings.");
            this.checkBox_authenticateProfile4.UseVisualStyleBackColor = true;
            this.checkBox_authenticateProfile4.CheckedChanged += new System.EventHandler(this.checkBox_authenticateProfile4_CheckedChanged);
            // 
            // label_passwordProfile4
            // 
            this.label_passwordProfile4.Location = new System.Drawing.Point(3, 218);
            this.label_passwordProfile4.Name = "label_passwordProfile4";
            this.label_passwordProfile4.Size = new System.Drawing.Size(120, 13);
            this.label_passwordProfile4.TabIndex = 66;
            this.label_passwordProfile4.Text = "Password:";
            this.label_passwordProfile4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_usernameProfile4
            // 
            this.label_usernameProfile4.Location = new System.Drawing.Point(3, 193);
            this.label_usernameProfile4.Name = "label_usernameProfile4";
            this.label_usernameProfile4.Size = new System.Drawing.Size(120, 13);
            this.label_usernameProfile4.TabIndex = 65;
            this.label_usernameProfile4.Text = "Username:";
            this.label_usernameProfile4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_MountpointNameProfile4
            // 
            this.label_MountpointNameProfile4.Location = new System.Drawing.Point(3, 139);
            this.label_MountpointNameProfile4.Name = "label_MountpointNameProfile4";
            this.label_MountpointNameProfile4.Size = new System.Drawing.Size(120, 13);
            this.label_MountpointNameProfile4.TabIndex = 64;
            this.label_MountpointNameProfile4.Text = "Mountpoint Name:";
            this.label_MountpointNameProfile4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_serverPortProfile4
            // 
            this.label_serverPortProfile4.AutoSize = true;
            this.label_serverPortProfile4.Location = new System.Drawing.Point(60, 114);
            this.label_serverPortProfile4.Name = "label_serverPortProfile4";
            this.label_serverPortProfile4.Size = new System.Drawing.Size(63, 13);
            this.label_serverPortProfile4.TabIndex = 63;
            this.label_serverPortProfile4.Text = "Server Port:";
            // 
            // label_hostnameProfile4
            // 
            this.label_hostnameProfile4.Location = new System.Drawing.Point(6, 89);
            this.label_hostnameProfile4.Name = "label_hostnameProfile4";
            this.label_hostnameProfile4.Size = new System.Drawing.Size(117, 13);
            this.label_hostnameProfile4.TabIndex = 62;
            this.label_hostnameProfile4.Text = "Server Hostname:";
            this.label_hostnameProfile4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(26, 52);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(97, 13);
            this.label77.TabIndex = 61;
            this.label77.Text = "Connection Config:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(29, 25);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(94, 13);
            this.label78.TabIndex = 60;
            this.label78.Text = "Connection Mode:";
            // 
            // tabPage_900
            // 
            this.tabPage_900.Controls.Add(this.comboBox_fwRepeatersChannel8);
            this.tabPage_900.Controls.Add(this.comboBox_fwMaxPacketChannel8);
            this.tabPage_900.Controls.Add(this.comboBox_fwMinPacketChannel8);
            this.tabPage_900.Controls.Add(this.comboBox_fwRepeatersChannel7);
            this.tabPage_900.Controls.Add(this.comboBox_fwMaxPacketChannel7);
            this.tabPage_900.Controls.Add(this.comboBox_fwMinPacketChannel7);
            this.tabPage_900.Controls.Add(this.comboBox_fwFreqKeyChannel8);
            this.tabPage_900.Controls.Add(this.comboBox_fwFreqKeyChannel7);
            this.tabPage_900.Controls.Add(this.comboBox_fwNetIDChannel8);
            this.tabPage_900.Controls.Add(this.comboBox_fwNetIDChannel7);
            this.tabPage_900.Controls.Add(this.comboBox_fwRepeatersChannel6);
            this.tabPage_900.Controls.Add(this.comboBox_fwMaxPacketChannel6);
            this.tabPage_900.Controls.Add(this.comboBox_fwMinPacketChannel6);
            this.tabPage_900.Controls.Add(this.comboBox_fwRepeatersChannel5);
            this.tabPage_900.Controls.Add(this.comboBox_fwMaxPacketChannel5);
            this.tabPage_900.Controls.Add(this.comboBox_fwMinPacketChannel5);
            this.tabPage_900.Controls.Add(this.comboBox_fwFreqKeyChannel6);
            this.tabPage_900.Controls.Add(this.comboBox_fwFreqKeyChannel5);
            this.tabPage_900.Controls.Add(this.comboBox_fwNetIDChannel6);
            this.tabPage_900.Controls.Add(this.comboBox_fwNetIDChannel5);
            this.tabPage_900.Controls.Add(this.comboBox_fwRepeatersChannel4);
            this.tabPage_900.Controls.Add(this.comboBox_fwMaxPacketChannel4);
            this.tabPage_900.Controls.Add(this.comboBox_fwMinPacketChannel4);
            this.tabPage_900.Controls.Add(this.comboBox_fwRepeatersChannel3);
            this.tabPage_900.Controls.Add(this.comboBox_fwMaxPacketChannel3);
            this.tabPage_900.Controls.Add(this.comboBox_fwMinPacketChannel3);
            this.tabPage_900.Controls.Add(this.comboBox_fwFreqKeyChannel4);
            this.tabPage_900.Controls.Add(this.comboBox_fwFreqKeyChannel3);
            this.tabPage_900.Controls.Add(this.comboBox_fwNetIDChannel4);
            this.tabPage_900.Controls.Add(this.comboBox_fwNetIDChannel3);
            this.tabPage_900.Controls.Add(this.comboBox_fwRepeatersChannel2);
            this.tabPage_900.Controls.Add(this.comboBox_fwMaxPacketChannel2);
            this.tabPage_900.Controls.Add(this.comboBox_fwMinPacketChannel2);
            this.tabPage_900.Controls.Add(this.comboBox_fwRepeatersChannel1);
        }

    }
}
