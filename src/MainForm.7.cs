/*
 * Keeps the main form's settings controls consistent with each other by enabling, disabling,
 * relabelling or showing controls whenever a checkbox, radio button or combo box changes. Each
 * handler reads the current Checked or SelectedIndex of its own control, and sometimes of related
 * controls, and writes Enabled, Visible or Text on the controls that depend on it. The result
 * therefore rests on the present state of the controls rather than on which events fired earlier.
 * The connection-configuration handlers form a two-way link: changing a configuration's mode
 * pushes an enabled flag to that configuration and to every profile pointing at it, and changing a
 * profile's chosen configuration pulls the flag from that configuration's mode. The
 * connection-mode handlers switch a profile between server-style fields and organization-style
 * fields, and the menu handlers quit the application or show the about dialog.
 */
using System;
using System.Windows.Forms;

namespace DorbeZa
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// Profile 3's username and password boxes are editable only while authentication is
        /// ticked. Unticking disables both boxes but does not clear their Text, so the entered
        /// credentials reappear when the box is ticked again.
        /// </summary>
        private void checkBox_authenticateProfile3_CheckedChanged(object sender, EventArgs e)
        {
            textBox_passwordProfile3.Enabled = checkBox_authenticateProfile3.Checked;
            textBox_usernameProfile3.Enabled = checkBox_authenticateProfile3.Checked;
        }

        /// <summary>
        /// Same rule for profile 4. In connection mode 2 the profile's connection-mode handler
        /// disables the authenticate checkbox, so the user cannot reach this handler in that mode.
        /// </summary>
        private void checkBox_authenticateProfile4_CheckedChanged(object sender, EventArgs e)
        {
            textBox_passwordProfile4.Enabled = checkBox_authenticateProfile4.Checked;
            textBox_usernameProfile4.Enabled = checkBox_authenticateProfile4.Checked;
        }

        /// <summary>
        /// RadioButton raises CheckedChanged on the button that becomes checked and again on the
        /// one that becomes unchecked, so this one handler covers both directions. Choosing the
        /// static position enables the coordinate boxes and all four hemisphere buttons. When
        /// another radio button in the same container takes the selection, this runs with Checked
        /// false and disables them.
        /// </summary>
        private void radioButton_posStaticProfile1_CheckedChanged(object sender, EventArgs e)
        {
            textBox_latitudeProfile1.Enabled = radioButton_posStaticProfile1.Checked;
            textBox_longitudeProfile1.Enabled = radioButton_posStaticProfile1.Checked;
            // Only Enabled is changed on the hemisphere buttons, never Checked, so the chosen N/S
            // and E/W answers survive switching away from the static position and back.
            radioButton_latitudeHemNProfile1.Enabled = radioButton_posStaticProfile1.Checked;
            radioButton_latitudeHemSProfile1.Enabled = radioButton_posStaticProfile1.Checked;
            radioButton_longitudeHemEProfile1.Enabled = radioButton_posStaticProfile1.Checked;
            radioButton_longitudeHemWProfile1.Enabled = radioButton_posStaticProfile1.Checked;
        }

        /// <summary>
        /// Same enable-on-check rule for profile 2's coordinate boxes and hemisphere buttons; it
        /// relies on the same RadioButton behaviour to disable them when the selection moves away.
        /// </summary>
        private void radioButton_posStaticProfile2_CheckedChanged(object sender, EventArgs e)
        {
            textBox_latitudeProfile2.Enabled = radioButton_posStaticProfile2.Checked;
            textBox_longitudeProfile2.Enabled = radioButton_posStaticProfile2.Checked;
            radioButton_latitudeHemNProfile2.Enabled = radioButton_posStaticProfile2.Checked;
            radioButton_latitudeHemSProfile2.Enabled = radioButton_posStaticProfile2.Checked;
            radioButton_longitudeHemEProfile2.Enabled = radioButton_posStaticProfile2.Checked;
            radioButton_longitudeHemWProfile2.Enabled = radioButton_posStaticProfile2.Checked;
        }

        /// <summary>
        /// Same rule for profile 3.
        /// </summary>
        private void radioButton_posStaticProfile3_CheckedChanged(object sender, EventArgs e)
        {
            textBox_latitudeProfile3.Enabled = radioButton_posStaticProfile3.Checked;
            textBox_longitudeProfile3.Enabled = radioButton_posStaticProfile3.Checked;
            radioButton_latitudeHemNProfile3.Enabled = radioButton_posStaticProfile3.Checked;
            radioButton_latitudeHemSProfile3.Enabled = radioButton_posStaticProfile3.Checked;
            radioButton_longitudeHemEProfile3.Enabled = radioButton_posStaticProfile3.Checked;
            radioButton_longitudeHemWProfile3.Enabled = radioButton_posStaticProfile3.Checked;
        }

        /// <summary>
        /// Same rule for profile 4. A change to any one of these four handlers needs the same
        /// change in the other three to keep the profiles alike.
        /// </summary>
        private void radioButton_posStaticProfile4_CheckedChanged(object sender, EventArgs e)
        {
            textBox_latitudeProfile4.Enabled = radioButton_posStaticProfile4.Checked;
            textBox_longitudeProfile4.Enabled = radioButton_posStaticProfile4.Checked;
            radioButton_latitudeHemNProfile4.Enabled = radioButton_posStaticProfile4.Checked;
            radioButton_latitudeHemSProfile4.Enabled = radioButton_posStaticProfile4.Checked;
            radioButton_longitudeHemEProfile4.Enabled = radioButton_posStaticProfile4.Checked;
            radioButton_longitudeHemWProfile4.Enabled = radioButton_posStaticProfile4.Checked;
        }

        /// <summary>
        /// The PIN box for connection configuration 1 follows its checkbox. Disabling it keeps any
        /// PIN text already typed.
        /// </summary>
        private void checkBox_usePINConnectionConfig1_CheckedChanged(object sender, EventArgs e)
        {
            textBox_PINConnectionConfig1.Enabled = checkBox_usePINConnectionConfig1.Checked;
        }

        /// <summary>
        /// Same rule for connection configuration 2's PIN box.
        /// </summary>
        private void checkBox_usePINConnectionConfig2_CheckedChanged(object sender, EventArgs e)
        {
            textBox_PINConnectionConfig2.Enabled = checkBox_usePINConnectionConfig2.Checked;
        }

        /// <summary>
        /// Same rule for connection configuration 3's PIN box.
        /// </summary>
        private void checkBox_usePINConnectionConfig3_CheckedChanged(object sender, EventArgs e)
        {
            textBox_PINConnectionConfig3.Enabled = checkBox_usePINConnectionConfig3.Checked;
        }

        /// <summary>
        /// FEC mode can be chosen only while the first over-the-air protocol entry is selected. Any
        /// other entry, or no selection at all (SelectedIndex -1), disables the FEC box. For
        /// example, moving channel 1 from entry 0 to entry 1 greys out the FEC box but leaves its
        /// own selection unchanged.
        /// </summary>
        private void comboBox_OTAProtocolChannel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_FECModeChannel1.Enabled = comboBox_OTAProtocolChannel1.SelectedIndex == 0;
        }

        /// <summary>
        /// Same rule for channel 2: the FEC box is enabled only at protocol index 0.
        /// </summary>
        private void comboBox_OTAProtocolChannel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_FECModeChannel2.Enabled = comboBox_OTAProtocolChannel2.SelectedIndex == 0;
        }

        /// <summary>
        /// Same rule for channel 3.
        /// </summary>
        private void comboBox_OTAProtocolChannel3_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_FECModeChannel3.Enabled = comboBox_OTAProtocolChannel3.SelectedIndex == 0;
        }

        /// <summary>
        /// Same rule for channel 4.
        /// </summary>
        private void comboBox_OTAProtocolChannel4_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_FECModeChannel4.Enabled = comboBox_OTAProtocolChannel4.SelectedIndex == 0;
        }

        /// <summary>
        /// Same rule for channel 5.
        /// </summary>
        private void comboBox_OTAProtocolChannel5_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_FECModeChannel5.Enabled = comboBox_OTAProtocolChannel5.SelectedIndex == 0;
        }

        /// <summary>
        /// Same rule for channel 6.
        /// </summary>
        private void comboBox_OTAProtocolChannel6_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_FECModeChannel6.Enabled = comboBox_OTAProtocolChannel6.SelectedIndex == 0;
        }

        /// <summary>
        /// Same rule for channel 7.
        /// </summary>
        private void comboBox_OTAProtocolChannel7_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_FECModeChannel7.Enabled = comboBox_OTAProtocolChannel7.SelectedIndex == 0;
        }

        /// <summary>
        /// Same rule for channel 8. Each channel's FEC box depends only on its own protocol combo.
        /// </summary>
        private void comboBox_OTAProtocolChannel8_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_FECModeChannel8.Enabled = comboBox_OTAProtocolChannel8.SelectedIndex == 0;
        }

        /// <summary>
        /// Pushes the mode of connection configuration 1 out to the form. Index 0 enables and index
        /// 1 disables, and the flag goes both to the configuration's own options and to every
        /// profile whose configuration combo is at index 0, the index that refers to configuration
        /// 1. Any other index, including -1 while nothing is selected, changes nothing. For
        /// example, if profiles 2 and 4 are set to configuration 1 and the mode moves to index 1,
        /// setProfileConnectionOptions runs with false for profiles 2 and 4 only.
        /// </summary>
        private void comboBox_modeConnectionConfig1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_modeConnectionConfig1.SelectedIndex == 0)
            {
                setConnectionConfigOptions(1, true);
                // Each of the four profiles is tested on its own, so any number of profiles can
                // share one configuration and all follow its mode.
                if (comboBox_connectionConfigProfile1.SelectedIndex == 0)
                    setProfileConnectionOptions(1, true);
                if (comboBox_connectionConfigProfile2.SelectedIndex == 0)
                    setProfileConnectionOptions(2, true);
                if (comboBox_connectionConfigProfile3.SelectedIndex == 0)
                    setProfileConnectionOptions(3, true);
                if (comboBox_connectionConfigProfile4.SelectedIndex == 0)
                    setProfileConnectionOptions(4, true);
            }
            else if (comboBox_modeConnectionConfig1.SelectedIndex == 1)
            {
                
                // The disabling branch makes the same calls as the enabling one with false, so
                // toggling the mode back and forth swings the same set of controls.
                setConnectionConfigOptions(1, false);
                
                if (comboBox_connectionConfigProfile1.SelectedIndex == 0)
                    setProfileConnectionOptions(1, false);
                
                if (comboBox_connectionConfigProfile2.SelectedIndex == 0)
                    setProfileConnectionOptions(2, false);
                
                if (comboBox_connectionConfigProfile3.SelectedIndex == 0)
                    setProfileConnectionOptions(3, false);

                if (comboBox_connectionConfigProfile4.SelectedIndex == 0)
                    setProfileConnectionOptions(4, false);
            }

                
        }

        /// <summary>
        /// Configuration 2 is referred to by profile combo index 1, so only profiles at index 1
        /// follow this mode. The pairing is always configuration number minus one, and it must
        /// match the cases in the comboBox_connectionConfigProfile handlers.
        /// </summary>
        private void comboBox_modeConnectionConfig2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_modeConnectionConfig2.SelectedIndex == 0)
            {
                setConnectionConfigOptions(2, true);
                // Profiles pointing at configuration 1 or 3 are not touched here, so their options
                // keep the flag their own configuration gave them.
                if (comboBox_connectionConfigProfile1.SelectedIndex == 1)
                    setProfileConnectionOptions(1, true);
                if (comboBox_connectionConfigProfile2.SelectedIndex == 1)
                    setProfileConnectionOptions(2, true);
                if (comboBox_connectionConfigProfile3.SelectedIndex == 1)
                    setProfileConnectionOptions(3, true);
                if (comboBox_connectionConfigProfile4.SelectedIndex == 1)
                    setProfileConnectionOptions(4, true);
            }
            else if (comboBox_modeConnectionConfig2.SelectedIndex == 1)
            {
                // Index 1 disables configuration 2 and the profiles tied to it. Indices other than
                // 0 and 1 fall through both branches and leave everything as it was.
                setConnectionConfigOptions(2, false);
                if (comboBox_connectionConfigProfile1.SelectedIndex == 1)
                    setProfileConnectionOptions(1, false);

                if (comboBox_connectionConfigProfile2.SelectedIndex == 1)
                    setProfileConnectionOptions(2, false);

                if (comboBox_connectionConfigProfile3.SelectedIndex == 1)
                    setProfileConnectionOptions(3, false);

                if (comboBox_connectionConfigProfile4.SelectedIndex == 1)
                    setProfileConnectionOptions(4, false);
            }
        }

        /// <summary>
        /// Configuration 3 pairs with profile combo index 2, the highest index for which the
        /// profile handlers have a case.
        /// </summary>
        private void comboBox_modeConnectionConfig3_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (comboBox_modeConnectionConfig3.SelectedIndex == 0)
            {
                setConnectionConfigOptions(3, true);
                // As for the other configurations, only profiles whose combo currently points here
                // receive the new flag.
                if (comboBox_connectionConfigProfile1.SelectedIndex == 2)
                    setProfileConnectionOptions(1, true);
                if (comboBox_connectionConfigProfile2.SelectedIndex == 2)
                    setProfileConnectionOptions(2, true);
                if (comboBox_connectionConfigProfile3.SelectedIndex == 2)
                    setProfileConnectionOptions(3, true);
                if (comboBox_connectionConfigProfile4.SelectedIndex == 2)
                    setProfileConnectionOptions(4, true);
            }
            else if (comboBox_modeConnectionConfig3.SelectedIndex == 1)
            {
                // Disabling branch for configuration 3; like the others, it touches only the
                // configuration itself and the profiles at index 2.
                setConnectionConfigOptions(3, false);
                if (comboBox_connectionConfigProfile1.SelectedIndex == 2)
                    setProfileConnectionOptions(1, false);

                if (comboBox_connectionConfigProfile2.SelectedIndex == 2)
                    setProfileConnectionOptions(2, false);

                if (comboBox_connectionConfigProfile3.SelectedIndex == 2)
                    setProfileConnectionOptions(3, false);

                if (comboBox_connectionConfigProfile4.SelectedIndex == 2)
                    setProfileConnectionOptions(4, false);
            }
        }


        private void comboBox_widthChannel1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_widthChannel2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_widthChannel3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_widthChannel4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_widthChannel5_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_widthChannel6_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_widthChannel7_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_widthChannel8_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds profile 4's connection fields for the chosen connection mode. Every handled
        /// branch sets the whole group of labels, Enabled flags and visibility, so nothing a
        /// previous mode left behind survives. Only indices 0 to 3 are handled; any other value,
        /// such as -1, leaves the controls as they are.
        /// </summary>
        private void comboBox_connectionModeProfile4_SelectedIndexChanged(object sender, EventArgs e)
        {
               
                if (comboBox_connectionModeProfile4.SelectedIndex == 0)
                {
                    // Mode 0 is the only mode with the mountpoint box disabled. Its label text is
                    // still reset so it reads correctly if a later mode enables the box.
                    textBox_mountpointProfile4.Enabled = false;
                    label_hostnameProfile4.Text = "Server Hostname:";
                    label_MountpointNameProfile4.Text = "Mountpoint Name:";
                    label_passwordProfile4.Text = "Password:";
                    label_usernameProfile4.Text = "Username:";
                    label_serverPortProfile4.Enabled = true;
                    textBox_serverPortProfile4.Enabled = true;
                    checkBox_authenticateProfile4.Enabled = true;
                    // Username and password follow the authenticate checkbox again, matching
                    // checkBox_authenticateProfile4_CheckedChanged. This undoes mode 2, where the
                    // password was forced on and the username followed the other-org checkbox.
                    textBox_usernameProfile4.Enabled = checkBox_authenticateProfile4.Checked;
                    textBox_passwordProfile4.Enabled = checkBox_authenticateProfile4.Checked;
                    // The other-org checkbox is both disabled and hidden outside mode 2, so the
                    // user cannot change it. Its Checked value is kept and takes effect again when
                    // mode 2 is chosen.
                    checkBox_useOtherOrgProfile4.Enabled = false;
                    checkBox_useOtherOrgProfile4.Visible = false;
                    label_deviceIDProfile4.Visible = false;
                    label_deviceIDPrompt4.Visible = false;
                }
                else if (comboBox_connectionModeProfile4.SelectedIndex == 1 || comboBox_connectionModeProfile4.SelectedIndex == 3)
                {
                    // Modes 1 and 3 share one layout, identical to mode 0 except that the
                    // mountpoint box is editable.
                    textBox_mountpointProfile4.Enabled = true;
                    label_hostnameProfile4.Text = "Server Hostname:";
                    label_MountpointNameProfile4.Text = "Mountpoint Name:";
                    label_passwordProfile4.Text = "Password:";
                    label_usernameProfile4.Text = "Username:";
                    label_serverPortProfile4.Enabled = true;
                    textBox_serverPortProfile4.Enabled = true;
                    checkBox_authenticateProfile4.Enabled = true;
                    textBox_usernameProfile4.Enabled = checkBox_authenticateProfile4.Checked;
                    textBox_passwordProfile4.Enabled = checkBox_authenticateProfile4.Checked;
                    checkBox_useOtherOrgProfile4.Enabled = false;
                    checkBox_useOtherOrgProfile4.Visible = false;
                    label_deviceIDProfile4.Visible = false;
                    label_deviceIDPrompt4.Visible = false;
                }
                else if (comboBox_connectionModeProfile4.SelectedIndex == 2)
                {
                    // Mode 2 reuses the same boxes for organization-style fields by relabelling
                    // them. The hostname box becomes the organization name, the mountpoint box the
                    // base name, the password box the device password and the username box the
                    // other organization's name.
                    textBox_mountpointProfile4.Enabled = true;
                    label_hostnameProfile4.Text = "Organization Name:";
                    label_MountpointNameProfile4.Text = "Base Name:";
                    label_passwordProfile4.Text = "Device Password:";
                    label_usernameProfile4.Text = "Other Org Name:";
                    // Port entry and the authenticate checkbox are disabled in this mode. The
                    // password box is enabled no matter what the now-disabled authenticate
                    // checkbox says, so the device password can always be typed.
                    label_serverPortProfile4.Enabled = false;
                    textBox_serverPortProfile4.Enabled = false;
                    checkBox_authenticateProfile4.Enabled = false;
                    textBox_passwordProfile4.Enabled = true;
                    checkBox_useOtherOrgProfile4.Enabled = true;
                    checkBox_useOtherOrgProfile4.Visible = true;
                    // The other-org name is editable only while its checkbox is ticked.
                    // checkBox_useOtherOrgProfile4_CheckedChanged keeps the same rule for later
                    // toggles.
                    if (checkBox_useOtherOrgProfile4.Checked)
                        textBox_usernameProfile4.Enabled = true;
                    else
                        textBox_usernameProfile4.Enabled = false;
                    label_deviceIDProfile4.Visible = true;
                    label_deviceIDPrompt4.Visible = true;
                    // The device ID text depends on operationMode. Mode 2 appends the text of
                    // label_serialNumber to the fixed prefix, mode 3 shows the prefix with a
                    // placeholder suffix, and any other value leaves the label's earlier text. For
                    // example, with operationMode 2 and a serial label reading 123456, the label
                    // shows NorlavikRTKBridge-123456.
                    if (operationMode == 2)
                    {
                        // The serial number is read once, when this handler runs, so a later
                        // change to label_serialNumber appears here only after mode 2 is chosen
                        // again.
                        label_deviceIDProfile4.Text = "NorlavikRTKBridge-" + label_serialNumber.Text;
                    }
                    else if (operationMode == 3)
                    {
                        label_deviceIDProfile4.Text = "NorlavikRTKBridge-xxxxxx";
                    }
                }
                
        }

        private void comboBox_connectionModeProfile3_SelectedIndexChanged(object sender, EventArgs e)
        {
                // Same layout rules as the profile 4 handler, applied to profile 3's controls. The
                // four connection-mode handlers must stay in step for the profiles to behave
                // alike.
                if (comboBox_connectionModeProfile3.SelectedIndex == 0)
                {
                    textBox_mountpointProfile3.Enabled = false;
                    label_hostnameProfile3.Text = "Server Hostname:";
                    label_MountpointNameProfile3.Text = "Mountpoint Name:";
                    label_passwordProfile3.Text = "Password:";
                    label_usernameProfile3.Text = "Username:";
                    label_serverPortProfile3.Enabled = true;
                    textBox_serverPortProfile3.Enabled = true;
                    checkBox_authenticateProfile3.Enabled = true;
                    textBox_usernameProfile3.Enabled = checkBox_authenticateProfile3.Checked;
                    textBox_passwordProfile3.Enabled = checkBox_authenticateProfile3.Checked;
                    checkBox_useOtherOrgProfile3.Enabled = false;
                    checkBox_useOtherOrgProfile3.Visible = false;
                    label_deviceIDProfile3.Visible = false;
                    label_deviceIDPrompt3.Visible = false;
                }
                else if (comboBox_connectionModeProfile3.SelectedIndex == 1 || comboBox_connectionModeProfile3.SelectedIndex == 3)
                {
                    // Shared layout for modes 1 and 3: the server fields with an editable
                    // mountpoint, and credentials gated by the authenticate checkbox.
                    textBox_mountpointProfile3.Enabled = true;
                    label_hostnameProfile3.Text = "Server Hostname:";
                    label_MountpointNameProfile3.Text = "Mountpoint Name:";
                    label_passwordProfile3.Text = "Password:";
                    label_usernameProfile3.Text = "Username:";
                    label_serverPortProfile3.Enabled = true;
                    textBox_serverPortProfile3.Enabled = true;
                    checkBox_authenticateProfile3.Enabled = true;
                    textBox_usernameProfile3.Enabled = checkBox_authenticateProfile3.Checked;
                    textBox_passwordProfile3.Enabled = checkBox_authenticateProfile3.Checked;
                    checkBox_useOtherOrgProfile3.Enabled = false;
                    checkBox_useOtherOrgProfile3.Visible = false;
                    label_deviceIDProfile3.Visible = false;
                    label_deviceIDPrompt3.Visible = false;
                }
                else if (comboBox_connectionModeProfile3.SelectedIndex == 2)
                {
                    // Organization layout for profile 3; the authenticate checkbox is disabled and
                    // the password box stays enabled.
                    textBox_mountpointProfile3.Enabled = true;
                    label_hostnameProfile3.Text = "Organization Name:";
                    label_MountpointNameProfile3.Text = "Base Name:";
                    label_passwordProfile3.Text = "Device Password:";
                    label_usernameProfile3.Text = "Other Org Name:";
                    label_serverPortProfile3.Enabled = false;
                    textBox_serverPortProfile3.Enabled = false;
                    checkBox_authenticateProfile3.Enabled = false;
                    textBox_passwordProfile3.Enabled = true;
                    checkBox_useOtherOrgProfile3.Enabled = true;
                    checkBox_useOtherOrgProfile3.Visible = true;
                    if (checkBox_useOtherOrgProfile3.Checked)
                        textBox_usernameProfile3.Enabled = true;
                    else
                        textBox_usernameProfile3.Enabled = false;
                    label_deviceIDProfile3.Visible = true;
                    label_deviceIDPrompt3.Visible = true;
                    // The device ID is built from operationMode and the serial label at the moment
                    // this runs; operation modes other than 2 and 3 keep the previous text.
                    if (operationMode == 2)
                    {
                        label_deviceIDProfile3.Text = "NorlavikRTKBridge-" + label_serialNumber.Text;
                    }
                    else if (operationMode == 3)
                    {
                        label_deviceIDProfile3.Text = "NorlavikRTKBridge-xxxxxx";
                    }
                }
        }

        private void comboBox_connectionModeProfile2_SelectedIndexChanged(object sender, EventArgs e)
        {
                // Same layout rules for profile 2; an index outside 0 to 3 leaves every control
                // unchanged.
                if (comboBox_connectionModeProfile2.SelectedIndex == 0)
                {
                    textBox_mountpointProfile2.Enabled = false;
                    label_hostnameProfile2.Text = "Server Hostname:";
                    label_MountpointNameProfile2.Text = "Mountpoint Name:";
                    label_passwordProfile2.Text = "Password:";
                    label_usernameProfile2.Text = "Username:";
                    label_serverPortProfile2.Enabled = true;
                    textBox_serverPortProfile2.Enabled = true;
                    checkBox_authenticateProfile2.Enabled = true;
                    textBox_usernameProfile2.Enabled = checkBox_authenticateProfile2.Checked;
                    textBox_passwordProfile2.Enabled = checkBox_authenticateProfile2.Checked;
                    checkBox_useOtherOrgProfile2.Enabled = false;
                    checkBox_useOtherOrgProfile2.Visible = false;
                    label_deviceIDProfile2.Visible = false;
                    label_deviceIDPrompt2.Visible = false;
                }
                else if (comboBox_connectionModeProfile2.SelectedIndex == 1 || comboBox_connectionModeProfile2.SelectedIndex == 3)
                {
                    // Modes 1 and 3 for profile 2; they differ from mode 0 only by enabling the
                    // mountpoint box.
                    textBox_mountpointProfile2.Enabled = true;
                    label_hostnameProfile2.Text = "Server Hostname:";
                    label_MountpointNameProfile2.Text = "Mountpoint Name:";
                    label_passwordProfile2.Text = "Password:";
                    label_usernameProfile2.Text = "Username:";
                    label_serverPortProfile2.Enabled = true;
                    textBox_serverPortProfile2.Enabled = true;
                    checkBox_authenticateProfile2.Enabled = true;
                    textBox_usernameProfile2.Enabled = checkBox_authenticateProfile2.Checked;
                    textBox_passwordProfile2.Enabled = checkBox_authenticateProfile2.Checked;
                    checkBox_useOtherOrgProfile2.Enabled = false;
                    checkBox_useOtherOrgProfile2.Visible = false;
                    label_deviceIDProfile2.Visible = false;
                    label_deviceIDPrompt2.Visible = false;
                }
                else if (comboBox_connectionModeProfile2.SelectedIndex == 2)
                {
                    // Organization layout for profile 2; the port is disabled and the username
                    // depends on the other-org checkbox rather than on authentication.
                    textBox_mountpointProfile2.Enabled = true;
                    label_hostnameProfile2.Text = "Organization Name:";
                    label_MountpointNameProfile2.Text = "Base Name:";
                    label_passwordProfile2.Text = "Device Password:";
                    label_usernameProfile2.Text = "Other Org Name:";
                    label_serverPortProfile2.Enabled = false;
                    textBox_serverPortProfile2.Enabled = false;
                    checkBox_authenticateProfile2.Enabled = false;
                    textBox_passwordProfile2.Enabled = true;
                    checkBox_useOtherOrgProfile2.Enabled = true;
                    checkBox_useOtherOrgProfile2.Visible = true;
                    if (checkBox_useOtherOrgProfile2.Checked)
                        textBox_usernameProfile2.Enabled = true;
                    else
                        textBox_usernameProfile2.Enabled = false;
                    label_deviceIDProfile2.Visible = true;
                    label_deviceIDPrompt2.Visible = true;
                    // The device ID label is visible in this mode, but its text changes only for
                    // operationMode 2 or 3.
                    if (operationMode == 2)
                    {
                        label_deviceIDProfile2.Text = "NorlavikRTKBridge-" + label_serialNumber.Text;
                    }
                    else if (operationMode == 3)
                    {
                        label_deviceIDProfile2.Text = "NorlavikRTKBridge-xxxxxx";
                    }
                }
        }

        private void comboBox_connectionModeProfile1_SelectedIndexChanged(object sender, EventArgs e)
        {
                // Same layout rules for profile 1. As with the others, each branch writes the full
                // set of controls, so the result depends only on the selected index and the
                // related checkbox states.
                if (comboBox_connectionModeProfile1.SelectedIndex == 0)
                {
                    // The mountpoint box is disabled only in mode 0.
                    textBox_mountpointProfile1.Enabled = false;
                    label_hostnameProfile1.Text = "Server Hostname:";
                    label_MountpointNameProfile1.Text = "Mountpoint Name:";
                    label_passwordProfile1.Text = "Password:";
                    label_usernameProfile1.Text = "Username:";
                    label_serverPortProfile1.Enabled = true;
                    textBox_serverPortProfile1.Enabled = true;
                    checkBox_authenticateProfile1.Enabled = true;
                    // The credential boxes follow the authenticate checkbox again, whatever state
                    // mode 2's other-org box left the username in.
                    textBox_usernameProfile1.Enabled = checkBox_authenticateProfile1.Checked;
                    textBox_passwordProfile1.Enabled = checkBox_authenticateProfile1.Checked;
                    checkBox_useOtherOrgProfile1.Enabled = false;
                    checkBox_useOtherOrgProfile1.Visible = false;
                    label_deviceIDProfile1.Visible = false;
                    label_deviceIDPrompt1.Visible = false;
                }
                else if (comboBox_connectionModeProfile1.SelectedIndex == 1 || comboBox_connectionModeProfile1.SelectedIndex == 3)
                {
                    // Modes 1 and 3 for profile 1 share this branch; the authenticate checkbox is
                    // re-enabled and again governs the credential boxes.
                    textBox_mountpointProfile1.Enabled = true;
                    label_hostnameProfile1.Text = "Server Hostname:";
                    label_MountpointNameProfile1.Text = "Mountpoint Name:";
                    label_passwordProfile1.Text = "Password:";
                    label_usernameProfile1.Text = "Username:";
                    label_serverPortProfile1.Enabled = true;
                    textBox_serverPortProfile1.Enabled = true;
                    checkBox_authenticateProfile1.Enabled = true;
                    textBox_usernameProfile1.Enabled = checkBox_authenticateProfile1.Checked;
                    textBox_passwordProfile1.Enabled = checkBox_authenticateProfile1.Checked;
                    checkBox_useOtherOrgProfile1.Enabled = false;
                    checkBox_useOtherOrgProfile1.Visible = false;
                    label_deviceIDProfile1.Visible = false;
                    label_deviceIDPrompt1.Visible = false;
                }
                else if (comboBox_connectionModeProfile1.SelectedIndex == 2)
                {
                    // Organization layout for profile 1; the server port and authenticate controls
                    // are disabled, and the other-org and device ID controls appear.
                    textBox_mountpointProfile1.Enabled = true;
                    label_hostnameProfile1.Text = "Organization Name:";
                    label_MountpointNameProfile1.Text = "Base Name:";
                    label_passwordProfile1.Text = "Device Password:";
                    label_usernameProfile1.Text = "Other Org Name:";
                    label_serverPortProfile1.Enabled = false;
                    textBox_serverPortProfile1.Enabled = false;
                    checkBox_authenticateProfile1.Enabled = false;
                    textBox_passwordProfile1.Enabled = true;
                    checkBox_useOtherOrgProfile1.Enabled = true;
                    checkBox_useOtherOrgProfile1.Visible = true;
                    // The username box follows the other-org checkbox, the same rule
                    // checkBox_useOtherOrgProfile1_CheckedChanged applies on later toggles.
                    if (checkBox_useOtherOrgProfile1.Checked)
                        textBox_usernameProfile1.Enabled = true;
                    else
                        textBox_usernameProfile1.Enabled = false;
                    label_deviceIDProfile1.Visible = true;
                    label_deviceIDPrompt1.Visible = true;
                    // For operationMode 2 the ID is built from the serial label; for 3 a
                    // placeholder suffix is used; otherwise the label keeps its previous text.
                    if (operationMode == 2)
                    {
                        label_deviceIDProfile1.Text = "NorlavikRTKBridge-" + label_serialNumber.Text;
                    }
                    else if (operationMode == 3)
                    {
                        label_deviceIDProfile1.Text = "NorlavikRTKBridge-xxxxxx";
                    }
                }
        }

        /// <summary>
        /// Pulls the enabled flag for profile 1 from the configuration it now points at. Combo
        /// index 0, 1 or 2 selects configuration 1, 2 or 3, and that configuration's mode index 0
        /// enables the profile's options while index 1 disables them. For example, choosing index 1
        /// while configuration 2's mode is at index 1 calls setProfileConnectionOptions(1, false).
        /// </summary>
        private void comboBox_connectionConfigProfile1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The range check admits 0 to 3, but only 0 to 2 have a case, so index 3 calls
            // nothing. -1, or a configuration whose mode combo has no selection, also leaves the
            // profile's options as they were.
            if (comboBox_connectionConfigProfile1.SelectedIndex >= 0 && comboBox_connectionConfigProfile1.SelectedIndex <= 3)
            {
                switch (comboBox_connectionConfigProfile1.SelectedIndex)
                {
                    // This handler uses the same index pairing as
                    // comboBox_modeConnectionConfig1_SelectedIndexChanged, so a profile ends in
                    // the same state whether its configuration or the configuration's mode was
                    // changed last.
                    case 0:
                        if (comboBox_modeConnectionConfig1.SelectedIndex == 1)
                            setProfileConnectionOptions(1, false);
                        else if (comboBox_modeConnectionConfig1.SelectedIndex == 0)
                            setProfileConnectionOptions(1, true);
                        break;
                    // Index 1 reads configuration 2's mode, the same pairing that
                    // comboBox_modeConnectionConfig2_SelectedIndexChanged uses when pushing.
                    case 1:
                        if (comboBox_modeConnectionConfig2.SelectedIndex == 1)
                            setProfileConnectionOptions(1, false);
                        else if (comboBox_modeConnectionConfig2.SelectedIndex == 0)
                            setProfileConnectionOptions(1, true);
                        break;
                    // Index 2 reads configuration 3's mode.
                    case 2:
                        if (comboBox_modeConnectionConfig3.SelectedIndex == 1)
                            setProfileConnectionOptions(1, false);
                        else if (comboBox_modeConnectionConfig3.SelectedIndex == 0)
                            setProfileConnectionOptions(1, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Same pull rule for profile 2: the configuration picked by index 0, 1 or 2 supplies the
        /// enabled flag through its mode combo.
        /// </summary>
        private void comboBox_connectionConfigProfile2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 passes this check but matches no case below, so nothing changes.
            if (comboBox_connectionConfigProfile2.SelectedIndex >= 0 && comboBox_connectionConfigProfile2.SelectedIndex <= 3)
            {
                switch (comboBox_connectionConfigProfile2.SelectedIndex)
                {
                    case 0:
                        if (comboBox_modeConnectionConfig1.SelectedIndex == 1)
                            setProfileConnectionOptions(2, false);
                        else if (comboBox_modeConnectionConfig1.SelectedIndex == 0)
                            setProfileConnectionOptions(2, true);
                        break;
                    case 1:
                        if (comboBox_modeConnectionConfig2.SelectedIndex == 1)
                            setProfileConnectionOptions(2, false);
                        else if (comboBox_modeConnectionConfig2.SelectedIndex == 0)
                            setProfileConnectionOptions(2, true);
                        break;
                    case 2:
                        if (comboBox_modeConnectionConfig3.SelectedIndex == 1)
                            setProfileConnectionOptions(2, false);
                        else if (comboBox_modeConnectionConfig3.SelectedIndex == 0)
                            setProfileConnectionOptions(2, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Same pull rule for profile 3.
        /// </summary>
        private void comboBox_connectionConfigProfile3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_connectionConfigProfile3.SelectedIndex >= 0 && comboBox_connectionConfigProfile3.SelectedIndex <= 3)
            {
                switch (comboBox_connectionConfigProfile3.SelectedIndex)
                {
                    case 0:
                        if (comboBox_modeConnectionConfig1.SelectedIndex == 1)
                            setProfileConnectionOptions(3, false);
                        else if (comboBox_modeConnectionConfig1.SelectedIndex == 0)
                            setProfileConnectionOptions(3, true);
                        break;
                    case 1:
                        if (comboBox_modeConnectionConfig2.SelectedIndex == 1)
                            setProfileConnectionOptions(3, false);
                        else if (comboBox_modeConnectionConfig2.SelectedIndex == 0)
                            setProfileConnectionOptions(3, true);
                        break;
                    case 2:
                        if (comboBox_modeConnectionConfig3.SelectedIndex == 1)
                            setProfileConnectionOptions(3, false);
                        else if (comboBox_modeConnectionConfig3.SelectedIndex == 0)
                            setProfileConnectionOptions(3, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Same pull rule for profile 4. These four handlers and the three mode handlers above must
        /// keep one index pairing, or profiles will disagree with their configurations.
        /// </summary>
        private void comboBox_connectionConfigProfile4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_connectionConfigProfile4.SelectedIndex >= 0 && comboBox_connectionConfigProfile4.SelectedIndex <= 3)
            {
                switch (comboBox_connectionConfigProfile4.SelectedIndex)
                {
                    case 0:
                        if (comboBox_modeConnectionConfig1.SelectedIndex == 1)
                            setProfileConnectionOptions(4, false);
                        else if (comboBox_modeConnectionConfig1.SelectedIndex == 0)
                            setProfileConnectionOptions(4, true);
                        break;
                    case 1:
                        if (comboBox_modeConnectionConfig2.SelectedIndex == 1)
                            setProfileConnectionOptions(4, false);
                        else if (comboBox_modeConnectionConfig2.SelectedIndex == 0)
                            setProfileConnectionOptions(4, true);
                        break;
                    case 2:
                        if (comboBox_modeConnectionConfig3.SelectedIndex == 1)
                            setProfileConnectionOptions(4, false);
                        else if (comboBox_modeConnectionConfig3.SelectedIndex == 0)
                            setProfileConnectionOptions(4, true);
                        break;
                }
            }
        }

       

        /// <summary>
        /// Profile 1's other-org name box is editable only while this checkbox is ticked. The
        /// checkbox is visible and enabled only in connection mode 2, so the user reaches this
        /// handler only there. The connection-mode handler applies the same rule when mode 2 is
        /// chosen.
        /// </summary>
        private void checkBox_useOtherOrgProfile1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_useOtherOrgProfile1.Checked)
                textBox_usernameProfile1.Enabled = true;
            else
                textBox_usernameProfile1.Enabled = false;
        }

        /// <summary>
        /// Same rule for profile 4's other-org name box.
        /// </summary>
        private void checkBox_useOtherOrgProfile4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_useOtherOrgProfile4.Checked)
                textBox_usernameProfile4.Enabled = true;
            else
                textBox_usernameProfile4.Enabled = false;
        }

        /// <summary>
        /// Same rule for profile 3's other-org name box.
        /// </summary>
        private void checkBox_useOtherOrgProfile3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_useOtherOrgProfile3.Checked)
                textBox_usernameProfile3.Enabled = true;
            else
                textBox_usernameProfile3.Enabled = false;
        }

        /// <summary>
        /// Same rule for profile 2's other-org name box.
        /// </summary>
        private void checkBox_useOtherOrgProfile2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_useOtherOrgProfile2.Checked)
                textBox_usernameProfile2.Enabled = true;
            else
                textBox_usernameProfile2.Enabled = false;
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the application's open forms and ends its message loops, so
            // this quits the whole program rather than only hiding the main form.
            System.Windows.Forms.Application.Exit();
        }

        /* Help Menu */

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The about dialog is modal: ShowDialog does not return until the user closes it, and
            // the main form cannot be used meanwhile.
            AboutBox1 AboutDialog = new AboutBox1();
            AboutDialog.ShowDialog();
            // A form shown with ShowDialog is only hidden when closed, not disposed, so it is
            // disposed here once ShowDialog has returned.
            AboutDialog.Dispose();
        }
    }
}
