/*
 * Drives the main form through its menus, buttons and fields with no serial device attached. The
 * tests cover new-config defaults for each model, saving and reloading, rejected files, the text
 * document, field validation, linked enable switches, and the About and Exit dialogs. Each test
 * works inside its own using block of Ui. Tests that touch files use a temporary folder that the
 * constructor creates and Dispose removes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace DorbeZa.Tests
{
    /// <summary>The jobs that need no bridge: new, defaults, save and load, document, field checks.</summary>
    public class OfflineTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, and the GUID gives each instance its own
        /// folder, so tests never share files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dorbeza-tests-" + Guid.NewGuid().ToString("N"));

        public OfflineTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // Recursive, so it also removes the files the test left behind.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void SaveThenLoadBringsTheConfigBack()
        {
            string file = Path.Combine(_folder, "saved.rbc");
            using (Ui ui = new Ui())
            {
                // The HSPA 900 model is used so that after reloading, the enabled 900 tab and HSPA
                // label show the model came back as well as the edited text.
                ui.Click("toolStripMenuItem_hspa900wGPS");
                ui.Get<TextBox>("textBox_mountpointProfile2").Text = "SAVED";
                ui.FilePath = file;
                ui.Click("toolStripMenuItem_saveConfig");
                Assert.True(File.Exists(file));
            }
            using (Ui ui = new Ui())
            {
                // Loading into a second, separate form means the checked mountpoint can only have
                // come through the file.
                ui.FilePath = file;
                ui.Click("toolStripMenuItem_loadConfig");
                Assert.Equal("SAVED", ui.Text("textBox_mountpointProfile2"));
                Assert.Equal("MODE: Offline Config", ui.Text("toolStripStatusLabel_mode"));
                Assert.True(ui.Get<TabPage>("tabPage_900").Enabled);
                Assert.True(ui.Get<Label>("label_modemTypeHSPA").Enabled);
            }
        }

        [Fact]
        public void NewConfigGivesEachModelItsDefaults()
        {
            // menu item, GPS, radio (0 none, 1 UHF, 2 900), EVDO
            object[][] models = {
                new object[] { "toolStripMenuItem_evdoNoRadioNoGPS", false, 0, true },
                new object[] { "toolStripMenuItem_evdoNoRadiowGPS", true, 0, true },
                new object[] { "toolStripMenuItem_evdo900wGPS", true, 2, true },
                new object[] { "toolStripMenuItem_evdoUHFwGPS", true, 1, true },
                new object[] { "toolStripMenuItem_hspaNoRadioNoGPS", false, 0, false },
                new object[] { "toolStripMenuItem_hspaNoRadiowGPS", true, 0, false },
                new object[] { "toolStripMenuItem_hspa900wGPS", true, 2, false },
                new object[] { "toolStripMenuItem_hspaUHFwGPS", true, 1, false },
            };
            using (Ui ui = new Ui())
            {
                // One form is reused for all eight models, so every click after the first replaces
                // a config already on screen.
                foreach (object[] model in models)
                {
                    bool gps = (bool)model[1];
                    int radio = (int)model[2];
                    bool evdo = (bool)model[3];
                    ui.Click((string)model[0]);
                    Assert.Equal("MODE: Offline Config", ui.Text("toolStripStatusLabel_mode"));
                    Assert.True(ui.Get<TabControl>("tabControl1").Enabled);
                    Assert.Equal(gps, ui.Get<Label>("label_GPSTypeInternal").Enabled);
                    Assert.Equal(radio == 0, ui.Get<Label>("label_RadioTypeNone").Enabled);
                    Assert.Equal(radio == 1, ui.Get<Label>("label_RadioTypeUHF").Enabled);
                    Assert.Equal(radio == 2, ui.Get<Label>("label_RadioType900").Enabled);
                    Assert.Equal(evdo, ui.Get<Label>("label_ModemTypeEvDo").Enabled);
                    Assert.Equal(radio == 1, ui.Get<TabPage>("tabPage_channels").Enabled);
                    Assert.Equal(radio == 2, ui.Get<TabPage>("tabPage_900").Enabled);
                    Assert.Equal(gps, ui.Get<RadioButton>("radioButton_posRealtimeProfile1").Checked);
                    Assert.Equal(radio != 0, ui.Get<CheckBox>("checkBox_internalRadioEnabled1").Checked);
                    Assert.Equal(evdo ? "#777" : "*99***1#", ui.Text("textBox_dialNumConnectionConfig1"));
                    // Only HSPA models get a second connection config; EVDO models keep that tab
                    // disabled.
                    Assert.Equal(!evdo, ui.Get<TabPage>("tabPage_connectionConfig2").Enabled);
                    // The server, UHF frequency and 900 network ID defaults are expected to be the
                    // same whatever the model.
                    Assert.Equal("203.0.113.10", ui.Text("textBox_serverIPProfile1"));
                    Assert.Equal("464.55000", ui.Text("comboBox_channel1Freq"));
                    Assert.Equal("531", ui.Text("comboBox_fwNetIDChannel1"));
                }
                // The test expects seven: no question on the first click into a new form, then one
                // for each of the seven later clicks.
                Assert.Equal(models.Length - 1, ui.Dialogs.FindAll(d => d.StartsWith("Overwrite?")).Count);

                // Refusing the Overwrite? question must leave the last loop row's UHF model in
                // place. So the UHF label stays enabled even though the clicked model has no
                // radio.
                ui.Accept = false;
                ui.Click("toolStripMenuItem_evdoNoRadioNoGPS");
                Assert.True(ui.Get<Label>("label_RadioTypeUHF").Enabled);
            }
        }

        [Fact]
        public void ResetDefaultsAsksThenRestores()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("toolStripMenuItem_evdoUHFwGPS");
                ui.Get<TextBox>("textBox_mountpointProfile1").Text = "CHANGED";
                // Declining the reset confirmation must leave the edited text untouched.
                ui.Accept = false;
                ui.Click("button_defaults");
                Assert.StartsWith("Confirm Reset to Defaults", ui.LastDialog);
                Assert.Equal("CHANGED", ui.Text("textBox_mountpointProfile1"));

                ui.Accept = true;
                ui.Click("button_defaults");
                // After confirming, the edited value gives way to the model's default mountpoint.
                Assert.Equal("AutoMax", ui.Text("textBox_mountpointProfile1"));
            }
        }

        [Fact]
        public void ACorruptFileIsReported()
        {
            string file = Path.Combine(_folder, "corrupt.rbc");
            // Plain text is not a BinaryFormatter stream, so loading must report an error, return
            // to Idle mode and keep the tabs disabled.
            File.WriteAllText(file, "not a saved config");
            using (Ui ui = new Ui())
            {
                ui.FilePath = file;
                ui.Click("toolStripMenuItem_loadConfig");
                Assert.StartsWith("Error Loading Configuration", ui.LastDialog);
                Assert.Equal("MODE: Idle", ui.Text("toolStripStatusLabel_mode"));
                Assert.False(ui.Get<TabControl>("tabControl1").Enabled);

                // a file that holds another type is refused before that type is made
                using (Stream stream = File.Create(file))
                {
                    // Version is a serializable framework type, so the file is a well-formed
                    // stream whose only problem is the type it holds.
                    new BinaryFormatter().Serialize(stream, new Version(1, 2));
                }
                // FilePath still names the same file, now holding the rewritten stream.
                ui.Click("toolStripMenuItem_loadConfig");
                Assert.Contains("Possibly Corrupt", ui.LastDialog);
            }
        }

        [Fact]
        public void DocConfigWritesTheOnScreenConfig()
        {
            string file = Path.Combine(_folder, "config.txt");
            using (Ui ui = new Ui())
            {
                ui.Click("toolStripMenuItem_evdoUHFwGPS");
                ui.Get<TextBox>("textBox_mountpointProfile2").Text = "DOCUMENTED";
                ui.FilePath = file;
                // The document is written from the controls on screen, so the edited mountpoint
                // must show up in it.
                ui.Click("button_document");
            }
            string text = File.ReadAllText(file);
            // The expected strings carry the document's exact spacing, so any change to its column
            // layout breaks these checks.
            Assert.Contains("Modem Type: EvDO       Internal GPS:  Present       Internal Data Radio: 400 UHF", text);
            Assert.Contains("Mountpoint: DOCUMENTED", text);
            Assert.Contains("Server Hostname: 203.0.113.10  Port: 30020", text);
            Assert.Contains("GPS Mode: Realtime", text);
            Assert.Contains("GPS Mode: Static   LAT: 40.0000 N  LON: 105.0000 W", text);
            Assert.Contains("-->1        464.55000", text);
            // Only one connection config is written for an EVDO model, consistent with the
            // disabled second connection tab in the defaults test.
            Assert.Contains("CONFIG 1:", text);
            Assert.DoesNotContain("CONFIG 2:", text);
        }

        [Fact]
        public void FieldChecksMarkBadValues()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("toolStripMenuItem_hspaUHFwGPS");
                // A new model's defaults must all pass first, so that each later failure comes
                // from the one field just set.
                Assert.True(ui.Form.ValidateChildren(ValidationConstraints.None));
                // Each row lists a field, a value that must be refused and a value that must be
                // accepted. The refused values include latitude above 90, a negative longitude, a
                // host with a space and '!', an address ending in a dot, port 65536 (one past the
                // 16-bit maximum 65535) and a five-digit PIN.
                string[][] cases = {
                    new[] { "textBox_latitudeProfile1", "90.5", "45.5" },
                    new[] { "textBox_longitudeProfile2", "-1", "180" },
                    new[] { "textBox_serverIPProfile3", "bad host!", "caster.example" },
                    new[] { "textBox_serverIPProfile4", "1.2.3.", "10.1.2.3" },
                    new[] { "textBox_serverPortProfile1", "65536", "65535" },
                    new[] { "textBox_PINConnectionConfig2", "12345", "0012" },
                };
                foreach (string[] field in cases)
                {
                    TextBox box = ui.Get<TextBox>(field[0]);
                    box.Text = field[1];
                    // ValidationConstraints.None validates every child control, even disabled ones
                    // or those on hidden tabs. The PIN box of connection config 2 is checked this
                    // way while its use-PIN box is off.
                    Assert.False(ui.Form.ValidateChildren(ValidationConstraints.None), field[0] + " took " + field[1]);
                    // A refused field is also turned red, and turned back to black once a good
                    // value is accepted.
                    Assert.Equal(Color.Red, box.ForeColor);
                    box.Text = field[2];
                    Assert.True(ui.Form.ValidateChildren(ValidationConstraints.None), field[0] + " refused " + field[2]);
                    Assert.Equal(Color.Black, box.ForeColor);
                }
            }
        }

        [Fact]
        public void LinkedControlsFollowTheirSwitches()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("toolStripMenuItem_hspaUHFwGPS");
                ui.Get<CheckBox>("checkBox_authenticateProfile1").Checked = false;
                Assert.False(ui.Get<TextBox>("textBox_usernameProfile1").Enabled);
                Assert.False(ui.Get<TextBox>("textBox_passwordProfile1").Enabled);
                ui.Get<CheckBox>("checkBox_authenticateProfile1").Checked = true;
                Assert.True(ui.Get<TextBox>("textBox_passwordProfile1").Enabled);

                // Profile 1 starts in Realtime mode for a GPS model, so the coordinates are off.
                // Static turns them and the hemisphere buttons on, and Disabled turns them off
                // again.
                Assert.False(ui.Get<TextBox>("textBox_latitudeProfile1").Enabled);
                ui.Get<RadioButton>("radioButton_posStaticProfile1").Checked = true;
                Assert.True(ui.Get<TextBox>("textBox_latitudeProfile1").Enabled);
                Assert.True(ui.Get<RadioButton>("radioButton_longitudeHemEProfile1").Enabled);
                ui.Get<RadioButton>("radioButton_posDisabledProfile1").Checked = true;
                Assert.False(ui.Get<TextBox>("textBox_longitudeProfile1").Enabled);

                Assert.False(ui.Get<TextBox>("textBox_PINConnectionConfig1").Enabled);
                ui.Get<CheckBox>("checkBox_usePINConnectionConfig1").Checked = true;
                Assert.True(ui.Get<TextBox>("textBox_PINConnectionConfig1").Enabled);

                // Index 2 switches the profile to the organisation layout: the host label changes,
                // port and username are disabled, and a device ID label appears. Ticking
                // use-other-org re-enables the username.
                ui.Get<ComboBox>("comboBox_connectionModeProfile1").SelectedIndex = 2;
                Assert.Equal("Organization Name:", ui.Text("label_hostnameProfile1"));
                Assert.False(ui.Get<TextBox>("textBox_serverPortProfile1").Enabled);
                Assert.False(ui.Get<TextBox>("textBox_usernameProfile1").Enabled);
                Assert.Equal("NorlavikRTKBridge-xxxxxx", ui.Text("label_deviceIDProfile1"));
                ui.Get<CheckBox>("checkBox_useOtherOrgProfile1").Checked = true;
                Assert.True(ui.Get<TextBox>("textBox_usernameProfile1").Enabled);
                ui.Get<CheckBox>("checkBox_useOtherOrgProfile1").Checked = false;
                // Back at index 0 the host label and username return and the port is enabled
                // again, while the mountpoint stays disabled in this mode.
                ui.Get<ComboBox>("comboBox_connectionModeProfile1").SelectedIndex = 0;
                Assert.Equal("Server Hostname:", ui.Text("label_hostnameProfile1"));
                Assert.True(ui.Get<TextBox>("textBox_usernameProfile1").Enabled);
                Assert.False(ui.Get<TextBox>("textBox_mountpointProfile1").Enabled);
                Assert.True(ui.Get<TextBox>("textBox_serverPortProfile1").Enabled);

                Assert.False(ui.Get<ComboBox>("comboBox_FECModeChannel3").Enabled);
                ui.Get<ComboBox>("comboBox_OTAProtocolChannel3").SelectedIndex = 0;
                // On channel 3, FEC mode is enabled only once OTA protocol index 0 is chosen.
                Assert.True(ui.Get<ComboBox>("comboBox_FECModeChannel3").Enabled);
            }
        }

        [Fact]
        public void AboutShowsAndExitAsksFirst()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("aboutToolStripMenuItem1");
                Assert.StartsWith("About Norlavik RTK Bridge Configuration Utility", ui.LastDialog);

                ui.Accept = false;
                ui.Click("exitToolStripMenuItem1");
                Assert.StartsWith("Confim Exit", ui.LastDialog);
                // Refusing the exit question must keep the form open.
                Assert.True(ui.Form.Visible);

                ui.Accept = true;
                ui.Form.Close();
                // WinForms disposes a non-modal form when its close goes through, so IsDisposed
                // shows that the accepted close was not cancelled.
                Assert.True(ui.Form.IsDisposed);
            }
        }
    }
}
