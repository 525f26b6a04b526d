    /*
     * Copies a loaded bridge configuration object into the main form's controls, and converts
     * stored radio frequencies into positions in a frequency list. populateGUIFromConfig first
     * runs the model-dependent setup and default routines. It then writes four connection
     * profiles, then the channel table that matches the model's internal radio type, then three
     * connection configs. getFrequencyIndex is the only helper defined here; it is called once per
     * UHF channel to turn a frequency into a ComboBox index. The whole fill runs only when the
     * config reports itself valid, and it writes controls in a fixed order that the setup calls at
     * the top depend on.
     */
    using System;
    using System.IO.Ports;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;

    namespace DorbeZa {
        public partial class MainForm : Form {
            /// <summary>
            /// Index-valued fields are assigned straight to ComboBox.SelectedIndex with no
            /// clamping. Each one must lie between -1 and the list's item count minus one, or
            /// WinForms throws ArgumentOutOfRangeException. The exception then leaves every later
            /// control holding whatever it showed before.
            /// </summary>
            private void populateGUIFromConfig(RTKBridgeConfigParameters theConfig) {
                // An invalid config is ignored entirely: no control, model field or tab state
                // changes, and no error is raised or shown.
                if (theConfig.isValid) {
                    // currentBridgeModel is form-wide state, replaced as soon as a valid config
                    // arrives, before any of the field assignments below have run or succeeded.
                    currentBridgeModel = theConfig.modelInfo;
                    configureBridgeModelDisplay();
                    // The tabs are enabled before the fields are filled. If an out-of-range index
                    // throws further down, the tabs stay enabled over a partly populated form.
                    tabControl1.Enabled = true;
                    configureConfigForBridgeModel(theConfig.modelInfo);
                    // Defaults and default tabs are applied before any loaded value is written.
                    // Whatever these calls put into the controls is therefore overwritten by the
                    // config below; moving them after the fill would replace loaded values.
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                    //Profile 0
                    textBox_configComment.Text = theConfig.configComment;
                    // activeProfile is used directly as a 0-based list index, unlike activeChannel
                    // further down, which is shifted by one.
                    comboBox_activeProfile.SelectedIndex = theConfig.activeProfile;
                    // Stored profile 0 feeds the controls suffixed 1. Mode is a raw list index,
                    // and the value 2 also controls the device ID labels at the end of this block.
                    comboBox_connectionModeProfile1.SelectedIndex = theConfig.profiles[0].mode;
                    comboBox_connectionConfigProfile1.SelectedIndex = theConfig.profiles[0].dialConfig;
                    textBox_serverIPProfile1.Text = theConfig.profiles[0].ipAddress;
                    // Only the exact value 1 ticks the box; 0, 2 or any other number leaves
                    // authentication unchecked.
                    checkBox_authenticateProfile1.Checked = (theConfig.profiles[0].authentication == 1);
                    // The port is shown as plain digits in a free text box, so no range is
                    // enforced at this point.
                    textBox_serverPortProfile1.Text = theConfig.profiles[0].port.ToString();
                    textBox_usernameProfile1.Text = theConfig.profiles[0].username;
                    // The password is copied into the text box as stored; nothing here masks or
                    // transforms it.
                    textBox_passwordProfile1.Text = theConfig.profiles[0].password;
                    textBox_mountpointProfile1.Text = theConfig.profiles[0].mountPoint;
                    // Positioning mode picks one of four radio buttons: 0 disabled, 1 realtime, 2
                    // static, 3 P2 port.
                    switch (theConfig.profiles[0].positioningMode) {
                    case 0:
                        radioButton_posDisabledProfile1.Checked = true;
                        break;
                    case 1:
                        radioButton_posRealtimeProfile1.Checked = true;
                        break;
                    case 2:
                        radioButton_posStaticProfile1.Checked = true;
                        break;
                    case 3:
                        radioButton_posP2PortProfile1.Checked = true;
                        break;
                    // Any value outside 0 to 3 falls back to realtime, the same as 1, so an
                    // unknown mode read from the device is shown as realtime.
                    default:
                        radioButton_posRealtimeProfile1.Checked = true;
                        break;
                    }
                    // Fixed-width formats pad and round. A latitude of 5.5 shows as "05.5000", and
                    // a longitude of 12.34567 shows as "012.3457". The decimal separator follows
                    // the current culture.
                    textBox_latitudeProfile1.Text = theConfig.profiles[0].latitude.ToString("00.0000");
                    textBox_longitudeProfile1.Text = theConfig.profiles[0].longitude.ToString("000.0000");
                    // Only 'N' selects north; any other character, including lowercase 'n' or
                    // '\0', selects south.
                    if (theConfig.profiles[0].latitudeHem == 'N') {
                        radioButton_latitudeHemNProfile1.Checked = true;
                    } else {
                        radioButton_latitudeHemSProfile1.Checked = true;
                    }
                    // Only 'W' selects west; every other character is treated as east.
                    if (theConfig.profiles[0].longitudeHem == 'W') {
                        radioButton_longitudeHemWProfile1.Checked = true;
                    } else {
                        radioButton_longitudeHemEProfile1.Checked = true;
                    }
                    // As with authentication, only 1 enables the internal radio checkbox.
                    checkBox_internalRadioEnabled1.Checked = (theConfig.profiles[0].internalRadioEnabled == 1);
                    // Baud rates map to list positions 0 to 8 in ascending order, from 1200 to
                    // 115200. This relies on comboBox_p2BaudProfile1 listing its rates in exactly
                    // that order.
                    switch (theConfig.profiles[0].p2Baud) {
                    case 1200:
                        comboBox_p2BaudProfile1.SelectedIndex = 0;
                        break;
                    case 2400:
                        comboBox_p2BaudProfile1.SelectedIndex = 1;
                        break;
                    case 4800:
                        comboBox_p2BaudProfile1.SelectedIndex = 2;
                        break;
                    case 9600:
                        comboBox_p2BaudProfile1.SelectedIndex = 3;
                        break;
                    case 19200:
                        comboBox_p2BaudProfile1.SelectedIndex = 4;
                        break;
                    case 38400:
                        comboBox_p2BaudProfile1.SelectedIndex = 5;
                        break;
                    case 57600:
                        comboBox_p2BaudProfile1.SelectedIndex = 6;
                        break;
                    case 76800:
                        comboBox_p2BaudProfile1.SelectedIndex = 7;
                        break;
                    case 115200:
                        comboBox_p2BaudProfile1.SelectedIndex = 8;
                        break;
                    // An unlisted rate, such as 14400 or 0, falls back to index 4, which is 19200
                    // in the mapping above.
                    default:
                        comboBox_p2BaudProfile1.SelectedIndex = 4;
                        break;
                    }
                    checkBox_useOtherOrgProfile1.Checked = (theConfig.profiles[0].useOtherOrg == 1);
                    // Mode 2 is the only connection mode that shows a device ID; every other mode
                    // hides both the prompt and the value.
                    if (theConfig.profiles[0].mode == 2) {
                        label_deviceIDProfile1.Visible = true;
                        label_deviceIDPrompt1.Visible = true;
                        // The label text depends on operationMode. In mode 2 it is built from the
                        // serial number currently displayed. In mode 3 the digits are replaced by
                        // x characters. In any other mode the label keeps whatever text it had
                        // before.
                        if (operationMode == 2) {
                            // The serial number is read from label_serialNumber, so that label
                            // must already be filled for the ID to be complete. If it is empty,
                            // the ID ends at the hyphen.
                            label_deviceIDProfile1.Text = "NorlavikRTKBridge-" + label_serialNumber.Text;
                        } else if (operationMode == 3) {
                            label_deviceIDProfile1.Text = "NorlavikRTKBridge-xxxxxxx";
                        }
                    } else {
                        // Hiding both labels leaves their old text in place; the text is only
                        // refreshed the next time mode 2 is loaded.
                        label_deviceIDProfile1.Visible = false;
                        label_deviceIDPrompt1.Visible = false;
                    }
                    //Profile 1
                    comboBox_connectionModeProfile2.SelectedIndex = theConfig.profiles[1].mode;
                    // Stored profile 1 fills the controls suffixed 2. The field order and mappings
                    // are identical to the first profile, so any change to one block has to be
                    // repeated in all four.
                    comboBox_connectionConfigProfile2.SelectedIndex = theConfig.profiles[1].dialConfig;
                    textBox_serverIPProfile2.Text = theConfig.profiles[1].ipAddress;
                    // Authentication, internal radio and other-org flags all use the same test,
                    // where 1 means on and every other value means off.
                    checkBox_authenticateProfile2.Checked = (theConfig.profiles[1].authentication == 1);
                    textBox_serverPortProfile2.Text = theConfig.profiles[1].port.ToString();
                    textBox_usernameProfile2.Text = theConfig.profiles[1].username;
                    textBox_passwordProfile2.Text = theConfig.profiles[1].password;
                    textBox_mountpointProfile2.Text = theConfig.profiles[1].mountPoint;
                    // Same four-way mapping as the first profile, with realtime as the fallback
                    // for unknown values.
                    switch (theConfig.profiles[1].positioningMode) {
                    case 0:
                        radioButton_posDisabledProfile2.Checked = true;
                        break;
                    case 1:
                        radioButton_posRealtimeProfile2.Checked = true;
                        break;
                    case 2:
                        radioButton_posStaticProfile2.Checked = true;
                        break;
                    case 3:
                        radioButton_posP2PortProfile2.Checked = true;
                        break;
                    default:
                        radioButton_posRealtimeProfile2.Checked = true;
                        break;
                    }
                    // For example, latitude 48.123456 becomes "48.1235" and longitude 7.0 becomes
                    // "007.0000".
                    textBox_latitudeProfile2.Text = theConfig.profiles[1].latitude.ToString("00.0000");
                    textBox_longitudeProfile2.Text = theConfig.profiles[1].longitude.ToString("000.0000");
                    if (theConfig.profiles[1].latitudeHem == 'N') {
                        radioButton_latitudeHemNProfile2.Checked = true;
                    } else {
                        radioButton_latitudeHemSProfile2.Checked = true;
                    }
                    if (theConfig.profiles[1].longitudeHem == 'W') {
                        radioButton_longitudeHemWProfile2.Checked = true;
                    } else {
                        radioButton_longitudeHemEProfile2.Checked = true;
                    }
                    checkBox_internalRadioEnabled2.Checked = (theConfig.profiles[1].internalRadioEnabled == 1);
                    // This baud switch uses the same ascending 0-to-8 mapping, with the same
                    // fallback to 19200.
                    switch (theConfig.profiles[1].p2Baud) {
                    case 1200:
                        comboBox_p2BaudProfile2.SelectedIndex = 0;
                        break;
                    case 2400:
                        comboBox_p2BaudProfile2.SelectedIndex = 1;
                        break;
                    case 4800:
                        comboBox_p2BaudProfile2.SelectedIndex = 2;
                        break;
                    case 9600:
                        comboBox_p2BaudProfile2.SelectedIndex = 3;
                        break;
                    case 19200:
                        comboBox_p2BaudProfile2.SelectedIndex = 4;
                        break;
                    case 38400:
                        comboBox_p2BaudProfile2.SelectedIndex = 5;
                        break;
                    case 57600:
                        comboBox_p2BaudProfile2.SelectedIndex = 6;
                        break;
                    case 76800:
                        comboBox_p2BaudProfile2.SelectedIndex = 7;
                        break;
                    case 115200:
                        comboBox_p2BaudProfile2.SelectedIndex = 8;
                        break;
                    default:
                        comboBox_p2BaudProfile2.SelectedIndex = 4;
                        break;
                    }
                    checkBox_useOtherOrgProfile2.Checked = (theConfig.profiles[1].useOtherOrg == 1);
                    // This device ID logic matches the first profile but uses the labels suffixed
                    // 2.
                    if (theConfig.profiles[1].mode == 2) {
                        label_deviceIDProfile2.Visible = true;
                        label_deviceIDPrompt2.Visible = true;
                        if (operationMode == 2) {
                            // operationMode is form state read fresh for each profile, so all four
                            // profiles show the same kind of ID text.
                            label_deviceIDProfile2.Text = "NorlavikRTKBridge-" + label_serialNumber.Text;
                        } else if (operationMode == 3) {
                            label_deviceIDProfile2.Text = "NorlavikRTKBridge-xxxxxxx";
                        }
                    } else {
                        label_deviceIDProfile2.Visible = false;
                        label_deviceIDPrompt2.Visible = false;
                    }
                    //Profile 2
                    comboBox_connectionModeProfile3.SelectedIndex = theConfig.profiles[2].mode;
                    // Stored profile 2 fills the controls suffixed 3. dialConfig is a raw index
                    // into the connection-config list, so a stored value beyond the list's last
                    // entry throws here.
                    comboBox_connectionConfigProfile3.SelectedIndex = theConfig.profiles[2].dialConfig;
                    textBox_serverIPProfile3.Text = theConfig.profiles[2].ipAddress;
                    checkBox_authenticateProfile3.Checked = (theConfig.profiles[2].authentication == 1);
                    textBox_serverPortProfile3.Text = theConfig.profiles[2].port.ToString();
                    textBox_usernameProfile3.Text = theConfig.profiles[2].username;
                    textBox_passwordProfile3.Text = theConfig.profiles[2].password;
                    textBox_mountpointProfile3.Text = theConfig.profiles[2].mountPoint;
                    // Unknown positioning modes again fall back to realtime.
                    switch (theConfig.profiles[2].positioningMode) {
                    case 0:
                        radioButton_posDisabledProfile3.Checked = true;
                        break;
                    case 1:
                        radioButton_posRealtimeProfile3.Checked = true;
                        break;
                    case 2:
                        radioButton_posStaticProfile3.Checked = true;
                        break;
                    case 3:
                        radioButton_posP2PortProfile3.Checked = true;
                        break;
                    default:
                        radioButton_posRealtimeProfile3.Checked = true;
                        break;
                    }
                    textBox_latitudeProfile3.Text = theConfig.profiles[2].latitude.ToString("00.0000");
                    textBox_longitudeProfile3.Text = theConfig.profiles[2].longitude.ToString("000.0000");
                    // Only 'N' and 'W' are recognised as such, and every other character picks the
                    // opposite hemisphere.
                    if (theConfig.profiles[2].latitudeHem == 'N') {
                        radioButton_latitudeHemNProfile3.Checked = true;
                    } else {
                        radioButton_latitudeHemSProfile3.Checked = true;
                    }
                    if (theConfig.profiles[2].longitudeHem == 'W') {
                        radioButton_longitudeHemWProfile3.Checked = true;
                    } else {
                        radioButton_longitudeHemEProfile3.Checked = true;
                    }
                    checkBox_internalRadioEnabled3.Checked = (theConfig.profiles[2].internalRadioEnabled == 1);
                    // For example, a stored 38400 selects index 5, while 33600 is not listed and
                    // selects index 4.
                    switch (theConfig.profiles[2].p2Baud) {
                    case 1200:
                        comboBox_p2BaudProfile3.SelectedIndex = 0;
                        break;
                    case 2400:
                        comboBox_p2BaudProfile3.SelectedIndex = 1;
                        break;
                    case 4800:
                        comboBox_p2BaudProfile3.SelectedIndex = 2;
                        break;
                    case 9600:
                        comboBox_p2BaudProfile3.SelectedIndex = 3;
                        break;
                    case 19200:
                        comboBox_p2BaudProfile3.SelectedIndex = 4;
                        break;
                    case 38400:
                        comboBox_p2BaudProfile3.SelectedIndex = 5;
                        break;
                    case 57600:
                        comboBox_p2BaudProfile3.SelectedIndex = 6;
                        break;
                    case 76800:
                        comboBox_p2BaudProfile3.SelectedIndex = 7;
                        break;
                    case 115200:
                        comboBox_p2BaudProfile3.SelectedIndex = 8;
                        break;
                    default:
                        comboBox_p2BaudProfile3.SelectedIndex = 4;
                        break;
                    }
                    checkBox_useOtherOrgProfile3.Checked = (theConfig.profiles[2].useOtherOrg == 1);
                    // Only mode 2 shows the third profile's device ID labels.
                    if (theConfig.profiles[2].mode == 2) {
                        label_deviceIDProfile3.Visible = true;
                        label_deviceIDPrompt3.Visible = true;
                        if (operationMode == 2) {
                            label_deviceIDProfile3.Text = "NorlavikRTKBridge-" + label_serialNumber.Text;
                        } else if (operationMode == 3) {
                            label_deviceIDProfile3.Text = "NorlavikRTKBridge-xxxxxxx";
                        }
                    } else {
                        label_deviceIDProfile3.Visible = false;
                        label_deviceIDPrompt3.Visible = false;
                    }
                    //Profile 3
                    comboBox_connectionModeProfile4.SelectedIndex = theConfig.profiles[3].mode;
                    // Stored profile 3 fills the controls suffixed 4; this is the last of the four
                    // profile blocks.
                    comboBox_connectionConfigProfile4.SelectedIndex = theConfig.profiles[3].dialConfig;
                    textBox_serverIPProfile4.Text = theConfig.profiles[3].ipAddress;
                    checkBox_authenticateProfile4.Checked = (theConfig.profiles[3].authentication == 1);
                    textBox_serverPortProfile4.Text = theConfig.profiles[3].port.ToString();
                    textBox_usernameProfile4.Text = theConfig.profiles[3].username;
                    textBox_passwordProfile4.Text = theConfig.profiles[3].password;
                    textBox_mountpointProfile4.Text = theConfig.profiles[3].mountPoint;
                    // Positioning values 0 to 3 map as in the other profiles, and anything else
                    // shows realtime.
                    switch (theConfig.profiles[3].positioningMode) {
                    case 0:
                        radioButton_posDisabledProfile4.Checked = true;
                        break;
                    case 1:
                        radioButton_posRealtimeProfile4.Checked = true;
                        break;
                    case 2:
                        radioButton_posStaticProfile4.Checked = true;
                        break;
                    case 3:
                        radioButton_posP2PortProfile4.Checked = true;
                        break;
                    default:
                        radioButton_posRealtimeProfile4.Checked = true;
                        break;
                    }
                    // Latitude uses two integer digits and longitude three, matching the widest
                    // degree values of 90 and 180.
                    textBox_latitudeProfile4.Text = theConfig.profiles[3].latitude.ToString("00.0000");
                    textBox_longitudeProfile4.Text = theConfig.profiles[3].longitude.ToString("000.0000");
                    if (theConfig.profiles[3].latitudeHem == 'N') {
                        radioButton_latitudeHemNProfile4.Checked = true;
                    } else {
                        radioButton_latitudeHemSProfile4.Checked = true;
                    }
                    if (theConfig.profiles[3].longitudeHem == 'W') {
                        radioButton_longitudeHemWProfile4.Checked = true;
                    } else {
                        radioButton_longitudeHemEProfile4.Checked = true;
                    }
                    checkBox_internalRadioEnabled4.Checked = (theConfig.profiles[3].internalRadioEnabled == 1);
                    // This is the final baud mapping, with the same nine rates and the same
                    // fallback to index 4.
                    switch (theConfig.profiles[3].p2Baud) {
                    case 1200:
                        comboBox_p2BaudProfile4.SelectedIndex = 0;
                        break;
                    case 2400:
                        comboBox_p2BaudProfile4.SelectedIndex = 1;
                        break;
                    case 4800:
                        comboBox_p2BaudProfile4.SelectedIndex = 2;
                        break;
                    case 9600:
                        comboBox_p2BaudProfile4.SelectedIndex = 3;
                        break;
                    case 19200:
                        comboBox_p2BaudProfile4.SelectedIndex = 4;
                        break;
                    case 38400:
                        comboBox_p2BaudProfile4.SelectedIndex = 5;
                        break;
                    case 57600:
                        comboBox_p2BaudProfile4.SelectedIndex = 6;
                        break;
                    case 76800:
                        comboBox_p2BaudProfile4.SelectedIndex = 7;
                        break;
                    case 115200:
                        comboBox_p2BaudProfile4.SelectedIndex = 8;
                        break;
                    default:
                        comboBox_p2BaudProfile4.SelectedIndex = 4;
                        break;
                    }
                    checkBox_useOtherOrgProfile4.Checked = (theConfig.profiles[3].useOtherOrg == 1);
                    // Mode 2 shows the fourth profile's device ID labels; other modes hide them.
                    if (theConfig.profiles[3].mode == 2) {
                        label_deviceIDProfile4.Visible = true;
                        label_deviceIDPrompt4.Visible = true;
                        if (operationMode == 2) {
                            // The ID text is the fixed prefix joined directly to the serial number
                            // label's current text.
                            label_deviceIDProfile4.Text = "NorlavikRTKBridge-" + label_serialNumber.Text;
                        } else if (operationMode == 3) {
                            label_deviceIDProfile4.Text = "NorlavikRTKBridge-xxxxxxx";
                        }
                    } else {
                        label_deviceIDProfile4.Visible = false;
                        label_deviceIDPrompt4.Visible = false;
                    }
                    //BridgeModel
                    if ((theConfig.modelInfo.internalRadioType == 1) || (theConfig.modelInfo.internalRadioType == 0)) {
                        //Configure channels
                        comboBox_activeChannel.SelectedIndex = theConfig.activeChannel - 1; //Board uses 1-based index, list uses 0-based index.
                        //Channel1
                        comboBox_widthChannel1.SelectedIndex = theConfig.channels[0].channelWidth;
                        // Radio types 0 and 1 share this UHF table of eight channels. The active
                        // channel, set just above, is stored 1-based, so an activeChannel of 0
                        // becomes -1 and clears that selection. Each frequency becomes a list
                        // position through getFrequencyIndex.
                        comboBox_channel1Freq.SelectedIndex = getFrequencyIndex(theConfig.channels[0].frequency, theConfig.channels[0].channelWidth);
                        // Power, protocol and FEC mode are raw list indices with no range check.
                        comboBox_powerChannel1.SelectedIndex = theConfig.channels[0].power;
                        comboBox_OTAProtocolChannel1.SelectedIndex = theConfig.channels[0].protocol;
                        comboBox_FECModeChannel1.SelectedIndex = theConfig.channels[0].fecMode;
                        //Channel2
                        comboBox_widthChannel2.SelectedIndex = theConfig.channels[1].channelWidth;
                        // The channel width is passed along with the frequency, but the step used
                        // for the index is fixed inside getFrequencyIndex.
                        comboBox_channel2Freq.SelectedIndex = getFrequencyIndex(theConfig.channels[1].frequency, theConfig.channels[1].channelWidth);
                        comboBox_powerChannel2.SelectedIndex = theConfig.channels[1].power;
                        comboBox_OTAProtocolChannel2.SelectedIndex = theConfig.channels[1].protocol;
                        comboBox_FECModeChannel2.SelectedIndex = theConfig.channels[1].fecMode;
                        //Channel3
                        comboBox_widthChannel3.SelectedIndex = theConfig.channels[2].channelWidth;
                        // A frequency outside the UHF limits gives index 0. That shows the lowest
                        // list entry rather than an error.
                        comboBox_channel3Freq.SelectedIndex = getFrequencyIndex(theConfig.channels[2].frequency, theConfig.channels[2].channelWidth);
                        comboBox_powerChannel3.SelectedIndex = theConfig.channels[2].power;
                        comboBox_OTAProtocolChannel3.SelectedIndex = theConfig.channels[2].protocol;
                        comboBox_FECModeChannel3.SelectedIndex = theConfig.channels[2].fecMode;
                        //Channel4
                        comboBox_widthChannel4.SelectedIndex = theConfig.channels[3].channelWidth;
                        // Channels 4 to 8 follow the same pattern, each writing five controls from
                        // channels[n-1].
                        comboBox_channel4Freq.SelectedIndex = getFrequencyIndex(theConfig.channels[3].frequency, theConfig.channels[3].channelWidth);
                        comboBox_powerChannel4.SelectedIndex = theConfig.channels[3].power;
                        comboBox_OTAProtocolChannel4.SelectedIndex = theConfig.channels[3].protocol;
                        comboBox_FECModeChannel4.SelectedIndex = theConfig.channels[3].fecMode;
                        //Channel5
                        comboBox_widthChannel5.SelectedIndex = theConfig.channels[4].channelWidth;
                        comboBox_channel5Freq.SelectedIndex = getFrequencyIndex(theConfig.channels[4].frequency, theConfig.channels[4].channelWidth);
                        comboBox_powerChannel5.SelectedIndex = theConfig.channels[4].power;
                        comboBox_OTAProtocolChannel5.SelectedIndex = theConfig.channels[4].protocol;
                        comboBox_FECModeChannel5.SelectedIndex = theConfig.channels[4].fecMode;
                        //Channel6
                        comboBox_widthChannel6.SelectedIndex = theConfig.channels[5].channelWidth;
                        // Stored channel 5, at index 5 in the array, feeds the controls suffixed
                        // 6.
                        comboBox_channel6Freq.SelectedIndex = getFrequencyIndex(theConfig.channels[5].frequency, theConfig.channels[5].channelWidth);
                        comboBox_powerChannel6.SelectedIndex = theConfig.channels[5].power;
                        comboBox_OTAProtocolChannel6.SelectedIndex = theConfig.channels[5].protocol;
                        comboBox_FECModeChannel6.SelectedIndex = theConfig.channels[5].fecMode;
                        //Channel7
                        comboBox_widthChannel7.SelectedIndex = theConfig.channels[6].channelWidth;
                        comboBox_channel7Freq.SelectedIndex = getFrequencyIndex(theConfig.channels[6].frequency, theConfig.channels[6].channelWidth);
                        comboBox_powerChannel7.SelectedIndex = theConfig.channels[6].power;
                        comboBox_OTAProtocolChannel7.SelectedIndex = theConfig.channels[6].protocol;
                        comboBox_FECModeChannel7.SelectedIndex = theConfig.channels[6].fecMode;
                        //Channel8
                        comboBox_widthChannel8.SelectedIndex = theConfig.channels[7].channelWidth;
                        // channels must hold at least eight entries, or this last line throws
                        // IndexOutOfRangeException.
                        comboBox_channel8Freq.SelectedIndex = getFrequencyIndex(theConfig.channels[7].frequency, theConfig.channels[7].channelWidth);
                        comboBox_powerChannel8.SelectedIndex = theConfig.channels[7].power;
                        comboBox_OTAProtocolChannel8.SelectedIndex = theConfig.channels[7].protocol;
                        comboBox_FECModeChannel8.SelectedIndex = theConfig.channels[7].fecMode;
                    } else if (theConfig.modelInfo.internalRadioType == 2) {
                        //Configure channels
                        comboBox_fwActiveChannel.SelectedIndex = theConfig.activeChannel - 1; //Board uses 1-based index, list uses 0-based index.
                        //Channel1
                        comboBox_fwNetIDChannel1.SelectedIndex = theConfig.fwChannels[0].networkID;
                        // Radio type 2 uses a separate table of eight channels. Every field,
                        // including repeatersEnabled, is a raw list index rather than a converted
                        // value. Any radio type other than 0, 1 or 2 leaves both channel tables
                        // untouched.
                        comboBox_fwFreqKeyChannel1.SelectedIndex = theConfig.fwChannels[0].frequencyKey;
                        comboBox_fwMinPacketChannel1.SelectedIndex = theConfig.fwChannels[0].minPacket;
                        comboBox_fwMaxPacketChannel1.SelectedIndex = theConfig.fwChannels[0].maxPacket;
                        // repeatersEnabled is used as a list position, so 0 selects the first
                        // entry and 1 the second; it is not tested against 1 like the checkbox
                        // flags.
                        comboBox_fwRepeatersChannel1.SelectedIndex = theConfig.fwChannels[0].repeatersEnabled;
                        //Channel2
                        comboBox_fwNetIDChannel2.SelectedIndex = theConfig.fwChannels[1].networkID;
                        comboBox_fwFreqKeyChannel2.SelectedIndex = theConfig.fwChannels[1].frequencyKey;
                        comboBox_fwMinPacketChannel2.SelectedIndex = theConfig.fwChannels[1].minPacket;
                        comboBox_fwMaxPacketChannel2.SelectedIndex = theConfig.fwChannels[1].maxPacket;
                        comboBox_fwRepeatersChannel2.SelectedIndex = theConfig.fwChannels[1].repeatersEnabled;
                        //Channel3
                        comboBox_fwNetIDChannel3.SelectedIndex = theConfig.fwChannels[2].networkID;
                        // Network ID, frequency key and packet limits are copied with no
                        // cross-check, so a minimum above the maximum is shown as stored.
                        comboBox_fwFreqKeyChannel3.SelectedIndex = theConfig.fwChannels[2].frequencyKey;
                        comboBox_fwMinPacketChannel3.SelectedIndex = theConfig.fwChannels[2].minPacket;
                        comboBox_fwMaxPacketChannel3.SelectedIndex = theConfig.fwChannels[2].maxPacket;
                        comboBox_fwRepeatersChannel3.SelectedIndex = theConfig.fwChannels[2].repeatersEnabled;
                        //Channel4
                        comboBox_fwNetIDChannel4.SelectedIndex = theConfig.fwChannels[3].networkID;
                        comboBox_fwFreqKeyChannel4.SelectedIndex = theConfig.fwChannels[3].frequencyKey;
                        comboBox_fwMinPacketChannel4.SelectedIndex = theConfig.fwChannels[3].minPacket;
                        comboBox_fwMaxPacketChannel4.SelectedIndex = theConfig.fwChannels[3].maxPacket;
                        comboBox_fwRepeatersChannel4.SelectedIndex = theConfig.fwChannels[3].repeatersEnabled;
                        //Channel5
                        comboBox_fwNetIDChannel5.SelectedIndex = theConfig.fwChannels[4].networkID;
                        comboBox_fwFreqKeyChannel5.SelectedIndex = theConfig.fwChannels[4].frequencyKey;
                        comboBox_fwMinPacketChannel5.SelectedIndex = theConfig.fwChannels[4].minPacket;
                        comboBox_fwMaxPacketChannel5.SelectedIndex = theConfig.fwChannels[4].maxPacket;
                        comboBox_fwRepeatersChannel5.SelectedIndex = theConfig.fwChannels[4].repeatersEnabled;
                        //Channel6
                        comboBox_fwNetIDChannel6.SelectedIndex = theConfig.fwChannels[5].networkID;
                        comboBox_fwFreqKeyChannel6.SelectedIndex = theConfig.fwChannels[5].frequencyKey;
                        comboBox_fwMinPacketChannel6.SelectedIndex = theConfig.fwChannels[5].minPacket;
                        comboBox_fwMaxPacketChannel6.SelectedIndex = theConfig.fwChannels[5].maxPacket;
                        // Stored fwChannels[5] fills the controls suffixed 6.
                        comboBox_fwRepeatersChannel6.SelectedIndex = theConfig.fwChannels[5].repeatersEnabled;
                        //Channel7
                        comboBox_fwNetIDChannel7.SelectedIndex = theConfig.fwChannels[6].networkID;
                        comboBox_fwFreqKeyChannel7.SelectedIndex = theConfig.fwChannels[6].frequencyKey;
                        comboBox_fwMinPacketChannel7.SelectedIndex = theConfig.fwChannels[6].minPacket;
                        comboBox_fwMaxPacketChannel7.SelectedIndex = theConfig.fwChannels[6].maxPacket;
                        comboBox_fwRepeatersChannel7.SelectedIndex = theConfig.fwChannels[6].repeatersEnabled;
                        //Channel8
                        comboBox_fwNetIDChannel8.SelectedIndex = theConfig.fwChannels[7].networkID;
                        comboBox_fwFreqKeyChannel8.SelectedIndex = theConfig.fwChannels[7].frequencyKey;
                        comboBox_fwMinPacketChannel8.SelectedIndex = theConfig.fwChannels[7].minPacket;
                        comboBox_fwMaxPacketChannel8.SelectedIndex = theConfig.fwChannels[7].maxPacket;
                        // fwChannels must hold at least eight entries for this final assignment to
                        // succeed.
                        comboBox_fwRepeatersChannel8.SelectedIndex = theConfig.fwChannels[7].repeatersEnabled;
                    }
                    //Connection Configs
                    comboBox_modeConnectionConfig1.SelectedIndex = theConfig.connectionConfigs[0].connectionMode;
                    // Three connection configs are filled regardless of radio type. Index 0 feeds
                    // the controls suffixed 1.
                    textBox_dialNumConnectionConfig1.Text = theConfig.connectionConfigs[0].dialUpNumber;
                    textBox_usernameConnectionConfig1.Text = theConfig.connectionConfigs[0].username;
                    textBox_passwordConnectionConfig1.Text = theConfig.connectionConfigs[0].password;
                    textBox_APNConnectionConfig1.Text = theConfig.connectionConfigs[0].apnName;
                    // The PIN is zero-padded to four digits, so 42 shows as "0042". A value above
                    // 9999 shows all of its digits, and a negative value keeps its minus sign.
                    textBox_PINConnectionConfig1.Text = theConfig.connectionConfigs[0].pin.ToString("0000");
                    // Only 1 ticks the use-PIN box. The PIN text is filled either way.
                    checkBox_usePINConnectionConfig1.Checked = (theConfig.connectionConfigs[0].usePin == 1);
                    comboBox_modeConnectionConfig2.SelectedIndex = theConfig.connectionConfigs[1].connectionMode;
                    textBox_dialNumConnectionConfig2.Text = theConfig.connectionConfigs[1].dialUpNumber;
                    textBox_usernameConnectionConfig2.Text = theConfig.connectionConfigs[1].username;
                    textBox_passwordConnectionConfig2.Text = theConfig.connectionConfigs[1].password;
                    textBox_APNConnectionConfig2.Text = theConfig.connectionConfigs[1].apnName;
                    // This second config uses the same four-digit PIN formatting.
                    textBox_PINConnectionConfig2.Text = theConfig.connectionConfigs[1].pin.ToString("0000");
                    checkBox_usePINConnectionConfig2.Checked = (theConfig.connectionConfigs[1].usePin == 1);
                    comboBox_modeConnectionConfig3.SelectedIndex = theConfig.connectionConfigs[2].connectionMode;
                    textBox_dialNumConnectionConfig3.Text = theConfig.connectionConfigs[2].dialUpNumber;
                    textBox_usernameConnectionConfig3.Text = theConfig.connectionConfigs[2].username;
                    textBox_passwordConnectionConfig3.Text = theConfig.connectionConfigs[2].password;
                    textBox_APNConnectionConfig3.Text = theConfig.connectionConfigs[2].apnName;
                    textBox_PINConnectionConfig3.Text = theConfig.connectionConfigs[2].pin.ToString("0000");
                    // This is the last control written; reaching it means every earlier assignment
                    // succeeded.
                    checkBox_usePINConnectionConfig3.Checked = (theConfig.connectionConfigs[2].usePin == 1);
                }
            }

            /// <summary>
            /// Converts a frequency into a 0-based position in a frequency list by counting fixed
            /// steps of 0.0125 above MIN_UHF_FREQ. For example, MIN_UHF_FREQ + 0.0375 gives 3.
            /// Out-of-range input returns 0, so callers cannot tell an invalid frequency from the
            /// lowest one.
            /// </summary>
            private int getFrequencyIndex(double frequency, int channelWidth) {
                // Frequencies below the lower limit map to the first list entry.
                if (frequency < MIN_UHF_FREQ) {
                    return 0;
                }

                // Frequencies above the upper limit also map to 0. A NaN frequency passes both
                // checks, because every comparison with NaN is false.
                if (frequency > MAX_UHF_FREQ) {
                    return 0;
                }

                // The step is fixed regardless of the channelWidth argument, so every width uses
                // 12.5 kHz spacing, assuming the frequencies are in MHz.
                double channelWidthHz = 0.0125; //Hard-coded for 12.5kHz channel width

                int frequencyIndex;

                try {
                    // Convert.ToInt32 rounds to the nearest integer, with ties to even, instead of
                    // truncating. A quotient like 2.9999999 caused by floating-point error
                    // therefore still becomes 3 and not 2.
                    frequencyIndex = Convert.ToInt32((frequency - MIN_UHF_FREQ) / channelWidthHz);
                } catch (Exception) {
                    // Convert.ToInt32 throws OverflowException for NaN or for quotients beyond the
                    // int range; both are reported as index 0.
                    return 0;
                }

                // The result is not checked against the list length, so the caller's SelectedIndex
                // assignment throws if the range holds more steps than the list has entries.
                return frequencyIndex;
            }
        }
    }
