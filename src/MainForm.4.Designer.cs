#pragma warning disable 1591

namespace DorbeZa
{
	partial class MainForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			// 
			// label_ModemRegistrationStatus
			// 
			this.label_ModemRegistrationStatus.Name = "label_ModemRegistrationStatus";
			this.label_ModemRegistrationStatus.Size = new System.Drawing.Size(148, 15);
			this.label_ModemRegistrationStatus.TabIndex = 9;
			// 
			// label_ModemSignalStatus
			// 
			this.label_ModemSignalStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_ModemSignalStatus.Location = new System.Drawing.Point(308, 62);
			this.label_ModemSignalStatus.Name = "label_ModemSignalStatus";
			this.label_ModemSignalStatus.Size = new System.Drawing.Size(114, 15);
			this.label_ModemSignalStatus.TabIndex = 8;
			// 
			// label_GPSStatus
			// 
			this.label_GPSStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_GPSStatus.Location = new System.Drawing.Point(91, 18);
			this.label_GPSStatus.Name = "label_GPSStatus";
			this.label_GPSStatus.Size = new System.Drawing.Size(110, 15);
			this.label_GPSStatus.TabIndex = 7;
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(470, 62);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(81, 13);
			this.label83.TabIndex = 6;
			this.label83.Text = "TxD Data Flow:";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(462, 18);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(89, 13);
			this.label82.TabIndex = 5;
			this.label82.Text = "SVR Connection:";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(208, 40);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(102, 13);
			this.label81.TabIndex = 4;
			this.label81.Text = "Modem Connection:";
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(206, 18);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(104, 13);
			this.label80.TabIndex = 3;
			this.label80.Text = "Modem Registration:";
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(233, 62);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(77, 13);
			this.label79.TabIndex = 2;
			this.label79.Text = "Modem Signal:";
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(61, 18);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(32, 13);
			this.label70.TabIndex = 1;
			this.label70.Text = "GPS:";
			// 
			// pictureBox_liveStatus
			// 
			this.pictureBox_liveStatus.Enabled = false;
			this.pictureBox_liveStatus.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_liveStatus.Image")));
			this.pictureBox_liveStatus.Location = new System.Drawing.Point(12, 34);
			this.pictureBox_liveStatus.Name = "pictureBox_liveStatus";
			this.pictureBox_liveStatus.Size = new System.Drawing.Size(35, 34);
			this.pictureBox_liveStatus.TabIndex = 0;
			this.pictureBox_liveStatus.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_configMode);
			this.groupBox1.Controls.Add(this.button_read);
			this.groupBox1.Controls.Add(this.button_apply);
			this.groupBox1.Controls.Add(this.button_defaults);
			this.groupBox1.Controls.Add(this.button_document);
			this.groupBox1.Location = new System.Drawing.Point(138, 37);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(448, 84);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Actions";
			// 
			// button_configMode
			// 
			this.button_configMode.Enabled = false;
			this.button_configMode.Location = new System.Drawing.Point(13, 23);
			this.button_configMode.Name = "button_configMode";
			this.button_configMode.Size = new System.Drawing.Size(59, 42);
			this.button_configMode.TabIndex = 11;
			this.button_configMode.TabStop = false;
			this.button_configMode.Text = "Config Mode";
			this.button_configMode.UseVisualStyleBackColor = true;
			this.button_configMode.Click += new System.EventHandler(this.button_configMode_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.button_connect);
			this.groupBox9.Controls.Add(this.comboBox_comPort);
			this.groupBox9.Location = new System.Drawing.Point(21, 37);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(111, 84);
			this.groupBox9.TabIndex = 14;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Serial Connection";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(16, 18);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(72, 13);
			this.label11.TabIndex = 15;
			this.label11.Text = "Modem Type:";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(255, 18);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(65, 13);
			this.label28.TabIndex = 16;
			this.label28.Text = "Radio Type:";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(499, 18);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(59, 13);
			this.label39.TabIndex = 17;
			this.label39.Text = "GPS Type:";
			// 
			// label_ModemTypeEvDo
			// 
			this.label_ModemTypeEvDo.AutoSize = true;
			this.label_ModemTypeEvDo.Enabled = false;
			this.label_ModemTypeEvDo.Location = new System.Drawing.Point(94, 18);
			this.label_ModemTypeEvDo.Name = "label_ModemTypeEvDo";
			this.label_ModemTypeEvDo.Size = new System.Drawing.Size(36, 13);
			this.label_ModemTypeEvDo.TabIndex = 18;
			this.label_ModemTypeEvDo.Text = "EvDO";
			// 
			// label_modemTypeHSPA
			// 
			this.label_modemTypeHSPA.AutoSize = true;
			this.label_modemTypeHSPA.Enabled = false;
			this.label_modemTypeHSPA.Location = new System.Drawing.Point(138, 18);
			this.label_modemTypeHSPA.Name = "label_modemTypeHSPA";
			this.label_modemTypeHSPA.Size = new System.Drawing.Size(36, 13);
			this.label_modemTypeHSPA.TabIndex = 19;
			this.label_modemTypeHSPA.Text = "HSPA";
			// 
			// label_RadioType900
			// 
			this.label_RadioType900.AutoSize = true;
			this.label_RadioType900.Enabled = false;
			this.label_RadioType900.Location = new System.Drawing.Point(375, 18);
			this.label_RadioType900.Name = "label_RadioType900";
			this.label_RadioType900.Size = new System.Drawing.Size(25, 13);
			this.label_RadioType900.TabIndex = 20;
			this.label_RadioType900.Text = "900";
			// 
			// label_RadioTypeUHF
			// 
			this.label_RadioTypeUHF.AutoSize = true;
			this.label_RadioTypeUHF.Enabled = false;
			this.label_RadioTypeUHF.Location = new System.Drawing.Point(408, 18);
			this.label_RadioTypeUHF.Name = "label_RadioTypeUHF";
			this.label_RadioTypeUHF.Size = new System.Drawing.Size(29, 13);
			this.label_RadioTypeUHF.TabIndex = 21;
			this.label_RadioTypeUHF.Text = "UHF";
			// 
			// label_GPSTypeNone
			// 
			this.label_GPSTypeNone.AutoSize = true;
			this.label_GPSTypeNone.Enabled = false;
			this.label_GPSTypeNone.Location = new System.Drawing.Point(568, 18);
			this.label_GPSTypeNone.Name = "label_GPSTypeNone";
			this.label_GPSTypeNone.Size = new System.Drawing.Size(33, 13);
			this.label_GPSTypeNone.TabIndex = 22;
			this.label_GPSTypeNone.Text = "None";
			// 
			// label_GPSTypeInternal
			// 
			this.label_GPSTypeInternal.AutoSize = true;
			this.label_GPSTypeInternal.Enabled = false;
			this.label_GPSTypeInternal.Location = new System.Drawing.Point(607, 18);
			this.label_GPSTypeInternal.Name = "label_GPSTypeInternal";
			this.label_GPSTypeInternal.Size = new System.Drawing.Size(42, 13);
			this.label_GPSTypeInternal.TabIndex = 23;
			this.label_GPSTypeInternal.Text = "Internal";
			// 
			// label_RadioTypeNone
			// 
			this.label_RadioTypeNone.AutoSize = true;
			this.label_RadioTypeNone.Enabled = false;
			this.label_RadioTypeNone.Location = new System.Drawing.Point(336, 18);
			this.label_RadioTypeNone.Name = "label_RadioTypeNone";
			this.label_RadioTypeNone.Size = new System.Drawing.Size(33, 13);
			this.label_RadioTypeNone.TabIndex = 24;
			this.label_RadioTypeNone.Text = "None";
			// 
			// groupBox_bridgeModelInfo
			// 
			this.groupBox_bridgeModelInfo.Controls.Add(this.label_GPSTypeInternal);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label_RadioTypeNone);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label11);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label28);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label_GPSTypeNone);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label39);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label_RadioTypeUHF);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label_ModemTypeEvDo);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label_RadioType900);
			this.groupBox_bridgeModelInfo.Controls.Add(this.label_modemTypeHSPA);
			this.groupBox_bridgeModelInfo.Location = new System.Drawing.Point(21, 242);
			this.groupBox_bridgeModelInfo.Name = "groupBox_bridgeModelInfo";
			this.groupBox_bridgeModelInfo.Size = new System.Drawing.Size(685, 43);
			this.groupBox_bridgeModelInfo.TabIndex = 25;
			this.groupBox_bridgeModelInfo.TabStop = false;
			this.groupBox_bridgeModelInfo.Text = "Bridge Model Information";
			// 
			// timer_statusEvent
			// 
			this.timer_statusEvent.Interval = 5;
			this.timer_statusEvent.Tick += new System.EventHandler(this.timer_statusEvent_Tick);
			// 
			// timer_activation
			// 
			this.timer_activation.Interval = 1000;
			this.timer_activation.Tick += new System.EventHandler(this.timer_activation_Tick);
			// 
			// timer_applyConfigTimeout
			// 
			this.timer_applyConfigTimeout.Interval = 30000;
			this.timer_applyConfigTimeout.Tick += new System.EventHandler(this.timer_applyConfigTimeout_Tick);
			// 
			// label_rebootingNotice
			// 
			this.label_rebootingNotice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_rebootingNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_rebootingNotice.ForeColor = System.Drawing.Color.Red;
			this.label_rebootingNotice.Location = new System.Drawing.Point(151, 118);
			this.label_rebootingNotice.Name = "label_rebootingNotice";
			this.label_rebootingNotice.Size = new System.Drawing.Size(428, 22);
			this.label_rebootingNotice.TabIndex = 24;
			this.label_rebootingNotice.Text = "Bridge Rebooting...Maximum Socket Connect Attemps Exceeded";
			this.label_rebootingNotice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_rebootingNotice.Visible = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(730, 723);
			this.Controls.Add(this.label_rebootingNotice);
			this.Controls.Add(this.groupBox_bridgeModelInfo);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox_liveStatus);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Norlavik RTK Bridge Configuration";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabPage_profiles.ResumeLayout(false);
			this.tabPage_profiles.PerformLayout();
			this.tabControl0.ResumeLayout(false);
			this.tabPage_profile1.ResumeLayout(false);
			this.tabPage_profile1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabPage_profile2.ResumeLayout(false);
			this.tabPage_profile2.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.tabPage_profile3.ResumeLayout(false);
			this.tabPage_profile3.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.tabPage_profile4.ResumeLayout(false);
			this.tabPage_profile4.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.tabPage_900.ResumeLayout(false);
			this.tabPage_900.PerformLayout();
			this.tabPage_channels.ResumeLayout(false);
			this.tabPage_channels.PerformLayout();
			this.tabPage_connections.ResumeLayout(false);
			this.tabPage_connections.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_activateSignal0)).EndInit();
			this.tabControl3.ResumeLayout(false);
			this.tabPage_connectionConfig1.ResumeLayout(false);
			this.tabPage_connectionConfig1.PerformLayout();
			this.tabPage_connectionConfig2.ResumeLayout(false);
			this.tabPage_connectionConfig2.PerformLayout();
			this.tabPage_connectionConfig3.ResumeLayout(false);
			this.tabPage_connectionConfig3.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox_liveStatus.ResumeLayout(false);
			this.groupBox_liveStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_signal0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_liveStatus)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox_bridgeModelInfo.ResumeLayout(false);
			this.groupBox_bridgeModelInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}

#pragma warning restore 1591
