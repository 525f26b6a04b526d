/*
 * Puts the form's controls into default, startup and model-dependent states, and handles the
 * connect, read, apply and document buttons. Connecting opens serialPort1 at 19200 baud and
 * creates a BridgeParser on it. That parser's status and GGA events feed the live-status display,
 * and operationMode switches to live status. Disconnecting shuts the parser down; in config mode
 * it first asks the bridge to reboot through _theOnlineConfigParser. The fields connected,
 * operationMode and currentBridgeModel are shared state, and helpers such as updateStatusLabel,
 * updateModeLabel and configureBridgeModelDisplay read them, so each helper must run after the
 * field it shows has changed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Drawing;

////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////
#region CLASS MainForm

namespace DorbeZa
{
/****************************************************************/
/*                         CLASS MainForm                       */
/****************************************************************/
public partial class MainForm : Form
{
    private void setDefaultFWChannels()
    {
        // These indices are positions in each combo's item list, not values, so the lists must
        // already hold at least 539 network ID items and 10 max packet items. Otherwise setting
        // SelectedIndex throws ArgumentOutOfRangeException. Channel n gets network ID item 530 +
        // n, so channel 1 selects item 531 and channel 8 selects item 538, and the eight channels
        // start on different IDs.
        comboBox_fwNetIDChannel1.SelectedIndex    = 531;
        comboBox_fwNetIDChannel2.SelectedIndex    = 532;
        comboBox_fwNetIDChannel3.SelectedIndex    = 533;
        comboBox_fwNetIDChannel4.SelectedIndex    = 534;
        comboBox_fwNetIDChannel5.SelectedIndex    = 535;
        comboBox_fwNetIDChannel6.SelectedIndex    = 536;
        comboBox_fwNetIDChannel7.SelectedIndex    = 537;
        comboBox_fwNetIDChannel8.SelectedIndex    = 538;
        // Channel n selects frequency key item n, for example channel 3 selects item 3, so the
        // eight channels default to different keys.
        comboBox_fwFreqKeyChannel1.SelectedIndex  = 1;
        comboBox_fwFreqKeyChannel2.SelectedIndex  = 2;
        comboBox_fwFreqKeyChannel3.SelectedIndex  = 3;
        comboBox_fwFreqKeyChannel4.SelectedIndex  = 4;
        comboBox_fwFreqKeyChannel5.SelectedIndex  = 5;
        comboBox_fwFreqKeyChannel6.SelectedIndex  = 6;
        comboBox_fwFreqKeyChannel7.SelectedIndex  = 7;
        comboBox_fwFreqKeyChannel8.SelectedIndex  = 8;
        // Max packet, min packet and repeaters get the same default on every channel: items 9, 1
        // and 1.
        comboBox_fwMaxPacketChannel1.SelectedIndex  = 9;
        comboBox_fwMaxPacketChannel2.SelectedIndex  = 9;
        comboBox_fwMaxPacketChannel3.SelectedIndex  = 9;
        comboBox_fwMaxPacketChannel4.SelectedIndex  = 9;
        comboBox_fwMaxPacketChannel5.SelectedIndex  = 9;
        comboBox_fwMaxPacketChannel6.SelectedIndex  = 9;
        comboBox_fwMaxPacketChannel7.SelectedIndex  = 9;
        comboBox_fwMaxPacketChannel8.SelectedIndex  = 9;
        comboBox_fwMinPacketChannel1.SelectedIndex  = 1;
        comboBox_fwMinPacketChannel2.SelectedIndex  = 1;
        comboBox_fwMinPacketChannel3.SelectedIndex  = 1;
        comboBox_fwMinPacketChannel4.SelectedIndex  = 1;
        comboBox_fwMinPacketChannel5.SelectedIndex  = 1;
        comboBox_fwMinPacketChannel6.SelectedIndex  = 1;
        comboBox_fwMinPacketChannel7.SelectedIndex  = 1;
        comboBox_fwMinPacketChannel8.SelectedIndex  = 1;
        comboBox_fwRepeatersChannel1.SelectedIndex  = 1;
        comboBox_fwRepeatersChannel2.SelectedIndex  = 1;
        comboBox_fwRepeatersChannel3.SelectedIndex  = 1;
        comboBox_fwRepeatersChannel4.SelectedIndex  = 1;
        comboBox_fwRepeatersChannel5.SelectedIndex  = 1;
        comboBox_fwRepeatersChannel6.SelectedIndex  = 1;
        comboBox_fwRepeatersChannel7.SelectedIndex  = 1;
        comboBox_fwRepeatersChannel8.SelectedIndex  = 1;
    }
    /************/

    private void setDefaultSelectedTabs()
    {
        // Selects the first page of each of these three tab controls, so the form shows them from
        // their first page.
        tabControl0.SelectedIndex = 0;
        tabControl1.SelectedIndex = 0;
        tabControl3.SelectedIndex = 0;
    }
    /************/

    private void setupChannelSelection(int channelNumber, int spacing)
    {
        // Fills one channel's frequency combo with frequencies from MIN_UHF_FREQ up to
        // MAX_UHF_FREQ in 0.0125 steps, then selects the first entry. A channelNumber outside 1 to
        // 8 matches no case in any switch, so the loop still runs but no combo is changed.
        double startFreq;

        startFreq = MIN_UHF_FREQ;

        switch (channelNumber) 
        {
        // The combo is cleared first, so calling this again for the same channel rebuilds the list
        // rather than appending a second copy.
        case 1 : comboBox_channel1Freq.Items.Clear(); break;
        case 2 : comboBox_channel2Freq.Items.Clear(); break;
        case 3 : comboBox_channel3Freq.Items.Clear(); break;
        case 4 : comboBox_channel4Freq.Items.Clear(); break;
        case 5 : comboBox_channel5Freq.Items.Clear(); break;
        case 6 : comboBox_channel6Freq.Items.Clear(); break;
        case 7 : comboBox_channel7Freq.Items.Clear(); break;
        case 8 : comboBox_channel8Freq.Items.Clear(); break;
        }

        // The upper bound is inclusive; each pass adds one item and then advances the frequency.
        // For a start of 400.0 the items read 400.00000, 400.01250 and 400.02500, and so on.
        while (startFreq <= MAX_UHF_FREQ) 
        {
            switch (channelNumber)
            {        
            // ToString("f5") formats with the current culture, so the decimal separator may be a
            // comma; any code that parses these items back must use the same culture.
            case 1 : comboBox_channel1Freq.Items.Add(startFreq.ToString("f5")); break;
            case 2 : comboBox_channel2Freq.Items.Add(startFreq.ToString("f5")); break;
            case 3 : comboBox_channel3Freq.Items.Add(startFreq.ToString("f5")); break;
            case 4 : comboBox_channel4Freq.Items.Add(startFreq.ToString("f5")); break;
            case 5 : comboBox_channel5Freq.Items.Add(startFreq.ToString("f5")); break;
            case 6 : comboBox_channel6Freq.Items.Add(startFreq.ToString("f5")); break;
            case 7 : comboBox_channel7Freq.Items.Add(startFreq.ToString("f5")); break;
            case 8 : comboBox_channel8Freq.Items.Add(startFreq.ToString("f5")); break;
            }

            startFreq = startFreq + 0.0125;
        }

        // Setting SelectedIndex to 0 needs at least one item. If MIN_UHF_FREQ were above
        // MAX_UHF_FREQ, the loop would add nothing and this assignment would throw
        // ArgumentOutOfRangeException.
        switch(channelNumber)
        {
        case 1 : comboBox_channel1Freq.SelectedIndex = 0; break;
        case 2 : comboBox_channel2Freq.SelectedIndex = 0; break;
        case 3 : comboBox_channel3Freq.SelectedIndex = 0; break;
        case 4 : comboBox_channel4Freq.SelectedIndex = 0; break;
        case 5 : comboBox_channel5Freq.SelectedIndex = 0; break;
        case 6 : comboBox_channel6Freq.SelectedIndex = 0; break;
        case 7 : comboBox_channel7Freq.SelectedIndex = 0; break;
        case 8 : comboBox_channel8Freq.SelectedIndex = 0; break;
        }
    }
    /************/

    private void setDefaultConnectionConfig(int configNumber)
    {
        // Loads one of the three connection profiles with fixed default texts: a dial string, user
        // name, password, APN and a PIN of "0000". The mode combo is set to its first item. A
        // configNumber other than 1, 2 or 3 changes nothing.
        switch (configNumber)
        {
        case 1:
                comboBox_modeConnectionConfig1.SelectedIndex = 0;
                textBox_dialNumConnectionConfig1.Text = "*99***1#";
                textBox_usernameConnectionConfig1.Text = "username";
                textBox_passwordConnectionConfig1.Text = "password";
                textBox_APNConnectionConfig1.Text = "isp-cingular";
                textBox_PINConnectionConfig1.Text = "0000";
                // The PIN box is disabled to match the unchecked use-PIN box. The HSPA branch of
                // configureConfigForBridgeModel keeps the same pairing by enabling each PIN box
                // from its checkbox.
                textBox_PINConnectionConfig1.Enabled = false;
                checkBox_usePINConnectionConfig1.Checked = false; 
                break; 
        
        case 2:
                comboBox_modeConnectionConfig2.SelectedIndex = 0;
                textBox_dialNumConnectionConfig2.Text = "*99***1#";
                textBox_usernameConnectionConfig2.Text = "username";
                textBox_passwordConnectionConfig2.Text = "password";
                textBox_APNConnectionConfig2.Text = "isp-cingular";
                textBox_PINConnectionConfig2.Text = "0000";
                textBox_PINConnectionConfig2.Enabled = false;
                checkBox_usePINConnectionConfig2.Checked = false;
                break;
            
        case 3:
                comboBox_modeConnectionConfig3.SelectedIndex = 0;
                textBox_dialNumConnectionConfig3.Text = "*99***1#";
                textBox_usernameConnectionConfig3.Text = "username";
                textBox_passwordConnectionConfig3.Text = "password";
                textBox_APNConnectionConfig3.Text = "isp-cingular";
                textBox_PINConnectionConfig3.Text = "0000";
                textBox_PINConnectionConfig3.Enabled = false;
                checkBox_usePINConnectionConfig3.Checked = false;
                break;
        }
    }
    /************/
    private void setDefaultConnectionConfigEVDO(int configNumber)
    {
        // Same pattern as setDefaultConnectionConfig but with the "#777" dial string and empty
        // user name and password. It also disables the use-PIN checkbox and APN box, as the EVDO
        // branch of configureConfigForBridgeModel does. These Enabled changes last only until
        // configureConfigForBridgeModel runs with an HSPA model, which enables those controls
        // again.
        switch (configNumber)
        {
        case 1:
                comboBox_modeConnectionConfig1.SelectedIndex = 0;
                textBox_dialNumConnectionConfig1.Text = "#777";
                textBox_usernameConnectionConfig1.Text = "";
                textBox_passwordConnectionConfig1.Text = "";
                textBox_APNConnectionConfig1.Text = "apn-name";
                textBox_PINConnectionConfig1.Text = "0000";
                textBox_PINConnectionConfig1.Enabled = false;
                checkBox_usePINConnectionConfig1.Checked = false; 
                checkBox_usePINConnectionConfig1.Enabled = false;
                textBox_APNConnectionConfig1.Enabled = false;
                break; 
        
        case 2:
                comboBox_modeConnectionConfig2.SelectedIndex = 0;
                textBox_dialNumConnectionConfig2.Text = "#777";
                textBox_usernameConnectionConfig2.Text = "";
                textBox_passwordConnectionConfig2.Text = "";
                textBox_APNConnectionConfig2.Text = "apn-name";
                textBox_PINConnectionConfig2.Text = "0000";
                textBox_PINConnectionConfig2.Enabled = false;
                checkBox_usePINConnectionConfig2.Checked = false;
                checkBox_usePINConnectionConfig2.Enabled = false;
                textBox_APNConnectionConfig2.Enabled = false;
                break;
            
        case 3:
                comboBox_modeConnectionConfig3.SelectedIndex = 0;
                textBox_dialNumConnectionConfig3.Text = "#777";
                textBox_usernameConnectionConfig3.Text = "";
                textBox_passwordConnectionConfig3.Text = "";
                textBox_APNConnectionConfig3.Text = "apn-name";
                textBox_PINConnectionConfig3.Text = "0000";
                textBox_PINConnectionConfig3.Enabled = false;
                checkBox_usePINConnectionConfig3.Checked = false;
                checkBox_usePINConnectionConfig3.Enabled = false;
                textBox_APNConnectionConfig3.Enabled = false;
                break;
        }
    }

    /************/

    private void configureConfigForBridgeModel(RTKBridgeConfigParameters.BridgeModelInfo model)
    {
        // Runs three independent switches on the model: the radio type picks which radio tab is
        // usable, the modem type sets the connection profile controls, and the GPS type sets the
        // realtime position radio buttons. Before that, the activation labels are reset to "-" so
        // no earlier reading stays on screen. model must not be null, because the first switch
        // reads it after these labels are cleared.
        label_actMdmRegistration.Text = "-";
        label_actMdmSignal.Text = "-";

        label_prlVersion.Text = "-";
        label_min.Text = "-";
        label_esn.Text = "-";

        // A signal of 0 falls into the no-reading branch of updateActivateModemSignalImage, so
        // only the zero-bar image is shown.
        updateActivateModemSignalImage(0);

        // NONE and any unknown radio type disable both radio tabs; 900 enables only tabPage_900,
        // and UHF enables only tabPage_channels.
        switch (model.internalRadioType)
        {
        case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE : 
            {
                tabPage_900.Enabled = false;
                tabPage_channels.Enabled = false;
                break;
            }
        case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900 : 
            { 
                tabPage_channels.Enabled = false;
                tabPage_900.Enabled = true;
                break;
            }
        case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF : 
            { 
                tabPage_900.Enabled = false;
                tabPage_channels.Enabled = true;
                break;
            }
        default : 
            {
                tabPage_900.Enabled = false;
                tabPage_channels.Enabled = false;
                break;
            }
        }

        // This switch has no default, so a modem type other than HSPA or EVDO leaves every
        // connection control in whatever state it already had.
        switch (model.internalModemType)
        {
        case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA:
            {
                // HSPA uses all three connection profiles, with APN and use-PIN editable on each.
                tabPage_connectionConfig1.Enabled = true;
                tabPage_connectionConfig2.Enabled = true;
                tabPage_connectionConfig3.Enabled = true;

                textBox_APNConnectionConfig1.Enabled = true;
                textBox_APNConnectionConfig2.Enabled = true;
                textBox_APNConnectionConfig3.Enabled = true;

                checkBox_usePINConnectionConfig1.Enabled = true;
                checkBox_usePINConnectionConfig2.Enabled = true;
                checkBox_usePINConnectionConfig3.Enabled = true;

                // Each PIN box follows its use-PIN checkbox, so a PIN can be typed only while its
                // checkbox is ticked.
                textBox_PINConnectionConfig1.Enabled = checkBox_usePINConnectionConfig1.Checked;
                textBox_PINConnectionConfig2.Enabled = checkBox_usePINConnectionConfig2.Checked;
                textBox_PINConnectionConfig3.Enabled = checkBox_usePINConnectionConfig3.Checked;

                comboBox_connectionConfigProfile1.Enabled = true;
                comboBox_connectionConfigProfile2.Enabled = true;
                comboBox_connectionConfigProfile3.Enabled = true;
                comboBox_connectionConfigProfile4.Enabled = true;

                // For HSPA the activation and PRL buttons and the ESN and PRL labels stay disabled
                // in both modes; the branches below only decide the modem status controls.
                button_activate.Enabled = false;
                button_updatePRL.Enabled = false;
                label_esn.Enabled = false;
                label_prlVersion.Enabled = false;

                // The modem status button and the live registration and signal labels are usable
                // only when operationMode is 2, which is marked as online config mode; any other
                // value greys them.
                if (operationMode == 2) // online config mode
                {
                    button_modemStatus.Enabled = true;
                    label_actMdmRegistration.Enabled = true;
                    label_actMdmSignal.Enabled = true;

                    button_activate.Enabled = false;
                    button_updatePRL.Enabled = false;
                }
                else
                {
                    button_modemStatus.Enabled = false;
                    label_actMdmRegistration.Enabled = false;
                    label_actMdmSignal.Enabled = false;

                    button_activate.Enabled = false;
                    button_updatePRL.Enabled = false;
                }
                break;
            }

        // For EVDO, profiles 2 and 3 are disabled. The Enabled state of tabPage_connectionConfig1
        // is not set here, so it keeps its previous value. APN, PIN and the profile selection
        // combos are all greyed.
        case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO:
            {
                tabPage_connectionConfig2.Enabled = false;
                tabPage_connectionConfig3.Enabled = false;

                textBox_APNConnectionConfig1.Enabled = false;
                textBox_APNConnectionConfig2.Enabled = false;
                textBox_APNConnectionConfig3.Enabled = false;

                checkBox_usePINConnectionConfig1.Enabled = false;
                checkBox_usePINConnectionConfig2.Enabled = false;
                checkBox_usePINConnectionConfig3.Enabled = false;

                textBox_PINConnectionConfig1.Enabled = false;
                textBox_PINConnectionConfig2.Enabled = false;
                textBox_PINConnectionConfig3.Enabled = false;

                comboBox_connectionConfigProfile1.Enabled = false;
                comboBox_connectionConfigProfile2.Enabled = false;
                comboBox_connectionConfigProfile3.Enabled = false;
                comboBox_connectionConfigProfile4.Enabled = false;

                // In online config mode the ESN and PRL values and their prompt labels are
                // enabled, while the activate and PRL update buttons stay disabled.
                if (operationMode == 2) // online config mode
                {
                    button_modemStatus.Enabled = true;
                    label_actMdmRegistration.Enabled = true;
                    label_actMdmSignal.Enabled = true;

                    button_activate.Enabled = false;
                    button_updatePRL.Enabled = false;
                    label_esn.Enabled = true;
                    label_prlVersion.Enabled = true;

                    label_esnPrompt.Enabled = true;
                    label_prlVersionPrompt.Enabled = true;
                }
                else // offline  config mode
                {
                    button_updatePRL.Enabled = false;
                    button_activate.Enabled = false;
                    button_modemStatus.Enabled = false;
                    label_actMdmRegistration.Enabled = false;
                    label_actMdmSignal.Enabled = false;

                    button_activate.Enabled = false;
                    button_updatePRL.Enabled = false;
                    label_esn.Enabled = false;
                    label_prlVersion.Enabled = false;
                }

                // These run after either branch, so for EVDO label_esn and label_prlVersion always
                // end up enabled, even after the offline branch set them false. Their prompt
                // labels are changed only in the online branch.
                label_esn.Enabled = true;
                label_prlVersion.Enabled = true;

                break;
            }
        }

        // The realtime position radio buttons in all four profiles are enabled only when the model
        // reports internal GPS; NONE and any unknown value disable them.
        switch (model.internalGPSType)
        {
            case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_NONE:
                {
                    radioButton_posRealtimeProfile1.Enabled = false;
                    radioButton_posRealtimeProfile2.Enabled = false;
                    radioButton_posRealtimeProfile3.Enabled = false;
                    radioButton_posRealtimeProfile4.Enabled = false;
                    break;
                }
            case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT:
                {
                    radioButton_posRealtimeProfile1.Enabled = true;
                    radioButton_posRealtimeProfile2.Enabled = true;
                    radioButton_posRealtimeProfile3.Enabled = true;
                    radioButton_posRealtimeProfile4.Enabled = true;
                    break;
                }
            default:
                {
                    radioButton_posRealtimeProfile1.Enabled = false;
                    radioButton_posRealtimeProfile2.Enabled = false;
                    radioButton_posRealtimeProfile3.Enabled = false;
                    radioButton_posRealtimeProfile4.Enabled = false;
                    break;
                }
        }
    }

    /************/
    private void disableButtons()
    {
        // Greys the five config action buttons. The connect button is not touched, so the user can
        // still connect or disconnect.
        button_apply.Enabled = false;
        button_read.Enabled = false;
        button_configMode.Enabled = false;
        button_document.Enabled = false;
        button_defaults.Enabled = false;
    }

    /************/
    private void enableButtons()
    {
    }

    /************/

    private void initalStartupConditions()
    {
        // At startup there is no bridge and no config, so the live status, model info and config
        // tabs are disabled. Only loading or creating a config is offered, and save and document
        // stay off.
        groupBox_liveStatus.Enabled = false;
        groupBox_bridgeModelInfo.Enabled = false;
        tabControl1.Enabled = false;

        toolStripMenuItem_loadConfig.Enabled = true;
        toolStripMenuItem_newConfig.Enabled = true;
        toolStripMenuItem_saveConfig.Enabled = false;
        toolStripMenuItem_documentConfig.Enabled = false;
    }

    /************/

    void configureBridgeModelDisplay()
    {
        // For each of GPS, modem and radio type, enables the one label that matches the current
        // model and greys the others. An unknown value greys every label in its group. A null
        // model, as set on connect before the bridge has reported, greys all seven labels.
        if (currentBridgeModel != null)
        {
            switch (currentBridgeModel.internalGPSType)
            {
                case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_NONE:
                    {
                        label_GPSTypeNone.Enabled = true;
                        label_GPSTypeInternal.Enabled = false;
                        break;
                    }
                case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT:
                    {
                        label_GPSTypeNone.Enabled = false;
                        label_GPSTypeInternal.Enabled = true;
                        break;
                    }
                default:
                    {
                        label_GPSTypeNone.Enabled = false;
                        label_GPSTypeInternal.Enabled = false;
                        break;
                    }
            }

            switch (currentBridgeModel.internalModemType)
            {
                case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO:
                    {
                        label_ModemTypeEvDo.Enabled = true;
                        label_modemTypeHSPA.Enabled = false;
                        break;
                    }
                case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA:
                    {
                        label_ModemTypeEvDo.Enabled = false;
                        label_modemTypeHSPA.Enabled = true;
                        break;
                    }
                default:
                    {
                        label_ModemTypeEvDo.Enabled = false;
                        label_modemTypeHSPA.Enabled = false;
                        break;
                    }
            }

            switch (currentBridgeModel.internalRadioType)
            {
                case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE:
                    {
                        label_RadioTypeNone.Enabled = true;
                        label_RadioTypeUHF.Enabled = false;
                        label_RadioType900.Enabled = false;
                        break;
                    }
                case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900:
                    {
                        label_RadioTypeNone.Enabled = false;
                        label_RadioTypeUHF.Enabled = false;
                        label_RadioType900.Enabled = true;
                        break;
                    }
                case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF:
                    {
                        label_RadioTypeNone.Enabled = false;
                        label_RadioTypeUHF.Enabled = true;
                        label_RadioType900.Enabled = false;
                        break;
                    }
                default:
                    {
                        label_RadioTypeNone.Enabled = false;
                        label_RadioTypeUHF.Enabled = false;
                        label_RadioType900.Enabled = false;
                        break;
                    }
            }
        }
        else
        {
            label_GPSTypeNone.Enabled = false;
            label_GPSTypeInternal.Enabled = false;
            label_ModemTypeEvDo.Enabled = false;
            label_modemTypeHSPA.Enabled = false;
            label_RadioTypeNone.Enabled = false;
            label_RadioTypeUHF.Enabled = false;
            label_RadioType900.Enabled = false;
        }
    }

    /************/

    private void updateModeLabel()
    {
        // Maps the four mode constants to status bar text; any other value leaves the previous
        // text in place.
        switch ( operationMode )
        {
        case OPERATION_MODE_OFFLINE: { toolStripStatusLabel_mode.Text = "MODE: Idle"; break; }
        case OPERATION_MODE_STATUS: { toolStripStatusLabel_mode.Text = "MODE: Live Status"; break; }
        case OPERATION_MODE_CONFIG: { toolStripStatusLabel_mode.Text = "MODE: Online Config"; break; }
        case OPERATION_MODE_OFFLINECONFIG: { toolStripStatusLabel_mode.Text = "MODE: Offline Config"; break; }
        }
    }

    /************/

    private void updateStatusLabel()
    {
        // The port name shown is whatever serialPort1 currently holds, so call this after PortName
        // and connected have been set.
        if (connected)
        {
            toolStripStatusLabel1.Text = "Status: Connected, " + serialPort1.PortName;
        }
        else
        {
            toolStripStatusLabel1.Text = "Status: Not Connected";
        }
    }

    /************/

    private void zeroOutLiveStatusFields()
    {
        // Resets all nine live status values to "-" in black and hides the reboot notice. It also
        // shows zero signal bars, because 0 counts as no reading in updateModemSignalImage.
        label_GPSStatus.Text = "-";
        label_GPSStatus.ForeColor = System.Drawing.Color.Black;

        label_InternalRadioStatus.Text = "-";
        label_InternalRadioStatus.ForeColor = System.Drawing.Color.Black;

        label_ProfileNumberStatus.Text = "-";
        label_ProfileNumberStatus.ForeColor = System.Drawing.Color.Black;

        label_ServerConnectionStatus.Text = "-";
        label_ServerConnectionStatus.ForeColor = System.Drawing.Color.Black;

        label_DataFlowStatus.Text = "-";
        label_DataFlowStatus.ForeColor = System.Drawing.Color.Black;

        label_ModemRegistrationStatus.Text = "-";
        label_ModemRegistrationStatus.ForeColor = System.Drawing.Color.Black;

        label_modemConnectionStatus.Text = "-";
        label_modemConnectionStatus.ForeColor = System.Drawing.Color.Black;

        label_ModemSignalStatus.Text = "-";
        label_ModemSignalStatus.ForeColor = System.Drawing.Color.Black;

        label_gpsString.Text = "-";
        label_gpsString.ForeColor = System.Drawing.Color.Black;

        label_rebootingNotice.Visible = false;

        updateModemSignalImage(0);
    }

    /************/
    private void updateModemSignalImage(int signal)
    {
        // 0 and -1 both mean no reading and, like a reading below -110, show zero bars. Readings in
        // the bands below give 1 to 4 bars: -105 gives 1, -90 gives 2, -75 gives 3, and -70 or
        // above gives 4.
        if ((signal == 0) || (signal == (-1)) || (signal < (-110)))
        {
            pictureBox_signal0.Visible = true;
            pictureBox_signal1.Visible = false;
            pictureBox_signal2.Visible = false;
            pictureBox_signal3.Visible = false;
            pictureBox_signal4.Visible = false;
        }
        else if ((signal >= (-110)) && (signal < (-100)))
        {
            pictureBox_signal0.Visible = false;
            pictureBox_signal1.Visible = true;
            pictureBox_signal2.Visible = false;
            pictureBox_signal3.Visible = false;
            pictureBox_signal4.Visible = false;
        }
        else if ((signal >= (-100)) && (signal < (-85)))
        {
            pictureBox_signal0.Visible = false;
            pictureBox_signal1.Visible = false;
            pictureBox_signal2.Visible = true;
            pictureBox_signal3.Visible = false;
            pictureBox_signal4.Visible = false;
        }
        else if ((signal >= (-85)) && (signal < (-70)))
        {
            pictureBox_signal0.Visible = false;
            pictureBox_signal1.Visible = false;
            pictureBox_signal2.Visible = false;
            pictureBox_signal3.Visible = true;
            pictureBox_signal4.Visible = false;
        }
        else if (signal >= (-70))
        {
            pictureBox_signal0.Visible = false;
            pictureBox_signal1.Visible = false;
            pictureBox_signal2.Visible = false;
            pictureBox_signal3.Visible = false;
            pictureBox_signal4.Visible = true;
        }
    }
    /************/

    private void updateActivateModemSignalImage(int signal)
    {
        // Uses the same thresholds as updateModemSignalImage but drives the activation tab's
        // images, so the two must be changed together to keep their bars in step. For example,
        // -100 gives 2 bars and -101 gives 1.
        if ((signal == 0) || (signal == (-1)) || (signal < (-110)))
        {
            pictureBox_activateSignal0.Visible = true;
            pictureBox_activateSignal1.Visible = false;
            pictureBox_activateSignal2.Visible = false;
            pictureBox_activateSignal3.Visible = false;
            pictureBox_activateSignal4.Visible = false;
        }
        else if ((signal >= (-110)) && (signal < (-100)))
        {
            pictureBox_activateSignal0.Visible = false;
            pictureBox_activateSignal1.Visible = true;
            pictureBox_activateSignal2.Visible = false;
            pictureBox_activateSignal3.Visible = false;
            pictureBox_activateSignal4.Visible = false;
        }
        else if ((signal >= (-100)) && (signal < (-85)))
        {
            pictureBox_activateSignal0.Visible = false;
            pictureBox_activateSignal1.Visible = false;
            pictureBox_activateSignal2.Visible = true;
            pictureBox_activateSignal3.Visible = false;
            pictureBox_activateSignal4.Visible = false;
        }
        else if ((signal >= (-85)) && (signal < (-70)))
        {
            pictureBox_activateSignal0.Visible = false;
            pictureBox_activateSignal1.Visible = false;
            pictureBox_activateSignal2.Visible = false;
            pictureBox_activateSignal3.Visible = true;
            pictureBox_activateSignal4.Visible = false;
        }
        else if (signal >= (-70))
        {
            pictureBox_activateSignal0.Visible = false;
            pictureBox_activateSignal1.Visible = false;
            pictureBox_activateSignal2.Visible = false;
            pictureBox_activateSignal3.Visible = false;
            pictureBox_activateSignal4.Visible = true;
        }
    }

    /************/

    private void button_defaults_Click(object sender, EventArgs e)
    {
        confirmAndSetDefaults();
    }
    
    /************/

    private void button_connect_Click(object sender, EventArgs e)
    {
        // Toggles the connection. When disconnected it opens the chosen port and starts live
        // status. When connected it closes the session in a way that depends on operationMode.
        bool continueFlag;

        continueFlag = true;

        // An enabled tabControl1 marks a config on screen, and connecting disables those tabs, so
        // the user is asked first.
        if (!connected)  // want to connect, check to see if current config will be lost
            {
            if (tabControl1.Enabled == true)
            {
                DialogResult result = MessageBox.Show(this, "Connecting will cause the current config\nto be lost if it has not already been saved."
                                                               + "\n\nContinue?", "Confirm Drop Current Config", MessageBoxButtons.OKCancel,
                                                      MessageBoxIcon.Warning);

                // Only OK continues; Cancel or closing the box leaves the form as it was.
                continueFlag = (result == DialogResult.OK);
            }
            
            if (continueFlag)  // configs not started so go ahead and connect
            {
                // SerialPort throws InvalidOperationException when PortName is set on an open
                // port, so any open port is closed before the new name is assigned.
                if (serialPort1.IsOpen) serialPort1.Close();

                try
                {
                    // SelectedItem is null when no port is chosen, and ToString then throws, which
                    // is reported as a port that could not be opened.
                    serialPort1.PortName = comboBox_comPort.SelectedItem.ToString();
                    // Only the port name and the 19200 baud rate are set here; the other port
                    // settings are left as they are on serialPort1.
                    serialPort1.BaudRate = 19200;

                    // Open throws if the port is busy or missing, which jumps to the catch, so the
                    // UI changes below happen only after the port has opened.
                    serialPort1.Open();
                    button_connect.Text = "Disconnect";
                    comboBox_comPort.Enabled = false;
                    connected = true;
                    updateStatusLabel();
                    // A new parser is built on the open port for each connection. Its handlers are
                    // attached before start, so events raised once it runs have subscribers.
                    _theStatusParser = new BridgeParser(serialPort1);
                    _theStatusParser.statusUpdateEvent += new newBridgeStatusUpdateHandler(_statusParser_statusUpdateEvent);
                    _theStatusParser.ggaStringEvent += new newGGAStringHandler(_theStatusParser_ggaStringEvent);
                    _theStatusParser.start();
                    // operationMode is set before updateModeLabel reads it.
                    operationMode = OPERATION_MODE_STATUS;
                    zeroOutLiveStatusFields();
                    updateModeLabel();
                    groupBox_liveStatus.Enabled = true;
                    groupBox_bridgeModelInfo.Enabled = true;
                    timer_statusEvent.Start();
                    // The model is unknown until the bridge reports it, so it is cleared and the
                    // type labels are greyed.
                    currentBridgeModel = null;
                    configureBridgeModelDisplay();
                    // While live status runs, the file menus, config buttons and config tabs are
                    // locked.
                    toolStripMenuItem_documentConfig.Enabled = false;
                    toolStripMenuItem_loadConfig.Enabled = false;
                    toolStripMenuItem_newConfig.Enabled = false;
                    toolStripMenuItem_saveConfig.Enabled = false;
                    disableButtons();
                    tabControl1.Enabled = false;

                } 
                catch
                {
                    MessageBox.Show("Selected port could not be opened.", "Norlavik RTK Bridge Configuration Utility", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Any exception in the try, including one from creating or starting the
                    // parser, ends here. The connect controls are reset, and any parser that
                    // already exists is shut down and dropped.
                    connected = false;
                    disableButtons();
                    button_connect.Text = "Connect";
                    comboBox_comPort.Enabled = true;
                    updateStatusLabel();
                    if (_theStatusParser != null)
                    {
                        _theStatusParser.shutdown();
                        _theStatusParser = null;
                    }
                }
            }
        
        }
        else
        {
            // connected is cleared at once; it is set back to true only if the user declines a
            // config-mode disconnect.
            connected = false;

            // Live status mode disconnects without asking. The parser is shut down before the port
            // it reads is closed.
            if (operationMode == OPERATION_MODE_STATUS)
            {
                pictureBox_liveStatus.Enabled = false;
                groupBox_liveStatus.Enabled = false;
                groupBox_bridgeModelInfo.Enabled = false;

                operationMode = OPERATION_MODE_OFFLINE;

                if (_theStatusParser != null)
                {
                    _theStatusParser.shutdown();
                    _theStatusParser = null;
                }

                serialPort1.Close();
                disableButtons();
                button_connect.Text = "Connect";
                comboBox_comPort.Enabled = true;
                updateStatusLabel();
                updateModeLabel();

                // Clears the serial number and firmware labels so no values from this bridge stay
                // on screen.
                label_serialNumber.Text = "";
                label_firmwareVersion.Text = "";

                zeroOutLiveStatusFields();
            }

            else if (operationMode == OPERATION_MODE_CONFIG)
                {
                    // In config mode, disconnecting reboots the bridge, so the user must confirm.
                    DialogResult result = MessageBox.Show(this, "Bridge will be rebooted.\n\nReally disconnect?", 
                                                                "Confirm Disconnect",
                                                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                
                    if (result == DialogResult.OK)
                    {
                        operationMode = OPERATION_MODE_OFFLINE;
                        tabControl1.Enabled = false;
                        groupBox_bridgeModelInfo.Enabled = false;

                        if (_theOnlineConfigParser != null)
                        {
                            // The reboot request is sent while the parser and port are still open;
                            // only then is the parser shut down and the port closed.
                            _theOnlineConfigParser.sendReboot();
                            _theOnlineConfigParser.shutdown();
                            _theOnlineConfigParser = null;
                        }

                        serialPort1.Close();
                        disableButtons();
                        button_connect.Text = "Connect";
                        comboBox_comPort.Enabled = true;
                        updateStatusLabel();
                        updateModeLabel();

                        label_serialNumber.Text = "";
                        label_firmwareVersion.Text = "";

                        // Restores the config mode button's caption for the next session.
                        button_configMode.Text = "Config Mode";
                    }
                    else
                    {
                        // Declined: the bridge stays connected in config mode.
                        connected = true;
                        return;
                    }
                }

            // This block runs for every disconnect that goes ahead, whatever the mode. It hides
            // the progress bar and sets the menus back to the idle set.
            toolStripProgressBar1.Visible = false;
            // Undoes the marquee progress bar and two-sided border that button_apply_Click sets.
            toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
            toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left;

            toolStripMenuItem_documentConfig.Enabled = false;
            toolStripMenuItem_loadConfig.Enabled = true;
            toolStripMenuItem_newConfig.Enabled = true;
            toolStripMenuItem_saveConfig.Enabled = false;

            // The model is forgotten, so the next connection starts with no model shown.
            currentBridgeModel = null;
            groupBox_bridgeModelInfo.Enabled = false;
        }
    }

    /************/

    private void button_read_Click(object sender, EventArgs e)
    {
        bool continueFlag;

        continueFlag = true;

        // Read works only while connected. An enabled tabControl1 means an on-screen config would
        // be overwritten, so the user is asked first.
        if (connected)
        {
            if (tabControl1.Enabled == true)
            {
                DialogResult result = MessageBox.Show(this, "This will overwrite the existing\non-screen config.\n\nContinue?", "Confirm Read Config",
		                                              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // The dialog offers Yes, No and Cancel, and only Yes goes on.
                if ((result == DialogResult.No) || (result == DialogResult.Cancel)) continueFlag = false;
            }

            if (continueFlag)
            {
                // Only the request is sent; with no online config parser, nothing is sent and no
                // message is shown.
                if (_theOnlineConfigParser != null)
                {
                    _theOnlineConfigParser.sendGetConfig();
                }
            }
        }
    }

    /************/

    private void button_apply_Click(object sender, EventArgs e)
    {
        DialogResult result;

        result = MessageBox.Show(this, "Really apply the on-screen config to the attached RTK Bridge?", "Confirm Apply",
                                 MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

        if (result == DialogResult.OK)
        {
            // The apply timeout is started and applyTimeoutFlag is cleared before the config is
            // sent.
            timer_applyConfigTimeout.Enabled = true;
            applyTimeoutFlag = false;

            // Every config control and the connect button are disabled while an apply is pending.
            // Nothing in this method enables them again, even when the config is invalid or no
            // parser exists.
            button_configMode.Enabled = false;
            button_read.Enabled = false;
            button_apply.Enabled = false;
            button_document.Enabled = false;
            button_defaults.Enabled = false;

            toolStripMenuItem_documentConfig.Enabled = false;
            toolStripMenuItem_loadConfig.Enabled = false;
            toolStripMenuItem_saveConfig.Enabled = false;

            tabControl1.Enabled = false;
            button_connect.Enabled = false;

            // The marquee bar shows work in progress; the disconnect path sets it back to hidden
            // blocks.
            toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
            toolStripProgressBar1.Visible = true;
            toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;

            // The config is built from the on-screen controls, and only one whose isValid is true
            // is sent.
            RTKBridgeConfigParameters config = populateConfigFromGUI();

            if (config.isValid)
            {
                if (_theOnlineConfigParser != null)
                {
                    _theOnlineConfigParser.sendBridgeConfig(config);
                }
            }
        }
    }

    /************/

    private void button_document_Click(object sender, EventArgs e)
    {
        // Default file name offered in the dialog. Environment.SpecialFolder.Personal is the
        // user's documents folder, where the dialog opens.
        string filename = "DorbeZa.txt";

        SaveFileDialog sfd = new SaveFileDialog();
        sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        sfd.FileName = filename;
        sfd.Title = "Select Filename and Path";
        sfd.DefaultExt = "TXT";
        sfd.Filter = "Norlavik Radio Config Document (*.txt)|*.txt";
        // Only OK writes a file; cancelling just disposes the dialog.
        if (sfd.ShowDialog(this) == DialogResult.OK)
        {
            filename = sfd.FileName;

            try
            {
                // Any exception from writing the document is shown with its message, and the form
                // is left unchanged.
                documentConfigToFile(filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Could not save configuration document: \n\n" + ex.Message, "File Save Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // The dialog is disposed after both the save and the cancel path.
        sfd.Dispose();
    }
}
}
#endregion
////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////
