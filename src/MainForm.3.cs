/*
 * Builds the main configuration window's starting state. The constructor fills the drop-downs with
 * their fixed choice lists, then sets the connection and mode state before the startup and
 * mode-label routines run. The default routines later pick entries in those lists by position
 * only, so setDefaultsProfile, setDefaultChannels and the two model-driven routines depend on the
 * item order laid down in populateIndexes. setGlobalDefaults and setConfigDefaults both read
 * currentBridgeModel and branch on its modem, GPS and radio types. They call the per-profile and
 * per-channel default routines, then point the active profile and channel selectors at their first
 * entries.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ns;

namespace DorbeZa
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Matches a whole string made of zero or more dot-terminated labels followed by a final
		/// label. Inner labels may start with a digit, but the final label must start with a
		/// letter. Every label may contain hyphens only between its first and last characters. For
		/// example "a-b.cd" matches, "1.2" fails because the last label starts with a digit, and
		/// "a-.b" fails because a label ends in a hyphen. No length limits are enforced.
		/// </summary>
		private Regex testHostname = new Regex("^(([a-zA-Z0-9]|[a-zA-Z0-9][a-zA-Z0-9\\-]*[a-zA-Z0-9])\\.)*([A-Za-z]|[A-Za-z][A-Za-z0-9\\-]*[A-Za-z0-9])$");

		/// <summary>
		/// The steps run in a fixed order: the controls are created first, then their lists are
		/// filled, then the state flags are set, and only then do the startup and label routines
		/// run.
		/// </summary>
		public MainForm()
		{
			// Must come first, because every control touched below is created here; any access
			// before it would hit null fields.
			InitializeComponent();
			// The window title is a fixed string with Constants.Version appended.
			this.Text = "Norlavik RTK Bridge Configuration Utility v" + Constants.Version;

			// Fills the item lists before anything assigns SelectedIndex, because WinForms throws
			// ArgumentOutOfRangeException for an index at or beyond Items.Count.
			populateIndexes();

			disableButtons();
			connected = false;
			
			// The mode is set to offline and connected is cleared before initalStartupConditions
			// and updateModeLabel run, so both of them see the offline state.
			operationMode = OPERATION_MODE_OFFLINE;
			initalStartupConditions();
			updateModeLabel();
		}

		#region Initalization

		/// <summary>
		/// Runs once from the constructor. Items.Add appends, so a second call would duplicate
		/// every entry and shift nothing, leaving the default indexes still valid but the lists
		/// doubled.
		/// </summary>
		private void populateIndexes()
		{
			// GetPortNames returns the ports present at this moment. They are sorted with the
			// comparer so the list order follows it rather than the system's enumeration order.
			string[] serialPorts = SerialPort.GetPortNames();
			NumericComparer comparer = new NumericComparer();
			Array.Sort(serialPorts, comparer);

			//Add COM port indexes
			if (serialPorts.Length > 0)
			{
				foreach (string serialPort in serialPorts)
				{
					comboBox_comPort.Items.Add(serialPort);
				}
				// The first sorted port is preselected so a connection can be attempted without
				// picking one.
				comboBox_comPort.SelectedIndex = 0;
			}
			else
			{
				// With no ports, the COM list stays empty with SelectedIndex -1, and connecting is
				// blocked by disabling the button.
				button_connect.Enabled = false;
			}

			//Add Active Channel indexes
			for (int i = 1; i <= 8; i++)
			{
				// Both active-channel lists hold "1" to "8", so the index is always the channel
				// number minus one; index 0 selects channel 1.
				comboBox_activeChannel.Items.Add(i.ToString());
				comboBox_fwActiveChannel.Items.Add(i.ToString());
			}

			//Add Active Profile indexes
			for (int i = 1; i <= 4; i++)
			{
				// Holds profiles "1" to "4", so index = profile - 1.
				comboBox_activeProfile.Items.Add(i.ToString());
			}
			
			//Populate Channel Bandwidth
			comboBox_widthChannel1.Items.Add("25");
			// Order matters: index 0 is "25" and index 1 is "12.5". setDefaultChannels selects
			// index 0.
			comboBox_widthChannel1.Items.Add("12.5");

			comboBox_widthChannel2.Items.Add("25");
			comboBox_widthChannel2.Items.Add("12.5");

			comboBox_widthChannel3.Items.Add("25");
			comboBox_widthChannel3.Items.Add("12.5");

			comboBox_widthChannel4.Items.Add("25");
			comboBox_widthChannel4.Items.Add("12.5");

			comboBox_widthChannel5.Items.Add("25");
			comboBox_widthChannel5.Items.Add("12.5");

			comboBox_widthChannel6.Items.Add("25");
			comboBox_widthChannel6.Items.Add("12.5");

			comboBox_widthChannel7.Items.Add("25");
			comboBox_widthChannel7.Items.Add("12.5");

			comboBox_widthChannel8.Items.Add("25");
			comboBox_widthChannel8.Items.Add("12.5");

			//Populate Channel Power Level
			comboBox_powerChannel1.Items.Add("1000");
			// Order is 1000, 500, 200, 100, so the default index 0 chosen in setDefaultChannels is
			// "1000".
			comboBox_powerChannel1.Items.Add("500");
			comboBox_powerChannel1.Items.Add("200");
			comboBox_powerChannel1.Items.Add("100");

			comboBox_powerChannel2.Items.Add("1000");
			comboBox_powerChannel2.Items.Add("500");
			comboBox_powerChannel2.Items.Add("200");
			comboBox_powerChannel2.Items.Add("100");

			comboBox_powerChannel3.Items.Add("1000");
			comboBox_powerChannel3.Items.Add("500");
			comboBox_powerChannel3.Items.Add("200");
			comboBox_powerChannel3.Items.Add("100");

			comboBox_powerChannel4.Items.Add("1000");
			comboBox_powerChannel4.Items.Add("500");
			comboBox_powerChannel4.Items.Add("200");
			comboBox_powerChannel4.Items.Add("100");

			comboBox_powerChannel5.Items.Add("1000");
			comboBox_powerChannel5.Items.Add("500");
			comboBox_powerChannel5.Items.Add("200");
			comboBox_powerChannel5.Items.Add("100");

			comboBox_powerChannel6.Items.Add("1000");
			comboBox_powerChannel6.Items.Add("500");
			comboBox_powerChannel6.Items.Add("200");
			comboBox_powerChannel6.Items.Add("100");

			comboBox_powerChannel7.Items.Add("1000");
			comboBox_powerChannel7.Items.Add("500");
			comboBox_powerChannel7.Items.Add("200");
			comboBox_powerChannel7.Items.Add("100");

			comboBox_powerChannel8.Items.Add("1000");
			comboBox_powerChannel8.Items.Add("500");
			comboBox_powerChannel8.Items.Add("200");
			comboBox_powerChannel8.Items.Add("100");

			//Populate Channel OTA Protocol
			comboBox_OTAProtocolChannel1.Items.Add("Satel 3AS");
			// Order is Satel 3AS (0), 19200 4FSK (1), 9600 GMSK (2), Trimtalk (3).
			// setDefaultChannels selects index 2, which is "9600 GMSK".
			comboBox_OTAProtocolChannel1.Items.Add("19200 4FSK");
			comboBox_OTAProtocolChannel1.Items.Add("9600 GMSK");
			comboBox_OTAProtocolChannel1.Items.Add("Trimtalk");

			comboBox_OTAProtocolChannel2.Items.Add("Satel 3AS");
			comboBox_OTAProtocolChannel2.Items.Add("19200 4FSK");
			comboBox_OTAProtocolChannel2.Items.Add("9600 GMSK");
			comboBox_OTAProtocolChannel2.Items.Add("Trimtalk");

			comboBox_OTAProtocolChannel3.Items.Add("Satel 3AS");
			comboBox_OTAProtocolChannel3.Items.Add("19200 4FSK");
			comboBox_OTAProtocolChannel3.Items.Add("9600 GMSK");
			comboBox_OTAProtocolChannel3.Items.Add("Trimtalk");

			comboBox_OTAProtocolChannel4.Items.Add("Satel 3AS");
			comboBox_OTAProtocolChannel4.Items.Add("19200 4FSK");
			comboBox_OTAProtocolChannel4.Items.Add("9600 GMSK");
			comboBox_OTAProtocolChannel4.Items.Add("Trimtalk");

			comboBox_OTAProtocolChannel5.Items.Add("Satel 3AS");
			comboBox_OTAProtocolChannel5.Items.Add("19200 4FSK");
			comboBox_OTAProtocolChannel5.Items.Add("9600 GMSK");
			comboBox_OTAProtocolChannel5.Items.Add("Trimtalk");

			comboBox_OTAProtocolChannel6.Items.Add("Satel 3AS");
			comboBox_OTAProtocolChannel6.Items.Add("19200 4FSK");
			comboBox_OTAProtocolChannel6.Items.Add("9600 GMSK");
			comboBox_OTAProtocolChannel6.Items.Add("Trimtalk");

			comboBox_OTAProtocolChannel7.Items.Add("Satel 3AS");
			comboBox_OTAProtocolChannel7.Items.Add("19200 4FSK");
			comboBox_OTAProtocolChannel7.Items.Add("9600 GMSK");
			comboBox_OTAProtocolChannel7.Items.Add("Trimtalk");

			comboBox_OTAProtocolChannel8.Items.Add("Satel 3AS");
			comboBox_OTAProtocolChannel8.Items.Add("19200 4FSK");
			comboBox_OTAProtocolChannel8.Items.Add("9600 GMSK");
			comboBox_OTAProtocolChannel8.Items.Add("Trimtalk");
			
			//Populate FEC Mode
			comboBox_FECModeChannel1.Items.Add("OFF");
			// Index 0 is "OFF" and index 1 is "ON".
			comboBox_FECModeChannel1.Items.Add("ON");

			comboBox_FECModeChannel2.Items.Add("OFF");
			comboBox_FECModeChannel2.Items.Add("ON");

			comboBox_FECModeChannel3.Items.Add("OFF");
			comboBox_FECModeChannel3.Items.Add("ON");

			comboBox_FECModeChannel4.Items.Add("OFF");
			comboBox_FECModeChannel4.Items.Add("ON");

			comboBox_FECModeChannel5.Items.Add("OFF");
			comboBox_FECModeChannel5.Items.Add("ON");

			comboBox_FECModeChannel6.Items.Add("OFF");
			comboBox_FECModeChannel6.Items.Add("ON");

			comboBox_FECModeChannel7.Items.Add("OFF");
			comboBox_FECModeChannel7.Items.Add("ON");

			comboBox_FECModeChannel8.Items.Add("OFF");
			comboBox_FECModeChannel8.Items.Add("ON");

			//Populate FW NetID Indexes
			for (int i = 0; i <= 4095; i++)
			{
				// Values 0 to 4095 give 4096 entries per list, so each entry's index equals its
				// value. Across eight lists this loop makes 32768 Add calls.
				comboBox_fwNetIDChannel1.Items.Add(i.ToString());
				comboBox_fwNetIDChannel2.Items.Add(i.ToString());
				comboBox_fwNetIDChannel3.Items.Add(i.ToString());
				comboBox_fwNetIDChannel4.Items.Add(i.ToString());
				comboBox_fwNetIDChannel5.Items.Add(i.ToString());
				comboBox_fwNetIDChannel6.Items.Add(i.ToString());
				comboBox_fwNetIDChannel7.Items.Add(i.ToString());
				comboBox_fwNetIDChannel8.Items.Add(i.ToString());
			}
			
			//Populate Frequency Indexes
			for (int i = 0; i <= 15; i++)
			{
				// Values 0 to 15 give 16 entries, so index equals value.
				comboBox_fwFreqKeyChannel1.Items.Add(i.ToString());
				comboBox_fwFreqKeyChannel2.Items.Add(i.ToString());
				comboBox_fwFreqKeyChannel3.Items.Add(i.ToString());
				comboBox_fwFreqKeyChannel4.Items.Add(i.ToString());
				comboBox_fwFreqKeyChannel5.Items.Add(i.ToString());
				comboBox_fwFreqKeyChannel6.Items.Add(i.ToString());
				comboBox_fwFreqKeyChannel7.Items.Add(i.ToString());
				comboBox_fwFreqKeyChannel8.Items.Add(i.ToString());
			}
			
			//Populate Max/Min Packet Size Indexes
			for (int i = 0; i <= 9; i++)
			{
				// Max and min lists share the same 0 to 9 range of ten entries, so index equals
				// value in both.
				comboBox_fwMaxPacketChannel1.Items.Add(i.ToString());
				comboBox_fwMaxPacketChannel2.Items.Add(i.ToString());
				comboBox_fwMaxPacketChannel3.Items.Add(i.ToString());
				comboBox_fwMaxPacketChannel4.Items.Add(i.ToString());
				comboBox_fwMaxPacketChannel5.Items.Add(i.ToString());
				comboBox_fwMaxPacketChannel6.Items.Add(i.ToString());
				comboBox_fwMaxPacketChannel7.Items.Add(i.ToString());
				comboBox_fwMaxPacketChannel8.Items.Add(i.ToString());

				comboBox_fwMinPacketChannel1.Items.Add(i.ToString());
				comboBox_fwMinPacketChannel2.Items.Add(i.ToString());
				comboBox_fwMinPacketChannel3.Items.Add(i.ToString());
				comboBox_fwMinPacketChannel4.Items.Add(i.ToString());
				comboBox_fwMinPacketChannel5.Items.Add(i.ToString());
				comboBox_fwMinPacketChannel6.Items.Add(i.ToString());
				comboBox_fwMinPacketChannel7.Items.Add(i.ToString());
				comboBox_fwMinPacketChannel8.Items.Add(i.ToString());
			}
			
			//Populate Repeaters Indexes
			comboBox_fwRepeatersChannel1.Items.Add("Disabled");
			// "Disabled" is index 0 and "Enabled" is index 1.
			comboBox_fwRepeatersChannel1.Items.Add("Enabled");

			comboBox_fwRepeatersChannel2.Items.Add("Disabled");
			comboBox_fwRepeatersChannel2.Items.Add("Enabled");

			comboBox_fwRepeatersChannel3.Items.Add("Disabled");
			comboBox_fwRepeatersChannel3.Items.Add("Enabled");

			comboBox_fwRepeatersChannel4.Items.Add("Disabled");
			comboBox_fwRepeatersChannel4.Items.Add("Enabled");

			comboBox_fwRepeatersChannel5.Items.Add("Disabled");
			comboBox_fwRepeatersChannel5.Items.Add("Enabled");

			comboBox_fwRepeatersChannel6.Items.Add("Disabled");
			comboBox_fwRepeatersChannel6.Items.Add("Enabled");

			comboBox_fwRepeatersChannel7.Items.Add("Disabled");
			comboBox_fwRepeatersChannel7.Items.Add("Enabled");

			comboBox_fwRepeatersChannel8.Items.Add("Disabled");
			comboBox_fwRepeatersChannel8.Items.Add("Enabled");

			//Populate Modem Config Connection Config
			comboBox_modeConnectionConfig1.Items.Add("IP/NTRIP");

			// Each connection-config list gets a single entry, so index 0 is the only valid
			// selection.
			comboBox_modeConnectionConfig2.Items.Add("IP/NTRIP");

			comboBox_modeConnectionConfig3.Items.Add("IP/NTRIP");

			//populate Profile connection modes
			comboBox_connectionModeProfile1.Items.Add("RAW TCP");
			// Order is RAW TCP (0), NTRIP 1.0 (1), IBSS (2), NTRIP 2.0 (3). setDefaultsProfile
			// relies on index 1 being NTRIP 1.0.
			comboBox_connectionModeProfile1.Items.Add("NTRIP 1.0");
			comboBox_connectionModeProfile1.Items.Add("IBSS");
			comboBox_connectionModeProfile1.Items.Add("NTRIP 2.0");

			comboBox_connectionModeProfile2.Items.Add("RAW TCP");
			comboBox_connectionModeProfile2.Items.Add("NTRIP 1.0");
			comboBox_connectionModeProfile2.Items.Add("IBSS");
			comboBox_connectionModeProfile2.Items.Add("NTRIP 2.0");

			comboBox_connectionModeProfile3.Items.Add("RAW TCP");
			comboBox_connectionModeProfile3.Items.Add("NTRIP 1.0");
			comboBox_connectionModeProfile3.Items.Add("IBSS");
			comboBox_connectionModeProfile3.Items.Add("NTRIP 2.0");

			comboBox_connectionModeProfile4.Items.Add("RAW TCP");
			comboBox_connectionModeProfile4.Items.Add("NTRIP 1.0");
			comboBox_connectionModeProfile4.Items.Add("IBSS");
			comboBox_connectionModeProfile4.Items.Add("NTRIP 2.0");

			//Populate Profile connection config
			comboBox_connectionConfigProfile1.Items.Add("1");
			// Entries "1" to "3", so index = value - 1, and the default index 0 is "1".
			comboBox_connectionConfigProfile1.Items.Add("2");
			comboBox_connectionConfigProfile1.Items.Add("3");

			comboBox_connectionConfigProfile2.Items.Add("1");
			comboBox_connectionConfigProfile2.Items.Add("2");
			comboBox_connectionConfigProfile2.Items.Add("3");

			comboBox_connectionConfigProfile3.Items.Add("1");
			comboBox_connectionConfigProfile3.Items.Add("2");
			comboBox_connectionConfigProfile3.Items.Add("3");

			comboBox_connectionConfigProfile4.Items.Add("1");
			comboBox_connectionConfigProfile4.Items.Add("2");
			comboBox_connectionConfigProfile4.Items.Add("3");

			//Populate baud indexes
			comboBox_p2BaudProfile1.Items.Add("1200");
			// There are nine rates per profile in ascending order. Index 5 is "38400": 1200 (0),
			// 2400 (1), 4800 (2), 9600 (3), 19200 (4), 38400 (5).
			comboBox_p2BaudProfile1.Items.Add("2400");
			comboBox_p2BaudProfile1.Items.Add("4800");
			comboBox_p2BaudProfile1.Items.Add("9600");
			comboBox_p2BaudProfile1.Items.Add("19200");
			comboBox_p2BaudProfile1.Items.Add("38400");
			comboBox_p2BaudProfile1.Items.Add("57600");
			comboBox_p2BaudProfile1.Items.Add("76800");
			comboBox_p2BaudProfile1.Items.Add("115200");
			comboBox_p2BaudProfile2.Items.Add("1200");
			comboBox_p2BaudProfile2.Items.Add("2400");
			comboBox_p2BaudProfile2.Items.Add("4800");
			comboBox_p2BaudProfile2.Items.Add("9600");
			comboBox_p2BaudProfile2.Items.Add("19200");
			comboBox_p2BaudProfile2.Items.Add("38400");
			comboBox_p2BaudProfile2.Items.Add("57600");
			comboBox_p2BaudProfile2.Items.Add("76800");
			comboBox_p2BaudProfile2.Items.Add("115200");
			comboBox_p2BaudProfile3.Items.Add("1200");
			comboBox_p2BaudProfile3.Items.Add("2400");
			comboBox_p2BaudProfile3.Items.Add("4800");
			comboBox_p2BaudProfile3.Items.Add("9600");
			comboBox_p2BaudProfile3.Items.Add("19200");
			comboBox_p2BaudProfile3.Items.Add("38400");
			comboBox_p2BaudProfile3.Items.Add("57600");
			comboBox_p2BaudProfile3.Items.Add("76800");
			comboBox_p2BaudProfile3.Items.Add("115200");
			comboBox_p2BaudProfile4.Items.Add("1200");
			comboBox_p2BaudProfile4.Items.Add("2400");
			comboBox_p2BaudProfile4.Items.Add("4800");
			comboBox_p2BaudProfile4.Items.Add("9600");
			comboBox_p2BaudProfile4.Items.Add("19200");
			comboBox_p2BaudProfile4.Items.Add("38400");
			comboBox_p2BaudProfile4.Items.Add("57600");
			comboBox_p2BaudProfile4.Items.Add("76800");
			comboBox_p2BaudProfile4.Items.Add("115200");
		}
		#endregion

		/// <summary>
		/// Resets the whole form to the defaults for the current model. When currentBridgeModel is
		/// null, nothing at all changes.
		/// </summary>
		private void setGlobalDefaults()
		{
			if (currentBridgeModel != null)
			{
				// The model is applied before any default values are written.
				configureConfigForBridgeModel(currentBridgeModel);

				setDefaultsProfile(1);
				setDefaultsProfile(2);
				setDefaultsProfile(3);
				setDefaultsProfile(4);
				setDefaultChannels();
				setDefaultFWChannels();

				// Only the EVDO and HSPA modem types reset the three connection configs. Any other
				// type leaves those fields as they were, unlike setConfigDefaults, which falls
				// back to the HSPA defaults.
				if (currentBridgeModel.internalModemType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO)
				{
					setDefaultConnectionConfigEVDO(1);
					setDefaultConnectionConfigEVDO(2);
					setDefaultConnectionConfigEVDO(3);
				}
				else if (currentBridgeModel.internalModemType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA)
				{
					setDefaultConnectionConfig(1);
					setDefaultConnectionConfig(2);
					setDefaultConnectionConfig(3);
				}

				// Index 0 selects profile "1" and channels "1", as laid out in populateIndexes.
				comboBox_activeProfile.SelectedIndex = 0;
				comboBox_activeChannel.SelectedIndex = 0;
				comboBox_fwActiveChannel.SelectedIndex = 0;

				// The firmware and serial labels are reset to "-", and the comment box is emptied.
				label_firmwareVersion.Text = "-";
				label_serialNumber.Text = "-";
				textBox_configComment.Text = "";

				setDefaultSelectedTabs();
			}
		}

		/// <summary>
		/// Resets connection, profile, position and radio settings for currentBridgeModel. It
		/// expects that field to be set, since the first switch reads its modem type. The order of
		/// the blocks below matters.
		/// </summary>
		private void setConfigDefaults()
		{
			switch (currentBridgeModel.internalModemType)
			{
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO:
					setDefaultConnectionConfigEVDO(1);
					setDefaultConnectionConfigEVDO(2);
					setDefaultConnectionConfigEVDO(3);
					break;
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA:
					setDefaultConnectionConfig(1);
					setDefaultConnectionConfig(2);
					setDefaultConnectionConfig(3);
					break;
				// No modem and any unlisted type get the same connection defaults as HSPA.
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_NONE:
				default:
					setDefaultConnectionConfig(1);
					setDefaultConnectionConfig(2);
					setDefaultConnectionConfig(3);
					break;
			}

			// Profile defaults are written after the connection configs. They set profiles 1 to 3
			// to real-time position, profile 4 to static, and check every internal-radio box.
			setDefaultsProfile(1);
			setDefaultsProfile(2);
			setDefaultsProfile(3);
			setDefaultsProfile(4);

			// Must follow setDefaultsProfile so these choices override its position defaults. With
			// no GPS, all four profiles become static. With GPS present, profiles 1 to 3 stay
			// real-time. Any other value sets profiles 1 to 3 to disabled. Profile 4 is static in
			// every branch.
			switch (currentBridgeModel.internalGPSType)
			{
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_NONE:
					radioButton_posStaticProfile1.Checked = true;
					radioButton_posStaticProfile2.Checked = true;
					radioButton_posStaticProfile3.Checked = true;
					radioButton_posStaticProfile4.Checked = true;
					break;
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT:
					radioButton_posRealtimeProfile1.Checked = true;
					radioButton_posRealtimeProfile2.Checked = true;
					radioButton_posRealtimeProfile3.Checked = true;
					radioButton_posStaticProfile4.Checked = true;
					break;
				default:
					radioButton_posDisabledProfile1.Checked = true;
					radioButton_posDisabledProfile2.Checked = true;
					radioButton_posDisabledProfile3.Checked = true;
					radioButton_posStaticProfile4.Checked = true;
					break;
			}

			if (currentBridgeModel != null)
			{
				// Every branch runs both channel default routines; only their order differs, with
				// the UHF case calling setDefaultChannels first.
				switch (currentBridgeModel.internalRadioType)
				{
					case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900:
						setDefaultFWChannels();
						setDefaultChannels();
						break;
					case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF:
						setDefaultChannels();
						setDefaultFWChannels();
						break;
					case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE:
					default:
						setDefaultFWChannels();
						setDefaultChannels();
						// For no radio or an unknown radio type, this undoes the checked state
						// that setDefaultsProfile just set and greys the boxes out. Placing it
						// before the profile defaults would let them be re-checked.
						checkBox_internalRadioEnabled1.Checked = false;
						checkBox_internalRadioEnabled2.Checked = false;
						checkBox_internalRadioEnabled3.Checked = false;
						checkBox_internalRadioEnabled4.Checked = false;
						checkBox_internalRadioEnabled1.Enabled = false;
						checkBox_internalRadioEnabled2.Enabled = false;
						checkBox_internalRadioEnabled3.Enabled = false;
						checkBox_internalRadioEnabled4.Enabled = false;
						break;
				}

				// Selects channel 1, profile 1 and firmware channel 1 once all the lists are
				// reset.
				comboBox_activeChannel.SelectedIndex = 0;
				comboBox_activeProfile.SelectedIndex = 0;
				comboBox_fwActiveChannel.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Writes one profile's default values into that profile's own controls. A profileNumber
		/// outside 1 to 4 matches no case and changes nothing. The four cases differ only in the
		/// control set used and in profile 4's static position.
		/// </summary>
		private void setDefaultsProfile(int profileNumber)
		{
			switch (profileNumber)
			{
				case 1:

					//Connection Mode
					comboBox_connectionModeProfile1.SelectedIndex = 1;				//NTRIP 1.0
					// Index 0 is "1", the first of the three connection configs.
					comboBox_connectionConfigProfile1.SelectedIndex = 0;

					//Profile 1 Config
					textBox_serverIPProfile1.Text = PROFILE_DEFAULT_SERVER_IP;
					textBox_serverPortProfile1.Text = PROFILE_DEFAULT_SERVER_PORT;
					textBox_mountpointProfile1.Text = PROFILE_DEFAULT_MOUNTPOINT;
					// The credential fields get fixed text, and authentication is switched on.
					textBox_usernameProfile1.Text = "test";
					textBox_passwordProfile1.Text = "test";
					checkBox_authenticateProfile1.Checked = true;

					//Position Profile 1 Config
					radioButton_posRealtimeProfile1.Checked = true;
					textBox_longitudeProfile1.Text = PROFILE_DEFAULT_LONGITUDE;
					textBox_latitudeProfile1.Text = PROFILE_DEFAULT_LATITUDE;
					// The default hemispheres are west longitude and north latitude.
					radioButton_longitudeHemWProfile1.Checked = true;
					radioButton_latitudeHemNProfile1.Checked = true;

					//Rover Profile 1 Config
					comboBox_p2BaudProfile1.SelectedIndex = 5;
					// Checked here; for models without an internal radio, setConfigDefaults later
					// clears and disables this box.
					checkBox_internalRadioEnabled1.Checked = true;

					break;

				case 2:

					//Connection Mode
					comboBox_connectionModeProfile2.SelectedIndex = 1;             //NTRIP 1.0
					comboBox_connectionConfigProfile2.SelectedIndex = 0;

					//Profile 2 Config
					textBox_serverIPProfile2.Text = PROFILE_DEFAULT_SERVER_IP;
					textBox_serverPortProfile2.Text = PROFILE_DEFAULT_SERVER_PORT;
					textBox_mountpointProfile2.Text = PROFILE_DEFAULT_MOUNTPOINT;
					textBox_usernameProfile2.Text = "test";
					textBox_passwordProfile2.Text = "test";
					checkBox_authenticateProfile2.Checked = true;

					//Position Profile 2 Config
					radioButton_posRealtimeProfile2.Checked = true;
					textBox_longitudeProfile2.Text = PROFILE_DEFAULT_LONGITUDE;
					textBox_latitudeProfile2.Text = PROFILE_DEFAULT_LATITUDE;
					radioButton_longitudeHemWProfile2.Checked = true;
					radioButton_latitudeHemNProfile2.Checked = true;

					//Rover Profile 2 Config
					comboBox_p2BaudProfile2.SelectedIndex = 5;
					checkBox_internalRadioEnabled2.Checked = true;

					break;

				case 3:

					//Connection Mode
					comboBox_connectionModeProfile3.SelectedIndex = 1;             //NTRIP 1.0
					comboBox_connectionConfigProfile3.SelectedIndex = 0;

					//Profile 3 Config
					textBox_serverIPProfile3.Text = PROFILE_DEFAULT_SERVER_IP;
					textBox_serverPortProfile3.Text = PROFILE_DEFAULT_SERVER_PORT;
					textBox_mountpointProfile3.Text = PROFILE_DEFAULT_MOUNTPOINT;
					textBox_usernameProfile3.Text = "test";
					textBox_passwordProfile3.Text = "test";
					checkBox_authenticateProfile3.Checked = true;

					//Position Profile 3 Config
					radioButton_posRealtimeProfile3.Checked = true;
					textBox_longitudeProfile3.Text = PROFILE_DEFAULT_LONGITUDE;
					textBox_latitudeProfile3.Text = PROFILE_DEFAULT_LATITUDE;
					radioButton_longitudeHemWProfile3.Checked = true;
					radioButton_latitudeHemNProfile3.Checked = true;

					//Rover Profile 3 Config
					comboBox_p2BaudProfile3.SelectedIndex = 5;
					checkBox_internalRadioEnabled3.Checked = true;

					break;

				case 4:

					//Connection Mode
					comboBox_connectionModeProfile4.SelectedIndex = 1;             //NTRIP 1.0
					comboBox_connectionConfigProfile4.SelectedIndex= 0;

					//Profile 4 Config
					textBox_serverIPProfile4.Text = PROFILE_DEFAULT_SERVER_IP;
					textBox_serverPortProfile4.Text = PROFILE_DEFAULT_SERVER_PORT;
					textBox_mountpointProfile4.Text = PROFILE_DEFAULT_MOUNTPOINT;
					textBox_usernameProfile4.Text = "test";
					textBox_passwordProfile4.Text = "test";
					checkBox_authenticateProfile4.Checked = true;

					//Position Profile 4 Config
					radioButton_posStaticProfile4.Checked = true;
					textBox_longitudeProfile4.Text = PROFILE_DEFAULT_LONGITUDE;
					textBox_latitudeProfile4.Text = PROFILE_DEFAULT_LATITUDE;
					radioButton_longitudeHemWProfile4.Checked = true;
					radioButton_latitudeHemNProfile4.Checked = true;

					//Rover Profile 4 Config
					comboBox_p2BaudProfile4.SelectedIndex = 5;
					checkBox_internalRadioEnabled4.Checked = true;

					break;
			}
		}

		/// <summary>
		/// Resets all eight channels to bandwidth "25", power "1000", protocol "9600 GMSK" and FEC
		/// "OFF". It then sets up each channel's frequency choices and selects the default
		/// frequency.
		/// </summary>
		private void setDefaultChannels()
		{
			//Bandwidth
			comboBox_widthChannel1.SelectedIndex = 0;
			comboBox_widthChannel2.SelectedIndex = 0;
			comboBox_widthChannel3.SelectedIndex = 0;
			comboBox_widthChannel4.SelectedIndex = 0;
			comboBox_widthChannel5.SelectedIndex = 0;
			comboBox_widthChannel6.SelectedIndex = 0;
			comboBox_widthChannel7.SelectedIndex = 0;
			comboBox_widthChannel8.SelectedIndex = 0;

			//Power Level
			comboBox_powerChannel1.SelectedIndex = 0;
			comboBox_powerChannel2.SelectedIndex = 0;
			comboBox_powerChannel3.SelectedIndex = 0;
			comboBox_powerChannel4.SelectedIndex = 0;
			comboBox_powerChannel5.SelectedIndex = 0;
			comboBox_powerChannel6.SelectedIndex = 0;
			comboBox_powerChannel7.SelectedIndex = 0;
			comboBox_powerChannel8.SelectedIndex = 0;

			//OTA Protocol
			comboBox_OTAProtocolChannel1.SelectedIndex = 2;
			comboBox_OTAProtocolChannel2.SelectedIndex = 2;
			comboBox_OTAProtocolChannel3.SelectedIndex = 2;
			comboBox_OTAProtocolChannel4.SelectedIndex = 2;
			comboBox_OTAProtocolChannel5.SelectedIndex = 2;
			comboBox_OTAProtocolChannel6.SelectedIndex = 2;
			comboBox_OTAProtocolChannel7.SelectedIndex = 2;
			comboBox_OTAProtocolChannel8.SelectedIndex = 2;

			//FEC
			comboBox_FECModeChannel1.SelectedIndex = 0;
			comboBox_FECModeChannel2.SelectedIndex = 0;
			comboBox_FECModeChannel3.SelectedIndex = 0;
			comboBox_FECModeChannel4.SelectedIndex = 0;
			comboBox_FECModeChannel5.SelectedIndex = 0;
			comboBox_FECModeChannel6.SelectedIndex = 0;
			comboBox_FECModeChannel7.SelectedIndex = 0;
			comboBox_FECModeChannel8.SelectedIndex = 0;

			//Disable FEC view
			comboBox_FECModeChannel1.Enabled = false;
			comboBox_FECModeChannel2.Enabled = false;
			comboBox_FECModeChannel3.Enabled = false;
			comboBox_FECModeChannel4.Enabled = false;
			comboBox_FECModeChannel5.Enabled = false;
			comboBox_FECModeChannel6.Enabled = false;
			comboBox_FECModeChannel7.Enabled = false;
			comboBox_FECModeChannel8.Enabled = false;

			//Set Channel Defaults
			setupChannelSelection(1, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			setupChannelSelection(2, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			setupChannelSelection(3, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			setupChannelSelection(4, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			setupChannelSelection(5, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			setupChannelSelection(6, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			setupChannelSelection(7, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			setupChannelSelection(8, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);

			//Frequency
			comboBox_channel1Freq.SelectedIndex = getFrequencyIndex(DEFAULT_CHANNEL_FREQUENCY, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			comboBox_channel2Freq.SelectedIndex = getFrequencyIndex(DEFAULT_CHANNEL_FREQUENCY, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			comboBox_channel3Freq.SelectedIndex = getFrequencyIndex(DEFAULT_CHANNEL_FREQUENCY, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			comboBox_channel4Freq.SelectedIndex = getFrequencyIndex(DEFAULT_CHANNEL_FREQUENCY, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			comboBox_channel5Freq.SelectedIndex = getFrequencyIndex(DEFAULT_CHANNEL_FREQUENCY, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			comboBox_channel6Freq.SelectedIndex = getFrequencyIndex(DEFAULT_CHANNEL_FREQUENCY, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			comboBox_channel7Freq.SelectedIndex = getFrequencyIndex(DEFAULT_CHANNEL_FREQUENCY, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
			comboBox_channel8Freq.SelectedIndex = getFrequencyIndex(DEFAULT_CHANNEL_FREQUENCY, RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF);
		}
	}
}
