/*
 * Runs the main window's menu and event work: it saves and loads the on-screen bridge config as a
 * binary file, resets it to defaults, writes a plain-text report of it, and shows live bridge
 * status. Saving and reporting both start from populateConfigFromGUI, so what lands on disk is
 * always what the controls show at that moment. Loading goes the other way: it reads the file
 * through a binder that accepts only the config types, checks the file against the current bridge
 * model and operation mode, then hands the result to populateGUIFromConfig. The status, GGA and
 * ping handlers are raised on a worker thread. Each one first re-sends itself to the GUI thread,
 * then updates labels, the live LED timer and currentBridgeModel.
 */
#region Using Declarations

using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;

#endregion

namespace DorbeZa
{
	public partial class MainForm : System.Windows.Forms.Form
	{

		#region Class Methods
		/// <summary>
		/// Builds the config object from the GUI before the dialog opens, so it is built even if
		/// the user cancels. On OK it writes the whole object with BinaryFormatter. FileMode.Create
		/// replaces any existing file of that name. Any failure is shown with the exception's own
		/// message and leaves the on-screen config unchanged.
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// first, populate the config class from the GUI settings
			RTKBridgeConfigParameters parametersClassToDoc = populateConfigFromGUI();
			
			// Only the suggested name in the dialog; the path the user picks replaces it before
			// anything is written.
			string fileAndPath = "DorbeZa.rbc";
			SaveFileDialog saveFile = new SaveFileDialog();
			saveFile.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			saveFile.FileName = fileAndPath;
			saveFile.Title = "Select Filename and Path";
			saveFile.DefaultExt = "RBC";
			saveFile.Filter = "Norlavik Radio Config (*.rbc)|*.rbc";

            if (saveFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				// Save the file now. populate the doc class and then serialize it to disk
				fileAndPath = saveFile.FileName;
				try
				{
					// Create truncates an existing file, so a file chosen for overwrite is
					// replaced in full, not appended to.
					Stream docFileStream = File.Open(fileAndPath, FileMode.Create);
					IFormatter binFormatter = new BinaryFormatter();
					binFormatter.Serialize(docFileStream, parametersClassToDoc);
					docFileStream.Close();
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, "Could not save configuration file: \n\n" + ex.Message, "File Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Loads a saved config in a fixed order: deserialize, check the model, confirm the
		/// overwrite, move to the new mode and enable the controls, then fill the GUI. A failure at
		/// any step, including inside populateGUIFromConfig, ends in one of the three catch boxes,
		/// and the mode and controls stay as they were unless that step was already reached.
		/// </summary>
		private void loadToolStripMenuItem_Click(object sender, System.EventArgs e)
		{			
			string fileAndPath = "none";
			OpenFileDialog openFile = new OpenFileDialog();
			openFile.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			openFile.Title = "Select Filename and Path";
			openFile.DefaultExt = "RBC";
			openFile.Filter = "Norlavik Radio Config (*.rbc)|*.rbc";

            if (openFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				fileAndPath = openFile.FileName;
 
				try
				{
					// Any value set here is replaced by the deserialized object; if
					// deserialization throws, the catch blocks run and this instance is never
					// used.
					RTKBridgeConfigParameters loadedParameters = new RTKBridgeConfigParameters();
					using (Stream fileStream = File.Open(fileAndPath, FileMode.Open))
					{
						IFormatter binFormatter = new BinaryFormatter();
						// The file may name only the config classes; any other type is refused.
						binFormatter.Binder = new ConfigFileBinder();
						// The binder also accepts classes nested in the config class, so a file
						// whose root object is one of those passes the binder but fails this cast
						// with InvalidCastException. That case lands in the generic catch.
						loadedParameters = (RTKBridgeConfigParameters)binFormatter.Deserialize(fileStream);
					}

					// HERE, we need to check if the loaded config matches the current bridge model.
					// if not, "Abandon" the Load with a messagebox

					bool okToLoad = true;
					// The model check applies only when a live bridge has been read (config mode).
					// Offline, any file's model is taken as it is, and populateGUIFromConfig then
					// shows that model.
					if (operationMode == OPERATION_MODE_CONFIG)
					{
						// All three hardware fields must match; a difference in any one of GPS,
						// modem or radio type rejects the file.
						if ((loadedParameters.modelInfo.internalGPSType != currentBridgeModel.internalGPSType) ||
							(loadedParameters.modelInfo.internalModemType != currentBridgeModel.internalModemType) ||
							(loadedParameters.modelInfo.internalRadioType != currentBridgeModel.internalRadioType))
						{
                            MessageBox.Show(this, "Loaded config's RTK Bridge model does not match on-screen RTK Bridge model.\n\n" +
								"Abandoning loaded config.", "RTK Bridge Model Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
							okToLoad = false;
						}
					}

					// The overwrite question comes after the model check, so a file with the wrong
					// model is rejected without asking.
					if (okToLoad)
					{
						// if a config is already on screen, confirm the user wants to overwrite it
						if ((operationMode == OPERATION_MODE_CONFIG) || (operationMode == OPERATION_MODE_OFFLINECONFIG))
						{
							DialogResult confirmation;
							confirmation = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
								"Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

							// Cancel clears okToLoad again, and then nothing about the mode or the
							// GUI changes.
							if (confirmation == DialogResult.OK) 
								okToLoad = true;
							else
								okToLoad = false;
						}
						// Set only when no config is on screen yet: a file opened while offline
						// switches to the document-only mode, and a live config mode is kept.
						if (okToLoad)
						{
							// if no mode was set yet, a config opened from disk puts us in document-only mode
							if (operationMode == OPERATION_MODE_OFFLINE)
							{								
								operationMode = OPERATION_MODE_OFFLINECONFIG; 
							}
#region Change config; button enable; etc on load
							// These controls are enabled before the GUI is filled, so defaults,
							// save and document are usable as soon as a config is shown, whichever
							// mode the load began in.
							button_defaults.Enabled = true;
							toolStripMenuItem_saveConfig.Enabled = true;
							toolStripMenuItem_documentConfig.Enabled = true;
							button_document.Enabled = true;
							updateModeLabel();

							groupBox_bridgeModelInfo.Enabled = true;
#endregion
							
							// Load the saved parameters from disk
							populateGUIFromConfig(loadedParameters);
						}
					}
				}
				catch (FileNotFoundException)
				{
					// Raised when the chosen file no longer exists by the time File.Open runs.
					MessageBox.Show("File Not Found", "Error Loading Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (SerializationException)
				{
					// Also covers files that name types the binder refuses, besides damaged or
					// truncated files.
					MessageBox.Show("Error Loading Saved Configuration.\r\n\r\nSaved Configuration Possibly Corrupt.", "Error Loading Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (Exception)
				{
					// Catches everything else, including a wrong root type and errors thrown while
					// filling the GUI from the loaded values.
					MessageBox.Show("Error Loading Saved Configuration\r\n", "Error Loading Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Asks the user to confirm before resetting. Only in live config mode does the prompt add
		/// that the defaults must still be applied to the bridge. Cancel leaves the screen
		/// untouched.
		/// </summary>
		private void confirmAndSetDefaults()
		{
			DialogResult confirmation;

			// only if we are in onlineconfigmode, include instructions to connect and apply
			if (operationMode == OPERATION_MODE_CONFIG)
			{
				confirmation = MessageBox.Show(
					"This will reset the ON-SCREEN Config to the Default\n" + 
					"values for the current Bridge Model.\n\n" +
					"The defaulted config must still be APPLIED\n" +
					"to the connected Bridge to take effect.\n\n" + 
					"Really reset config to defaults?",
					"Confirm Reset to Defaults",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			}
			else
			{
				confirmation = MessageBox.Show(
					"This will reset the ON-SCREEN Config to the Default\n" + 
					"values for the current Bridge Model.\n\n" +					
					"Really reset config to defaults?",
					"Confirm Reset to Defaults",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			}

			if (confirmation == DialogResult.OK)
			{
				// Values are reset first, then the tab selection, so the user lands on the default
				// tabs that show the new values.
				setConfigDefaults();	
				setDefaultSelectedTabs();
			}
		}

		/// <summary>
		/// Writes a plain-text report of the on-screen config to filename, which File.CreateText
		/// creates or overwrites. Sections follow a fixed order: header, model line, four profiles,
		/// a channel table (only for a UHF or 900 MHz radio), then one or three connection configs.
		/// Each WriteLine("\r\n") writes the CR LF plus the line's own newline, so it leaves two
		/// blank lines.
		/// </summary>
		private void documentConfigToFile(string filename)
		{			
			RTKBridgeConfigParameters parametersClassToDoc = populateConfigFromGUI();
			
			// setup output stream
			StreamWriter configFileStream = File.CreateText(filename);

			// time for some header info
			configFileStream.WriteLine("------------- Norlavik RTK Bridge Configuration - " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " --------------");
			configFileStream.WriteLine("\r\n");

			// The model line comes from currentBridgeModel, not from the config read above, so it
			// shows the model currently selected in the program.
			configFileStream.WriteLine("Modem Type: " + modemTypeHelper(currentBridgeModel.internalModemType) + "       Internal GPS:  " +
				gpsTypeHelper(currentBridgeModel.internalGPSType) + "       Internal Data Radio: " + radioTypeHelper(currentBridgeModel.internalRadioType));
			configFileStream.WriteLine("\r\n");
			
			// now output the 4 profiles each time with proper headers
			configFileStream.WriteLine("-- PROFILE CONFIGURATIONS -----------------------------------------------------------");
			configFileStream.WriteLine("\r\n");
			// Profiles are always written as exactly four entries, indexed 0..3 and printed as
			// 1..4.
			for (int i=0; i<4; i++)
			{
				configFileStream.WriteLine("PROFILE " + (i+1).ToString() + ":          Connection Mode: " + modeHelper(parametersClassToDoc.profiles[i].mode));
				// activeProfile is compared to the 0-based index directly, so activeProfile 0 puts
				// the arrow on PROFILE 1.
				if (i == parametersClassToDoc.activeProfile)
				{
					// dialConfig is stored 0-based and printed 1-based; a value of 2 prints
					// "Connection Config: 3".
					configFileStream.WriteLine("------>           Connection Config: " + (parametersClassToDoc.profiles[i].dialConfig + 1).ToString());
				}
				else
				{
					configFileStream.WriteLine("                  Connection Config: " + (parametersClassToDoc.profiles[i].dialConfig + 1).ToString());
				}
				
				// IBSS profiles reuse the server fields under other labels: ipAddress is the
				// organization name, mountPoint the base name, and username the other
				// organization. There is no port or authentication line for them.
				if (parametersClassToDoc.profiles[i].mode == CONNECTION_MODE_IBSS)
				{
					configFileStream.WriteLine("                  Organization Name: " + parametersClassToDoc.profiles[i].ipAddress);
					configFileStream.WriteLine("                          Base Name: " + parametersClassToDoc.profiles[i].mountPoint);
					configFileStream.WriteLine("            Other Organization Name: " + parametersClassToDoc.profiles[i].username + "  Use Other Org: " + otherOrgHelper(parametersClassToDoc.profiles[i].useOtherOrg));
					configFileStream.WriteLine("                    Device Password: " + parametersClassToDoc.profiles[i].password);
				}
				else
				{
					configFileStream.WriteLine("                    Server Hostname: " + parametersClassToDoc.profiles[i].ipAddress + "  Port: " + parametersClassToDoc.profiles[i].port.ToString());
					configFileStream.WriteLine("                         Mountpoint: " + parametersClassToDoc.profiles[i].mountPoint);
					configFileStream.WriteLine("                     Authentication: " + authenticationHelper(parametersClassToDoc.profiles[i].authentication));
					configFileStream.WriteLine("                    Server Username: " + parametersClassToDoc.profiles[i].username);
					configFileStream.WriteLine("                    Server Password: " + parametersClassToDoc.profiles[i].password);
				}

				// Coordinates are printed only in static mode. Latitude uses "00.0000", so 5.12345
				// prints as "05.1235". Longitude uses "000.0000", so 12.5 prints as "012.5000".
				if (parametersClassToDoc.profiles[i].positioningMode != GPS_MODE_STATIC)
				{
					configFileStream.WriteLine("                           GPS Mode: " + gpsModeHelper(parametersClassToDoc.profiles[i].positioningMode));
				}
				else
				{
					configFileStream.WriteLine("                           GPS Mode: " + gpsModeHelper(parametersClassToDoc.profiles[i].positioningMode) + "   LAT: " + parametersClassToDoc.profiles[i].latitude.ToString("00.0000") + " " + parametersClassToDoc.profiles[i].latitudeHem.ToString() +
						"  LON: " + parametersClassToDoc.profiles[i].longitude.ToString("000.0000") + " " + parametersClassToDoc.profiles[i].longitudeHem.ToString());
				}
				// Any nonzero value counts as enabled.
				configFileStream.WriteLine("                     Internal Radio: " + ((parametersClassToDoc.profiles[i].internalRadioEnabled == 0)?"Disabled":"Enabled"));
				configFileStream.WriteLine("                            P2 Baud: " + parametersClassToDoc.profiles[i].p2Baud.ToString());
				configFileStream.WriteLine("\r\n");
			}

			// now channel configurations. only if device has one
			configFileStream.WriteLine("-- CHANNEL CONFIGURATION ------------------------------------------------------------");
			configFileStream.WriteLine("\r\n");

			// When the bridge has no internal radio, neither branch runs and the section holds
			// only its heading.
			if (currentBridgeModel.internalRadioType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF)
			{
				configFileStream.WriteLine("      Channel     Frequency       Channel      XMIT          OTA       FEC");
				configFileStream.WriteLine("         #          (MHz)       Width (kHz)   PWR (mW)     Protocol    Mode");
				configFileStream.WriteLine("      -------     ---------     -----------   --------    ----------   ----");

				// The table always has eight rows, whatever channels are in use.
				for (int i=0; i<8; i++)
				{
					// see if this is the active channel and give a simple area.  Indent a bit to help it stand out
					if (i == (parametersClassToDoc.activeChannel-1))
					{
					// The marked row replaces three leading spaces with "-->", so both kinds of
					// row have the same width. The frequency uses "f5": 450.125 prints as
					// "450.12500".
					configFileStream.WriteLine("      -->" + (i+1).ToString() + "        " + parametersClassToDoc.channels[i].frequency.ToString("f5")  +
						"        " + channelWidthHelper(parametersClassToDoc.channels[i].channelWidth) + "         " + channelPowerHelper(parametersClassToDoc.channels[i].power) +
						"      " + otaProtocolHelper(parametersClassToDoc.channels[i].protocol) + "   " + fecModeHelper(parametersClassToDoc.channels[i].fecMode));
					}
					else
					{
					// Same columns as the active row; the two branches must keep the same spacing
					// or the table goes out of line.
					configFileStream.WriteLine("         " + (i+1).ToString() + "        " + parametersClassToDoc.channels[i].frequency.ToString("f5")  +
						"        " + channelWidthHelper(parametersClassToDoc.channels[i].channelWidth) + "         " + channelPowerHelper(parametersClassToDoc.channels[i].power) +
						"      " + otaProtocolHelper(parametersClassToDoc.channels[i].protocol) + "   " + fecModeHelper(parametersClassToDoc.channels[i].fecMode));
					}
				}

			}
			else if (currentBridgeModel.internalRadioType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900)
			{
				configFileStream.WriteLine("      Channel      Network       Frequency      Min         Max      Repeaters");
				configFileStream.WriteLine("         #            ID            Key        Packet      Packet     Enabled");
				configFileStream.WriteLine("      -------     ---------     -----------   --------    --------   ----------");

				for (int i=0; i<8; i++)
				{
					// see if this is the active channel and give a simple area.  Indent a bit to help it stand out
					if (i == (parametersClassToDoc.activeChannel-1))
					{
					// networkID is padded to four digits (42 becomes "0042"). minPacket and
					// maxPacket are stored 0-based, so a stored 0 prints as "01".
					configFileStream.WriteLine("      -->" + (i+1).ToString() + "           " + parametersClassToDoc.fwChannels[i].networkID.ToString("0000") +
						"            " + parametersClassToDoc.fwChannels[i].frequencyKey.ToString("00") + "          " + (parametersClassToDoc.fwChannels[i].minPacket+1).ToString("00") +
						"          " + (parametersClassToDoc.fwChannels[i].maxPacket+1).ToString("00") + "       " + repeatersHelper(parametersClassToDoc.fwChannels[i].repeatersEnabled));
					}
					else
					{
						// Must stay column-for-column the same as the active-row line above.
						configFileStream.WriteLine("         " + (i+1).ToString() + "           " + parametersClassToDoc.fwChannels[i].networkID.ToString("0000") +
							"            " + parametersClassToDoc.fwChannels[i].frequencyKey.ToString("00") + "          " + (parametersClassToDoc.fwChannels[i].minPacket+1).ToString("00") +
							"          " + (parametersClassToDoc.fwChannels[i].maxPacket+1).ToString("00") + "       " + repeatersHelper(parametersClassToDoc.fwChannels[i].repeatersEnabled));
					}
				}
			}

			configFileStream.WriteLine("\r\n");

			// now connection configurations. only if device has one of them
			configFileStream.WriteLine("-- CONNECTION CONFIGURATION ---------------------------------------------------------");
			configFileStream.WriteLine("\r\n");

			// only output the 1st connection config if bridge has an EvDO modem, else output all 3
			int numToOutput;
			// An EvDO modem gets only connection config 1; any other modem type, including none,
			// gets all three.
			if (currentBridgeModel.internalModemType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO)
				numToOutput = 1;
			else
				numToOutput = 3;
			for (int i=0; i<numToOutput; i++)
			{
				configFileStream.WriteLine("CONFIG " + (i+1).ToString() + ":                      Mode: " + connectionModeHelper(parametersClassToDoc.connectionConfigs[i].connectionMode));
				configFileStream.WriteLine("                      Dialup Number: " + parametersClassToDoc.connectionConfigs[i].dialUpNumber);
				configFileStream.WriteLine("                           Username: " + parametersClassToDoc.connectionConfigs[i].username);
				configFileStream.WriteLine("                           Password: " + parametersClassToDoc.connectionConfigs[i].password);
				// APN and PIN lines appear only for HSPA. The PIN is padded to four digits, so 7
				// prints as "0007".
				if (currentBridgeModel.internalModemType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA)
				{
					configFileStream.WriteLine("                           APN Name: " + parametersClassToDoc.connectionConfigs[i].apnName);
					configFileStream.WriteLine("                                PIN: " + parametersClassToDoc.connectionConfigs[i].pin.ToString("0000") + "  PIN Enabled: " + pinHelper(parametersClassToDoc.connectionConfigs[i].usePin));
				}
				
				configFileStream.WriteLine("\r\n");
			}

			// The writer is flushed and closed only here, at the end of the report.
			configFileStream.Close();
		}

		/// <summary>
		/// Only exactly 1 counts as enabled; any other value, including 2 or -1, prints "Disabled".
		/// </summary>
		private string otherOrgHelper(int useOtherOrg)
		{
			if (useOtherOrg == 1)
				return "Enabled";
			else
				return "Disabled";
		}

		/// <summary>
		/// Maps the modem type code to a name for the report's model line; codes other than 1 and 2
		/// print "Unknown".
		/// </summary>
		private string modemTypeHelper(int modemType)
		{
			switch(modemType)
			{
				case 2:
					return "EvDO";
				case 1:
					return "HSPA";
				default:
					return "Unknown";
			}
		}

		/// <summary>
		/// Names the internal radio code for the report's model line; codes other than 0 to 2 print
		/// "Unknown".
		/// </summary>
		private string radioTypeHelper(int radioType)
		{

			switch(radioType)
			{
				case 0:
					return "None";
				case 2:
					return "900 MHZ";
				case 1:
					return "400 UHF";
				default:
					return "Unknown";
			}
		}

		/// <summary>
		/// Names the internal GPS code; any value other than 0 or 1 prints "Unknown".
		/// </summary>
		private string gpsTypeHelper(int gpsType)
		{
			switch(gpsType)
			{
				case 0:
					return "None";
				case 1:
					return "Present";
				default:
					return "Unknown";
			}
		}

		/// <summary>
		/// Only exactly 1 counts as enabled; any other value prints "Disabled".
		/// </summary>
		private string repeatersHelper(int repeatersEnabled)
		{
			if (repeatersEnabled == 1)
				return "Enabled";
			else
				return "Disabled";
		}

		/// <summary>
		/// Maps a profile's connection mode constant to its report name; the IBSS value is also
		/// what makes the report print the organization fields.
		/// </summary>
		private string modeHelper(int mode)
		{
			switch(mode)
			{
				case CONNECTION_MODE_RAW:
					return "RAW";
				case CONNECTION_MODE_NTRIP:
					return "NTRIP 1.0";
				case CONNECTION_MODE_IBSS:
					return "IBSS";
				case CONNECTION_MODE_NTRIP_2_0:
					return "NTRIP 2.0";
				default:
					return "Unknown";
			}
		}

		/// <summary>
		/// Maps the authentication flag to text; values other than 0 and 1 print "Unknown" rather
		/// than being taken as true or false.
		/// </summary>
		private string authenticationHelper(int mode)
		{
			switch(mode)
			{
				case 0:
					return "Disabled";
				case 1:
					return "Enabled";
				default:
					return "Unknown";
			}
		}

		/// <summary>
		/// Names the GPS positioning mode. The report adds coordinates only for the static value.
		/// </summary>
		private string gpsModeHelper(int mode)
		{
			switch(mode)
			{
				case GPS_MODE_DISABLED:
					return "Disabled";
				case GPS_MODE_REALTIME:
					return "Realtime";
				case GPS_MODE_STATIC:
					return "Static";
				case GPS_MODE_RAW_PASSTHROUGH:
					return "P2 Port Pass-Through";
				default:
					return "Unknown";
			}
		}

		/// <summary>
		/// Results are four characters wide, including "Unk ", so the UHF table columns stay
		/// aligned.
		/// </summary>
		private string channelWidthHelper(int mode)
		{
			switch (mode)
			{
				case 0:
					return "25.0";
				case 1:
					return "12.5";
				default:
					return "Unk ";
			}
		}

		/// <summary>
		/// Power strings are right-aligned to four characters (" 500") so the column lines up; the
		/// fallback "Unk" is one character shorter.
		/// </summary>
		private string channelPowerHelper(int mode)
		{
			switch (mode)
			{
				case 0:
					return "1000";
				case 1:
					return " 500";
				case 2:
					return " 200";
				case 3:
					return " 100";
				default:
					return "Unk";
			}
		}

		/// <summary>
		/// Every result is padded to ten characters so the FEC column after it stays aligned.
		/// </summary>
		private string otaProtocolHelper(int mode)
		{
			switch (mode)
			{
				case 0:
					return "Satel 3AS ";
				case 1:
					return "19200 4FSK";
				case 2:
					return "9600 GMSK ";
				case 3:
					return "Trimtalk  ";
				default:
					return "Unknown   ";
			}
		}

		/// <summary>
		/// Padded to four characters to match the table; the fallback "Unk" is three.
		/// </summary>
		private string fecModeHelper(int mode)
		{
			switch (mode)
			{
				case 0:
					return "OFF ";
				case 1:
					return "ON  ";
				default:
					return "Unk";
			}
		}

		/// <summary>
		/// Names a connection config's mode for the report's CONFIG lines.
		/// </summary>
		private string connectionModeHelper(int mode)
		{
			switch (mode)
			{
				case 0:
					return "IP/NTRIP";
				case 1:
					return "Direct Dial";
				default:
					return "Unknown";
			}
		}

		/// <summary>
		/// Maps the PIN-enabled flag to YES or NO; other values print "Unknown".
		/// </summary>
		private string pinHelper(int mode)
		{
			switch (mode)
			{
				case 0:
					return "NO";
				case 1:
					return "YES";
				default:
					return "Unknown";
			}
		}

		// setProfileConnectionOptions sets the non-radiobutton GUI checkboxes for the profile tabs
		//  used to be able to select itself and enable / disable these
		private void setProfileConnectionOptions(int profile, bool enabled)
		{
		    // Profile numbers are 1-based; anything outside 1..4 returns with no change. Disabling
		    // also unchecks authentication, but enabling leaves the checkbox as it was.
		    if ((0 < profile) && (profile < 5))
		    {
			switch(profile)
			{
				case 1:
					textBox_mountpointProfile1.Enabled =  enabled;
					textBox_serverIPProfile1.Enabled =  enabled;
					textBox_serverPortProfile1.Enabled =  enabled;
					if (!enabled)
						checkBox_authenticateProfile1.Checked =  enabled;
					break;
				case 2:
					textBox_mountpointProfile2.Enabled =  enabled;
					textBox_serverIPProfile2.Enabled =  enabled;
					textBox_serverPortProfile2.Enabled =  enabled;
					if (!enabled)
						checkBox_authenticateProfile2.Checked =  enabled;
					break;
				case 3:
					textBox_mountpointProfile3.Enabled =  enabled;
					textBox_serverIPProfile3.Enabled =  enabled;
					textBox_serverPortProfile3.Enabled =  enabled;
					if (!enabled)
						checkBox_authenticateProfile3.Checked =  enabled;
					break;
				case 4:
					textBox_mountpointProfile4.Enabled =  enabled;
					textBox_serverIPProfile4.Enabled =  enabled;
					textBox_serverPortProfile4.Enabled =  enabled;
					if (!enabled)
						checkBox_authenticateProfile4.Checked =  enabled;
					break;
				default:
					break;
			}
		    }
		}

		// setConnectionConfigOptions sets the non-radiobutton GUI checkboxes for the connection config tabs
		//  used to be able to select itself and enable / disable these
		private void setConnectionConfigOptions(int connConfig, bool enabled)
		{
		    // Connection config numbers are 1-based; anything outside 1..3 returns with no change,
		    // and the APN, username and password boxes are switched together.
		    if ((0 < connConfig) && (connConfig < 4))
		    {
			switch(connConfig)
			{
				case 1:
					textBox_APNConnectionConfig1.Enabled =  enabled;
					textBox_passwordConnectionConfig1.Enabled =  enabled;
					textBox_usernameConnectionConfig1.Enabled =  enabled;
					break;
				case 2:
					textBox_APNConnectionConfig2.Enabled =  enabled;
					textBox_passwordConnectionConfig2.Enabled =  enabled;
					textBox_usernameConnectionConfig2.Enabled =  enabled;
					break;
				case 3:
					textBox_APNConnectionConfig3.Enabled =  enabled;
					textBox_passwordConnectionConfig3.Enabled =  enabled;
					textBox_usernameConnectionConfig3.Enabled =  enabled;
					break;
				default:
					break;
			}
		    }
		}

		// route the calls from the status parser to the local handler which does "invoke" message
		//  checking.  This is needed to update the GUI thread from this worker thread.
		private void _statusParser_statusUpdateEvent(object sender, StatusUpdateEventArgs e)
		{
			// On a worker thread, the same method is re-run on the GUI thread through Invoke,
			// which blocks the caller until it finishes. The return stops the worker's copy from
			// also touching controls. In the re-run InvokeRequired is false, so the work below
			// runs once.
			if (this.InvokeRequired)
			{
				newBridgeStatusUpdateHandlerLocal u = new newBridgeStatusUpdateHandlerLocal(_statusParser_statusUpdateEvent);
				object[] args = {sender, e};
                this.Invoke(u, args);
				return;
			}

			// "ping" the status LED by turning it on here and restarting the countdown on the timer
			pictureBox_liveStatus.Enabled = true;
			// Stop then Start restarts the five-second countdown, so the LED stays lit while
			// updates keep arriving and goes dark five seconds after the last one.
			timer_statusEvent.Stop();
			timer_statusEvent.Interval = 5000;
			timer_statusEvent.Start();

			// update the GUI here
            label_serialNumber.Text = e.Update.serialNumber;
            label_firmwareVersion.Text = e.Update.firmwareVersion;

			// update the "fancy" boxes in the status tab
			switch (e.Update.hasInternalGPS)
			{
				// A GPS code other than none or present leaves both labels disabled.
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_NONE:
					label_GPSTypeNone.Enabled = true;
					label_GPSTypeInternal.Enabled = false;
					break;
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT:
					label_GPSTypeNone.Enabled = false;
					label_GPSTypeInternal.Enabled = true;
					break;
				default:
					label_GPSTypeNone.Enabled = false;
					label_GPSTypeInternal.Enabled = false;
					break;
			}

			// This switch and the modem one below have no default, so an unknown code leaves the
			// labels as the previous update set them.
			switch (e.Update.radioType)
			{
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE:
					label_RadioTypeNone.Enabled = true;
					label_RadioTypeUHF.Enabled = false;
					label_RadioType900.Enabled = false;
					break;
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF:
					label_RadioTypeNone.Enabled = false;
					label_RadioTypeUHF.Enabled = true;
					label_RadioType900.Enabled = false;
					break;
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900:
					label_RadioTypeNone.Enabled = false;
					label_RadioTypeUHF.Enabled = false;
					label_RadioType900.Enabled = true;
					break;
			}

			switch (e.Update.modemType)
			{
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_NONE:
					label_ModemTypeEvDo.Enabled = false;
					label_modemTypeHSPA.Enabled = false;
					break;
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA:
					label_ModemTypeEvDo.Enabled = false;
					label_modemTypeHSPA.Enabled = true;
					break;
				case RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO:
					label_ModemTypeEvDo.Enabled = true;
					label_modemTypeHSPA.Enabled = false;
					break;
			}

			switch (e.Update.gpsMode)
			{
				// GPS modes 1 and 3 also show tracking or searching from gpsStatus, where any
				// value above 0 counts as tracking.
				case 0:
					label_GPSStatus.Text = "Disabled";
					label_GPSStatus.ForeColor = Color.Black;
					break;
				case 1:
					if (e.Update.gpsStatus > 0)
					{
						label_GPSStatus.Text = "Internal, Tracking";
						label_GPSStatus.ForeColor = Color.Green;
					}
					else
					{
						label_GPSStatus.Text = "Internal, Searching";
						label_GPSStatus.ForeColor = Color.Red;
					}
					break;
				case 2:
					label_GPSStatus.Text = "Static";
					label_GPSStatus.ForeColor = Color.Black;
					break;
				case 3:
					if (e.Update.gpsStatus > 0)
					{
						label_GPSStatus.Text = "P2 Port, Tracking";
						label_GPSStatus.ForeColor = Color.Green;
					}
					else
					{
                        label_GPSStatus.Text = "P2 Port, Searching";
						label_GPSStatus.ForeColor = Color.Red;
					}
					break;
				default:
					label_GPSStatus.Text = "-";
					break;
			}

			// reflect profile numbers from 0 to 3 to human viewing as 1 to 4
            label_ProfileNumberStatus.Text = (e.Update.currentProfileNumber + 1).ToString();

			// Channel text is shown only when the update reports a radio; without one the label
			// shows "-" whatever radioEnabled says.
			if (e.Update.radioType != RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE)
			{
				if (e.Update.radioEnabled == 1)
				{			
                    label_InternalRadioStatus.Text = "Enabled, Channel: " + e.Update.radioChannel.ToString();
				}
				else
				{
					label_InternalRadioStatus.Text = "Disabled, Channel: " + e.Update.radioChannel.ToString();
				}
			}
			else
			{
				label_InternalRadioStatus.Text = "-";
			}

			// Registration codes 0, 1, 2 and 5 have their own text; any other code, 3 or 4
			// included, shows "Unknown".
			switch (e.Update.modemRegistration)
			{
				case 0:
					label_ModemRegistrationStatus.Text = "Not Registered, Idle";
					label_ModemRegistrationStatus.ForeColor = Color.Red;
					break;
				case 1:
					label_ModemRegistrationStatus.Text = "Registered, Home Network";
					label_ModemRegistrationStatus.ForeColor = Color.Green;
					break;
				case 2:
					label_ModemRegistrationStatus.Text = "Not Registered, Searching...";
					label_ModemRegistrationStatus.ForeColor = Color.Red;
					break;
				case 5:
					label_ModemRegistrationStatus.Text = "Registered, Roaming";
					label_ModemRegistrationStatus.ForeColor = Color.Green;
					break;
				default:
					label_ModemRegistrationStatus.Text = "Unknown";
					label_ModemRegistrationStatus.ForeColor = Color.Black;
					break;
			}

			// check for "Bad IP" flag.  When set, the modem connection is not reported and the user
			// is asked to check the modem activation instead.
			if (e.Update.badIPFlag == 0)
			{
				switch (e.Update.modemConnection)
				{
					case 0:
						label_modemConnectionStatus.Text = "Down";
						label_modemConnectionStatus.ForeColor = Color.Red;
						break;
					case 1:
						label_modemConnectionStatus.Text = "Pending...";
						label_modemConnectionStatus.ForeColor = Color.Black;					
						break;
					case 2:
						label_modemConnectionStatus.Text = "Established";
						label_modemConnectionStatus.ForeColor = Color.Green;					
						break;
					case 3:
						label_modemConnectionStatus.Text = "Pending Disconnect...";
						label_modemConnectionStatus.ForeColor = Color.Green;
						break;
					default:
						label_modemConnectionStatus.Text = "Unknown";
						label_modemConnectionStatus.ForeColor = Color.Black;
						break;
				}
			}
			else
			{
				label_modemConnectionStatus.Text = "Check Modem Activation";
				label_modemConnectionStatus.ForeColor = Color.Red;
			}

            // Only generation codes 2 and 3 are added to the text: signal -75 with code 3 shows
            // "-75 dBm, 3G". Codes 0, 1 and the rest show only the dBm value.
            switch (e.Update.modemGstatus)
            {
                case 0:
                case 1:
                    label_ModemSignalStatus.Text = e.Update.modemSignal.ToString() + " dBm";
                    break;
                case 2:
                    label_ModemSignalStatus.Text = e.Update.modemSignal.ToString() + " dBm, " + e.Update.modemGstatus.ToString() + "G";
                    break;
                case 3:
                    label_ModemSignalStatus.Text = e.Update.modemSignal.ToString() + " dBm, " + e.Update.modemGstatus.ToString() + "G";
                    break;
                default :
                    label_ModemSignalStatus.Text = e.Update.modemSignal.ToString() + " dBm";
                    break;
            }
            // The signal image is updated from the raw dBm value on every status update.
            updateModemSignalImage(e.Update.modemSignal);
            
            if (e.Update.modemSignal < -100)
			    label_ModemSignalStatus.ForeColor = Color.Black;
            else if ((e.Update.modemSignal >= -100) && (e.Update.modemSignal < -85))
               label_ModemSignalStatus.ForeColor = Color.Black;
			else if ((e.Update.modemSignal >= -85) && (e.Update.modemSignal < -50))
              label_ModemSignalStatus.ForeColor = Color.Black;

			// Only exactly 1 counts as active data flow.
			if (e.Update.dataFlow == 1)
			{
				label_DataFlowStatus.Text = "Active";
				label_DataFlowStatus.ForeColor = Color.Green;
			}
			else
			{
				label_DataFlowStatus.Text = "Not Active";
				label_DataFlowStatus.ForeColor = Color.Red;
			}

			// Only code 1 enables the config mode button. Codes 2 to 4 show the matching reboot
			// reason, and code 0 or any other code hides the notice.
			switch (e.Update.configModeAvailable)
			{
				case 0:
				button_configMode.Enabled = false;
				label_rebootingNotice.Visible = false;
				break;
				case 1:
				button_configMode.Enabled = true;
				label_rebootingNotice.Visible = false;
				break;
				case 2:
				button_configMode.Enabled = false;
				label_rebootingNotice.Visible = true;
				label_rebootingNotice.Text = "Bridge Rebooting...Maximum Socket Connect Attemps Exceeded";
				break;
				case 3:
				button_configMode.Enabled = false;
				label_rebootingNotice.Visible = true;
				label_rebootingNotice.Text = "Bridge Rebooting...Failed to Establish Network Connection";
				break;
				case 4:
				button_configMode.Enabled = false;
				label_rebootingNotice.Visible = true;
				label_rebootingNotice.Text = "Bridge Rebooting...Data Flow Timeout";
				break;
				default:
				button_configMode.Enabled = false;
				label_rebootingNotice.Visible = false;
				break;
			}


            // Server codes 2 and 3 report the two kinds of rejected login; the codes are shown as
            // given and never retried here.
            switch (e.Update.serverProtocolStatus)
            {
                case 0:
                    label_ServerConnectionStatus.Text = "Pending...";
                    label_ServerConnectionStatus.ForeColor = Color.Black;
                    break;
                case 1:
                    label_ServerConnectionStatus.Text = "Successful Connection";
                    label_ServerConnectionStatus.ForeColor = Color.Green;
                    break;                            
                case 2:
                    label_ServerConnectionStatus.Text = "Bad Mountpoint or Base Name";
                    label_ServerConnectionStatus.ForeColor = Color.Red;
                    break;
                case 3:
                    label_ServerConnectionStatus.Text = "Bad Username or Password";
                    label_ServerConnectionStatus.ForeColor = Color.Red;
                    break;
                default:
                    label_ServerConnectionStatus.Text = "Unknown";
                    label_ServerConnectionStatus.ForeColor = Color.Black;
                    break;
            }

			// debug
			if (_debug)
            {
                // The raw status text is written to the console only when _debug is set.
                Console.WriteLine(e.Update.getRawString());
            }
        }

		/// <summary>
		/// Runs only if no status update has restarted the timer within its five-second interval,
		/// and turns off the live LED. The timer keeps running, so it may fire again.
		/// </summary>
		private void timer_statusEvent_Tick(object sender, System.EventArgs e)
		{
            pictureBox_liveStatus.Enabled = false;
		}

		// route the calls from the status parser to the local handler which does "invoke" message
		//  checking.  This is needed to update the GUI thread from this worker thread.
		private void _theStatusParser_ggaStringEvent(object sender, NewGGAStringEventArgs e)
		{
            // Same hand-off as the status handler: the call is re-run on the GUI thread, and the
            // worker's copy returns before touching controls.
            if (this.InvokeRequired)
            {     
				newGGAStringHandlerLocal h = new newGGAStringHandlerLocal(_theStatusParser_ggaStringEvent);
				object[] args = {sender, e};
				this.Invoke(h, args);
				return;
			}

			// here comes the NewGGAStringEventArgs object containing just the GGA string.  Set the 
			// associated GUI items
			if (_debug)
            {
                Console.WriteLine("Got new GGA Message: " + e.GGAString);
            }

            // The raw GGA sentence is shown as received, with no parsing.
            label_gpsString.Text = e.GGAString;
		}

		// route the calls to the handler in the newPingResponse object to the local handler which does "invoke" message
		//  checking.  This is needed to update the GUI thread from this worker thread.
		private void _theOnlineConfigParser_newPingResponseEvent(object sender, NewPingResponseEventArgs e)
        {
            // Re-run on the GUI thread, like the other handlers, before any control or
            // currentBridgeModel is changed.
            if (this.InvokeRequired)
            {
                newPingResponseHandlerLocal h = new newPingResponseHandlerLocal(_theOnlineConfigParser_newPingResponseEvent);
                object[] args = { sender, e };
                this.Invoke(h, args);
                return;
            }

            // Only a valid reply updates the labels and currentBridgeModel. An invalid one changes
            // nothing but still reaches the progress-bar reset below.
            if (e.Response.IsValid)
            {
                // we've got a good CR response so we know we're connected to a bridge. update the GUI as must.  Also set
                //  the currentBridgeModel variable
                label_firmwareVersion.Text = e.Response.FirmwareVersion;
                label_serialNumber.Text = e.Response.SerialNumber;
                // Must be set before configureBridgeModelDisplay, which draws the display for this
                // model. Loading a file later also checks its model against this value.
                currentBridgeModel = e.Response.ModelInfo;

                // items that wouldn't display on the status page because the bridge was "not found" are now shown
                configureBridgeModelDisplay();

                // enable config mode button
                button_configMode.Enabled = true;
                // After a bridge is found, the config mode button is relabelled to switch back to
                // status.
                button_configMode.Text = "Status Mode";

                // request the current config from the bridge
                if (_theOnlineConfigParser != null)
                {
                    // A config request goes out only when the parser exists; its reply arrives
                    // through that parser.
                    _theOnlineConfigParser.sendGetConfig();
                }
            }

            // turn off the progress bar
            toolStripProgressBar1.Visible = false;
            // Hiding the bar and going back to block style ends the busy display whether or not a
            // bridge answered.
            toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
            toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left;
        }

		#endregion

		/// <summary>
		/// Binds only RTKBridgeConfigParameters and the classes nested in it, the types a saved
		/// config holds. Any other type named in a file makes the load fail as a corrupt file.
		/// </summary>
		private sealed class ConfigFileBinder : SerializationBinder
		{
			/// <summary>
			/// Looks up typeName only in the assembly that defines the config class; assemblyName
			/// is not used. It accepts the config class or a class declared directly inside it.
			/// Anything else, or a name that assembly cannot resolve, throws
			/// SerializationException, which the load handler reports as a possibly corrupt file.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type configType = typeof(RTKBridgeConfigParameters);
				Type type = configType.Assembly.GetType(typeName);
				// DeclaringType only matches classes nested one level down; deeper nesting and
				// unrelated types in the same assembly are refused.
				if (type != null && (type == configType || type.DeclaringType == configType))
				{
					return type;
				}
				throw new SerializationException("Not a config type: " + typeName);
			}
		}
	}
}
