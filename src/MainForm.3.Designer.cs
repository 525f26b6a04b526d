namespace DorbeZa
{
    using System;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // 
            // pictureBox_activateSignal2
            // 
            this.pictureBox_activateSignal2.Location = new System.Drawing.Point(621, 141);
            this.pictureBox_activateSignal2.Name = "pictureBox_activateSignal2";
            this.pictureBox_activateSignal2.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_activateSignal2.TabIndex = 23;
            this.pictureBox_activateSignal2.TabStop = false;
            this.pictureBox_activateSignal2.Visible = false;
            // 
            // pictureBox_activateSignal1
            // 
            this.pictureBox_activateSignal1.Image = global::DorbeZa.Properties.Resources.Signal_1;
            this.pictureBox_activateSignal1.Location = new System.Drawing.Point(621, 141);
            this.pictureBox_activateSignal1.Name = "pictureBox_activateSignal1";
            this.pictureBox_activateSignal1.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_activateSignal1.TabIndex = 22;
            this.pictureBox_activateSignal1.TabStop = false;
            this.pictureBox_activateSignal1.Visible = false;
            // 
            // pictureBox_activateSignal0
            // 
            this.pictureBox_activateSignal0.Image = global::DorbeZa.Properties.Resources.Signal_0;
            this.pictureBox_activateSignal0.Location = new System.Drawing.Point(621, 141);
            this.pictureBox_activateSignal0.Name = "pictureBox_activateSignal0";
            this.pictureBox_activateSignal0.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_activateSignal0.TabIndex = 21;
            this.pictureBox_activateSignal0.TabStop = false;
            // 
            // label_activationTimeRemaining
            // 
            this.label_activationTimeRemaining.AutoSize = true;
            this.label_activationTimeRemaining.ForeColor = System.Drawing.Color.Red;
            this.label_activationTimeRemaining.Location = new System.Drawing.Point(552, 313);
            this.label_activationTimeRemaining.Name = "label_activationTimeRemaining";
            this.label_activationTimeRemaining.Size = new System.Drawing.Size(10, 13);
            this.label_activationTimeRemaining.TabIndex = 20;
            this.label_activationTimeRemaining.Text = "-";
            this.label_activationTimeRemaining.Visible = false;
            // 
            // label_activationTimePrompt
            // 
            this.label_activationTimePrompt.AutoSize = true;
            this.label_activationTimePrompt.ForeColor = System.Drawing.Color.Red;
            this.label_activationTimePrompt.Location = new System.Drawing.Point(460, 313);
            this.label_activationTimePrompt.Name = "label_activationTimePrompt";
            this.label_activationTimePrompt.Size = new System.Drawing.Size(86, 13);
            this.label_activationTimePrompt.TabIndex = 19;
            this.label_activationTimePrompt.Text = "Time Remaining:";
            this.label_activationTimePrompt.Visible = false;
            // 
            // label_activationMessage
            // 
            this.label_activationMessage.ForeColor = System.Drawing.Color.Red;
            this.label_activationMessage.Location = new System.Drawing.Point(460, 276);
            this.label_activationMessage.Name = "label_activationMessage";
            this.label_activationMessage.Size = new System.Drawing.Size(173, 20);
            this.label_activationMessage.TabIndex = 18;
            this.label_activationMessage.Text = "Modem Activation In Progress...";
            this.label_activationMessage.Visible = false;
            // 
            // label_actMdmRegistration
            // 
            this.label_actMdmRegistration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_actMdmRegistration.Location = new System.Drawing.Point(495, 171);
            this.label_actMdmRegistration.Name = "label_actMdmRegistration";
            this.label_actMdmRegistration.Size = new System.Drawing.Size(156, 15);
            this.label_actMdmRegistration.TabIndex = 17;
            this.label_actMdmRegistration.Text = "-";
            // 
            // label_actMdmSignal
            // 
            this.label_actMdmSignal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_actMdmSignal.Location = new System.Drawing.Point(496, 148);
            this.label_actMdmSignal.Name = "label_actMdmSignal";
            this.label_actMdmSignal.Size = new System.Drawing.Size(113, 15);
            this.label_actMdmSignal.TabIndex = 16;
            this.label_actMdmSignal.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(429, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Registration:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(456, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Signal:";
            // 
            // button_modemStatus
            // 
            this.button_modemStatus.Location = new System.Drawing.Point(420, 67);
            this.button_modemStatus.Name = "button_modemStatus";
            this.button_modemStatus.Size = new System.Drawing.Size(63, 43);
            this.button_modemStatus.TabIndex = 13;
            this.button_modemStatus.Text = "Modem Status";
            this.toolTip1.SetToolTip(this.button_modemStatus, "Retrieve the current status of the cell modem in the currently attached RTK Bridge");
            this.button_modemStatus.UseVisualStyleBackColor = true;
            this.button_modemStatus.Click += new System.EventHandler(this.button_modemStatus_Click);
            // 
            // button_activate
            // 
            this.button_activate.Enabled = false;
            this.button_activate.Location = new System.Drawing.Point(523, 68);
            this.button_activate.Name = "button_activate";
            this.button_activate.Size = new System.Drawing.Size(59, 42);
            this.button_activate.TabIndex = 12;
            this.button_activate.TabStop = false;
            this.button_activate.Text = "Activate Modem";
            this.toolTip1.SetToolTip(this.button_activate, "Send a command to the modem in the currently attached RTK Bridge\r\nto perform an OTA (Over the air activation).  The modem must be in\r\nthe carrier\'s home coverage and have sufficient signal strength.");
            this.button_activate.UseVisualStyleBackColor = true;
            this.button_activate.Click += new System.EventHandler(this.button_activate_Click);

            this.tabControl3.Controls.Add(this.tabPage_connectionConfig1);
            this.tabControl3.Controls.Add(this.tabPage_connectionConfig2);
            this.tabControl3.Controls.Add(this.tabPage_connectionConfig3);
            this.tabControl3.Location = new System.Drawing.Point(21, 46);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(355, 314);
            this.tabControl3.TabIndex = 0;
            this.toolTip1.SetToolTip(this.tabControl3, "Dial-up number.  \r\n\r\nIf IP/NTRIP mode used, this is typically *99***# or\r\n*99#.\r\n\r\nFor EVDO, this is typically #777");
            // 
            // tabPage_connectionConfig1
            // 
            this.tabPage_connectionConfig1.Controls.Add(this.textBox_PINConnectionConfig1);
            this.tabPage_connectionConfig1.Controls.Add(this.textBox_APNConnectionConfig1);
            this.tabPage_connectionConfig1.Controls.Add(this.textBox_passwordConnectionConfig1);
            this.tabPage_connectionConfig1.Controls.Add(this.textBox_usernameConnectionConfig1);
            this.tabPage_connectionConfig1.Controls.Add(this.textBox_dialNumConnectionConfig1);
            this.tabPage_connectionConfig1.Controls.Add(this.comboBox_modeConnectionConfig1);
            this.tabPage_connectionConfig1.Controls.Add(this.checkBox_usePINConnectionConfig1);
            this.tabPage_connectionConfig1.Controls.Add(this.label66);
            this.tabPage_connectionConfig1.Controls.Add(this.label65);
            this.tabPage_connectionConfig1.Controls.Add(this.label64);
            this.tabPage_connectionConfig1.Controls.Add(this.label63);
            this.tabPage_connectionConfig1.Controls.Add(this.label62);
            this.tabPage_connectionConfig1.Controls.Add(this.label61);

            this.tabPage_connectionConfig1.Location = new System.Drawing.Point(4, 22);
            this.tabPage_connectionConfig1.Name = "tabPage_connectionConfig1";
            this.tabPage_connectionConfig1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_connectionConfig1.Size = new System.Drawing.Size(347, 288);
            this.tabPage_connectionConfig1.TabIndex = 0;
            this.tabPage_connectionConfig1.Text = "Config 1";
            this.tabPage_connectionConfig1.UseVisualStyleBackColor = true;
            // 
            // textBox_PINConnectionConfig1
            // 
            this.textBox_PINConnectionConfig1.Location = new System.Drawing.Point(161, 165);
            this.textBox_PINConnectionConfig1.MaxLength = 4;
            this.textBox_PINConnectionConfig1.Name = "textBox_PINConnectionConfig1";
            this.textBox_PINConnectionConfig1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_PINConnectionConfig1.Size = new System.Drawing.Size(61, 20);
            this.textBox_PINConnectionConfig1.TabIndex = 12;
            this.toolTip1.SetToolTip(this.textBox_PINConnectionConfig1, "The SIM PIN number to use if enabled.");
            this.textBox_PINConnectionConfig1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PINConnectionConfig1_Validating);
            // 
            // textBox_APNConnectionConfig1
            // 
            this.textBox_APNConnectionConfig1.Location = new System.Drawing.Point(161, 142);
            this.textBox_APNConnectionConfig1.MaxLength = 29;
            this.textBox_APNConnectionConfig1.Name = "textBox_APNConnectionConfig1";
            this.textBox_APNConnectionConfig1.Size = new System.Drawing.Size(133, 20);
            this.textBox_APNConnectionConfig1.TabIndex = 11;
            this.toolTip1.SetToolTip(this.textBox_APNConnectionConfig1, "Carrier specific APN name");

            // 
            // textBox_passwordConnectionConfig1
            // 
            this.textBox_passwordConnectionConfig1.Location = new System.Drawing.Point(161, 119);
            this.textBox_passwordConnectionConfig1.MaxLength = 19;
            this.textBox_passwordConnectionConfig1.Name = "textBox_passwordConnectionConfig1";
            this.textBox_passwordConnectionConfig1.Size = new System.Drawing.Size(133, 20);
            this.textBox_passwordConnectionConfig1.TabIndex = 10;

            // 
            // textBox_usernameConnectionConfig1
            // 
            this.textBox_usernameConnectionConfig1.Location = new System.Drawing.Point(161, 96);
            this.textBox_usernameConnectionConfig1.MaxLength = 29;
            this.textBox_usernameConnectionConfig1.Name = "textBox_usernameConnectionConfig1";
            this.textBox_usernameConnectionConfig1.Size = new System.Drawing.Size(133, 20);
            this.textBox_usernameConnectionConfig1.TabIndex = 9;

            // 
            // textBox_dialNumConnectionConfig1
            // 
            this.textBox_dialNumConnectionConfig1.Location = new System.Drawing.Point(161, 73);
            this.textBox_dialNumConnectionConfig1.MaxLength = 15;
            this.textBox_dialNumConnectionConfig1.Name = "textBox_dialNumConnectionConfig1";
            this.textBox_dialNumConnectionConfig1.Size = new System.Drawing.Size(133, 20);
            this.textBox_dialNumConnectionConfig1.TabIndex = 8;
            this.toolTip1.SetToolTip(this.textBox_dialNumConnectionConfig1, "Dial-up number.  \r\n\r\nIf IP/NTRIP mode used, this is typically *99***# or\r\n*99#.\r\n\r\nFor EVDO, this is typically #777");
            // 
            // comboBox_modeConnectionConfig1
            // 
            this.comboBox_modeConnectionConfig1.FormattingEnabled = true;
            this.comboBox_modeConnectionConfig1.Location = new System.Drawing.Point(161, 47);
            this.comboBox_modeConnectionConfig1.Name = "comboBox_modeConnectionConfig1";
            this.comboBox_modeConnectionConfig1.Size = new System.Drawing.Size(84, 21);
            this.comboBox_modeConnectionConfig1.TabIndex = 7;
            this.toolTip1.SetToolTip(this.comboBox_modeConnectionConfig1, "Connection mode to use.\r\n\r\nIP/NTRIP establishes a packet switched network connec" +
                    "tion\r\nto the carrier\'s IP network allowing for RAW TCP socket or\r\nNTRIP or IBSS " +
                    " type connections to the server.");
            this.comboBox_modeConnectionConfig1.SelectedIndexChanged += new System.EventHandler(this.comboBox_modeConnectionConfig1_SelectedIndexChanged);
            // 
            // checkBox_usePINConnectionConfig1
            // 
            this.checkBox_usePINConnectionConfig1.AutoSize = true;
            this.checkBox_usePINConnectionConfig1.Location = new System.Drawing.Point(228, 167);
            this.checkBox_usePINConnectionConfig1.Name = "checkBox_usePINConnectionConfig1";
            this.checkBox_usePINConnectionConfig1.Size = new System.Drawing.Size(66, 17);
            this.checkBox_usePINConnectionConfig1.TabIndex = 6;
            this.checkBox_usePINConnectionConfig1.Text = "Use PIN";
            this.toolTip1.SetToolTip(this.checkBox_usePINConnectionConfig1, "Enable/Disable use of a SIM PIN");
            this.checkBox_usePINConnectionConfig1.UseVisualStyleBackColor = true;
            this.checkBox_usePINConnectionConfig1.CheckedChanged += new System.EventHandler(this.checkBox_usePINConnectionConfig1_CheckedChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(127, 168);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(28, 13);
            this.label66.TabIndex = 5;
            this.label66.Text = "PIN:";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(123, 145);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(32, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "APN:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(99, 122);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(56, 13);
            this.label64.TabIndex = 3;
            this.label64.Text = "Password:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(97, 100);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(58, 13);
            this.label63.TabIndex = 2;
            this.label63.Text = "Username:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(75, 76);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(80, 13);
            this.label62.TabIndex = 1;
            this.label62.Text = "Dialup Number:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(61, 50);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(94, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "Connection Mode:";
            // 
            // tabPage_connectionConfig2
            // 
            this.tabPage_connectionConfig2.Controls.Add(this.textBox_PINConnectionConfig2);
            this.tabPage_connectionConfig2.Controls.Add(this.textBox_APNConnectionConfig2);
            this.tabPage_connectionConfig2.Controls.Add(this.textBox_passwordConnectionConfig2);
            this.tabPage_connectionConfig2.Controls.Add(this.textBox_usernameConnectionConfig2);
            this.tabPage_connectionConfig2.Controls.Add(this.textBox_dialNumConnectionConfig2);
            this.tabPage_connectionConfig2.Controls.Add(this.comboBox_modeConnectionConfig2);
            this.tabPage_connectionConfig2.Controls.Add(this.checkBox_usePINConnectionConfig2);
            this.tabPage_connectionConfig2.Controls.Add(this.label14);
            this.tabPage_connectionConfig2.Controls.Add(this.label15);
            this.tabPage_connectionConfig2.Controls.Add(this.label16);
            this.tabPage_connectionConfig2.Controls.Add(this.label17);
            this.tabPage_connectionConfig2.Controls.Add(this.label18);
            this.tabPage_connectionConfig2.Controls.Add(this.label19);

            this.tabPage_connectionConfig2.Location = new System.Drawing.Point(4, 22);
            this.tabPage_connectionConfig2.Name = "tabPage_connectionConfig2";
            this.tabPage_connectionConfig2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_connectionConfig2.Size = new System.Drawing.Size(347, 288);
            this.tabPage_connectionConfig2.TabIndex = 1;
            this.tabPage_connectionConfig2.Text = "Config 2";
            this.tabPage_connectionConfig2.UseVisualStyleBackColor = true;
            // 
            // textBox_PINConnectionConfig2
            // 
            this.textBox_PINConnectionConfig2.Location = new System.Drawing.Point(161, 165);
            this.textBox_PINConnectionConfig2.MaxLength = 4;
            this.textBox_PINConnectionConfig2.Name = "textBox_PINConnectionConfig2";
            this.textBox_PINConnectionConfig2.Size = new System.Drawing.Size(61, 20);
            this.textBox_PINConnectionConfig2.TabIndex = 25;
            this.toolTip1.SetToolTip(this.textBox_PINConnectionConfig2, "The SIM PIN number to use if enabled.");
            this.textBox_PINConnectionConfig2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PINConnectionConfig2_Validating);
            // 
            // textBox_APNConnectionConfig2
            // 
            this.textBox_APNConnectionConfig2.Location = new System.Drawing.Point(161, 142);
            this.textBox_APNConnectionConfig2.MaxLength = 29;
            this.textBox_APNConnectionConfig2.Name = "textBox_APNConnectionConfig2";
            this.textBox_APNConnectionConfig2.Size = new System.Drawing.Size(133, 20);
            this.textBox_APNConnectionConfig2.TabIndex = 24;
            this.toolTip1.SetToolTip(this.textBox_APNConnectionConfig2, "Carrier specific APN name");

            // 
            // textBox_passwordConnectionConfig2
            // 
            this.textBox_passwordConnectionConfig2.Location = new System.Drawing.Point(161, 119);
            this.textBox_passwordConnectionConfig2.MaxLength = 19;
            this.textBox_passwordConnectionConfig2.Name = "textBox_passwordConnectionConfig2";
            this.textBox_passwordConnectionConfig2.Size = new System.Drawing.Size(133, 20);
            this.textBox_passwordConnectionConfig2.TabIndex = 23;

            // 
            // textBox_usernameConnectionConfig2
            // 
            this.textBox_usernameConnectionConfig2.Location = new System.Drawing.Point(161, 96);
            this.textBox_usernameConnectionConfig2.MaxLength = 29;
            this.textBox_usernameConnectionConfig2.Name = "textBox_usernameConnectionConfig2";
            this.textBox_usernameConnectionConfig2.Size = new System.Drawing.Size(133, 20);
            this.textBox_usernameConnectionConfig2.TabIndex = 22;

            // 
            // textBox_dialNumConnectionConfig2
            // 
            this.textBox_dialNumConnectionConfig2.Location = new System.Drawing.Point(161, 73);
            this.textBox_dialNumConnectionConfig2.MaxLength = 15;
            this.textBox_dialNumConnectionConfig2.Name = "textBox_dialNumConnectionConfig2";
            this.textBox_dialNumConnectionConfig2.Size = new System.Drawing.Size(133, 20);
            this.textBox_dialNumConnectionConfig2.TabIndex = 21;
            this.toolTip1.SetToolTip(this.textBox_dialNumConnectionConfig2, "Dial-up number.  \r\n\r\nIf IP/NTRIP mode used, this is typically *99***# or\r\n*99#.\r\n\r\nIf" +
                    " Direct Dial mode is used, this is the telephone number\r\nto dial as a modem.");
            // 
            // comboBox_modeConnectionConfig2
            // 
            this.comboBox_modeConnectionConfig2.FormattingEnabled = true;
            this.comboBox_modeConnectionConfig2.Location = new System.Drawing.Point(161, 47);
            this.comboBox_modeConnectionConfig2.Name = "comboBox_modeConnectionConfig2";
            this.comboBox_modeConnectionConfig2.Size = new System.Drawing.Size(84, 21);
            this.comboBox_modeConnectionConfig2.TabIndex = 20;
            this.toolTip1.SetToolTip(this.comboBox_modeConnectionConfig2, "Connection mode to use.\r\n\r\nIP/NTRIP establishes a packet switched network connec" +
                    "tion\r\nto the carrier\'s IP network allowing for RAW TCP socket or\r\nNTRIP or IBSS " +
                    " type connections to the server.");
            this.comboBox_modeConnectionConfig2.SelectedIndexChanged += new System.EventHandler(this.comboBox_modeConnectionConfig2_SelectedIndexChanged);
            // 
            // checkBox_usePINConnectionConfig2
            // 
            this.checkBox_usePINConnectionConfig2.AutoSize = true;
            this.checkBox_usePINConnectionConfig2.Location = new System.Drawing.Point(228, 167);
            this.checkBox_usePINConnectionConfig2.Name = "checkBox_usePINConnectionConfig2";
            this.checkBox_usePINConnectionConfig2.Size = new System.Drawing.Size(66, 17);
            this.checkBox_usePINConnectionConfig2.TabIndex = 19;
            this.checkBox_usePINConnectionConfig2.Text = "Use PIN";
            this.toolTip1.SetToolTip(this.checkBox_usePINConnectionConfig2, "Enable/Disable use of a SIM PIN");
            this.checkBox_usePINConnectionConfig2.UseVisualStyleBackColor = true;
            this.checkBox_usePINConnectionConfig2.CheckedChanged += new System.EventHandler(this.checkBox_usePINConnectionConfig2_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(127, 168);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "PIN:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(123, 145);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 17;
            this.label15.Text = "APN:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(99, 122);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 13);
            this.label16.TabIndex = 16;
            this.label16.Text = "Password:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(97, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 15;
            this.label17.Text = "Username:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(75, 76);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Dialup Number:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(61, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 13);
            this.label19.TabIndex = 13;
            this.label19.Text = "Connection Mode:";
            // 
            // tabPage_connectionConfig3
            // 
            this.tabPage_connectionConfig3.Controls.Add(this.textBox_PINConnectionConfig3);
            this.tabPage_connectionConfig3.Controls.Add(this.textBox_APNConnectionConfig3);
            this.tabPage_connectionConfig3.Controls.Add(this.textBox_passwordConnectionConfig3);
            this.tabPage_connectionConfig3.Controls.Add(this.textBox_usernameConnectionConfig3);
            this.tabPage_connectionConfig3.Controls.Add(this.textBox_dialNumConnectionConfig3);
            this.tabPage_connectionConfig3.Controls.Add(this.comboBox_modeConnectionConfig3);
            this.tabPage_connectionConfig3.Controls.Add(this.checkBox_usePINConnectionConfig3);
            this.tabPage_connectionConfig3.Controls.Add(this.label20);
            this.tabPage_connectionConfig3.Controls.Add(this.label21);
            this.tabPage_connectionConfig3.Controls.Add(this.label22);
            this.tabPage_connectionConfig3.Controls.Add(this.label23);
            this.tabPage_connectionConfig3.Controls.Add(this.label24);
            this.tabPage_connectionConfig3.Controls.Add(this.label25);

            this.tabPage_connectionConfig3.Location = new System.Drawing.Point(4, 22);
            this.tabPage_connectionConfig3.Name = "tabPage_connectionConfig3";
            this.tabPage_connectionConfig3.Size = new System.Drawing.Size(347, 288);
            this.tabPage_connectionConfig3.TabIndex = 2;
            this.tabPage_connectionConfig3.Text = "Config 3";
            this.tabPage_connectionConfig3.UseVisualStyleBackColor = true;
            // 
            // textBox_PINConnectionConfig3
            // 
            this.textBox_PINConnectionConfig3.Location = new System.Drawing.Point(161, 165);
            this.textBox_PINConnectionConfig3.MaxLength = 4;
            this.textBox_PINConnectionConfig3.Name = "textBox_PINConnectionConfig3";
            this.textBox_PINConnectionConfig3.Size = new System.Drawing.Size(61, 20);
            this.textBox_PINConnectionConfig3.TabIndex = 25;
            this.toolTip1.SetToolTip(this.textBox_PINConnectionConfig3, "The SIM PIN number to use if enabled.");
            this.textBox_PINConnectionConfig3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_PINConnectionConfig3_Validating);
            // 
            // textBox_APNConnectionConfig3
            // 
            this.textBox_APNConnectionConfig3.Location = new System.Drawing.Point(161, 142);
            this.textBox_APNConnectionConfig3.MaxLength = 29;
            this.textBox_APNConnectionConfig3.Name = "textBox_APNConnectionConfig3";
            this.textBox_APNConnectionConfig3.Size = new System.Drawing.Size(133, 20);
            this.textBox_APNConnectionConfig3.TabIndex = 24;
            this.toolTip1.SetToolTip(this.textBox_APNConnectionConfig3, "Carrier specific APN name");

            // 
            // textBox_passwordConnectionConfig3
            // 
            this.textBox_passwordConnectionConfig3.Location = new System.Drawing.Point(161, 119);
            this.textBox_passwordConnectionConfig3.MaxLength = 19;
            this.textBox_passwordConnectionConfig3.Name = "textBox_passwordConnectionConfig3";
            this.textBox_passwordConnectionConfig3.Size = new System.Drawing.Size(133, 20);
            this.textBox_passwordConnectionConfig3.TabIndex = 23;

            // 
            // textBox_usernameConnectionConfig3
            // 
            this.textBox_usernameConnectionConfig3.Location = new System.Drawing.Point(161, 96);
            this.textBox_usernameConnectionConfig3.MaxLength = 29;
            this.textBox_usernameConnectionConfig3.Name = "textBox_usernameConnectionConfig3";
            this.textBox_usernameConnectionConfig3.Size = new System.Drawing.Size(133, 20);
            this.textBox_usernameConnectionConfig3.TabIndex = 22;

            // 
            // textBox_dialNumConnectionConfig3
            // 
            this.textBox_dialNumConnectionConfig3.Location = new System.Drawing.Point(161, 73);
            this.textBox_dialNumConnectionConfig3.MaxLength = 15;
            this.textBox_dialNumConnectionConfig3.Name = "textBox_dialNumConnectionConfig3";
            this.textBox_dialNumConnectionConfig3.Size = new System.Drawing.Size(133, 20);
            this.textBox_dialNumConnectionConfig3.TabIndex = 21;
            this.toolTip1.SetToolTip(this.textBox_dialNumConnectionConfig3, "Dial-up number.  \r\n\r\nIf IP/NTRIP mode used, this is typically *99***# or\r\n*99#.\r\n\r\nFor" +
                    " EVDO, this is typically #777\r\n");
            // 
            // comboBox_modeConnectionConfig3
            // 
            this.comboBox_modeConnectionConfig3.FormattingEnabled = true;
            this.comboBox_modeConnectionConfig3.Location = new System.Drawing.Point(161, 47);
            this.comboBox_modeConnectionConfig3.Name = "comboBox_modeConnectionConfig3";
            this.comboBox_modeConnectionConfig3.Size = new System.Drawing.Size(84, 21);
            this.comboBox_modeConnectionConfig3.TabIndex = 20;
            this.toolTip1.SetToolTip(this.comboBox_modeConnectionConfig3, "Connection mode to use.\r\n\r\nIP/NTRIP establishes a packet switched network connec" +
                    "tion\r\nto the carrier\'s IP network allowing for RAW TCP socket or\r\nNTRIP or IBSS " +
                    " type connections to the server.");
            this.comboBox_modeConnectionConfig3.SelectedIndexChanged += new System.EventHandler(this.comboBox_modeConnectionConfig3_SelectedIndexChanged);
            // 
            // checkBox_usePINConnectionConfig3
            // 
            this.checkBox_usePINConnectionConfig3.AutoSize = true;
            this.checkBox_usePINConnectionConfig3.Location = new System.Drawing.Point(228, 167);
            this.checkBox_usePINConnectionConfig3.Name = "checkBox_usePINConnectionConfig3";
            this.checkBox_usePINConnectionConfig3.Size = new System.Drawing.Size(66, 17);
            this.checkBox_usePINConnectionConfig3.TabIndex = 19;
            this.checkBox_usePINConnectionConfig3.Text = "Use PIN";
            this.toolTip1.SetToolTip(this.checkBox_usePINConnectionConfig3, "Enable/Disable use of a SIM PIN");
            this.checkBox_usePINConnectionConfig3.UseVisualStyleBackColor = true;
            this.checkBox_usePINConnectionConfig3.CheckedChanged += new System.EventHandler(this.checkBox_usePINConnectionConfig3_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(127, 168);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 13);
            this.label20.TabIndex = 18;
            this.label20.Text = "PIN:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(123, 145);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 17;
            this.label21.Text = "APN:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(99, 122);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Password:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(97, 100);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 13);
            this.label23.TabIndex = 15;
            this.label23.Text = "Username:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(75, 76);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 13);
            this.label24.TabIndex = 14;
            this.label24.Text = "Dialup Number:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(61, 50);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 13);
            this.label25.TabIndex = 13;
            this.label25.Text = "Connection Mode:";
            // 
            // textBox_configComment
            // 
            this.textBox_configComment.Enabled = false;
            this.textBox_configComment.Location = new System.Drawing.Point(625, 20);
            this.textBox_configComment.MaxLength = 73;
            this.textBox_configComment.Name = "textBox_configComment";
            this.textBox_configComment.Size = new System.Drawing.Size(20, 20);
            this.textBox_configComment.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_configComment, resources.GetString("textBox_configComment.ToolTip"));
            this.textBox_configComment.Visible = false;
            
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel_mode,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 701);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(730, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(357, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "Connection Status: Not Connected";
            // 
            // toolStripStatusLabel_mode
            // 
            this.toolStripStatusLabel_mode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel_mode.Name = "toolStripStatusLabel_mode";
            this.toolStripStatusLabel_mode.Size = new System.Drawing.Size(357, 17);
            this.toolStripStatusLabel_mode.Spring = true;
            this.toolStripStatusLabel_mode.Text = "Mode:";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem2,
            this.helpToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(730, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_loadConfig,
            this.toolStripMenuItem_newConfig,
            this.toolStripMenuItem_saveConfig,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // toolStripMenuItem_loadConfig
            // 
            this.toolStripMenuItem_loadConfig.Name = "toolStripMenuItem_loadConfig";
            this.toolStripMenuItem_loadConfig.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem_loadConfig.Text = "Load Configuration";
            this.toolStripMenuItem_loadConfig.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_newConfig
            // 
            this.toolStripMenuItem_newConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.evDoToolStripMenuItem,
            this.hSPAToolStripMenuItem});
            this.toolStripMenuItem_newConfig.Name = "toolStripMenuItem_newConfig";
            this.toolStripMenuItem_newConfig.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem_newConfig.Text = "New Configuration";
            // 
            // evDoToolStripMenuItem
            // 
            this.evDoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noRadioToolStripMenuItem,
            this.toolStripMenuItem_evdo900wGPS,
            this.toolStripMenuItem_evdoUHFwGPS});
            this.evDoToolStripMenuItem.Name = "evDoToolStripMenuItem";
            this.evDoToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.evDoToolStripMenuItem.Text = "EvDo";
            // 
            // noRadioToolStripMenuItem
            // 
            this.noRadioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_evdoNoRadioNoGPS,
            this.toolStripMenuItem_evdoNoRadiowGPS});
            this.noRadioToolStripMenuItem.Name = "noRadioToolStripMenuItem";
            this.noRadioToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.noRadioToolStripMenuItem.Text = "No Radio";
            // 
            // toolStripMenuItem_evdoNoRadioNoGPS
            // 
            this.toolStripMenuItem_evdoNoRadioNoGPS.Name = "toolStripMenuItem_evdoNoRadioNoGPS";
            this.toolStripMenuItem_evdoNoRadioNoGPS.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem_evdoNoRadioNoGPS.Text = "No GPS";
            this.toolStripMenuItem_evdoNoRadioNoGPS.Click += new System.EventHandler(this.toolStripMenuItem_evdoNoRadioNoGPS_Click);
            // 
            // toolStripMenuItem_evdoNoRadiowGPS
            // 
            this.toolStripMenuItem_evdoNoRadiowGPS.Name = "toolStripMenuItem_evdoNoRadiowGPS";
            this.toolStripMenuItem_evdoNoRadiowGPS.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem_evdoNoRadiowGPS.Text = "Internal GPS";
            this.toolStripMenuItem_evdoNoRadiowGPS.Click += new System.EventHandler(this.toolStripMenuItem_evdoNoRadiowGPS_Click);
            // 
            // toolStripMenuItem_evdo900wGPS
            // 
            this.toolStripMenuItem_evdo900wGPS.Name = "toolStripMenuItem_evdo900wGPS";
            this.toolStripMenuItem_evdo900wGPS.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItem_evdo900wGPS.Text = "900";
            this.toolStripMenuItem_evdo900wGPS.Click += new System.EventHandler(this.toolStripMenuItem_evdo900wGPS_Click);
            // 
            // toolStripMenuItem_evdoUHFwGPS
            // 
            this.toolStripMenuItem_evdoUHFwGPS.Name = "toolStripMenuItem_evdoUHFwGPS";
            this.toolStripMenuItem_evdoUHFwGPS.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItem_evdoUHFwGPS.Text = "UHF";
            this.toolStripMenuItem_evdoUHFwGPS.Click += new System.EventHandler(this.toolStripMenuItem_evdoUHFwGPS_Click);
            // 
            // hSPAToolStripMenuItem
            // 
            this.hSPAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noRadioToolStripMenuItem1,
            this.toolStripMenuItem_hspa900wGPS,
            this.toolStripMenuItem_hspaUHFwGPS});
            this.hSPAToolStripMenuItem.Name = "hSPAToolStripMenuItem";
            this.hSPAToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.hSPAToolStripMenuItem.Text = "HSPA";
            // 
            // noRadioToolStripMenuItem1
            // 
            this.noRadioToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_hspaNoRadioNoGPS,
            this.toolStripMenuItem_hspaNoRadiowGPS});
            this.noRadioToolStripMenuItem1.Name = "noRadioToolStripMenuItem1";
            this.noRadioToolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
            this.noRadioToolStripMenuItem1.Text = "No Radio";
            // 
            // toolStripMenuItem_hspaNoRadioNoGPS
            // 
            this.toolStripMenuItem_hspaNoRadioNoGPS.Name = "toolStripMenuItem_hspaNoRadioNoGPS";
            this.toolStripMenuItem_hspaNoRadioNoGPS.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem_hspaNoRadioNoGPS.Text = "No GPS";
            this.toolStripMenuItem_hspaNoRadioNoGPS.Click += new System.EventHandler(this.toolStripMenuItem_hspaNoRadioNoGPS_Click);
            // 
            // toolStripMenuItem_hspaNoRadiowGPS
            // 
            this.toolStripMenuItem_hspaNoRadiowGPS.Name = "toolStripMenuItem_hspaNoRadiowGPS";
            this.toolStripMenuItem_hspaNoRadiowGPS.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItem_hspaNoRadiowGPS.Text = "Internal GPS";
            this.toolStripMenuItem_hspaNoRadiowGPS.Click += new System.EventHandler(this.toolStripMenuItem_hspaNoRadiowGPS_Click);
            // 
            // toolStripMenuItem_hspa900wGPS
            // 
            this.toolStripMenuItem_hspa900wGPS.Name = "toolStripMenuItem_hspa900wGPS";
            this.toolStripMenuItem_hspa900wGPS.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItem_hspa900wGPS.Text = "900";
            this.toolStripMenuItem_hspa900wGPS.Click += new System.EventHandler(this.toolStripMenuItem_hspa900wGPS_Click);
            // 
            // toolStripMenuItem_hspaUHFwGPS
            // 
            this.toolStripMenuItem_hspaUHFwGPS.Name = "toolStripMenuItem_hspaUHFwGPS";
            this.toolStripMenuItem_hspaUHFwGPS.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItem_hspaUHFwGPS.Text = "UHF";
            this.toolStripMenuItem_hspaUHFwGPS.Click += new System.EventHandler(this.toolStripMenuItem_hspaUHFwGPS_Click);
            // 
            // toolStripMenuItem_saveConfig
            // 
            this.toolStripMenuItem_saveConfig.Name = "toolStripMenuItem_saveConfig";
            this.toolStripMenuItem_saveConfig.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem_saveConfig.Text = "Save Configuration";
            this.toolStripMenuItem_saveConfig.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_documentConfig});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(49, 20);
            this.toolStripMenuItem2.Text = "Action";
            // 
            // toolStripMenuItem_documentConfig
            // 
            this.toolStripMenuItem_documentConfig.Name = "toolStripMenuItem_documentConfig";
            this.toolStripMenuItem_documentConfig.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem_documentConfig.Text = "Document Configuration";
            this.toolStripMenuItem_documentConfig.Click += new System.EventHandler(this.button_document_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // button_connect
            // 
            this.button_connect.Location = new System.Drawing.Point(19, 45);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(73, 30);
            this.button_connect.TabIndex = 3;
            this.button_connect.TabStop = false;
            this.button_connect.Text = "Connect";
            this.toolTip1.SetToolTip(this.button_connect, "Click to enable serial connection using selected COM Port");
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // comboBox_comPort
            // 
            this.comboBox_comPort.FormattingEnabled = true;
            this.comboBox_comPort.Location = new System.Drawing.Point(19, 19);
            this.comboBox_comPort.Name = "comboBox_comPort";
            this.comboBox_comPort.Size = new System.Drawing.Size(73, 21);
            this.comboBox_comPort.TabIndex = 4;
            this.comboBox_comPort.TabStop = false;
            this.toolTip1.SetToolTip(this.comboBox_comPort, "Select COM Port connected to RTK Bridge");
            // 
            // button_read
            // 
            this.button_read.Location = new System.Drawing.Point(181, 23);
            this.button_read.Name = "button_read";
            this.button_read.Size = new System.Drawing.Size(59, 42);
            this.button_read.TabIndex = 5;
            this.button_read.TabStop = false;
            this.button_read.Text = "Read  Config";
            this.toolTip1.SetToolTip(this.button_read, "READS Configuration from RTK Bridge");
            this.button_read.UseVisualStyleBackColor = true;
            this.button_read.Click += new System.EventHandler(this.button_read_Click);
            // 
            // button_apply
            // 
            this.button_apply.Enabled = false;
            this.button_apply.Location = new System.Drawing.Point(246, 23);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(58, 42);
            this.button_apply.TabIndex = 6;
            this.button_apply.TabStop = false;
            this.button_apply.Text = "Apply  Config";
            this.toolTip1.SetToolTip(this.button_apply, "Applies the current configuration to the connected RTK Bridge.");
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);


            // 
            // serialPort1
            // 
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_firmwareVersion);
            this.groupBox3.Location = new System.Drawing.Point(592, 82);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(114, 39);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Firmware Version";



            // 
            // label_firmwareVersion
            // 
            this.label_firmwareVersion.Location = new System.Drawing.Point(6, 16);
            this.label_firmwareVersion.Name = "label_firmwareVersion";
            this.label_firmwareVersion.Size = new System.Drawing.Size(102, 20);
            this.label_firmwareVersion.TabIndex = 1;
            this.label_firmwareVersion.Text = "-";
            this.label_firmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label_serialNumber);
            this.groupBox4.Location = new System.Drawing.Point(592, 37);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(114, 39);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Serial Number";
            // 
            // label_serialNumber
            // 
            this.label_serialNumber.Location = new System.Drawing.Point(9, 16);
            this.label_serialNumber.Name = "label_serialNumber";
            this.label_serialNumber.Size = new System.Drawing.Size(99, 20);
            this.label_serialNumber.TabIndex = 0;
            this.label_serialNumber.Text = "-";
            this.label_serialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_document
            // 
            this.button_document.Enabled = false;
            this.button_document.Location = new System.Drawing.Point(311, 23);
            this.button_document.Name = "button_document";
            this.button_document.Size = new System.Drawing.Size(58, 42);
            this.button_document.TabIndex = 9;
            this.button_document.TabStop = false;
            this.button_document.Text = "Doc Config";
            this.toolTip1.SetToolTip(this.button_document, "Documents the current on-screen configuration to a text file.");
            this.button_document.UseVisualStyleBackColor = true;
            this.button_document.Click += new System.EventHandler(this.button_document_Click);

            // 
            // button_defaults
            // 
            this.button_defaults.Enabled = false;
            this.button_defaults.Location = new System.Drawing.Point(376, 23);
            this.button_defaults.Name = "button_defaults";
            this.button_defaults.Size = new System.Drawing.Size(58, 42);
            this.button_defaults.TabIndex = 10;
            this.button_defaults.TabStop = false;
            this.button_defaults.Text = "Reset Defaults";
            this.toolTip1.SetToolTip(this.button_defaults, "Reset the current configuration to the default values for the current RTK Bridge " +
                    "model");
            this.button_defaults.UseVisualStyleBackColor = true;
            this.button_defaults.Click += new System.EventHandler(this.button_defaults_Click);
            // 
            // groupBox_liveStatus
            // 
            this.groupBox_liveStatus.Controls.Add(this.label_gpsString);
            this.groupBox_liveStatus.Controls.Add(this.label7);
            this.groupBox_liveStatus.Controls.Add(this.pictureBox_signal4);
            this.groupBox_liveStatus.Controls.Add(this.pictureBox_signal3);
            this.groupBox_liveStatus.Controls.Add(this.pictureBox_signal2);
            this.groupBox_liveStatus.Controls.Add(this.pictureBox_signal1);
            this.groupBox_liveStatus.Controls.Add(this.pictureBox_signal0);
            this.groupBox_liveStatus.Controls.Add(this.label_ProfileNumberStatus);
            this.groupBox_liveStatus.Controls.Add(this.label87);
            this.groupBox_liveStatus.Controls.Add(this.label_InternalRadioStatus);
            this.groupBox_liveStatus.Controls.Add(this.label84);
            this.groupBox_liveStatus.Controls.Add(this.label_DataFlowStatus);
            this.groupBox_liveStatus.Controls.Add(this.label_ServerConnectionStatus);
            this.groupBox_liveStatus.Controls.Add(this.label_modemConnectionStatus);
            this.groupBox_liveStatus.Controls.Add(this.label_ModemRegistrationStatus);
            this.groupBox_liveStatus.Controls.Add(this.label_ModemSignalStatus);
            this.groupBox_liveStatus.Controls.Add(this.label_GPSStatus);
            this.groupBox_liveStatus.Controls.Add(this.label83);
            this.groupBox_liveStatus.Controls.Add(this.label82);
            this.groupBox_liveStatus.Controls.Add(this.label81);
            this.groupBox_liveStatus.Controls.Add(this.label80);
            this.groupBox_liveStatus.Controls.Add(this.label79);
            this.groupBox_liveStatus.Controls.Add(this.label70);
            this.groupBox_liveStatus.Controls.Add(this.pictureBox_liveStatus);
            this.groupBox_liveStatus.Location = new System.Drawing.Point(21, 127);
            this.groupBox_liveStatus.Name = "groupBox_liveStatus";
            this.groupBox_liveStatus.Size = new System.Drawing.Size(685, 108);
            this.groupBox_liveStatus.TabIndex = 12;
            this.groupBox_liveStatus.TabStop = false;
            this.groupBox_liveStatus.Text = "Live Status:";
            // 
            // label_gpsString
            // 
            this.label_gpsString.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_gpsString.Location = new System.Drawing.Point(91, 85);
            this.label_gpsString.Name = "label_gpsString";
            this.label_gpsString.Size = new System.Drawing.Size(577, 15);
            this.label_gpsString.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "GPS String:";
            // 
            // pictureBox_signal4
            // 
            this.pictureBox_signal4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_signal4.Image")));
            this.pictureBox_signal4.Location = new System.Drawing.Point(428, 56);
            this.pictureBox_signal4.Name = "pictureBox_signal4";
            this.pictureBox_signal4.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_signal4.TabIndex = 21;
            this.pictureBox_signal4.TabStop = false;
            this.pictureBox_signal4.Visible = false;
            // 
            // pictureBox_signal3
            // 
            this.pictureBox_signal3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_signal3.Image")));
            this.pictureBox_signal3.Location = new System.Drawing.Point(428, 56);
            this.pictureBox_signal3.Name = "pictureBox_signal3";
            this.pictureBox_signal3.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_signal3.TabIndex = 20;
            this.pictureBox_signal3.TabStop = false;
            this.pictureBox_signal3.Visible = false;
            // 
            // pictureBox_signal2
            // 
            this.pictureBox_signal2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_signal2.Image")));
            this.pictureBox_signal2.Location = new System.Drawing.Point(428, 56);
            this.pictureBox_signal2.Name = "pictureBox_signal2";
            this.pictureBox_signal2.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_signal2.TabIndex = 19;
            this.pictureBox_signal2.TabStop = false;
            this.pictureBox_signal2.Visible = false;
            // 
            // pictureBox_signal1
            // 
            this.pictureBox_signal1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_signal1.Image")));
            this.pictureBox_signal1.Location = new System.Drawing.Point(428, 56);
            this.pictureBox_signal1.Name = "pictureBox_signal1";
            this.pictureBox_signal1.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_signal1.TabIndex = 18;
            this.pictureBox_signal1.TabStop = false;
            this.pictureBox_signal1.Visible = false;
            // 
            // pictureBox_signal0
            // 
            this.pictureBox_signal0.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_signal0.Image")));
            this.pictureBox_signal0.Location = new System.Drawing.Point(428, 56);
            this.pictureBox_signal0.Name = "pictureBox_signal0";
            this.pictureBox_signal0.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_signal0.TabIndex = 17;
            this.pictureBox_signal0.TabStop = false;
            // 
            // label_ProfileNumberStatus
            // 
            this.label_ProfileNumberStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ProfileNumberStatus.Location = new System.Drawing.Point(91, 62);
            this.label_ProfileNumberStatus.Name = "label_ProfileNumberStatus";
            this.label_ProfileNumberStatus.Size = new System.Drawing.Size(110, 15);
            this.label_ProfileNumberStatus.TabIndex = 16;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(53, 62);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(39, 13);
            this.label87.TabIndex = 15;
            this.label87.Text = "Profile:";
            // 
            // label_InternalRadioStatus
            // 
            this.label_InternalRadioStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_InternalRadioStatus.Location = new System.Drawing.Point(91, 40);
            this.label_InternalRadioStatus.Name = "label_InternalRadioStatus";
            this.label_InternalRadioStatus.Size = new System.Drawing.Size(110, 15);
            this.label_InternalRadioStatus.TabIndex = 14;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(55, 40);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(38, 13);
            this.label84.TabIndex = 13;
            this.label84.Text = "Radio:";
            // 
            // label_DataFlowStatus
            // 
            this.label_DataFlowStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_DataFlowStatus.Location = new System.Drawing.Point(550, 62);
            this.label_DataFlowStatus.Name = "label_DataFlowStatus";
            this.label_DataFlowStatus.Size = new System.Drawing.Size(118, 15);
            this.label_DataFlowStatus.TabIndex = 12;
            // 
            // label_ServerConnectionStatus
            // 
            this.label_ServerConnectionStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ServerConnectionStatus.Location = new System.Drawing.Point(550, 18);
            this.label_ServerConnectionStatus.Name = "label_ServerConnectionStatus";
            this.label_ServerConnectionStatus.Size = new System.Drawing.Size(118, 36);
            this.label_ServerConnectionStatus.TabIndex = 11;
            // 
            // label_modemConnectionStatus
            // 
            this.label_modemConnectionStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_modemConnectionStatus.Location = new System.Drawing.Point(308, 40);
            this.label_modemConnectionStatus.Name = "label_modemConnectionStatus";
            this.label_modemConnectionStatus.Size = new System.Drawing.Size(148, 15);
            this.label_modemConnectionStatus.TabIndex = 10;
            // 
            // label_ModemRegistrationStatus
            // 
            this.label_ModemRegistrationStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ModemRegistrationStatus.Location = new System.Drawing.Point(308, 18);
        }
    }
}
