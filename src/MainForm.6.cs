/*
 * Copies the form's editable settings into a configuration object, asks for confirmation before
 * the window closes, and checks text-box input when the user leaves a box. populateConfigFromGUI
 * reads each profile, radio-channel and connection-config control into a new
 * RTKBridgeConfigParameters. Checkboxes become 1/0 flags, radio groups become numeric codes, and
 * most combo boxes are stored by selected position. The Validating handlers share the IsValid
 * helpers. A handler cancels the focus change and turns the box red while its text is rejected.
 * populateConfigFromGUI does no range checks of its own, so its Convert calls depend on the text
 * those handlers accept. The closing handler releases the serial port only after the user
 * confirms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DorbeZa
{
    public partial class MainForm : Form
    {
        private RTKBridgeConfigParameters populateConfigFromGUI()
        {
            // Every array written below is indexed directly: profiles 0 to 3, channels and
            // fwChannels 0 to 7, connectionConfigs 0 to 2. The new object must already hold
            // entries at those positions when it comes back from the constructor.
            RTKBridgeConfigParameters configParameters = new RTKBridgeConfigParameters();

#region Model Info

            // The model info is copied first because the active-channel step further down reads
            // internalRadioType from it to choose which combo box supplies the channel.
            configParameters.modelInfo = currentBridgeModel;

#endregion

#region Common Settings
            // The comment is free text and is stored exactly as typed, including an empty string.
            configParameters.configComment = textBox_configComment.Text;
            // The position in the combo box is stored, not its text. With nothing selected,
            // SelectedIndex is -1 and that -1 is stored unchanged.
            configParameters.activeProfile = comboBox_activeProfile.SelectedIndex;
#endregion
#region Design/Support Settings Copy
            #region RTK Profile Copy
                // mode and dialConfig are combo positions. If the items in those lists are
                // reordered or inserted, the stored codes change meaning for every saved
                // configuration.
                configParameters.profiles[0].mode = comboBox_connectionModeProfile1.SelectedIndex;
                configParameters.profiles[0].dialConfig = comboBox_connectionConfigProfile1.SelectedIndex;
                configParameters.profiles[0].ipAddress = textBox_serverIPProfile1.Text;
                // Convert.ToInt32 throws FormatException on empty or non-numeric text and
                // OverflowException past Int32 range. The 1 to 65535 range is enforced only by
                // textBox_serverPortProfile1_Validating, not here.
                configParameters.profiles[0].port = Convert.ToInt32(textBox_serverPortProfile1.Text);
                configParameters.profiles[0].username = textBox_usernameProfile1.Text;
                // The username and password are copied even when authentication is unchecked. In
                // that state the authenticate checkbox handler only disables the boxes and leaves
                // their text in place.
                configParameters.profiles[0].password = textBox_passwordProfile1.Text;
                configParameters.profiles[0].mountPoint = textBox_mountpointProfile1.Text;

                // Authenticate
                if (checkBox_authenticateProfile1.Checked == true)
                {
                    // Stored as an int flag (1 checked, 0 unchecked) rather than a bool. The other
                    // checkbox settings below use the same convention.
                    configParameters.profiles[0].authentication = 1;
                }
                else
                {
                    configParameters.profiles[0].authentication = 0;
                }

                // Positioning Mode 
                if (radioButton_posRealtimeProfile1.Checked == true)
                {
                    // Positioning-mode codes are real time 1, static 2, P2 port 3, and disabled 0.
                    // The checks run in that order, so the first checked button wins if more than
                    // one is set.
                    configParameters.profiles[0].positioningMode = 1;
                    // Real time, default
                }
                else if (radioButton_posStaticProfile1.Checked == true)
                {
                    configParameters.profiles[0].positioningMode = 2;
                    // Static
                }
                else if (radioButton_posP2PortProfile1.Checked == true)
                {
                    configParameters.profiles[0].positioningMode = 3;
                    // P2 Port
                }
                else if (radioButton_posDisabledProfile1.Checked == true)
                {
                    configParameters.profiles[0].positioningMode = 0;
                    // Disabled
                }
                else
                {
                    // Reached only when none of the four buttons is checked. The code then falls
                    // back to 1, so an unset group is saved the same as real time.
                    configParameters.profiles[0].positioningMode = 1;
                    // Real Time is Default
                }
                // Coordinates
                configParameters.profiles[0].latitude = Convert.ToDouble(textBox_latitudeProfile1.Text);
                configParameters.profiles[0].longitude = Convert.ToDouble(textBox_longitudeProfile1.Text);
                // Latitude Hemisphere
                if (radioButton_latitudeHemNProfile1.Checked == true)
                {
                    // Only the N button is tested. Any other state, including neither button
                    // checked, saves 'S'.
                    configParameters.profiles[0].latitudeHem = 'N';
                    // North
                }
                else
                {
                    configParameters.profiles[0].latitudeHem = 'S';
                    // South
                }
                // Longitude Hemisphere
                if (radioButton_longitudeHemWProfile1.Checked == true)
                {
                    // Only the W button is tested. If it is not checked, 'E' is saved, even if no
                    // longitude button is checked at all.
                    configParameters.profiles[0].longitudeHem = 'W';
                    // West
                }
                else
                {
                    configParameters.profiles[0].longitudeHem = 'E';
                    // East
                }
                // Radio Enabled
                if (checkBox_internalRadioEnabled1.Checked == true)
                {
                    // The internal-radio flag is kept per profile, so each of the four profiles
                    // can switch the radio independently.
                    configParameters.profiles[0].internalRadioEnabled = 1;
                }
                else
                {
                    configParameters.profiles[0].internalRadioEnabled = 0;
                }
                // P2 Baud
                configParameters.profiles[0].p2Baud = Convert.ToInt32(comboBox_p2BaudProfile1.Items[comboBox_p2BaudProfile1.SelectedIndex]);

                // Use Other RTK Org
                if (checkBox_useOtherOrgProfile1.Checked == true)
                {
                    // useOtherOrg is the last field of profile 1. The three blocks that follow
                    // repeat the same mapping for profiles 2 to 4 against their own numbered
                    // controls.
                    configParameters.profiles[0].useOtherOrg = 1;
                }
                else
                {
                    configParameters.profiles[0].useOtherOrg = 0;
                }

                // Profile 2 uses the same codes and fallbacks as profile 1. A change to any
                // mapping has to be made in all four profile blocks to keep saved profiles
                // consistent.
                configParameters.profiles[1].mode = comboBox_connectionModeProfile2.SelectedIndex;
                configParameters.profiles[1].dialConfig = comboBox_connectionConfigProfile2.SelectedIndex;
                configParameters.profiles[1].ipAddress = textBox_serverIPProfile2.Text;
                // As in profile 1, an empty or non-numeric port box throws here and aborts the
                // whole copy.
                configParameters.profiles[1].port = Convert.ToInt32(textBox_serverPortProfile2.Text);
                configParameters.profiles[1].username = textBox_usernameProfile2.Text;
                configParameters.profiles[1].password = textBox_passwordProfile2.Text;
                configParameters.profiles[1].mountPoint = textBox_mountpointProfile2.Text;

                // Authenticate
                if (checkBox_authenticateProfile2.Checked == true)
                {
                    configParameters.profiles[1].authentication = 1;
                }
                else
                {
                    configParameters.profiles[1].authentication = 0;
                }

                // Positioning Mode 
                if (radioButton_posRealtimeProfile2.Checked == true)
                {
                    // Same code table as profile 1: real time 1, static 2, P2 port 3, disabled 0,
                    // and 1 if nothing is checked.
                    configParameters.profiles[1].positioningMode = 1;
                    // Real time, default
                }
                else if (radioButton_posStaticProfile2.Checked == true)
                {
                    configParameters.profiles[1].positioningMode = 2;
                    // Static
                }
                else if (radioButton_posP2PortProfile2.Checked == true)
                {
                    configParameters.profiles[1].positioningMode = 3;
                    // P2 Port
                }
                else if (radioButton_posDisabledProfile2.Checked == true)
                {
                    configParameters.profiles[1].positioningMode = 0;
                    // Disabled
                }
                else
                {
                    configParameters.profiles[1].positioningMode = 1;
                    // Real Time is Default
                }
                // Coordinates
                configParameters.profiles[1].latitude = Convert.ToDouble(textBox_latitudeProfile2.Text);
                configParameters.profiles[1].longitude = Convert.ToDouble(textBox_longitudeProfile2.Text);
                // Latitude Hemisphere
                if (radioButton_latitudeHemNProfile2.Checked == true)
                {
                    configParameters.profiles[1].latitudeHem = 'N';
                    // North
                }
                else
                {
                    configParameters.profiles[1].latitudeHem = 'S';
                    // South
                }
                // Longitude Hemisphere
                if (radioButton_longitudeHemWProfile2.Checked == true)
                {
                    configParameters.profiles[1].longitudeHem = 'W';
                    // West
                }
                else
                {
                    configParameters.profiles[1].longitudeHem = 'E';
                    // East
                }
                // Radio Enabled
                if (checkBox_internalRadioEnabled2.Checked == true)
                {
                    configParameters.profiles[1].internalRadioEnabled = 1;
                }
                else
                {
                    configParameters.profiles[1].internalRadioEnabled = 0;
                }
                // P2 Baud
                configParameters.profiles[1].p2Baud = Convert.ToInt32(comboBox_p2BaudProfile2.Items[comboBox_p2BaudProfile2.SelectedIndex]);

                // Use Other RTK Org
                if (checkBox_useOtherOrgProfile2.Checked == true)
                {
                    configParameters.profiles[1].useOtherOrg = 1;
                }
                else
                {
                    configParameters.profiles[1].useOtherOrg = 0;
                }

                // Profile 3 follows the same mapping. Its p2Baud is again read from the selected
                // item's text, so an empty selection throws.
                configParameters.profiles[2].mode = comboBox_connectionModeProfile3.SelectedIndex;
                configParameters.profiles[2].dialConfig = comboBox_connectionConfigProfile3.SelectedIndex;
                configParameters.profiles[2].ipAddress = textBox_serverIPProfile3.Text;
                // The port is converted without a range check. The textBox_serverPortProfile3
                // Validating handler is what keeps it between 1 and 65535.
                configParameters.profiles[2].port = Convert.ToInt32(textBox_serverPortProfile3.Text);
                configParameters.profiles[2].username = textBox_usernameProfile3.Text;
                configParameters.profiles[2].password = textBox_passwordProfile3.Text;
                configParameters.profiles[2].mountPoint = textBox_mountpointProfile3.Text;

                // Authenticate
                if (checkBox_authenticateProfile3.Checked == true)
                {
                    configParameters.profiles[2].authentication = 1;
                }
                else
                {
                    configParameters.profiles[2].authentication = 0;
                }

                // Positioning Mode 
                if (radioButton_posRealtimeProfile3.Checked == true)
                {
                    configParameters.profiles[2].positioningMode = 1;
                    // Real time, default
                }
                else if (radioButton_posStaticProfile3.Checked == true)
                {
                    configParameters.profiles[2].positioningMode = 2;
                    // Static
                }
                else if (radioButton_posP2PortProfile3.Checked == true)
                {
                    configParameters.profiles[2].positioningMode = 3;
                    // P2 Port
                }
                else if (radioButton_posDisabledProfile3.Checked == true)
                {
                    configParameters.profiles[2].positioningMode = 0;
                    // Disabled
                }
                else
                {
                    configParameters.profiles[2].positioningMode = 1;
                    // Real Time is Default
                }
                // Coordinates
                configParameters.profiles[2].latitude = Convert.ToDouble(textBox_latitudeProfile3.Text);
                configParameters.profiles[2].longitude = Convert.ToDouble(textBox_longitudeProfile3.Text);
                // Latitude Hemisphere
                if (radioButton_latitudeHemNProfile3.Checked == true)
                {
                    configParameters.profiles[2].latitudeHem = 'N';
                    // North
                }
                else
                {
                    configParameters.profiles[2].latitudeHem = 'S';
                    // South
                }
                // Longitude Hemisphere
                if (radioButton_longitudeHemWProfile3.Checked == true)
                {
                    configParameters.profiles[2].longitudeHem = 'W';
                    // West
                }
                else
                {
                    configParameters.profiles[2].longitudeHem = 'E';
                    // East
                }
                // Radio Enabled
                if (checkBox_internalRadioEnabled3.Checked == true)
                {
                    configParameters.profiles[2].internalRadioEnabled = 1;
                }
                else
                {
                    configParameters.profiles[2].internalRadioEnabled = 0;
                }
                // P2 Baud
                configParameters.profiles[2].p2Baud = Convert.ToInt32(comboBox_p2BaudProfile3.Items[comboBox_p2BaudProfile3.SelectedIndex]);

                // Use Other RTK Org
                if (checkBox_useOtherOrgProfile3.Checked == true)
                {
                    configParameters.profiles[2].useOtherOrg = 1;
                }
                else
                {
                    configParameters.profiles[2].useOtherOrg = 0;
                }

                // Profile 4 is the last of the four profile slots copied. The index 3 must exist
                // in the profiles array.
                configParameters.profiles[3].mode = comboBox_connectionModeProfile4.SelectedIndex;
                configParameters.profiles[3].dialConfig = comboBox_connectionConfigProfile4.SelectedIndex;
                configParameters.profiles[3].ipAddress = textBox_serverIPProfile4.Text;
                // The text is parsed straight into the port field. Any text the Validating handler
                // rejects can still throw here if the copy runs while that text is present.
                configParameters.profiles[3].port = Convert.ToInt32(textBox_serverPortProfile4.Text);
                configParameters.profiles[3].username = textBox_usernameProfile4.Text;
                configParameters.profiles[3].password = textBox_passwordProfile4.Text;
                configParameters.profiles[3].mountPoint = textBox_mountpointProfile4.Text;

                // Authenticate
                if (checkBox_authenticateProfile4.Checked == true)
                {
                    configParameters.profiles[3].authentication = 1;
                }
                else
                {
                    configParameters.profiles[3].authentication = 0;
                }

                // Positioning Mode 
                if (radioButton_posRealtimeProfile4.Checked == true)
                {
                    configParameters.profiles[3].positioningMode = 1;
                    // Real time, default
                }
                else if (radioButton_posStaticProfile4.Checked == true)
                {
                    configParameters.profiles[3].positioningMode = 2;
                    // Static
                }
                else if (radioButton_posP2PortProfile4.Checked == true)
                {
                    configParameters.profiles[3].positioningMode = 3;
                    // P2 Port
                }
                else if (radioButton_posDisabledProfile4.Checked == true)
                {
                    configParameters.profiles[3].positioningMode = 0;
                    // Disabled
                }
                else
                {
                    configParameters.profiles[3].positioningMode = 1;
                    // Real Time is Default
                }
                // Coordinates
                configParameters.profiles[3].latitude = Convert.ToDouble(textBox_latitudeProfile4.Text);
                configParameters.profiles[3].longitude = Convert.ToDouble(textBox_longitudeProfile4.Text);
                // Latitude Hemisphere
                if (radioButton_latitudeHemNProfile4.Checked == true)
                {
                    configParameters.profiles[3].latitudeHem = 'N';
                    // North
                }
                else
                {
                    configParameters.profiles[3].latitudeHem = 'S';
                    // South
                }
                // Longitude Hemisphere
                if (radioButton_longitudeHemWProfile4.Checked == true)
                {
                    configParameters.profiles[3].longitudeHem = 'W';
                    // West
                }
                else
                {
                    configParameters.profiles[3].longitudeHem = 'E';
                    // East
                }
                // Radio Enabled
                if (checkBox_internalRadioEnabled4.Checked == true)
                {
                    configParameters.profiles[3].internalRadioEnabled = 1;
                }
                else
                {
                    configParameters.profiles[3].internalRadioEnabled = 0;
                }
                // P2 Baud
                configParameters.profiles[3].p2Baud = Convert.ToInt32(comboBox_p2BaudProfile4.Items[comboBox_p2BaudProfile4.SelectedIndex]);

                // Use Other RTK Org
                if (checkBox_useOtherOrgProfile4.Checked == true)
                {
                    configParameters.profiles[3].useOtherOrg = 1;
                }
                else
                {
                    configParameters.profiles[3].useOtherOrg = 0;
                }
            #endregion

            #region OTA Setup Copy

                #region Active Channel
                    // The active channel comes from a different combo box depending on the radio
                    // type. Types 0 and 1 read comboBox_activeChannel and type 2 reads
                    // comboBox_fwActiveChannel. For any other type activeChannel is not assigned
                    // here, so it keeps whatever value the new object already held.
                    if (configParameters.modelInfo.internalRadioType == 1 || configParameters.modelInfo.internalRadioType == 0)
                    {
                        // Positions are zero-based but channels are numbered from 1. Position 0
                        // saves channel 1, and position 7 saves channel 8. An empty selection (-1)
                        // saves 0.
                        configParameters.activeChannel = comboBox_activeChannel.SelectedIndex + 1;
                    }
                    else if (configParameters.modelInfo.internalRadioType == 2)
                    {
                        configParameters.activeChannel = comboBox_fwActiveChannel.SelectedIndex + 1;
                    }
                #endregion

                    #region Channel 1 Copy
                        // Width, power, protocol and FEC mode are stored as combo positions. Only
                        // the frequency is converted from the item's text.
                        configParameters.channels[0].channelWidth = comboBox_widthChannel1.SelectedIndex;
                        // The frequency is the selected item's text parsed as a double: an item
                        // "450.125" stores 450.125 where the culture uses a dot. With no
                        // selection, Items[-1] throws ArgumentOutOfRangeException.
                        configParameters.channels[0].frequency = Convert.ToDouble(comboBox_channel1Freq.Items[comboBox_channel1Freq.SelectedIndex].ToString());
                        configParameters.channels[0].power = comboBox_powerChannel1.SelectedIndex;
                        configParameters.channels[0].protocol = comboBox_OTAProtocolChannel1.SelectedIndex;
                        configParameters.channels[0].fecMode = comboBox_FECModeChannel1.SelectedIndex;
                    #endregion

                    #region Channel 2 Copy
                        configParameters.channels[1].channelWidth = comboBox_widthChannel2.SelectedIndex;
                        // Channels 2 to 8 repeat the channel 1 mapping against their own numbered
                        // combo boxes. Each frequency box needs a selection or the copy fails.
                        configParameters.channels[1].frequency = Convert.ToDouble(comboBox_channel2Freq.Items[comboBox_channel2Freq.SelectedIndex].ToString());
                        configParameters.channels[1].power = comboBox_powerChannel2.SelectedIndex;
                        configParameters.channels[1].protocol = comboBox_OTAProtocolChannel2.SelectedIndex;
                        configParameters.channels[1].fecMode = comboBox_FECModeChannel2.SelectedIndex;
                    #endregion
                    #region Channel 3 Copy
                        configParameters.channels[2].channelWidth = comboBox_widthChannel3.SelectedIndex;
                        configParameters.channels[2].frequency = Convert.ToDouble(comboBox_channel3Freq.Items[comboBox_channel3Freq.SelectedIndex].ToString());
                        configParameters.channels[2].power = comboBox_powerChannel3.SelectedIndex;
                        configParameters.channels[2].protocol = comboBox_OTAProtocolChannel3.SelectedIndex;
                        configParameters.channels[2].fecMode = comboBox_FECModeChannel3.SelectedIndex;
                    #endregion
                    #region Channel 4 Copy
                        configParameters.channels[3].channelWidth = comboBox_widthChannel4.SelectedIndex;
                        configParameters.channels[3].frequency = Convert.ToDouble(comboBox_channel4Freq.Items[comboBox_channel4Freq.SelectedIndex].ToString());
                        configParameters.channels[3].power = comboBox_powerChannel4.SelectedIndex;
                        configParameters.channels[3].protocol = comboBox_OTAProtocolChannel4.SelectedIndex;
                        configParameters.channels[3].fecMode = comboBox_FECModeChannel4.SelectedIndex;
                    #endregion
                    #region Channel 5 Copy
                        configParameters.channels[4].channelWidth = comboBox_widthChannel5.SelectedIndex;
                        configParameters.channels[4].frequency = Convert.ToDouble(comboBox_channel5Freq.Items[comboBox_channel5Freq.SelectedIndex].ToString());
                        configParameters.channels[4].power = comboBox_powerChannel5.SelectedIndex;
                        configParameters.channels[4].protocol = comboBox_OTAProtocolChannel5.SelectedIndex;
                        configParameters.channels[4].fecMode = comboBox_FECModeChannel5.SelectedIndex;
                    #endregion
                    #region Channel 6 Copy
                        configParameters.channels[5].channelWidth = comboBox_widthChannel6.SelectedIndex;
                        configParameters.channels[5].frequency = Convert.ToDouble(comboBox_channel6Freq.Items[comboBox_channel6Freq.SelectedIndex].ToString());
                        configParameters.channels[5].power = comboBox_powerChannel6.SelectedIndex;
                        configParameters.channels[5].protocol = comboBox_OTAProtocolChannel6.SelectedIndex;
                        configParameters.channels[5].fecMode = comboBox_FECModeChannel6.SelectedIndex;
                    #endregion
                    #region Channel 7 Copy
                        configParameters.channels[6].channelWidth = comboBox_widthChannel7.SelectedIndex;
                        configParameters.channels[6].frequency = Convert.ToDouble(comboBox_channel7Freq.Items[comboBox_channel7Freq.SelectedIndex].ToString());
                        configParameters.channels[6].power = comboBox_powerChannel7.SelectedIndex;
                        configParameters.channels[6].protocol = comboBox_OTAProtocolChannel7.SelectedIndex;
                        configParameters.channels[6].fecMode = comboBox_FECModeChannel7.SelectedIndex;
                    #endregion
                    #region Channel 8 Copy
                        configParameters.channels[7].channelWidth = comboBox_widthChannel8.SelectedIndex;
                        configParameters.channels[7].frequency = Convert.ToDouble(comboBox_channel8Freq.Items[comboBox_channel8Freq.SelectedIndex].ToString());
                        configParameters.channels[7].power = comboBox_powerChannel8.SelectedIndex;
                        configParameters.channels[7].protocol = comboBox_OTAProtocolChannel8.SelectedIndex;
                        configParameters.channels[7].fecMode = comboBox_FECModeChannel8.SelectedIndex;
                    #endregion

                        #region Channel 1 FW Copy
                        // The fw channel settings are all copied as combo positions, and they are
                        // copied whatever the model's radio type. Both channel tables are
                        // therefore always filled in the returned object.
                        configParameters.fwChannels[0].networkID = comboBox_fwNetIDChannel1.SelectedIndex;
                        configParameters.fwChannels[0].frequencyKey = comboBox_fwFreqKeyChannel1.SelectedIndex;
                        configParameters.fwChannels[0].minPacket = comboBox_fwMinPacketChannel1.SelectedIndex;
                        configParameters.fwChannels[0].maxPacket = comboBox_fwMaxPacketChannel1.SelectedIndex;
                        configParameters.fwChannels[0].repeatersEnabled = comboBox_fwRepeatersChannel1.SelectedIndex;
                        #endregion
                        #region Channel 2 FW Copy
                        // fw channels 2 to 8 follow the same pattern. networkID and frequencyKey
                        // are positions in their lists, not the values shown to the user.
                        configParameters.fwChannels[1].networkID = comboBox_fwNetIDChannel2.SelectedIndex;
                        configParameters.fwChannels[1].frequencyKey = comboBox_fwFreqKeyChannel2.SelectedIndex;
                        configParameters.fwChannels[1].minPacket = comboBox_fwMinPacketChannel2.SelectedIndex;
                        configParameters.fwChannels[1].maxPacket = comboBox_fwMaxPacketChannel2.SelectedIndex;
                        configParameters.fwChannels[1].repeatersEnabled = comboBox_fwRepeatersChannel2.SelectedIndex;
                        #endregion
                        #region Channel 3 FW Copy
                        configParameters.fwChannels[2].networkID = comboBox_fwNetIDChannel3.SelectedIndex;
                        configParameters.fwChannels[2].frequencyKey = comboBox_fwFreqKeyChannel3.SelectedIndex;
                        configParameters.fwChannels[2].minPacket = comboBox_fwMinPacketChannel3.SelectedIndex;
                        configParameters.fwChannels[2].maxPacket = comboBox_fwMaxPacketChannel3.SelectedIndex;
                        configParameters.fwChannels[2].repeatersEnabled = comboBox_fwRepeatersChannel3.SelectedIndex;
                        #endregion
                        #region Channel 4 FW Copy
                        configParameters.fwChannels[3].networkID = comboBox_fwNetIDChannel4.SelectedIndex;
                        configParameters.fwChannels[3].frequencyKey = comboBox_fwFreqKeyChannel4.SelectedIndex;
                        configParameters.fwChannels[3].minPacket = comboBox_fwMinPacketChannel4.SelectedIndex;
                        configParameters.fwChannels[3].maxPacket = comboBox_fwMaxPacketChannel4.SelectedIndex;
                        configParameters.fwChannels[3].repeatersEnabled = comboBox_fwRepeatersChannel4.SelectedIndex;
                        #endregion
                        #region Channel 5 FW Copy
                        configParameters.fwChannels[4].networkID = comboBox_fwNetIDChannel5.SelectedIndex;
                        configParameters.fwChannels[4].frequencyKey = comboBox_fwFreqKeyChannel5.SelectedIndex;
                        configParameters.fwChannels[4].minPacket = comboBox_fwMinPacketChannel5.SelectedIndex;
                        configParameters.fwChannels[4].maxPacket = comboBox_fwMaxPacketChannel5.SelectedIndex;
                        configParameters.fwChannels[4].repeatersEnabled = comboBox_fwRepeatersChannel5.SelectedIndex;
                        #endregion
                        #region Channel 6 FW Copy
                        configParameters.fwChannels[5].networkID = comboBox_fwNetIDChannel6.SelectedIndex;
                        configParameters.fwChannels[5].frequencyKey = comboBox_fwFreqKeyChannel6.SelectedIndex;
                        configParameters.fwChannels[5].minPacket = comboBox_fwMinPacketChannel6.SelectedIndex;
                        configParameters.fwChannels[5].maxPacket = comboBox_fwMaxPacketChannel6.SelectedIndex;
                        configParameters.fwChannels[5].repeatersEnabled = comboBox_fwRepeatersChannel6.SelectedIndex;
                        #endregion
                        #region Channel 7 FW Copy
                        configParameters.fwChannels[6].networkID = comboBox_fwNetIDChannel7.SelectedIndex;
                        configParameters.fwChannels[6].frequencyKey = comboBox_fwFreqKeyChannel7.SelectedIndex;
                        configParameters.fwChannels[6].minPacket = comboBox_fwMinPacketChannel7.SelectedIndex;
                        configParameters.fwChannels[6].maxPacket = comboBox_fwMaxPacketChannel7.SelectedIndex;
                        configParameters.fwChannels[6].repeatersEnabled = comboBox_fwRepeatersChannel7.SelectedIndex;
                        #endregion
                        #region Channel 8 FW Copy
                        configParameters.fwChannels[7].networkID = comboBox_fwNetIDChannel8.SelectedIndex;
                        configParameters.fwChannels[7].frequencyKey = comboBox_fwFreqKeyChannel8.SelectedIndex;
                        configParameters.fwChannels[7].minPacket = comboBox_fwMinPacketChannel8.SelectedIndex;
                        configParameters.fwChannels[7].maxPacket = comboBox_fwMaxPacketChannel8.SelectedIndex;
                        configParameters.fwChannels[7].repeatersEnabled = comboBox_fwRepeatersChannel8.SelectedIndex;
                        #endregion

            #endregion

            #region Connection Configuration Settings Copy

                #region Connection 1 Copy
                    // connectionMode is a combo position. The dial-up number, username, password
                    // and APN are copied as raw text with no checks.
                    configParameters.connectionConfigs[0].connectionMode = comboBox_modeConnectionConfig1.SelectedIndex;
                    configParameters.connectionConfigs[0].dialUpNumber = textBox_dialNumConnectionConfig1.Text;
                    configParameters.connectionConfigs[0].username = textBox_usernameConnectionConfig1.Text;
                    configParameters.connectionConfigs[0].password = textBox_passwordConnectionConfig1.Text;
                    configParameters.connectionConfigs[0].apnName = textBox_APNConnectionConfig1.Text;
                    // The PIN is stored as an int, so leading zeros are dropped: "0042" becomes
                    // 42. Empty text throws FormatException even when usePin is unchecked.
                    configParameters.connectionConfigs[0].pin = Convert.ToInt32(textBox_PINConnectionConfig1.Text);
                    // usePin is saved independently of the PIN value. An unchecked box still
                    // requires parseable PIN text for the copy to finish.
                    if (checkBox_usePINConnectionConfig1.Checked == true)
                    {
                        configParameters.connectionConfigs[0].usePin = 1;
                    }
                    else
                    {
                        configParameters.connectionConfigs[0].usePin = 0;
                    }
                #endregion

                #region Connection 2 Copy
                    configParameters.connectionConfigs[1].connectionMode = comboBox_modeConnectionConfig2.SelectedIndex;
                    configParameters.connectionConfigs[1].dialUpNumber = textBox_dialNumConnectionConfig2.Text;
                    configParameters.connectionConfigs[1].username = textBox_usernameConnectionConfig2.Text;
                    configParameters.connectionConfigs[1].password = textBox_passwordConnectionConfig2.Text;
                    configParameters.connectionConfigs[1].apnName = textBox_APNConnectionConfig2.Text;
                    // Connection config 2 repeats the same fields. Its PIN box must also parse
                    // even if it is not in use.
                    configParameters.connectionConfigs[1].pin = Convert.ToInt32(textBox_PINConnectionConfig2.Text);
                    if (checkBox_usePINConnectionConfig2.Checked == true)
                    {
                        configParameters.connectionConfigs[1].usePin = 1;
                    }
                    else
                    {
                        configParameters.connectionConfigs[1].usePin = 0;
                    }
                #endregion

                #region Connection 3 Copy
                    configParameters.connectionConfigs[2].connectionMode = comboBox_modeConnectionConfig3.SelectedIndex;
                    configParameters.connectionConfigs[2].dialUpNumber = textBox_dialNumConnectionConfig3.Text;
                    configParameters.connectionConfigs[2].username = textBox_usernameConnectionConfig3.Text;
                    configParameters.connectionConfigs[2].password = textBox_passwordConnectionConfig3.Text;
                    configParameters.connectionConfigs[2].apnName = textBox_APNConnectionConfig3.Text;
                    // The third and last connection config. Index 2 must exist in
                    // connectionConfigs.
                    configParameters.connectionConfigs[2].pin = Convert.ToInt32(textBox_PINConnectionConfig3.Text);
                    if (checkBox_usePINConnectionConfig3.Checked == true)
                    {
                        configParameters.connectionConfigs[2].usePin = 1;
                    }
                    else
                    {
                        configParameters.connectionConfigs[2].usePin = 0;
                    }
                #endregion

            #endregion
#endregion
                // This line is reached only after every conversion and lookup above has succeeded.
                // A returned object is therefore marked valid, while a failed copy throws instead
                // of returning an object with isValid false.
                configParameters.isValid = true;
            return configParameters;
        }
        
        /// <summary>
        /// Runs for every attempt to close the window. The user's answer decides through e.Cancel
        /// whether the close goes ahead.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Warns that unsaved changes will be lost. The text does not check whether anything
            // has actually changed, so the prompt appears on every close.
            DialogResult confirmExit = MessageBox.Show("Exiting will cause any changes not saved to file to be lost.\r\n\r\nReally Exit?"
                , "Confim Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (confirmExit == DialogResult.Yes)
            {
                // The serial port field may be null if no connection was ever set up. Both the
                // null check and the IsOpen check are needed before calling Close.
                if (serialPort1 != null)
                {
                    // release port.
                    if (serialPort1.IsOpen)
                    {
                        // Closing the port here frees the COM port for other programs once the
                        // form is gone.
                        serialPort1.Close();
                    }
                }
                // Leaving Cancel false lets the close continue.
                e.Cancel = false;
            }
            else
            {
                // Setting Cancel true stops the close and keeps the form open, with its settings
                // and port state unchanged.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true only for non-empty text that IPAddress.TryParse accepts, which covers both
        /// IPv4 and IPv6 text. Null or empty input returns false without calling TryParse.
        /// </summary>
        public bool IsValidIP(string addr)
        {
            // TryParse requires an out target. The parsed address is not used afterwards; only the
            // success flag matters.
            IPAddress junk;
            bool valid = false;
            //check to make sure an ip address was provided
            if (string.IsNullOrEmpty(addr))
            {
                //no address provided so return false
                valid = false;
            }
            else
            {
                 // TryParse reports failure through its return value instead of throwing, so no
                 // try/catch is needed here.
                 valid = IPAddress.TryParse(addr, out junk);
            }
            return valid;
        }

        /// <summary>
        /// Returns true only for non-empty text that the testHostname regular expression matches.
        /// Null and empty input return false before the regex is used.
        /// </summary>
        public bool IsValidHostname(string hostname)
        {
            bool valid = false;
            //check to make sure a hostname was provided
            if (string.IsNullOrEmpty(hostname))
            {
                //no hostname provided so return false
                valid = false;
            }
            else
            {
                // Match succeeds if the pattern matches anywhere in the string. Whether the whole
                // hostname must fit depends on anchors inside the testHostname pattern.
                valid = testHostname.Match(hostname).Success;
            }
            return valid;
        }

        /// <summary>
        /// Accepts numeric text from 0 to 90 inclusive: "90" passes, "90.1" and "-1" fail. Negative
        /// values are excluded because the hemisphere is chosen with separate radio buttons.
        /// </summary>
        public bool IsValidLatitude(string latitude)
        {
            try
            {
                double testVal = Convert.ToDouble(latitude);
                // Both bounds are inclusive, so 0 and 90 pass.
                if (testVal > 90 || testVal < 0)
                    return (false);
                return (true);
            }
            catch
            {
                // A bare catch turns any parse failure, such as FormatException for "abc" or "",
                // into false.
                return (false);
            }
        }

        /// <summary>
        /// Accepts numeric text from 0 to 180 inclusive: "180" passes, "180.5" fails. East or west
        /// comes from the hemisphere buttons, so a negative value fails.
        /// </summary>
        public bool IsValidLongitude(string longitude)
        {
            try
            {
                double testVal = Convert.ToDouble(longitude);
                // Both bounds are inclusive, so 0 and 180 pass.
                if (testVal > 180 || testVal < 0)
                    return (false);
                return (true);
            }
            catch
            {
                return (false);
            }
        }

        /// <summary>
        /// Accepts whole numbers from 0 to 9999. "1234" passes, "12345" and "-1" fail, and "12.5"
        /// throws inside Convert.ToInt32 and returns false.
        /// </summary>
        public bool IsValidPIN(string pin)
        {
            try
            {
                // Convert.ToInt32 throws FormatException on empty or non-numeric text and
                // OverflowException past Int32 range. Both are caught below.
                int testVal = Convert.ToInt32(pin);
                // Four-digit PINs are allowed with leading zeros in the text. The numeric value
                // only ranges over 0 to 9999.
                if (testVal < 0 || testVal > 9999)
                    return (false);
                return (true);
            }
            catch (Exception)
            {
                return (false);
            }
        }

        /// <summary>
        /// Runs when focus leaves the profile 1 latitude box. Rejected text cancels the focus
        /// change so the user stays in the box, and the text turns red. Valid text turns black
        /// again.
        /// </summary>
        private void textBox_latitudeProfile1_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidLatitude(textBox_latitudeProfile1.Text) == false)
            {
                // Setting Cancel keeps focus in the box under the default WinForms validation
                // mode. The user cannot move to another control until the text passes.
                e.Cancel = true;
                // Red marks the rejected text. The else branch is needed to return it to black
                // once corrected.
                textBox_latitudeProfile1.ForeColor = Color.Red;
            }
            else
            {
                // Resetting to black here clears the red left by an earlier failed check.
                textBox_latitudeProfile1.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same latitude check for profile 2. Each of the four latitude boxes has its own handler
        /// naming its own control.
        /// </summary>
        private void textBox_latitudeProfile2_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidLatitude(textBox_latitudeProfile2.Text) == false)
            {
                e.Cancel = true;
                textBox_latitudeProfile2.ForeColor = Color.Red;
            }
            else
            {
                textBox_latitudeProfile2.ForeColor = Color.Black;
            }
        }

        private void textBox_latitudeProfile3_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidLatitude(textBox_latitudeProfile3.Text) == false)
            {
                e.Cancel = true;
                textBox_latitudeProfile3.ForeColor = Color.Red;
            }
            else
            {
                textBox_latitudeProfile3.ForeColor = Color.Black;
            }
        }

        private void textBox_latitudeProfile4_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidLatitude(textBox_latitudeProfile4.Text) == false)
            {
                e.Cancel = true;
                textBox_latitudeProfile4.ForeColor = Color.Red;
            }
            else
            {
                textBox_latitudeProfile4.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Longitude check for profile 1, with the 0 to 180 range from IsValidLongitude. Failure
        /// and success are handled the same way as the latitude handlers.
        /// </summary>
        private void textBox_longitudeProfile1_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidLongitude(textBox_longitudeProfile1.Text) == false)
            {
                e.Cancel = true;
                textBox_longitudeProfile1.ForeColor = Color.Red;
            }
            else
            {
                textBox_longitudeProfile1.ForeColor = Color.Black;
            }
        }

        private void textBox_longitudeProfile2_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidLongitude(textBox_longitudeProfile2.Text) == false)
            {
                e.Cancel = true;
                textBox_longitudeProfile2.ForeColor = Color.Red;
            }
            else
            {
                textBox_longitudeProfile2.ForeColor = Color.Black;
            }
        }

        private void textBox_longitudeProfile3_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidLongitude(textBox_longitudeProfile3.Text) == false)
            {
                e.Cancel = true;
                textBox_longitudeProfile3.ForeColor = Color.Red;
            }
            else
            {
                textBox_longitudeProfile3.ForeColor = Color.Black;
            }
        }

        private void textBox_longitudeProfile4_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidLongitude(textBox_longitudeProfile4.Text) == false)
            {
                e.Cancel = true;
                textBox_longitudeProfile4.ForeColor = Color.Red;
            }
            else
            {
                textBox_longitudeProfile4.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The server field accepts either a hostname or an IP address and is rejected only when
        /// both checks fail.
        /// </summary>
        private void textBox_serverIPProfile1_Validating(object sender, CancelEventArgs e)
        {
            if ((IsValidHostname(textBox_serverIPProfile1.Text) == false) && 
                (IsValidIP(textBox_serverIPProfile1.Text) == false))
            {
                e.Cancel = true;
                textBox_serverIPProfile1.ForeColor = Color.Red;
            }
            else
            {
                textBox_serverIPProfile1.ForeColor = Color.Black;
            }
        }

        private void textBox_serverIPProfile2_Validating(object sender, CancelEventArgs e)
        {
            if ((IsValidHostname(textBox_serverIPProfile2.Text) == false) &&
                (IsValidIP(textBox_serverIPProfile2.Text) == false))
            {
                e.Cancel = true;
                textBox_serverIPProfile2.ForeColor = Color.Red;
            }
            else
            {
                textBox_serverIPProfile2.ForeColor = Color.Black;
            }
        }

        private void textBox_serverIPProfile3_Validating(object sender, CancelEventArgs e)
        {
            if ((IsValidHostname(textBox_serverIPProfile3.Text) == false) &&
                (IsValidIP(textBox_serverIPProfile3.Text) == false))
            {
                e.Cancel = true;
                textBox_serverIPProfile3.ForeColor = Color.Red;
            }
            else
            {
                textBox_serverIPProfile3.ForeColor = Color.Black;
            }
        }

        private void textBox_serverIPProfile4_Validating(object sender, CancelEventArgs e)
        {
            if ((IsValidHostname(textBox_serverIPProfile4.Text) == false) &&
                (IsValidIP(textBox_serverIPProfile4.Text) == false))
            {
                e.Cancel = true;
                textBox_serverIPProfile4.ForeColor = Color.Red;
            }
            else
            {
                textBox_serverIPProfile4.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Accepts port numbers from 1 to 65535: "0" and "70000" are rejected. Unparseable text
        /// such as "" or "80a" throws and is caught, and gets the same red result.
        /// </summary>
        private void textBox_serverPortProfile1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text is converted twice, once for each bound. A throw from either conversion
                // goes to the catch block.
                if (Convert.ToInt32(textBox_serverPortProfile1.Text) > 65535 || Convert.ToInt32(textBox_serverPortProfile1.Text) <= 0)
                {
                    e.Cancel = true;
                    textBox_serverPortProfile1.ForeColor = Color.Red;
                }
                else
                {
                    textBox_serverPortProfile1.ForeColor = Color.Black;
                }
            }
            catch (Exception)
            {
                // FormatException and OverflowException end up here. The box is marked invalid
                // exactly as for an out-of-range number.
                e.Cancel = true;
                textBox_serverPortProfile1.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Same port rule for profile 2: 1 to 65535, with parse failures treated as invalid.
        /// </summary>
        private void textBox_serverPortProfile2_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox_serverPortProfile2.Text) > 65535 || Convert.ToInt32(textBox_serverPortProfile2.Text) <= 0)
                {
                    e.Cancel = true;
                    textBox_serverPortProfile2.ForeColor = Color.Red;
                }
                else
                {
                    textBox_serverPortProfile2.ForeColor = Color.Black;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
                textBox_serverPortProfile2.ForeColor = Color.Red;
            }
        }

        private void textBox_serverPortProfile3_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox_serverPortProfile3.Text) > 65535 || Convert.ToInt32(textBox_serverPortProfile3.Text) <= 0)
                {
                    e.Cancel = true;
                    textBox_serverPortProfile3.ForeColor = Color.Red;
                }
                else
                {
                    textBox_serverPortProfile3.ForeColor = Color.Black;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
                textBox_serverPortProfile3.ForeColor = Color.Red;
            }
        }

        private void textBox_serverPortProfile4_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox_serverPortProfile4.Text) > 65535 || Convert.ToInt32(textBox_serverPortProfile4.Text) <= 0)
                {
                    e.Cancel = true;
                    textBox_serverPortProfile4.ForeColor = Color.Red;
                }
                else
                {
                    textBox_serverPortProfile4.ForeColor = Color.Black;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
                textBox_serverPortProfile4.ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// PIN check for connection config 1. It runs whether or not the use-PIN box is checked, so
        /// even an unused PIN box must hold 0 to 9999.
        /// </summary>
        private void textBox_PINConnectionConfig1_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidPIN(textBox_PINConnectionConfig1.Text) == false)
            {
                e.Cancel = true;
                textBox_PINConnectionConfig1.ForeColor = Color.Red;
            }
            else
            {
                textBox_PINConnectionConfig1.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same PIN rule for connection config 2.
        /// </summary>
        private void textBox_PINConnectionConfig2_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidPIN(textBox_PINConnectionConfig2.Text) == false)
            {
                e.Cancel = true;
                textBox_PINConnectionConfig2.ForeColor = Color.Red;
            }
            else
            {
                textBox_PINConnectionConfig2.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same PIN rule for connection config 3, the last of the three connection configs.
        /// </summary>
        private void textBox_PINConnectionConfig3_Validating(object sender, CancelEventArgs e)
        {
            if (IsValidPIN(textBox_PINConnectionConfig3.Text) == false)
            {
                e.Cancel = true;
                textBox_PINConnectionConfig3.ForeColor = Color.Red;
            }
            else
            {
                textBox_PINConnectionConfig3.ForeColor = Color.Black;
            }
        }

    #region Profile Screen Actions and Event Handling
        
    #region Authenticate Selection

        /// <summary>
        /// Enables the profile 1 username and password boxes only while authentication is checked.
        /// Their text stays in place either way and is still copied into the configuration.
        /// </summary>
        private void checkBox_authenticateProfile1_CheckedChanged(object sender, EventArgs e)
        {
            // note that no need to handle unchecked, as they will be disabled and text ignored.
            textBox_passwordProfile1.Enabled = checkBox_authenticateProfile1.Checked;
            // Both boxes follow the checkbox state directly, so checking and unchecking need no
            // separate branches.
            textBox_usernameProfile1.Enabled = checkBox_authenticateProfile1.Checked;
        }
        /// <summary>
        /// Same coupling for profile 2's username and password boxes.
        /// </summary>
        private void checkBox_authenticateProfile2_CheckedChanged(object sender, EventArgs e)
        {
            // note that no need to handle unchecked, as they will be disabled and text ignored.
            textBox_passwordProfile2.Enabled = checkBox_authenticateProfile2.Checked;
            textBox_usernameProfile2.Enabled = checkBox_authenticateProfile2.Checked;
        }
    #endregion
    #endregion
    }
}
