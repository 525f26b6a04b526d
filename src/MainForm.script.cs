using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DorbeZa
{
    public partial class MainForm : Form
    {
        #region Windows / Wizard Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tabPage_900.Controls.Add(this.comboBox_fwMaxPacketChannel1);
            this.tabPage_900.Controls.Add(this.comboBox_fwMinPacketChannel1);
            this.tabPage_900.Controls.Add(this.comboBox_fwFreqKeyChannel2);
            this.tabPage_900.Controls.Add(this.comboBox_fwFreqKeyChannel1);
            this.tabPage_900.Controls.Add(this.comboBox_fwNetIDChannel2);
            this.tabPage_900.Controls.Add(this.comboBox_fwNetIDChannel1);
            this.tabPage_900.Controls.Add(this.label105);
            this.tabPage_900.Controls.Add(this.label104);
            this.tabPage_900.Controls.Add(this.label103);
            this.tabPage_900.Controls.Add(this.label102);
            this.tabPage_900.Controls.Add(this.label101);
            this.tabPage_900.Controls.Add(this.label92);
            this.tabPage_900.Controls.Add(this.label93);
            this.tabPage_900.Controls.Add(this.label94);
            this.tabPage_900.Controls.Add(this.label95);
            this.tabPage_900.Controls.Add(this.label96);
            this.tabPage_900.Controls.Add(this.label97);
            this.tabPage_900.Controls.Add(this.label98);
            this.tabPage_900.Controls.Add(this.label99);
            this.tabPage_900.Controls.Add(this.label100);
            this.tabPage_900.Controls.Add(this.comboBox_fwActiveChannel);
            this.tabPage_900.Controls.Add(this.label91);
            this.tabPage_900.Location = new System.Drawing.Point(4, 22);
            this.tabPage_900.Name = "tabPage_900";
            this.tabPage_900.Size = new System.Drawing.Size(681, 370);
            this.tabPage_900.TabIndex = 3;
            this.tabPage_900.Text = "900 Channels";
            this.tabPage_900.UseVisualStyleBackColor = true;
            // 
            // comboBox_fwRepeatersChannel8
            // 
            this.comboBox_fwRepeatersChannel8.FormattingEnabled = true;
            this.comboBox_fwRepeatersChannel8.Location = new System.Drawing.Point(522, 305);
            this.comboBox_fwRepeatersChannel8.Name = "comboBox_fwRepeatersChannel8";
            this.comboBox_fwRepeatersChannel8.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwRepeatersChannel8.TabIndex = 104;
            // 
            // comboBox_fwMaxPacketChannel8
            // 
            this.comboBox_fwMaxPacketChannel8.FormattingEnabled = true;
            this.comboBox_fwMaxPacketChannel8.Location = new System.Drawing.Point(420, 305);
            this.comboBox_fwMaxPacketChannel8.Name = "comboBox_fwMaxPacketChannel8";
            this.comboBox_fwMaxPacketChannel8.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMaxPacketChannel8.TabIndex = 103;
            // 
            // comboBox_fwMinPacketChannel8
            // 
            this.comboBox_fwMinPacketChannel8.FormattingEnabled = true;
            this.comboBox_fwMinPacketChannel8.Location = new System.Drawing.Point(314, 305);
            this.comboBox_fwMinPacketChannel8.Name = "comboBox_fwMinPacketChannel8";
            this.comboBox_fwMinPacketChannel8.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMinPacketChannel8.TabIndex = 102;
            // 
            // comboBox_fwRepeatersChannel7
            // 
            this.comboBox_fwRepeatersChannel7.FormattingEnabled = true;
            this.comboBox_fwRepeatersChannel7.Location = new System.Drawing.Point(522, 278);
            this.comboBox_fwRepeatersChannel7.Name = "comboBox_fwRepeatersChannel7";
            this.comboBox_fwRepeatersChannel7.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwRepeatersChannel7.TabIndex = 101;
            // 
            // comboBox_fwMaxPacketChannel7
            // 
            this.comboBox_fwMaxPacketChannel7.FormattingEnabled = true;
            this.comboBox_fwMaxPacketChannel7.Location = new System.Drawing.Point(420, 278);
            this.comboBox_fwMaxPacketChannel7.Name = "comboBox_fwMaxPacketChannel7";
            this.comboBox_fwMaxPacketChannel7.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMaxPacketChannel7.TabIndex = 100;
            // 
            // comboBox_fwMinPacketChannel7
            // 
            this.comboBox_fwMinPacketChannel7.FormattingEnabled = true;
            this.comboBox_fwMinPacketChannel7.Location = new System.Drawing.Point(314, 278);
            this.comboBox_fwMinPacketChannel7.Name = "comboBox_fwMinPacketChannel7";
            this.comboBox_fwMinPacketChannel7.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMinPacketChannel7.TabIndex = 99;
            // 
            // comboBox_fwFreqKeyChannel8
            // 
            this.comboBox_fwFreqKeyChannel8.FormattingEnabled = true;
            this.comboBox_fwFreqKeyChannel8.Location = new System.Drawing.Point(203, 305);
            this.comboBox_fwFreqKeyChannel8.Name = "comboBox_fwFreqKeyChannel8";
            this.comboBox_fwFreqKeyChannel8.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwFreqKeyChannel8.TabIndex = 98;
            // 
            // comboBox_fwFreqKeyChannel7
            // 
            this.comboBox_fwFreqKeyChannel7.FormattingEnabled = true;
            this.comboBox_fwFreqKeyChannel7.Location = new System.Drawing.Point(203, 278);
            this.comboBox_fwFreqKeyChannel7.Name = "comboBox_fwFreqKeyChannel7";
            this.comboBox_fwFreqKeyChannel7.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwFreqKeyChannel7.TabIndex = 97;
            // 
            // comboBox_fwNetIDChannel8
            // 
            this.comboBox_fwNetIDChannel8.FormattingEnabled = true;
            this.comboBox_fwNetIDChannel8.Location = new System.Drawing.Point(113, 305);
            this.comboBox_fwNetIDChannel8.Name = "comboBox_fwNetIDChannel8";
            this.comboBox_fwNetIDChannel8.Size = new System.Drawing.Size(54, 21);
            this.comboBox_fwNetIDChannel8.TabIndex = 96;
            // 
            // comboBox_fwNetIDChannel7
            // 
            this.comboBox_fwNetIDChannel7.FormattingEnabled = true;
            this.comboBox_fwNetIDChannel7.Location = new System.Drawing.Point(113, 278);
            this.comboBox_fwNetIDChannel7.Name = "comboBox_fwNetIDChannel7";
            this.comboBox_fwNetIDChannel7.Size = new System.Drawing.Size(54, 21);
            this.comboBox_fwNetIDChannel7.TabIndex = 95;
            // 
            // comboBox_fwRepeatersChannel6
            // 
            this.comboBox_fwRepeatersChannel6.FormattingEnabled = true;
            this.comboBox_fwRepeatersChannel6.Location = new System.Drawing.Point(522, 251);
            this.comboBox_fwRepeatersChannel6.Name = "comboBox_fwRepeatersChannel6";
            this.comboBox_fwRepeatersChannel6.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwRepeatersChannel6.TabIndex = 94;
            // 
            // comboBox_fwMaxPacketChannel6
            // 
            this.comboBox_fwMaxPacketChannel6.FormattingEnabled = true;
            this.comboBox_fwMaxPacketChannel6.Location = new System.Drawing.Point(420, 251);
            this.comboBox_fwMaxPacketChannel6.Name = "comboBox_fwMaxPacketChannel6";
            this.comboBox_fwMaxPacketChannel6.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMaxPacketChannel6.TabIndex = 93;
            // 
            // comboBox_fwMinPacketChannel6
            // 
            this.comboBox_fwMinPacketChannel6.FormattingEnabled = true;
            this.comboBox_fwMinPacketChannel6.Location = new System.Drawing.Point(314, 251);
            this.comboBox_fwMinPacketChannel6.Name = "comboBox_fwMinPacketChannel6";
            this.comboBox_fwMinPacketChannel6.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMinPacketChannel6.TabIndex = 92;
            // 
            // comboBox_fwRepeatersChannel5
            // 
            this.comboBox_fwRepeatersChannel5.FormattingEnabled = true;
            this.comboBox_fwRepeatersChannel5.Location = new System.Drawing.Point(522, 224);
            this.comboBox_fwRepeatersChannel5.Name = "comboBox_fwRepeatersChannel5";
            this.comboBox_fwRepeatersChannel5.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwRepeatersChannel5.TabIndex = 91;
            // 
            // comboBox_fwMaxPacketChannel5
            // 
            this.comboBox_fwMaxPacketChannel5.FormattingEnabled = true;
            this.comboBox_fwMaxPacketChannel5.Location = new System.Drawing.Point(420, 224);
            this.comboBox_fwMaxPacketChannel5.Name = "comboBox_fwMaxPacketChannel5";
            this.comboBox_fwMaxPacketChannel5.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMaxPacketChannel5.TabIndex = 90;
            // 
            // comboBox_fwMinPacketChannel5
            // 
            this.comboBox_fwMinPacketChannel5.FormattingEnabled = true;
            this.comboBox_fwMinPacketChannel5.Location = new System.Drawing.Point(314, 224);
            this.comboBox_fwMinPacketChannel5.Name = "comboBox_fwMinPacketChannel5";
            this.comboBox_fwMinPacketChannel5.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMinPacketChannel5.TabIndex = 89;
            // 
            // comboBox_fwFreqKeyChannel6
            // 
            this.comboBox_fwFreqKeyChannel6.FormattingEnabled = true;
            this.comboBox_fwFreqKeyChannel6.Location = new System.Drawing.Point(203, 251);
            this.comboBox_fwFreqKeyChannel6.Name = "comboBox_fwFreqKeyChannel6";
            this.comboBox_fwFreqKeyChannel6.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwFreqKeyChannel6.TabIndex = 88;
            // 
            // comboBox_fwFreqKeyChannel5
            // 
            this.comboBox_fwFreqKeyChannel5.FormattingEnabled = true;
            this.comboBox_fwFreqKeyChannel5.Location = new System.Drawing.Point(203, 224);
            this.comboBox_fwFreqKeyChannel5.Name = "comboBox_fwFreqKeyChannel5";
            this.comboBox_fwFreqKeyChannel5.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwFreqKeyChannel5.TabIndex = 87;
            // 
            // comboBox_fwNetIDChannel6
            // 
            this.comboBox_fwNetIDChannel6.FormattingEnabled = true;
            this.comboBox_fwNetIDChannel6.Location = new System.Drawing.Point(113, 251);
            this.comboBox_fwNetIDChannel6.Name = "comboBox_fwNetIDChannel6";
            this.comboBox_fwNetIDChannel6.Size = new System.Drawing.Size(54, 21);
            this.comboBox_fwNetIDChannel6.TabIndex = 86;
            // 
            // comboBox_fwNetIDChannel5
            // 
            this.comboBox_fwNetIDChannel5.FormattingEnabled = true;
            this.comboBox_fwNetIDChannel5.Location = new System.Drawing.Point(113, 224);
            this.comboBox_fwNetIDChannel5.Name = "comboBox_fwNetIDChannel5";
            this.comboBox_fwNetIDChannel5.Size = new System.Drawing.Size(54, 21);
            this.comboBox_fwNetIDChannel5.TabIndex = 85;
            // 
            // comboBox_fwRepeatersChannel4
            // 
            this.comboBox_fwRepeatersChannel4.FormattingEnabled = true;
            this.comboBox_fwRepeatersChannel4.Location = new System.Drawing.Point(522, 197);
            this.comboBox_fwRepeatersChannel4.Name = "comboBox_fwRepeatersChannel4";
            this.comboBox_fwRepeatersChannel4.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwRepeatersChannel4.TabIndex = 84;
            // 
            // comboBox_fwMaxPacketChannel4
            // 
            this.comboBox_fwMaxPacketChannel4.FormattingEnabled = true;
            this.comboBox_fwMaxPacketChannel4.Location = new System.Drawing.Point(420, 197);
            this.comboBox_fwMaxPacketChannel4.Name = "comboBox_fwMaxPacketChannel4";
            this.comboBox_fwMaxPacketChannel4.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMaxPacketChannel4.TabIndex = 83;
            // 
            // comboBox_fwMinPacketChannel4
            // 
            this.comboBox_fwMinPacketChannel4.FormattingEnabled = true;
            this.comboBox_fwMinPacketChannel4.Location = new System.Drawing.Point(314, 197);
            this.comboBox_fwMinPacketChannel4.Name = "comboBox_fwMinPacketChannel4";
            this.comboBox_fwMinPacketChannel4.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMinPacketChannel4.TabIndex = 82;
            // 
            // comboBox_fwRepeatersChannel3
            // 
            this.comboBox_fwRepeatersChannel3.FormattingEnabled = true;
            this.comboBox_fwRepeatersChannel3.Location = new System.Drawing.Point(522, 170);
            this.comboBox_fwRepeatersChannel3.Name = "comboBox_fwRepeatersChannel3";
            this.comboBox_fwRepeatersChannel3.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwRepeatersChannel3.TabIndex = 81;
            // 
            // comboBox_fwMaxPacketChannel3
            // 
            this.comboBox_fwMaxPacketChannel3.FormattingEnabled = true;
            this.comboBox_fwMaxPacketChannel3.Location = new System.Drawing.Point(420, 170);
            this.comboBox_fwMaxPacketChannel3.Name = "comboBox_fwMaxPacketChannel3";
            this.comboBox_fwMaxPacketChannel3.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMaxPacketChannel3.TabIndex = 80;
            // 
            // comboBox_fwMinPacketChannel3
            // 
            this.comboBox_fwMinPacketChannel3.FormattingEnabled = true;
            this.comboBox_fwMinPacketChannel3.Location = new System.Drawing.Point(314, 170);
            this.comboBox_fwMinPacketChannel3.Name = "comboBox_fwMinPacketChannel3";
            this.comboBox_fwMinPacketChannel3.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMinPacketChannel3.TabIndex = 79;
            // 
            // comboBox_fwFreqKeyChannel4
            // 
            this.comboBox_fwFreqKeyChannel4.FormattingEnabled = true;
            this.comboBox_fwFreqKeyChannel4.Location = new System.Drawing.Point(203, 197);
            this.comboBox_fwFreqKeyChannel4.Name = "comboBox_fwFreqKeyChannel4";
            this.comboBox_fwFreqKeyChannel4.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwFreqKeyChannel4.TabIndex = 78;
            // 
            // comboBox_fwFreqKeyChannel3
            // 
            this.comboBox_fwFreqKeyChannel3.FormattingEnabled = true;
            this.comboBox_fwFreqKeyChannel3.Location = new System.Drawing.Point(203, 170);
            this.comboBox_fwFreqKeyChannel3.Name = "comboBox_fwFreqKeyChannel3";
            this.comboBox_fwFreqKeyChannel3.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwFreqKeyChannel3.TabIndex = 77;
            // 
            // comboBox_fwNetIDChannel4
            // 
            this.comboBox_fwNetIDChannel4.FormattingEnabled = true;
            this.comboBox_fwNetIDChannel4.Location = new System.Drawing.Point(113, 197);
            this.comboBox_fwNetIDChannel4.Name = "comboBox_fwNetIDChannel4";
            this.comboBox_fwNetIDChannel4.Size = new System.Drawing.Size(54, 21);
            this.comboBox_fwNetIDChannel4.TabIndex = 76;
            // 
            // comboBox_fwNetIDChannel3
            // 
            this.comboBox_fwNetIDChannel3.FormattingEnabled = true;
            this.comboBox_fwNetIDChannel3.Location = new System.Drawing.Point(113, 170);
            this.comboBox_fwNetIDChannel3.Name = "comboBox_fwNetIDChannel3";
            this.comboBox_fwNetIDChannel3.Size = new System.Drawing.Size(54, 21);
            this.comboBox_fwNetIDChannel3.TabIndex = 75;
            // 
            // comboBox_fwRepeatersChannel2
            // 
            this.comboBox_fwRepeatersChannel2.FormattingEnabled = true;
            this.comboBox_fwRepeatersChannel2.Location = new System.Drawing.Point(522, 143);
            this.comboBox_fwRepeatersChannel2.Name = "comboBox_fwRepeatersChannel2";
            this.comboBox_fwRepeatersChannel2.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwRepeatersChannel2.TabIndex = 74;
            // 
            // comboBox_fwMaxPacketChannel2
            // 
            this.comboBox_fwMaxPacketChannel2.FormattingEnabled = true;
            this.comboBox_fwMaxPacketChannel2.Location = new System.Drawing.Point(420, 143);
            this.comboBox_fwMaxPacketChannel2.Name = "comboBox_fwMaxPacketChannel2";
            this.comboBox_fwMaxPacketChannel2.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMaxPacketChannel2.TabIndex = 73;
            // 
            // comboBox_fwMinPacketChannel2
            // 
            this.comboBox_fwMinPacketChannel2.FormattingEnabled = true;
            this.comboBox_fwMinPacketChannel2.Location = new System.Drawing.Point(314, 143);
            this.comboBox_fwMinPacketChannel2.Name = "comboBox_fwMinPacketChannel2";
            this.comboBox_fwMinPacketChannel2.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMinPacketChannel2.TabIndex = 72;
            // 
            // comboBox_fwRepeatersChannel1
            // 
            this.comboBox_fwRepeatersChannel1.FormattingEnabled = true;
            this.comboBox_fwRepeatersChannel1.Location = new System.Drawing.Point(522, 116);
            this.comboBox_fwRepeatersChannel1.Name = "comboBox_fwRepeatersChannel1";
            this.comboBox_fwRepeatersChannel1.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwRepeatersChannel1.TabIndex = 71;
            // 
            // comboBox_fwMaxPacketChannel1
            // 
            this.comboBox_fwMaxPacketChannel1.FormattingEnabled = true;
            this.comboBox_fwMaxPacketChannel1.Location = new System.Drawing.Point(420, 116);
            this.comboBox_fwMaxPacketChannel1.Name = "comboBox_fwMaxPacketChannel1";
            this.comboBox_fwMaxPacketChannel1.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMaxPacketChannel1.TabIndex = 70;
            // 
            // comboBox_fwMinPacketChannel1
            // 
            this.comboBox_fwMinPacketChannel1.FormattingEnabled = true;
            this.comboBox_fwMinPacketChannel1.Location = new System.Drawing.Point(314, 116);
            this.comboBox_fwMinPacketChannel1.Name = "comboBox_fwMinPacketChannel1";
            this.comboBox_fwMinPacketChannel1.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwMinPacketChannel1.TabIndex = 69;
            // 
            // comboBox_fwFreqKeyChannel2
            // 
            this.comboBox_fwFreqKeyChannel2.FormattingEnabled = true;
            this.comboBox_fwFreqKeyChannel2.Location = new System.Drawing.Point(203, 143);
            this.comboBox_fwFreqKeyChannel2.Name = "comboBox_fwFreqKeyChannel2";
            this.comboBox_fwFreqKeyChannel2.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwFreqKeyChannel2.TabIndex = 68;
            // 
            // comboBox_fwFreqKeyChannel1
            // 
            this.comboBox_fwFreqKeyChannel1.FormattingEnabled = true;
            this.comboBox_fwFreqKeyChannel1.Location = new System.Drawing.Point(203, 116);
            this.comboBox_fwFreqKeyChannel1.Name = "comboBox_fwFreqKeyChannel1";
            this.comboBox_fwFreqKeyChannel1.Size = new System.Drawing.Size(66, 21);
            this.comboBox_fwFreqKeyChannel1.TabIndex = 67;
            // 
            // comboBox_fwNetIDChannel2
            // 
            this.comboBox_fwNetIDChannel2.FormattingEnabled = true;
            this.comboBox_fwNetIDChannel2.Location = new System.Drawing.Point(113, 143);
            this.comboBox_fwNetIDChannel2.Name = "comboBox_fwNetIDChannel2";
            this.comboBox_fwNetIDChannel2.Size = new System.Drawing.Size(54, 21);
            this.comboBox_fwNetIDChannel2.TabIndex = 66;
            // 
            // comboBox_fwNetIDChannel1
            // 
            this.comboBox_fwNetIDChannel1.FormattingEnabled = true;
            this.comboBox_fwNetIDChannel1.Location = new System.Drawing.Point(113, 116);
            this.comboBox_fwNetIDChannel1.Name = "comboBox_fwNetIDChannel1";
            this.comboBox_fwNetIDChannel1.Size = new System.Drawing.Size(54, 21);
            this.comboBox_fwNetIDChannel1.TabIndex = 65;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(524, 91);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(56, 13);
            this.label105.TabIndex = 64;
            this.label105.Text = "Repeaters";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(410, 91);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(90, 13);
            this.label104.TabIndex = 63;
            this.label104.Text = "MAX Packet Size";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(303, 91);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(87, 13);
            this.label103.TabIndex = 62;
            this.label103.Text = "MIN Packet Size";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(198, 91);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(78, 13);
            this.label102.TabIndex = 61;
            this.label102.Text = "Frequency Key";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(110, 91);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(61, 13);
            this.label101.TabIndex = 60;
            this.label101.Text = "Network ID";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(61, 308);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(14, 13);
            this.label92.TabIndex = 59;
            this.label92.Text = "8";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(61, 281);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(14, 13);
            this.label93.TabIndex = 58;
            this.label93.Text = "7";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(61, 254);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(14, 13);
            this.label94.TabIndex = 57;
            this.label94.Text = "6";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(61, 227);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(14, 13);
            this.label95.TabIndex = 56;
            this.label95.Text = "5";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(61, 200);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(14, 13);
            this.label96.TabIndex = 55;
            this.label96.Text = "4";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(61, 173);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(14, 13);
            this.label97.TabIndex = 54;
            this.label97.Text = "3";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(61, 146);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(14, 13);
            this.label98.TabIndex = 53;
            this.label98.Text = "2";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(61, 119);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(14, 13);
            this.label99.TabIndex = 52;
            this.label99.Text = "1";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(41, 91);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(56, 13);
            this.label100.TabIndex = 51;
            this.label100.Text = "Channel #";
            // 
            // comboBox_fwActiveChannel
            // 
            this.comboBox_fwActiveChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fwActiveChannel.FormattingEnabled = true;
            this.comboBox_fwActiveChannel.Location = new System.Drawing.Point(110, 16);
            this.comboBox_fwActiveChannel.Name = "comboBox_fwActiveChannel";
            this.comboBox_fwActiveChannel.Size = new System.Drawing.Size(48, 21);
            this.comboBox_fwActiveChannel.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBox_fwActiveChannel, "Select the active RADIO CHANNEL.\r\n\r\nNote that the internal UHF radio will only be" +
                    " active\r\nif the current PROFILE has enabled the internal\r\nradio.");
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(22, 19);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(82, 13);
            this.label91.TabIndex = 2;
            this.label91.Text = "Active Channel:";
            // 
            // tabPage_channels
            // 
            this.tabPage_channels.Controls.Add(this.comboBox_channel8Freq);
            this.tabPage_channels.Controls.Add(this.comboBox_channel7Freq);
            this.tabPage_channels.Controls.Add(this.comboBox_channel6Freq);
            this.tabPage_channels.Controls.Add(this.comboBox_channel5Freq);
            this.tabPage_channels.Controls.Add(this.comboBox_channel4Freq);
            this.tabPage_channels.Controls.Add(this.comboBox_channel3Freq);
            this.tabPage_channels.Controls.Add(this.comboBox_channel2Freq);
            this.tabPage_channels.Controls.Add(this.comboBox_channel1Freq);
            this.tabPage_channels.Controls.Add(this.comboBox_FECModeChannel8);
            this.tabPage_channels.Controls.Add(this.comboBox_OTAProtocolChannel8);
            this.tabPage_channels.Controls.Add(this.comboBox_powerChannel8);
            this.tabPage_channels.Controls.Add(this.comboBox_widthChannel8);
            this.tabPage_channels.Controls.Add(this.label60);
            this.tabPage_channels.Controls.Add(this.comboBox_FECModeChannel7);
            this.tabPage_channels.Controls.Add(this.comboBox_OTAProtocolChannel7);
            this.tabPage_channels.Controls.Add(this.comboBox_powerChannel7);
            this.tabPage_channels.Controls.Add(this.comboBox_widthChannel7);
            this.tabPage_channels.Controls.Add(this.label59);
            this.tabPage_channels.Controls.Add(this.comboBox_FECModeChannel6);
            this.tabPage_channels.Controls.Add(this.comboBox_OTAProtocolChannel6);
            this.tabPage_channels.Controls.Add(this.comboBox_powerChannel6);
            this.tabPage_channels.Controls.Add(this.comboBox_widthChannel6);
            this.tabPage_channels.Controls.Add(this.label58);
            this.tabPage_channels.Controls.Add(this.comboBox_FECModeChannel5);
            this.tabPage_channels.Controls.Add(this.comboBox_OTAProtocolChannel5);
            this.tabPage_channels.Controls.Add(this.comboBox_powerChannel5);
            this.tabPage_channels.Controls.Add(this.comboBox_widthChannel5);
            this.tabPage_channels.Controls.Add(this.label57);
            this.tabPage_channels.Controls.Add(this.comboBox_FECModeChannel4);
            this.tabPage_channels.Controls.Add(this.comboBox_OTAProtocolChannel4);
            this.tabPage_channels.Controls.Add(this.comboBox_powerChannel4);
            this.tabPage_channels.Controls.Add(this.comboBox_widthChannel4);
            this.tabPage_channels.Controls.Add(this.label56);
            this.tabPage_channels.Controls.Add(this.comboBox_FECModeChannel3);
            this.tabPage_channels.Controls.Add(this.comboBox_OTAProtocolChannel3);
            this.tabPage_channels.Controls.Add(this.comboBox_powerChannel3);
            this.tabPage_channels.Controls.Add(this.comboBox_widthChannel3);
            this.tabPage_channels.Controls.Add(this.label55);
            this.tabPage_channels.Controls.Add(this.comboBox_FECModeChannel2);
            this.tabPage_channels.Controls.Add(this.comboBox_OTAProtocolChannel2);
            this.tabPage_channels.Controls.Add(this.comboBox_powerChannel2);
            this.tabPage_channels.Controls.Add(this.comboBox_widthChannel2);
            this.tabPage_channels.Controls.Add(this.label54);
            this.tabPage_channels.Controls.Add(this.comboBox_FECModeChannel1);
            this.tabPage_channels.Controls.Add(this.comboBox_OTAProtocolChannel1);
            this.tabPage_channels.Controls.Add(this.comboBox_powerChannel1);
            this.tabPage_channels.Controls.Add(this.comboBox_widthChannel1);
            this.tabPage_channels.Controls.Add(this.label53);
            this.tabPage_channels.Controls.Add(this.label52);
            this.tabPage_channels.Controls.Add(this.label51);
            this.tabPage_channels.Controls.Add(this.label50);
            this.tabPage_channels.Controls.Add(this.label49);
            this.tabPage_channels.Controls.Add(this.label48);
            this.tabPage_channels.Controls.Add(this.label47);
            this.tabPage_channels.Controls.Add(this.comboBox_activeChannel);
            this.tabPage_channels.Controls.Add(this.label2);
            this.tabPage_channels.Location = new System.Drawing.Point(4, 22);
            this.tabPage_channels.Name = "tabPage_channels";
            this.tabPage_channels.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_channels.Size = new System.Drawing.Size(681, 370);
            this.tabPage_channels.TabIndex = 1;
            this.tabPage_channels.Text = "UHF Channels";
            this.tabPage_channels.UseVisualStyleBackColor = true;
            // 
            // comboBox_channel8Freq
            // 
            this.comboBox_channel8Freq.FormattingEnabled = true;
            this.comboBox_channel8Freq.Location = new System.Drawing.Point(110, 305);
            this.comboBox_channel8Freq.Name = "comboBox_channel8Freq";
            this.comboBox_channel8Freq.Size = new System.Drawing.Size(88, 21);
            this.comboBox_channel8Freq.TabIndex = 70;
            this.toolTip1.SetToolTip(this.comboBox_channel8Freq, "Select the Frequency");
            // 
            // comboBox_channel7Freq
            // 
            this.comboBox_channel7Freq.FormattingEnabled = true;
            this.comboBox_channel7Freq.Location = new System.Drawing.Point(110, 278);
            this.comboBox_channel7Freq.Name = "comboBox_channel7Freq";
            this.comboBox_channel7Freq.Size = new System.Drawing.Size(88, 21);
            this.comboBox_channel7Freq.TabIndex = 69;
            this.toolTip1.SetToolTip(this.comboBox_channel7Freq, "Select the Frequency");
            // 
            // comboBox_channel6Freq
            // 
            this.comboBox_channel6Freq.FormattingEnabled = true;
            this.comboBox_channel6Freq.Location = new System.Drawing.Point(110, 251);
            this.comboBox_channel6Freq.Name = "comboBox_channel6Freq";
            this.comboBox_channel6Freq.Size = new System.Drawing.Size(88, 21);
            this.comboBox_channel6Freq.TabIndex = 68;
            this.toolTip1.SetToolTip(this.comboBox_channel6Freq, "Select the Frequency");
            // 
            // comboBox_channel5Freq
            // 
            this.comboBox_channel5Freq.FormattingEnabled = true;
            this.comboBox_channel5Freq.Location = new System.Drawing.Point(110, 224);
            this.comboBox_channel5Freq.Name = "comboBox_channel5Freq";
            this.comboBox_channel5Freq.Size = new System.Drawing.Size(88, 21);
            this.comboBox_channel5Freq.TabIndex = 67;
            this.toolTip1.SetToolTip(this.comboBox_channel5Freq, "Select the Frequency");
            // 
            // comboBox_channel4Freq
            // 
            this.comboBox_channel4Freq.FormattingEnabled = true;
            this.comboBox_channel4Freq.Location = new System.Drawing.Point(110, 197);
            this.comboBox_channel4Freq.Name = "comboBox_channel4Freq";
            this.comboBox_channel4Freq.Size = new System.Drawing.Size(88, 21);
            this.comboBox_channel4Freq.TabIndex = 66;
            this.toolTip1.SetToolTip(this.comboBox_channel4Freq, "Select the Frequency");
            // 
            // comboBox_channel3Freq
            // 
            this.comboBox_channel3Freq.FormattingEnabled = true;
            this.comboBox_channel3Freq.Location = new System.Drawing.Point(110, 170);
            this.comboBox_channel3Freq.Name = "comboBox_channel3Freq";
            this.comboBox_channel3Freq.Size = new System.Drawing.Size(88, 21);
            this.comboBox_channel3Freq.TabIndex = 65;
            this.toolTip1.SetToolTip(this.comboBox_channel3Freq, "Select the Frequency");
            // 
            // comboBox_channel2Freq
            // 
            this.comboBox_channel2Freq.FormattingEnabled = true;
            this.comboBox_channel2Freq.Location = new System.Drawing.Point(110, 143);
            this.comboBox_channel2Freq.Name = "comboBox_channel2Freq";
            this.comboBox_channel2Freq.Size = new System.Drawing.Size(88, 21);
            this.comboBox_channel2Freq.TabIndex = 64;
            this.toolTip1.SetToolTip(this.comboBox_channel2Freq, "Select the Frequency");
            // 
            // comboBox_channel1Freq
            // 
            this.comboBox_channel1Freq.FormattingEnabled = true;
            this.comboBox_channel1Freq.Location = new System.Drawing.Point(110, 116);
            this.comboBox_channel1Freq.Name = "comboBox_channel1Freq";
            this.comboBox_channel1Freq.Size = new System.Drawing.Size(88, 21);
            this.comboBox_channel1Freq.TabIndex = 63;
            this.toolTip1.SetToolTip(this.comboBox_channel1Freq, "Select the Frequency");
            // 
            // comboBox_FECModeChannel8
            // 
            this.comboBox_FECModeChannel8.FormattingEnabled = true;
            this.comboBox_FECModeChannel8.Location = new System.Drawing.Point(506, 305);
            this.comboBox_FECModeChannel8.Name = "comboBox_FECModeChannel8";
            this.comboBox_FECModeChannel8.Size = new System.Drawing.Size(83, 21);
            this.comboBox_FECModeChannel8.TabIndex = 54;
            this.toolTip1.SetToolTip(this.comboBox_FECModeChannel8, "Select whether or not to enable Forward Error Correction\r\n\r\nThis only has effect" +
                    " when the OTA Protocol is 3AS.");
            // 
            // comboBox_OTAProtocolChannel8
            // 
            this.comboBox_OTAProtocolChannel8.FormattingEnabled = true;
            this.comboBox_OTAProtocolChannel8.Location = new System.Drawing.Point(399, 305);
            this.comboBox_OTAProtocolChannel8.Name = "comboBox_OTAProtocolChannel8";
            this.comboBox_OTAProtocolChannel8.Size = new System.Drawing.Size(85, 21);
            this.comboBox_OTAProtocolChannel8.TabIndex = 53;
            this.toolTip1.SetToolTip(this.comboBox_OTAProtocolChannel8, "Choose the over-the-air protocol for this channel.");
            this.comboBox_OTAProtocolChannel8.SelectedIndexChanged += new System.EventHandler(this.comboBox_OTAProtocolChannel8_SelectedIndexChanged);
            // 
            // comboBox_powerChannel8
            // 
            this.comboBox_powerChannel8.FormattingEnabled = true;
            this.comboBox_powerChannel8.Location = new System.Drawing.Point(309, 305);
            this.comboBox_powerChannel8.Name = "comboBox_powerChannel8";
            this.comboBox_powerChannel8.Size = new System.Drawing.Size(67, 21);
            this.comboBox_powerChannel8.TabIndex = 52;
            this.toolTip1.SetToolTip(this.comboBox_powerChannel8, "Select the radio transmit power.\r\n\r\nBe sure to choose a value legal for where t" +
                    "he\r\ndevice will be operated.");
            // 
            // comboBox_widthChannel8
            // 
            this.comboBox_widthChannel8.FormattingEnabled = true;
            this.comboBox_widthChannel8.Location = new System.Drawing.Point(220, 305);
            this.comboBox_widthChannel8.Name = "comboBox_widthChannel8";
            this.comboBox_widthChannel8.Size = new System.Drawing.Size(65, 21);
            this.comboBox_widthChannel8.TabIndex = 51;
            this.toolTip1.SetToolTip(this.comboBox_widthChannel8, "Select the Channel Width / Spacing");
            this.comboBox_widthChannel8.SelectedIndexChanged += new System.EventHandler(this.comboBox_widthChannel8_SelectedIndexChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(61, 308);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(14, 13);
            this.label60.TabIndex = 50;
            this.label60.Text = "8";
            // 
            // comboBox_FECModeChannel7
            // 
            this.comboBox_FECModeChannel7.FormattingEnabled = true;
            this.comboBox_FECModeChannel7.Location = new System.Drawing.Point(506, 278);
            this.comboBox_FECModeChannel7.Name = "comboBox_FECModeChannel7";
            this.comboBox_FECModeChannel7.Size = new System.Drawing.Size(83, 21);
            this.comboBox_FECModeChannel7.TabIndex = 48;
            this.toolTip1.SetToolTip(this.comboBox_FECModeChannel7, "Select whether or not to enable Forward Error Correction\r\n\r\nThis only has effect" +
                    " when the OTA Protocol is 3AS.");
            // 
            // comboBox_OTAProtocolChannel7
            // 
            this.comboBox_OTAProtocolChannel7.FormattingEnabled = true;
            this.comboBox_OTAProtocolChannel7.Location = new System.Drawing.Point(399, 278);
            this.comboBox_OTAProtocolChannel7.Name = "comboBox_OTAProtocolChannel7";
            this.comboBox_OTAProtocolChannel7.Size = new System.Drawing.Size(85, 21);
            this.comboBox_OTAProtocolChannel7.TabIndex = 47;
            this.toolTip1.SetToolTip(this.comboBox_OTAProtocolChannel7, "Choose the over-the-air protocol for this channel.");
            this.comboBox_OTAProtocolChannel7.SelectedIndexChanged += new System.EventHandler(this.comboBox_OTAProtocolChannel7_SelectedIndexChanged);
            // 
            // comboBox_powerChannel7
            // 
            this.comboBox_powerChannel7.FormattingEnabled = true;
            this.comboBox_powerChannel7.Location = new System.Drawing.Point(309, 278);
            this.comboBox_powerChannel7.Name = "comboBox_powerChannel7";
            this.comboBox_powerChannel7.Size = new System.Drawing.Size(67, 21);
            this.comboBox_powerChannel7.TabIndex = 46;
            this.toolTip1.SetToolTip(this.comboBox_powerChannel7, "Select the radio transmit power.\r\n\r\nBe sure to choose a value legal for where t" +
                    "he\r\ndevice will be operated.");
            // 
            // comboBox_widthChannel7
            // 
            this.comboBox_widthChannel7.FormattingEnabled = true;
            this.comboBox_widthChannel7.Location = new System.Drawing.Point(220, 278);
            this.comboBox_widthChannel7.Name = "comboBox_widthChannel7";
            this.comboBox_widthChannel7.Size = new System.Drawing.Size(65, 21);
            this.comboBox_widthChannel7.TabIndex = 45;
            this.toolTip1.SetToolTip(this.comboBox_widthChannel7, "Select the Channel Width / Spacing");
            this.comboBox_widthChannel7.SelectedIndexChanged += new System.EventHandler(this.comboBox_widthChannel7_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(61, 281);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(14, 13);
            this.label59.TabIndex = 44;
            this.label59.Text = "7";
            // 
            // comboBox_FECModeChannel6
            // 
            this.comboBox_FECModeChannel6.FormattingEnabled = true;
            this.comboBox_FECModeChannel6.Location = new System.Drawing.Point(506, 251);
            this.comboBox_FECModeChannel6.Name = "comboBox_FECModeChannel6";
            this.comboBox_FECModeChannel6.Size = new System.Drawing.Size(83, 21);
            this.comboBox_FECModeChannel6.TabIndex = 42;
            this.toolTip1.SetToolTip(this.comboBox_FECModeChannel6, "Select whether or not to enable Forward Error Correction\r\n\r\nThis only has effect" +
                    " when the OTA Protocol is 3AS.");
            // 
            // comboBox_OTAProtocolChannel6
            // 
            this.comboBox_OTAProtocolChannel6.FormattingEnabled = true;
            this.comboBox_OTAProtocolChannel6.Location = new System.Drawing.Point(399, 251);
            this.comboBox_OTAProtocolChannel6.Name = "comboBox_OTAProtocolChannel6";
            this.comboBox_OTAProtocolChannel6.Size = new System.Drawing.Size(85, 21);
            this.comboBox_OTAProtocolChannel6.TabIndex = 41;
            this.toolTip1.SetToolTip(this.comboBox_OTAProtocolChannel6, "Choose the over-the-air protocol for this channel.");
            this.comboBox_OTAProtocolChannel6.SelectedIndexChanged += new System.EventHandler(this.comboBox_OTAProtocolChannel6_SelectedIndexChanged);
            // 
            // comboBox_powerChannel6
            // 
            this.comboBox_powerChannel6.FormattingEnabled = true;
            this.comboBox_powerChannel6.Location = new System.Drawing.Point(309, 251);
            this.comboBox_powerChannel6.Name = "comboBox_powerChannel6";
            this.comboBox_powerChannel6.Size = new System.Drawing.Size(67, 21);
            this.comboBox_powerChannel6.TabIndex = 40;
            this.toolTip1.SetToolTip(this.comboBox_powerChannel6, "Select the radio transmit power.\r\n\r\nBe sure to choose a value legal for where t" +
                    "he\r\ndevice will be operated.");
            // 
            // comboBox_widthChannel6
            // 
            this.comboBox_widthChannel6.FormattingEnabled = true;
            this.comboBox_widthChannel6.Location = new System.Drawing.Point(220, 251);
            this.comboBox_widthChannel6.Name = "comboBox_widthChannel6";
            this.comboBox_widthChannel6.Size = new System.Drawing.Size(65, 21);
            this.comboBox_widthChannel6.TabIndex = 39;
            this.toolTip1.SetToolTip(this.comboBox_widthChannel6, "Select the Channel Width / Spacing");
            this.comboBox_widthChannel6.SelectedIndexChanged += new System.EventHandler(this.comboBox_widthChannel6_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(61, 254);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(14, 13);
            this.label58.TabIndex = 38;
            this.label58.Text = "6";
            // 
            // comboBox_FECModeChannel5
            // 
            this.comboBox_FECModeChannel5.FormattingEnabled = true;
            this.comboBox_FECModeChannel5.Location = new System.Drawing.Point(506, 224);
            this.comboBox_FECModeChannel5.Name = "comboBox_FECModeChannel5";
            this.comboBox_FECModeChannel5.Size = new System.Drawing.Size(83, 21);
            this.comboBox_FECModeChannel5.TabIndex = 36;
            this.toolTip1.SetToolTip(this.comboBox_FECModeChannel5, "Select whether or not to enable Forward Error Correction\r\n\r\nThis only has effect" +
                    " when the OTA Protocol is 3AS.");
            // 
            // comboBox_OTAProtocolChannel5
            // 
            this.comboBox_OTAProtocolChannel5.FormattingEnabled = true;
            this.comboBox_OTAProtocolChannel5.Location = new System.Drawing.Point(399, 224);
            this.comboBox_OTAProtocolChannel5.Name = "comboBox_OTAProtocolChannel5";
            this.comboBox_OTAProtocolChannel5.Size = new System.Drawing.Size(85, 21);
            this.comboBox_OTAProtocolChannel5.TabIndex = 35;
            this.toolTip1.SetToolTip(this.comboBox_OTAProtocolChannel5, "Choose the over-the-air protocol for this channel.");
            this.comboBox_OTAProtocolChannel5.SelectedIndexChanged += new System.EventHandler(this.comboBox_OTAProtocolChannel5_SelectedIndexChanged);
            // 
            // comboBox_powerChannel5
            // 
            this.comboBox_powerChannel5.FormattingEnabled = true;
            this.comboBox_powerChannel5.Location = new System.Drawing.Point(309, 224);
            this.comboBox_powerChannel5.Name = "comboBox_powerChannel5";
            this.comboBox_powerChannel5.Size = new System.Drawing.Size(67, 21);
            this.comboBox_powerChannel5.TabIndex = 34;
            this.toolTip1.SetToolTip(this.comboBox_powerChannel5, "Select the radio transmit power.\r\n\r\nBe sure to choose a value legal for where t" +
                    "he\r\ndevice will be operated.");
            // 
            // comboBox_widthChannel5
            // 
            this.comboBox_widthChannel5.FormattingEnabled = true;
            this.comboBox_widthChannel5.Location = new System.Drawing.Point(220, 224);
            this.comboBox_widthChannel5.Name = "comboBox_widthChannel5";
            this.comboBox_widthChannel5.Size = new System.Drawing.Size(65, 21);
            this.comboBox_widthChannel5.TabIndex = 33;
            this.toolTip1.SetToolTip(this.comboBox_widthChannel5, "Select the Channel Width / Spacing");
            this.comboBox_widthChannel5.SelectedIndexChanged += new System.EventHandler(this.comboBox_widthChannel5_SelectedIndexChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(61, 227);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(14, 13);
            this.label57.TabIndex = 32;
            this.label57.Text = "5";
            // 
            // comboBox_FECModeChannel4
            // 
            this.comboBox_FECModeChannel4.FormattingEnabled = true;
            this.comboBox_FECModeChannel4.Location = new System.Drawing.Point(506, 197);
            this.comboBox_FECModeChannel4.Name = "comboBox_FECModeChannel4";
            this.comboBox_FECModeChannel4.Size = new System.Drawing.Size(83, 21);
            this.comboBox_FECModeChannel4.TabIndex = 30;
            this.toolTip1.SetToolTip(this.comboBox_FECModeChannel4, "Select whether or not to enable Forward Error Correction\r\n\r\nThis only has effect" +
                    " when the OTA Protocol is 3AS.");
            // 
            // comboBox_OTAProtocolChannel4
            // 
            this.comboBox_OTAProtocolChannel4.FormattingEnabled = true;
            this.comboBox_OTAProtocolChannel4.Location = new System.Drawing.Point(399, 197);
            this.comboBox_OTAProtocolChannel4.Name = "comboBox_OTAProtocolChannel4";
            this.comboBox_OTAProtocolChannel4.Size = new System.Drawing.Size(85, 21);
            this.comboBox_OTAProtocolChannel4.TabIndex = 29;
            this.toolTip1.SetToolTip(this.comboBox_OTAProtocolChannel4, "Choose the over-the-air protocol for this channel.");
            this.comboBox_OTAProtocolChannel4.SelectedIndexChanged += new System.EventHandler(this.comboBox_OTAProtocolChannel4_SelectedIndexChanged);
            // 
            // comboBox_powerChannel4
            // 
            this.comboBox_powerChannel4.FormattingEnabled = true;
            this.comboBox_powerChannel4.Location = new System.Drawing.Point(309, 197);
            this.comboBox_powerChannel4.Name = "comboBox_powerChannel4";
            this.comboBox_powerChannel4.Size = new System.Drawing.Size(67, 21);
            this.comboBox_powerChannel4.TabIndex = 28;
            this.toolTip1.SetToolTip(this.comboBox_powerChannel4, "Select the radio transmit power.\r\n\r\nBe sure to choose a value legal for where t" +
                    "he\r\ndevice will be operated.");
            // 
            // comboBox_widthChannel4
            // 
            this.comboBox_widthChannel4.FormattingEnabled = true;
            this.comboBox_widthChannel4.Location = new System.Drawing.Point(220, 197);
            this.comboBox_widthChannel4.Name = "comboBox_widthChannel4";
            this.comboBox_widthChannel4.Size = new System.Drawing.Size(65, 21);
            this.comboBox_widthChannel4.TabIndex = 27;
            this.toolTip1.SetToolTip(this.comboBox_widthChannel4, "Select the Channel Width / Spacing");
            this.comboBox_widthChannel4.SelectedIndexChanged += new System.EventHandler(this.comboBox_widthChannel4_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(61, 200);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(14, 13);
            this.label56.TabIndex = 26;
            this.label56.Text = "4";
            // 
            // comboBox_FECModeChannel3
            // 
            this.comboBox_FECModeChannel3.FormattingEnabled = true;
            this.comboBox_FECModeChannel3.Location = new System.Drawing.Point(506, 170);
            this.comboBox_FECModeChannel3.Name = "comboBox_FECModeChannel3";
            this.comboBox_FECModeChannel3.Size = new System.Drawing.Size(83, 21);
            this.comboBox_FECModeChannel3.TabIndex = 24;
            this.toolTip1.SetToolTip(this.comboBox_FECModeChannel3, "Select whether or not to enable Forward Error Correction\r\n\r\nThis only has effect" +
                    " when the OTA Protocol is 3AS.");
            // 
            // comboBox_OTAProtocolChannel3
            // 
            this.comboBox_OTAProtocolChannel3.FormattingEnabled = true;
            this.comboBox_OTAProtocolChannel3.Location = new System.Drawing.Point(399, 170);
            this.comboBox_OTAProtocolChannel3.Name = "comboBox_OTAProtocolChannel3";
            this.comboBox_OTAProtocolChannel3.Size = new System.Drawing.Size(85, 21);
            this.comboBox_OTAProtocolChannel3.TabIndex = 23;
            this.toolTip1.SetToolTip(this.comboBox_OTAProtocolChannel3, "Choose the over-the-air protocol for this channel.");
            this.comboBox_OTAProtocolChannel3.SelectedIndexChanged += new System.EventHandler(this.comboBox_OTAProtocolChannel3_SelectedIndexChanged);
            // 
            // comboBox_powerChannel3
            // 
            this.comboBox_powerChannel3.FormattingEnabled = true;
            this.comboBox_powerChannel3.Location = new System.Drawing.Point(309, 170);
            this.comboBox_powerChannel3.Name = "comboBox_powerChannel3";
            this.comboBox_powerChannel3.Size = new System.Drawing.Size(67, 21);
            this.comboBox_powerChannel3.TabIndex = 22;
            this.toolTip1.SetToolTip(this.comboBox_powerChannel3, "Select the radio transmit power.\r\n\r\nBe sure to choose a value legal for where t" +
                    "he\r\ndevice will be operated.");
            // 
            // comboBox_widthChannel3
            // 
            this.comboBox_widthChannel3.FormattingEnabled = true;
            this.comboBox_widthChannel3.Location = new System.Drawing.Point(220, 170);
            this.comboBox_widthChannel3.Name = "comboBox_widthChannel3";
            this.comboBox_widthChannel3.Size = new System.Drawing.Size(65, 21);
            this.comboBox_widthChannel3.TabIndex = 21;
            this.toolTip1.SetToolTip(this.comboBox_widthChannel3, "Select the Channel Width / Spacing");
            this.comboBox_widthChannel3.SelectedIndexChanged += new System.EventHandler(this.comboBox_widthChannel3_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(61, 173);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(14, 13);
            this.label55.TabIndex = 20;
            this.label55.Text = "3";
            // 
            // comboBox_FECModeChannel2
            // 
            this.comboBox_FECModeChannel2.FormattingEnabled = true;
            this.comboBox_FECModeChannel2.Location = new System.Drawing.Point(506, 143);
            this.comboBox_FECModeChannel2.Name = "comboBox_FECModeChannel2";
            this.comboBox_FECModeChannel2.Size = new System.Drawing.Size(83, 21);
            this.comboBox_FECModeChannel2.TabIndex = 18;
            this.toolTip1.SetToolTip(this.comboBox_FECModeChannel2, "Select whether or not to enable Forward Error Correction\r\n\r\nThis only has effect" +
                    " when the OTA Protocol is 3AS.");
            // 
            // comboBox_OTAProtocolChannel2
            // 
            this.comboBox_OTAProtocolChannel2.FormattingEnabled = true;
            this.comboBox_OTAProtocolChannel2.Location = new System.Drawing.Point(399, 143);
            this.comboBox_OTAProtocolChannel2.Name = "comboBox_OTAProtocolChannel2";
            this.comboBox_OTAProtocolChannel2.Size = new System.Drawing.Size(85, 21);
            this.comboBox_OTAProtocolChannel2.TabIndex = 17;
            this.toolTip1.SetToolTip(this.comboBox_OTAProtocolChannel2, "Choose the over-the-air protocol for this channel.");
            this.comboBox_OTAProtocolChannel2.SelectedIndexChanged += new System.EventHandler(this.comboBox_OTAProtocolChannel2_SelectedIndexChanged);
            // 
            // comboBox_powerChannel2
            // 
            this.comboBox_powerChannel2.FormattingEnabled = true;
            this.comboBox_powerChannel2.Location = new System.Drawing.Point(309, 143);
            this.comboBox_powerChannel2.Name = "comboBox_powerChannel2";
            this.comboBox_powerChannel2.Size = new System.Drawing.Size(67, 21);
            this.comboBox_powerChannel2.TabIndex = 16;
            this.toolTip1.SetToolTip(this.comboBox_powerChannel2, "Select the radio transmit power.\r\n\r\nBe sure to choose a value legal for where t" +
                    "he\r\ndevice will be operated.");
            // 
            // comboBox_widthChannel2
            // 
            this.comboBox_widthChannel2.FormattingEnabled = true;
            this.comboBox_widthChannel2.Location = new System.Drawing.Point(220, 143);
            this.comboBox_widthChannel2.Name = "comboBox_widthChannel2";
            this.comboBox_widthChannel2.Size = new System.Drawing.Size(65, 21);
            this.comboBox_widthChannel2.TabIndex = 15;
            this.toolTip1.SetToolTip(this.comboBox_widthChannel2, "Select the Channel Width / Spacing");
            this.comboBox_widthChannel2.SelectedIndexChanged += new System.EventHandler(this.comboBox_widthChannel2_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(61, 146);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(14, 13);
            this.label54.TabIndex = 14;
            this.label54.Text = "2";
            // 
            // comboBox_FECModeChannel1
            // 
            this.comboBox_FECModeChannel1.FormattingEnabled = true;
            this.comboBox_FECModeChannel1.Location = new System.Drawing.Point(506, 116);
            this.comboBox_FECModeChannel1.Name = "comboBox_FECModeChannel1";
            this.comboBox_FECModeChannel1.Size = new System.Drawing.Size(83, 21);
            this.comboBox_FECModeChannel1.TabIndex = 12;
            this.toolTip1.SetToolTip(this.comboBox_FECModeChannel1, "Select whether or not to enable Forward Error Correction\r\n\r\nThis only has effect" +
                    " when the OTA Protocol is 3AS.\r\n");
            // 
            // comboBox_OTAProtocolChannel1
            // 
            this.comboBox_OTAProtocolChannel1.FormattingEnabled = true;
            this.comboBox_OTAProtocolChannel1.Location = new System.Drawing.Point(399, 116);
            this.comboBox_OTAProtocolChannel1.Name = "comboBox_OTAProtocolChannel1";
            this.comboBox_OTAProtocolChannel1.Size = new System.Drawing.Size(85, 21);
            this.comboBox_OTAProtocolChannel1.TabIndex = 11;
            this.toolTip1.SetToolTip(this.comboBox_OTAProtocolChannel1, "Choose the over-the-air protocol for this channel.");
            this.comboBox_OTAProtocolChannel1.SelectedIndexChanged += new System.EventHandler(this.comboBox_OTAProtocolChannel1_SelectedIndexChanged);
            // 
            // comboBox_powerChannel1
            // 
            this.comboBox_powerChannel1.FormattingEnabled = true;
            this.comboBox_powerChannel1.Location = new System.Drawing.Point(309, 116);
            this.comboBox_powerChannel1.Name = "comboBox_powerChannel1";
            this.comboBox_powerChannel1.Size = new System.Drawing.Size(67, 21);
            this.comboBox_powerChannel1.TabIndex = 10;
            this.toolTip1.SetToolTip(this.comboBox_powerChannel1, "Select the radio transmit power.\r\n\r\nBe sure to choose a value legal for where t" +
                    "he\r\ndevice will be operated.");
            // 
            // comboBox_widthChannel1
            // 
            this.comboBox_widthChannel1.FormattingEnabled = true;
            this.comboBox_widthChannel1.Location = new System.Drawing.Point(220, 116);
            this.comboBox_widthChannel1.Name = "comboBox_widthChannel1";
            this.comboBox_widthChannel1.Size = new System.Drawing.Size(65, 21);
            this.comboBox_widthChannel1.TabIndex = 9;
            this.toolTip1.SetToolTip(this.comboBox_widthChannel1, "Select the Channel Width / Spacing");
            this.comboBox_widthChannel1.SelectedIndexChanged += new System.EventHandler(this.comboBox_widthChannel1_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(503, 91);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(86, 13);
            this.label53.TabIndex = 8;
            this.label53.Text = "FEC Mode (3AS)";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(399, 91);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(83, 13);
            this.label52.TabIndex = 7;
            this.label52.Text = "  OTA Protocol  ";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(309, 91);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 13);
            this.label51.TabIndex = 6;
            this.label51.Text = "Power (mW)";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(220, 91);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(63, 13);
            this.label50.TabIndex = 5;
            this.label50.Text = "Width (kHz)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(110, 91);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(88, 13);
            this.label49.TabIndex = 4;
            this.label49.Text = "Frequency (MHz)";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(61, 119);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(14, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "1";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(41, 91);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(56, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "Channel #";
            // 
            // comboBox_activeChannel
            // 
            this.comboBox_activeChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_activeChannel.FormattingEnabled = true;
            this.comboBox_activeChannel.Location = new System.Drawing.Point(110, 16);
            this.comboBox_activeChannel.Name = "comboBox_activeChannel";
            this.comboBox_activeChannel.Size = new System.Drawing.Size(48, 21);
            this.comboBox_activeChannel.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBox_activeChannel, "Select the active RADIO CHANNEL.\r\n\r\nNote that the internal UHF radio will only be" +
                    " active\r\nif the current PROFILE has enabled the internal\r\nradio.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Active Channel:";
            // 
            // tabPage_connections
            // 
            this.tabPage_connections.Controls.Add(this.label_min);
            this.tabPage_connections.Controls.Add(this.label_esn);
            this.tabPage_connections.Controls.Add(this.label30);
            this.tabPage_connections.Controls.Add(this.label_esnPrompt);
            this.tabPage_connections.Controls.Add(this.label_prlVersion);
            this.tabPage_connections.Controls.Add(this.label_prlVersionPrompt);
            this.tabPage_connections.Controls.Add(this.button_updatePRL);
            this.tabPage_connections.Controls.Add(this.pictureBox_activateSignal4);
            this.tabPage_connections.Controls.Add(this.pictureBox_activateSignal3);
            this.tabPage_connections.Controls.Add(this.pictureBox_activateSignal2);
            this.tabPage_connections.Controls.Add(this.pictureBox_activateSignal1);
            this.tabPage_connections.Controls.Add(this.pictureBox_activateSignal0);
            this.tabPage_connections.Controls.Add(this.label_activationTimeRemaining);
            this.tabPage_connections.Controls.Add(this.label_activationTimePrompt);
            this.tabPage_connections.Controls.Add(this.label_activationMessage);
            this.tabPage_connections.Controls.Add(this.label_actMdmRegistration);
            this.tabPage_connections.Controls.Add(this.label_actMdmSignal);
            this.tabPage_connections.Controls.Add(this.label6);
            this.tabPage_connections.Controls.Add(this.label5);
            this.tabPage_connections.Controls.Add(this.button_modemStatus);
            this.tabPage_connections.Controls.Add(this.button_activate);
            this.tabPage_connections.Controls.Add(this.tabControl3);
            this.tabPage_connections.Controls.Add(this.textBox_configComment);
            this.tabPage_connections.Location = new System.Drawing.Point(4, 22);
            this.tabPage_connections.Name = "tabPage_connections";
            this.tabPage_connections.Size = new System.Drawing.Size(681, 370);
            this.tabPage_connections.TabIndex = 2;
            this.tabPage_connections.Text = "Connections";
            this.tabPage_connections.UseVisualStyleBackColor = true;
            // 
            // label_min
            // 
            this.label_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_min.Location = new System.Drawing.Point(495, 240);
            this.label_min.Name = "label_min";
            this.label_min.Size = new System.Drawing.Size(156, 15);
            this.label_min.TabIndex = 32;
            this.label_min.Text = "-";
            // 
            // label_esn
            // 
            this.label_esn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_esn.Location = new System.Drawing.Point(495, 216);
            this.label_esn.Name = "label_esn";
            this.label_esn.Size = new System.Drawing.Size(156, 15);
            this.label_esn.TabIndex = 31;
            this.label_esn.Text = "-";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(389, 241);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(111, 13);
            this.label30.TabIndex = 30;
            this.label30.Text = "MDN/Phone Number:";
            // 
            // label_esnPrompt
            // 
            this.label_esnPrompt.AutoSize = true;
            this.label_esnPrompt.Location = new System.Drawing.Point(463, 217);
            this.label_esnPrompt.Name = "label_esnPrompt";
            this.label_esnPrompt.Size = new System.Drawing.Size(32, 13);
            this.label_esnPrompt.TabIndex = 29;
            this.label_esnPrompt.Text = "ESN:";
            // 
            // label_prlVersion
            // 
            this.label_prlVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_prlVersion.Location = new System.Drawing.Point(495, 193);
            this.label_prlVersion.Name = "label_prlVersion";
            this.label_prlVersion.Size = new System.Drawing.Size(156, 15);
            this.label_prlVersion.TabIndex = 28;
            this.label_prlVersion.Text = "-";
            // 
            // label_prlVersionPrompt
            // 
            this.label_prlVersionPrompt.AutoSize = true;
            this.label_prlVersionPrompt.Location = new System.Drawing.Point(426, 194);
            this.label_prlVersionPrompt.Name = "label_prlVersionPrompt";
            this.label_prlVersionPrompt.Size = new System.Drawing.Size(69, 13);
            this.label_prlVersionPrompt.TabIndex = 27;
            this.label_prlVersionPrompt.Text = "PRL Version:";
            // 
            // button_updatePRL
            // 
            this.button_updatePRL.Enabled = false;
            this.button_updatePRL.Location = new System.Drawing.Point(588, 68);
            this.button_updatePRL.Name = "button_updatePRL";
            this.button_updatePRL.Size = new System.Drawing.Size(59, 42);
            this.button_updatePRL.TabIndex = 26;
            this.button_updatePRL.TabStop = false;
            this.button_updatePRL.Text = "Update PRL";
            this.toolTip1.SetToolTip(this.button_updatePRL, "Send a command to the cell modem in the currently attached\r\nRTK Bridge to perform" +
                    " a PRL update.  The modem should be\r\nin the carrier\'s home coverage with sufficien" +
                    "t signal.");
            this.button_updatePRL.UseVisualStyleBackColor = true;
            this.button_updatePRL.Click += new System.EventHandler(this.button_updatePRL_Click);
            // 
            // pictureBox_activateSignal4
            // 
            this.pictureBox_activateSignal4.Image = global::DorbeZa.Properties.Resources.Signal_4;
            this.pictureBox_activateSignal4.Location = new System.Drawing.Point(621, 141);
            this.pictureBox_activateSignal4.Name = "pictureBox_activateSignal4";
            this.pictureBox_activateSignal4.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_activateSignal4.TabIndex = 25;
            this.pictureBox_activateSignal4.TabStop = false;
            this.pictureBox_activateSignal4.Visible = false;
            // 
            // pictureBox_activateSignal3
            // 
            this.pictureBox_activateSignal3.Image =
			global::DorbeZa.Properties.Resources.Signal_3;
            this.pictureBox_activateSignal3.Location = new System.Drawing.Point(621, 141);
            this.pictureBox_activateSignal3.Name = "pictureBox_activateSignal3";
            this.pictureBox_activateSignal3.Size = new System.Drawing.Size(30, 28);
            this.pictureBox_activateSignal3.TabIndex = 24;
            this.pictureBox_activateSignal3.TabStop = false;
            this.pictureBox_activateSignal3.Visible = false;
            // 
            // pictureBox_activateSignal2
            // 
            this.pictureBox_activateSignal2.Image =
			global::DorbeZa.Properties.Resources.Signal_2;
        }

        #endregion
    }
}
