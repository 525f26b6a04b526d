/*
 * Runs the main window against a bridge on a serial line and checks what the user sees in each
 * online job: live status, entering and leaving config mode, apply and read, an apply time-out,
 * modem status, activation and loading a saved file. Each test opens a BridgeLine and a Ui in
 * using blocks, so the port and the window are closed even when an assertion fails.
 * EnterConfigMode is the shared first step of every config-mode test. The asserts rely on WaitFor
 * to pump the window's message loop while the bridge answers, and on Ui.Accept to choose how each
 * dialog is answered.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace DorbeZa.Tests
{
    /// <summary>The jobs that talk to a bridge, run from the window over a line to the stand-in.</summary>
    public class OnlineTests
    {
        /// <summary>
        /// Brings the window from idle into online config the way a user does. The config button is
        /// waited for because PerformClick on a disabled button does nothing, so clicking early
        /// would leave the window in live status. The apply button turning enabled is taken as the
        /// sign that the config has been read and shown.
        /// </summary>
        private static void EnterConfigMode(Ui ui, BridgeLine line)
        {
            ui.Connect(line.PortName);
            Assert.True(ui.WaitFor(() => ui.Get<Button>("button_configMode").Enabled), "config mode never offered");
            ui.Click("button_configMode");
            Assert.True(ui.WaitFor(() => ui.Get<Button>("button_apply").Enabled), "config never shown");
        }

        [Fact]
        public void ConnectShowsLiveStatusAndDisconnectReturnsToIdle()
        {
            using (BridgeLine line = new BridgeLine())
            using (Ui ui = new Ui())
            {
                ui.Connect(line.PortName);
                // The mode label changes as soon as the port opens, so it is checked without
                // waiting.
                Assert.Equal("MODE: Live Status", ui.Text("toolStripStatusLabel_mode"));
                // Once the serial number has arrived, the other status fields are asserted without
                // waiting, so they are expected to come with the same update.
                Assert.True(ui.WaitFor(() => ui.Text("label_serialNumber") == "1193046"));
                Assert.Equal("2L05B07", ui.Text("label_firmwareVersion"));
                Assert.Equal("Internal, Tracking", ui.Text("label_GPSStatus"));
                Assert.Equal(Color.Green, ui.Get<Label>("label_GPSStatus").ForeColor);
                Assert.Equal("Enabled, Channel: 1", ui.Text("label_InternalRadioStatus"));
                Assert.Equal("Registered, Home Network", ui.Text("label_ModemRegistrationStatus"));
                Assert.Equal("Established", ui.Text("label_modemConnectionStatus"));
                Assert.Equal("-75 dBm, 3G", ui.Text("label_ModemSignalStatus"));
                // At -75 dBm the third signal picture is lit but not the fourth.
                Assert.True(ui.Get<PictureBox>("pictureBox_signal3").Visible);
                Assert.False(ui.Get<PictureBox>("pictureBox_signal4").Visible);
                Assert.Equal("Successful Connection", ui.Text("label_ServerConnectionStatus"));
                Assert.True(ui.Get<Label>("label_ModemTypeEvDo").Enabled);
                Assert.False(ui.Get<Label>("label_modemTypeHSPA").Enabled);
                Assert.True(ui.Get<Label>("label_RadioTypeUHF").Enabled);
                // The GPS sentence arrives on its own, so it is waited for separately.
                Assert.True(ui.WaitFor(() => ui.Text("label_gpsString").StartsWith("$GPGGA,")));

                // A second click on the same button disconnects, and it must also close the serial
                // port.
                ui.Click("button_connect");
                Assert.Equal("MODE: Idle", ui.Text("toolStripStatusLabel_mode"));
                Assert.Equal("Connect", ui.Text("button_connect"));
                Assert.False(ui.Get<SerialPort>("serialPort1").IsOpen);
            }
        }

        [Fact]
        public void APortThatCannotBeOpenedIsReported()
        {
            // The line is created outside a using block and disposed before connecting, so its
            // port name points at a port that no longer exists and opening it fails.
            BridgeLine line = new BridgeLine();
            using (Ui ui = new Ui())
            {
                line.Dispose();
                ui.Connect(line.PortName);
                Assert.Contains("Selected port could not be opened.", ui.LastDialog);
                Assert.Equal("Connect", ui.Text("button_connect"));
                Assert.Equal("MODE: Idle", ui.Text("toolStripStatusLabel_mode"));

                // Clearing the list makes sure the next message is new and not the one from the
                // first attempt; with no port selected at all, the same message is expected.
                ui.Dialogs.Clear();
                ui.Get<ComboBox>("comboBox_comPort").SelectedIndex = -1;
                ui.Click("button_connect");
                Assert.Contains("Selected port could not be opened.", ui.LastDialog);
            }
        }

        [Fact]
        public void ConfigModeShowsTheBridgeAndItsConfigThenStatusModeRebootsIt()
        {
            using (BridgeLine line = new BridgeLine("hspa-900-gps"))
            using (Ui ui = new Ui())
            {
                EnterConfigMode(ui, line);
                // Entering config mode takes the bridge out of status mode.
                Assert.False(line.Device.StatusMode);
                Assert.Equal("MODE: Online Config", ui.Text("toolStripStatusLabel_mode"));
                Assert.Equal("Status Mode", ui.Text("button_configMode"));
                Assert.Equal("1193046", ui.Text("label_serialNumber"));
                Assert.Equal("2L05B07", ui.Text("label_firmwareVersion"));
                Assert.True(ui.Get<Label>("label_modemTypeHSPA").Enabled);
                Assert.True(ui.Get<Label>("label_RadioType900").Enabled);
                // On a 900 model the 900 tab is enabled and the channels tab is not.
                Assert.True(ui.Get<TabPage>("tabPage_900").Enabled);
                Assert.False(ui.Get<TabPage>("tabPage_channels").Enabled);
                Assert.Equal("localhost", ui.Text("textBox_serverIPProfile1"));
                Assert.Equal("MOUNT2", ui.Text("textBox_mountpointProfile2"));
                Assert.Equal(1, ui.Get<ComboBox>("comboBox_connectionConfigProfile2").SelectedIndex);
                Assert.Equal("532", ui.Get<ComboBox>("comboBox_fwNetIDChannel2").Text);

                // The button now reads Status Mode; pressing it asks for confirmation, and with
                // Accept true the answer is yes.
                ui.Click("button_configMode");
                Assert.Contains("Confirm Exit On-Line Config Mode", ui.LastDialog);
                Assert.Equal("MODE: Live Status", ui.Text("toolStripStatusLabel_mode"));
                Assert.Equal("Config Mode", ui.Text("button_configMode"));
                // After leaving config mode the bridge is put back into status mode, and live
                // status updates flow in again.
                Assert.True(ui.WaitFor(() => line.Device.StatusMode), "no reboot sent");
                Assert.True(ui.WaitFor(() => ui.Text("label_serialNumber") == "1193046" && ui.Text("label_GPSStatus") == "Internal, Tracking"));
            }
        }

        [Fact]
        public void DisconnectInConfigModeAsksThenReboots()
        {
            using (BridgeLine line = new BridgeLine())
            using (Ui ui = new Ui())
            {
                EnterConfigMode(ui, line);
                // Answering No must leave the window in online config, with the config menu items
                // still locked.
                ui.Accept = false;
                ui.Click("button_connect");
                Assert.Contains("Really disconnect?", ui.LastDialog);
                Assert.Equal("MODE: Online Config", ui.Text("toolStripStatusLabel_mode"));
                Assert.False(ui.Get<ToolStripMenuItem>("toolStripMenuItem_newConfig").Enabled);

                // Answering yes disconnects at once, and the bridge is still sent back to status
                // mode, as on leaving config mode.
                ui.Accept = true;
                ui.Click("button_connect");
                Assert.Equal("MODE: Idle", ui.Text("toolStripStatusLabel_mode"));
                Assert.Equal("Connect", ui.Text("button_connect"));
                Assert.True(ui.WaitFor(() => line.Device.StatusMode), "no reboot sent");
            }
        }

        [Fact]
        public void ApplyStoresTheOnScreenConfigAndReadBringsItBack()
        {
            using (BridgeLine line = new BridgeLine())
            using (Ui ui = new Ui())
            {
                EnterConfigMode(ui, line);
                ui.Get<TextBox>("textBox_serverIPProfile1").Text = "caster.example";
                // The comma and percent sign check that on-screen text survives the payload's
                // field separators on the way to the bridge and back.
                ui.Get<TextBox>("textBox_mountpointProfile3").Text = "A,B%C";
                ui.Click("button_apply");
                Assert.Contains("Confirm Apply", ui.LastDialog);
                // LastDialog is passed as the failure message, so a wrong dialog shows up in the
                // report.
                Assert.True(ui.WaitFor(() => ui.LastDialog.StartsWith("Config Apply Success")), ui.LastDialog);
                Assert.Contains(",caster.example,", line.Device.Config);
                Assert.True(ui.Get<Button>("button_apply").Enabled);

                // Changing the fields before Read proves that the values come back from the bridge
                // rather than staying on screen.
                ui.Get<TextBox>("textBox_serverIPProfile1").Text = "other.example";
                ui.Get<TextBox>("textBox_mountpointProfile3").Text = "";
                ui.Click("button_read");
                Assert.Contains("Confirm Read Config", ui.LastDialog);
                Assert.True(ui.WaitFor(() => ui.Text("textBox_serverIPProfile1") == "caster.example"));
                Assert.Equal("A,B%C", ui.Text("textBox_mountpointProfile3"));
            }
        }

        [Fact]
        public void ApplyWithNoAnswerTimesOut()
        {
            using (BridgeLine line = new BridgeLine())
            using (Ui ui = new Ui())
            {
                EnterConfigMode(ui, line);
                // With the device stopped, no answer to the apply comes back; the timer is cut to
                // 300 ms so the time-out fires well within the wait.
                line.Device.Stop();
                ui.Get<Timer>("timer_applyConfigTimeout").Interval = 300;
                ui.Click("button_apply");
                // Apply stays disabled while an answer is pending, and after the time-out dialog
                // it is enabled again together with connect.
                Assert.False(ui.Get<Button>("button_apply").Enabled);
                Assert.True(ui.WaitFor(() => ui.LastDialog.StartsWith("Apply Config Timeout")), ui.LastDialog);
                Assert.True(ui.Get<Button>("button_apply").Enabled);
                Assert.True(ui.Get<Button>("button_connect").Enabled);
            }
        }

        /// <summary>
        /// Runs once for an EV-DO model, where PRL, ESN, activate and update PRL are expected, and
        /// once for an HSPA model, where those show "-" and the buttons stay disabled.
        /// </summary>
        [Theory]
        [InlineData("evdo-uhf-gps", true)]
        [InlineData("hspa-none-nogps", false)]
        public void ModemStatusShowsTheModem(string model, bool evdo)
        {
            using (BridgeLine line = new BridgeLine(model))
            using (Ui ui = new Ui())
            {
                EnterConfigMode(ui, line);
                // Buttons on a hidden tab page are not visible, and PerformClick does nothing on a
                // control that cannot be selected, so the tab is shown first.
                ui.ShowTab("tabPage_connections");
                ui.Click("button_modemStatus");
                Assert.True(ui.WaitFor(() => ui.Text("label_actMdmSignal") == "-75 dBm"));
                Assert.Equal("Registered, Home Network", ui.Text("label_actMdmRegistration"));
                Assert.True(ui.Get<PictureBox>("pictureBox_activateSignal3").Visible);
                // Both models show the same MIN.
                Assert.Equal("3035550123", ui.Text("label_min"));
                Assert.Equal(evdo ? "10234" : "-", ui.Text("label_prlVersion"));
                Assert.Equal(evdo ? "A1B2C3D4" : "-", ui.Text("label_esn"));
                Assert.Equal(evdo, ui.Get<Button>("button_activate").Enabled);
                Assert.Equal(evdo, ui.Get<Button>("button_updatePRL").Enabled);
            }
        }

        [Fact]
        public void ActivateAndUpdatePrlCountDownThenReport()
        {
            using (BridgeLine line = new BridgeLine())
            using (Ui ui = new Ui())
            {
                EnterConfigMode(ui, line);
                ui.ShowTab("tabPage_connections");
                ui.Click("button_modemStatus");
                Assert.True(ui.WaitFor(() => ui.Get<Button>("button_activate").Enabled));
                ui.Click("button_activate");
                Assert.Contains("Really Activate Modem?", ui.LastDialog);
                // The countdown starts at 180 seconds, and connect is locked for as long as it
                // runs.
                Assert.Equal("180 Seconds", ui.Text("label_activationTimeRemaining"));
                Assert.True(ui.Get<Label>("label_activationTimeRemaining").Visible);
                Assert.False(ui.Get<Button>("button_connect").Enabled);
                Assert.True(ui.WaitFor(() => line.Device.Activations == 1), "activate not sent");
                // After the first real tick shows 179, the timer interval is cut to 1 ms so the
                // rest of the countdown runs out within the wait.
                Assert.True(ui.WaitFor(() => ui.Text("label_activationTimeRemaining") == "179 Seconds"));
                ui.Get<Timer>("timer_activation").Interval = 1;
                Assert.True(ui.WaitFor(() => ui.LastDialog.StartsWith("Activation Attempt Complete")), ui.LastDialog);
                Assert.True(ui.Get<Button>("button_connect").Enabled);
                // Activate is disabled after the attempt, so modem status is asked for again
                // before the update PRL button can be used.
                Assert.False(ui.Get<Button>("button_activate").Enabled);

                ui.Click("button_modemStatus");
                Assert.True(ui.WaitFor(() => ui.Get<Button>("button_updatePRL").Enabled));
                ui.Click("button_updatePRL");
                Assert.Contains("Really Update PRL?", ui.LastDialog);
                Assert.True(ui.WaitFor(() => ui.LastDialog.StartsWith("PRL Update Attempt Complete")), ui.LastDialog);
                // The device counts the PRL update under the same counter as the activation, hence
                // 2.
                Assert.Equal(2, line.Device.Activations);
            }
        }

        [Fact]
        public void LoadInConfigModeRefusesAnotherModel()
        {
            // A unique temp file name keeps runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), "dorbeza-" + Guid.NewGuid().ToString("N") + ".rbc");
            using (Ui offline = new Ui())
            {
                // The offline window picks the HSPA 900 with GPS model and saves its config
                // through the file dialog, which Ui fills in with FilePath.
                offline.Click("toolStripMenuItem_hspa900wGPS");
                offline.FilePath = file;
                offline.Click("toolStripMenuItem_saveConfig");
            }
            using (BridgeLine line = new BridgeLine("evdo-uhf-gps"))
            using (Ui ui = new Ui())
            {
                EnterConfigMode(ui, line);
                ui.FilePath = file;
                // Loading that file into a connected EV-DO UHF bridge is refused with a model
                // mismatch message, and the fields keep the config that was read from the bridge.
                ui.Click("toolStripMenuItem_loadConfig");
                Assert.StartsWith("RTK Bridge Model Mismatch", ui.LastDialog);
                Assert.Equal("localhost", ui.Text("textBox_serverIPProfile1"));
            }
            File.Delete(file);
        }
    }
}
