/*
 * Drives the form's side of talking to an attached Bridge over serialPort1: entering and leaving
 * on-line config mode, picking an offline Bridge model, applying config, querying modem status and
 * running a timed modem activation or PRL update. Button clicks send requests through
 * _theOnlineConfigParser, and its events deliver the replies. Each event handler first moves
 * itself onto the UI thread with Invoke, then updates labels and buttons. The form shares state
 * across these handlers: operationMode, currentBridgeModel, activationTime, activationMode and
 * applyTimeoutFlag. Long operations disable most controls and show a marquee progress bar, and a
 * timer tick or a reply event later turns them back on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace DorbeZa
{
    public partial class MainForm : Form
    {

        #region Private Delegates for CrossThread Calls

        /// <summary>
        /// Each private delegate matches the signature of one event handler, so that handler can
        /// wrap itself and pass itself to Control.Invoke when the event is raised on a thread other
        /// than the UI thread.
        /// </summary>
        delegate void newPingResponseHandlerLocal(object sender, NewPingResponseEventArgs e);
        delegate void newBridgeStatusUpdateHandlerLocal(object sender, StatusUpdateEventArgs e);
        delegate void newBridgeConfigHandlerLocal(object sender, NewConfigEventArgs e);
        /// <summary>
        /// Used by _theOnlineConfigParser_newSetConfigResponseEvent to re-enter itself on the UI
        /// thread.
        /// </summary>
        delegate void newBridgeSetConfigResponseHandlerLocal(object sender, NewSetConfigResponseEventArgs e);
        /// <summary>
        /// Used by _theOnlineConfigParser_newModemStatusResponseEvent to re-enter itself on the UI
        /// thread.
        /// </summary>
        delegate void newGetModemStatusResponseHandlerLocal(object sender, NewModemStatusResponseEventArgs e);
        delegate void newGGAStringHandlerLocal(object sender, NewGGAStringEventArgs e);


        #endregion

        #region Implemented Private Delegates

        /// <summary>
        /// Responds to the new set config response event by executing the logic to handle the event
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">An NewSetConfigResponseEventArgs with a results field</param>
        private void _theOnlineConfigParser_newSetConfigResponseEvent(object sender, NewSetConfigResponseEventArgs e)
        {
            // The parser can raise this event from a thread other than the one that created the
            // form. Touching controls from such a thread is not allowed in Windows Forms, so the
            // call is marshalled with Invoke.
            if (this.InvokeRequired)
            {
                // Invoke blocks until the same handler has run on the UI thread with the same
                // sender and args. The return that follows stops the body from running a second
                // time on the calling thread.
                Invoke(new newBridgeSetConfigResponseHandlerLocal(_theOnlineConfigParser_newSetConfigResponseEvent), new object[] { sender, e });
                return;
            }

            // The apply-timeout timer is stopped before anything else, so the timeout handler
            // cannot fire after a reply has arrived.
            timer_applyConfigTimeout.Enabled = false;
            toolStripProgressBar1.Visible = false;
            // Puts the status strip back in its idle look: the bar is hidden, its style is set
            // back to Blocks, and only the left border of the mode label is drawn. The border is
            // set to Left and Right only while the bar is shown.
            toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
            toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left;

            // When timer_applyConfigTimeout_Tick has already run and shown its timeout error, it
            // has set applyTimeoutFlag. A late reply then shows no second message, but the
            // controls below are still re-enabled.
            if (!applyTimeoutFlag)
            {
                // The result flags are checked in a fixed order: Successful, then InvalidChecksum,
                // then ModelMismatch. The first true flag decides which message is shown, and only
                // a reply with none of them set reaches the generic failure text.
                if (e.Successful)
                {
                    MessageBox.Show(this, "The on-screen config was successfully applied to the attached Bridge",
                        "Config Apply Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (e.InvalidChecksum)
                {
                    MessageBox.Show(this, "The Bridge rejected the config because of the checksum.",
                        "Config Message Checksum Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (e.ModelMismatch)
                {
                    MessageBox.Show(this, "The model of the connected Bridge and the on-screen config\ndid not match.  The configuration was NOT applied.",
                        "Bridge Model Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The fallback message shows the raw Payload value, so the user can report a
                    // result code that none of the flags cover.
                    MessageBox.Show(this, "Failed to apply config, result code: " + e.Payload.ToString(),
                        "Config Apply Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            
            // The config mode button is turned back on here. Leaving config mode is therefore
            // possible again only once a reply to the apply has arrived.
            button_configMode.Enabled = true;
            
            // reset the buttons disabled by the Apply Config operation
            button_read.Enabled = true;
            // The controls turned back on here are the same ones the timeout handler turns back
            // on, so either path leaves the form in the same editable state. The config mode
            // button is the exception.
            button_apply.Enabled = true;
            button_document.Enabled = true;
            button_defaults.Enabled = true;
            toolStripMenuItem_documentConfig.Enabled = true;
            toolStripMenuItem_loadConfig.Enabled = true;
            toolStripMenuItem_saveConfig.Enabled = true;
            tabControl1.Enabled = true;
            button_connect.Enabled = true;
        }

        /// <summary>
        /// Responds to the new bridge configuration event by executing the logic to handle the event
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">An NewConfigEventArgs with a config field</param>
        private void _theOnlineConfigParser_newBridgeConfigEvent(object sender, NewConfigEventArgs e)
        {
            // The config arrives from the parser's thread and is marshalled onto the UI thread the
            // same way as the other parser events.
            if (this.InvokeRequired)
            {
                Invoke(new newBridgeConfigHandlerLocal(_theOnlineConfigParser_newBridgeConfigEvent), new object[] { sender, e });
                return;
            }

            if (_debug)
            {
                // Prints only the validity flag, not the config contents.
                Console.WriteLine("Got Bridge Config Event and it is: " + e.Config.isValid.ToString());
            }

            // An invalid config is ignored without telling the user. The on-screen config and the
            // button states stay as they were.
            if (e.Config.isValid)
            {
                // The GUI is filled from the received config before the config buttons are turned
                // on. This stops apply, save or document from working on a half-filled screen.
                populateGUIFromConfig(e.Config);
                button_defaults.Enabled = true;
                button_document.Enabled = true;
                button_read.Enabled = true;
                button_apply.Enabled = true;
                toolStripMenuItem_documentConfig.Enabled = true;
                toolStripMenuItem_saveConfig.Enabled = true;
                toolStripMenuItem_loadConfig.Enabled = true;
            }
        }

        /// <summary>
        /// Responds to the new modem status response event by updating the modem status fields.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">An NewModemStatusResponseEventArgs with signal, registration, PRL, ESN and MIN fields</param>
        private void _theOnlineConfigParser_newModemStatusResponseEvent(object sender, NewModemStatusResponseEventArgs e)
        {
            // Modem status replies also come from the parser thread and must be handled on the UI
            // thread before any label changes.
            if (this.InvokeRequired)
            {
                Invoke(new newGetModemStatusResponseHandlerLocal(_theOnlineConfigParser_newModemStatusResponseEvent), new object[] { sender, e });
                return;
            }

            if (_debug)
            {
                Console.WriteLine("Received new Modem Status Response Event");
            }

            // The signal value is shown as it arrives with a " dBm" suffix, so a Signal of -85
            // shows "-85 dBm". The same value drives the signal-strength image.
            label_actMdmSignal.Text = e.Signal.ToString() + " dBm";
            updateActivateModemSignalImage(e.Signal);

            // Maps the registration code onto the label text and onto whether activation and PRL
            // update may be started. Only the two registered codes, 0x01 and 0x05, can turn the
            // buttons on.
            switch (e.Registration)
            {
                case 0x00: // not searching
                    // In this state and in the searching and unknown states both buttons are
                    // forced off, so activation cannot start on a modem that is not registered.
                    label_actMdmRegistration.Text = "Not Searching.";
                    button_activate.Enabled = false;
                    button_updatePRL.Enabled = false;
                    break;
                case 0x01: // registered, home
                    label_actMdmRegistration.Text = "Registered, Home Network";
                    // For a non-EVDO modem a registered status leaves both buttons as they already
                    // were: they are neither turned on nor turned off here.
                    if (currentBridgeModel.internalModemType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO) // only enable on EVDO modems, not HSPA
                    {
                        button_activate.Enabled = true;
                        button_updatePRL.Enabled = true;
                    }
                    break;
                case 0x02: // searching
                    label_actMdmRegistration.Text = "Searching...";
                    button_activate.Enabled = false;
                    button_updatePRL.Enabled = false;
                    break;
                case 0x05: // registered, roaming
                    label_actMdmRegistration.Text = "Registered, Roaming";
                    if (currentBridgeModel.internalModemType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO) // only enable on EVDO modems, not HSPA
                    {
                        button_activate.Enabled = true;
                        button_updatePRL.Enabled = true;
                    }
                    break;
                // Any code other than 0x00, 0x01, 0x02 and 0x05 is shown as Unknown and turns both
                // buttons off. For example, 0x03 lands here.
                default:
                    label_actMdmRegistration.Text = "Unknown";
                    button_activate.Enabled = false;
                    button_updatePRL.Enabled = false;
                    break;
            }
            // PRL and ESN are written only for EVDO modems, so for other modem types those labels
            // keep whatever they showed before.
            if (currentBridgeModel.internalModemType == RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO)
            {
                label_prlVersion.Text = e.PRL;
                label_esn.Text = e.ESN;
            }
            
            // MIN is written for every modem type.
            label_min.Text = e.MIN;
        }

        /// <summary>
        /// Responds to the tick of the activation timer by updating the onscreen controls
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void timer_activation_Tick(object sender, EventArgs e)
        {
            // Counts down by one per tick and shows the value before decrementing it. Starting
            // from 180, the ticks show 180, 179 and so on down to 000, and the finishing branch
            // runs on the next tick, when activationTime is -1.
            if (activationTime > -1)
            {
                // The "000" format pads to three digits, so 7 shows as "007 Seconds".
                label_activationTimeRemaining.Text = activationTime.ToString("000") + " Seconds";
                activationTime--;
            }
            else
            {
                // The timer is stopped first so that no more ticks arrive while the completion
                // message box below is open.
                timer_activation.Enabled = false;
                // hide text prompt fields
                label_activationMessage.Visible = false;
                label_activationTimePrompt.Visible = false;
                label_activationTimeRemaining.Visible = false;
                // disable activation button
                button_activate.Enabled = false;
                // Both modem operation buttons stay off after the attempt. They come back on only
                // when a later modem status reply reports a registered EVDO modem.
                button_updatePRL.Enabled = false;
                // enable mdm status button
                button_modemStatus.Enabled = true;
                // reset the modem status info (just to be safe)
                label_actMdmRegistration.Text = "-";
                label_actMdmSignal.Text = "-";
                // Passing 0 resets the signal image together with the cleared labels.
                updateActivateModemSignalImage(0);
                // reconfigure progress bar
                toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
                toolStripProgressBar1.Visible = false;
                toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left;
                // re-display GUI and such
                if (activationMode == RTKBridgeConfigParameters.MODEM_ACTIVATION)
                {
                    // activationMode was set by whichever button started the countdown, and it
                    // decides which completion text is shown. Any value other than
                    // MODEM_ACTIVATION gets the PRL text.
                    MessageBox.Show(this, "Activation attempt complete:\n\n" +
                        "To verify activation was successful,\n" +
                        "configure and run Bridge and look\n" +
                        "for successful Modem Connection\nstatus field.", 
                        "Activation Attempt Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(this, "PRL Update attempt complete:\n\n" +
                        "To confirm update was successful,\n" +
                        "configure and run Bridge and look\n" +
                        "for successful Modem Connection\nstatus field.",
                        "PRL Update Attempt Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Turns back on the controls that the activate and PRL buttons turned off.
                // toolStripMenuItem_newConfig, which those buttons also turned off, is not turned
                // back on here.
                button_connect.Enabled = true;
                button_document.Enabled = true;
                button_defaults.Enabled = true;
                button_apply.Enabled = true;
                button_read.Enabled = true;
                toolStripMenuItem_documentConfig.Enabled = true;
                toolStripMenuItem_loadConfig.Enabled = true;
                toolStripMenuItem_saveConfig.Enabled = true;
            }
        }

        /// <summary>
        /// Configures the onscreen config menu buttons and switches the operation mode as required to operate on an Norlavik EVDO Bridge with no GPS and no UHF radio.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void toolStripMenuItem_evdoNoRadioNoGPS_Click(object sender, EventArgs e)
        {
            // doIt stays true unless the user cancels the overwrite prompt.
            bool doIt = true;
            // The model can be picked only when operationMode is 0 or 3. In mode 1 or 2 the click
            // does nothing at all.
            if (operationMode == 0 || operationMode == 3)
            {
                // Mode 3 means a model was already picked through one of these menu items, so an
                // on-screen config exists. The user must confirm before it is replaced with
                // defaults.
                if (operationMode == 3)
                {
                    DialogResult result = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
                        "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        doIt = false;
                    }
                }
                if (doIt)
                {
                    // Setting mode 3 here is what makes the next menu pick ask for overwrite
                    // confirmation.
                    operationMode = 3;
                    button_defaults.Enabled = true;
                    button_document.Enabled = true;
                    toolStripMenuItem_documentConfig.Enabled = true;
                    toolStripMenuItem_saveConfig.Enabled = true;

                    // A new model object is built rather than changing the current one, and it is
                    // then stored as the current model. This one has no GPS, no radio and an EVDO
                    // modem.
                    RTKBridgeConfigParameters.BridgeModelInfo model = new RTKBridgeConfigParameters.BridgeModelInfo();
                    model.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_NONE;
                    model.internalRadioType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE;
                    model.internalModemType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO;
                    // The field must be set before the calls below. configureBridgeModelDisplay
                    // takes no argument, and it is also called right after currentBridgeModel is
                    // cleared when config mode is left.
                    currentBridgeModel = model;

                    groupBox_bridgeModelInfo.Enabled = true;
                    configureBridgeModelDisplay();
                    updateModeLabel();
                    tabControl1.Enabled = true;
                    // The config tabs are shaped for the model first, and only then are the
                    // defaults written and the default tabs selected. Defaults are therefore
                    // applied to the layout for the newly picked model.
                    configureConfigForBridgeModel(currentBridgeModel);
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                }
            }
        }

        /// <summary>
        /// Configures the onscreen config menu buttons and switches the operation mode as required to operate on an Norlavik EVDO Bridge with GPS and no UHF radio.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void toolStripMenuItem_evdoNoRadiowGPS_Click(object sender, EventArgs e)
        {
            // Same flow as the other model menu items. Only the three model fields differ: GPS
            // present, no radio, EVDO modem.
            bool doIt = true;
            // Ignored outside modes 0 and 3, as with every model pick.
            if (operationMode == 0 || operationMode == 3)
            {
                if (operationMode == 3)
                {
                    DialogResult result = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
                        "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        doIt = false;
                    }
                }

                if (doIt)
                {
                    operationMode = 3;
                    button_defaults.Enabled = true;
                    button_document.Enabled = true;
                    toolStripMenuItem_documentConfig.Enabled = true;
                    toolStripMenuItem_saveConfig.Enabled = true;

                    // Builds the model with GPS present, no radio and an EVDO modem.
                    RTKBridgeConfigParameters.BridgeModelInfo model = new RTKBridgeConfigParameters.BridgeModelInfo();
                    model.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT;
                    model.internalRadioType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE;
                    model.internalModemType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO;
                    currentBridgeModel = model;

                    groupBox_bridgeModelInfo.Enabled = true;
                    configureBridgeModelDisplay();
                    updateModeLabel();
                    tabControl1.Enabled = true;
                    // The model is passed explicitly here, and the defaults follow so they match
                    // the model just applied.
                    configureConfigForBridgeModel(currentBridgeModel);
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                }
            }
        }

        /// <summary>
        /// Configures the onscreen config menu buttons and switches the operation mode as required to operate on an Norlavik EVDO Bridge with GPS and 900 Mhz radio.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void toolStripMenuItem_evdo900wGPS_Click(object sender, EventArgs e)
        {
            // Same confirm-then-replace flow, for an EVDO modem with GPS and the 900 radio type.
            bool doIt = true;
            if (operationMode == 0 || operationMode == 3)
            {
                if (operationMode == 3)
                {
                    DialogResult result = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
                        "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        doIt = false;
                    }
                }
                if (doIt)
                {
                    operationMode = 3;
                    button_defaults.Enabled = true;
                    button_document.Enabled = true;
                    toolStripMenuItem_documentConfig.Enabled = true;
                    toolStripMenuItem_saveConfig.Enabled = true;

                    // Builds the model with GPS present, the 900 radio and an EVDO modem.
                    RTKBridgeConfigParameters.BridgeModelInfo model = new RTKBridgeConfigParameters.BridgeModelInfo();
                    model.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT;
                    model.internalRadioType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900;
                    model.internalModemType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO;
                    currentBridgeModel = model;

                    groupBox_bridgeModelInfo.Enabled = true;
                    configureBridgeModelDisplay();
                    updateModeLabel();
                    tabControl1.Enabled = true;
                    configureConfigForBridgeModel(currentBridgeModel);
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                }
            }
        }

        /// <summary>
        /// Configures the onscreen config menu buttons and switches the operation mode as required to operate on an Norlavik EVDO Bridge with GPS and UHF radio.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void toolStripMenuItem_evdoUHFwGPS_Click(object sender, EventArgs e)
        {
            // Same confirm-then-replace flow, for an EVDO modem with GPS and the UHF radio type.
            bool doIt = true;
            if (operationMode == 0 || operationMode == 3)
            {
                if (operationMode == 3)
                {
                    DialogResult result = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
                        "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        doIt = false;
                    }
                }
                if (doIt)
                {
                    operationMode = 3;
                    button_defaults.Enabled = true;
                    button_document.Enabled = true;
                    toolStripMenuItem_documentConfig.Enabled = true;
                    toolStripMenuItem_saveConfig.Enabled = true;

                    // Builds the model with GPS present, the UHF radio and an EVDO modem.
                    RTKBridgeConfigParameters.BridgeModelInfo model = new RTKBridgeConfigParameters.BridgeModelInfo();
                    model.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT;
                    model.internalRadioType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF;
                    model.internalModemType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_EVDO;
                    currentBridgeModel = model;

                    groupBox_bridgeModelInfo.Enabled = true;
                    configureBridgeModelDisplay();
                    updateModeLabel();
                    tabControl1.Enabled = true;
                    configureConfigForBridgeModel(currentBridgeModel);
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                }
            }
        }

        /// <summary>
        /// Configures the onscreen config menu buttons and switches the operation mode as required to operate on an Norlavik HSPA Bridge with no GPS and no UHF radio.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void toolStripMenuItem_hspaNoRadioNoGPS_Click(object sender, EventArgs e)
        {
            // First of the HSPA model picks. The flow is the same as for EVDO, and only
            // internalModemType changes.
            bool doIt = true;
            if (operationMode == 0 || operationMode == 3)
            {
                if (operationMode == 3)
                {
                    DialogResult result = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
                        "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        doIt = false;
                    }
                }
                if (doIt)
                {
                    operationMode = 3;
                    button_defaults.Enabled = true;
                    button_document.Enabled = true;
                    toolStripMenuItem_documentConfig.Enabled = true;
                    toolStripMenuItem_saveConfig.Enabled = true;

                    // Builds the model with no GPS, no radio and an HSPA modem. With HSPA, the
                    // modem status handler never turns on activation or PRL update.
                    RTKBridgeConfigParameters.BridgeModelInfo model = new RTKBridgeConfigParameters.BridgeModelInfo();
                    model.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_NONE;
                    model.internalRadioType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE;
                    model.internalModemType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA;
                    currentBridgeModel = model;

                    groupBox_bridgeModelInfo.Enabled = true;
                    configureBridgeModelDisplay();
                    updateModeLabel();
                    tabControl1.Enabled = true;
                    configureConfigForBridgeModel(currentBridgeModel);
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                }
            }
        }

        /// <summary>
        /// Configures the onscreen config menu buttons and switches the operation mode as required to operate on an Norlavik HSPA Bridge with GPS and no UHF radio.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void toolStripMenuItem_hspaNoRadiowGPS_Click(object sender, EventArgs e)
        {
            // Same confirm-then-replace flow, for an HSPA modem with GPS and no radio.
            bool doIt = true;
            if (operationMode == 0 || operationMode == 3)
            {
                if (operationMode == 3)
                {
                    DialogResult result = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
                        "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        doIt = false;
                    }
                }
                if (doIt)
                {
                    operationMode = 3;
                    button_defaults.Enabled = true;
                    button_document.Enabled = true;
                    toolStripMenuItem_documentConfig.Enabled = true;
                    toolStripMenuItem_saveConfig.Enabled = true;

                    // Builds the model with GPS present, no radio and an HSPA modem.
                    RTKBridgeConfigParameters.BridgeModelInfo model = new RTKBridgeConfigParameters.BridgeModelInfo();
                    model.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT;
                    model.internalRadioType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE;
                    model.internalModemType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA;
                    currentBridgeModel = model;

                    groupBox_bridgeModelInfo.Enabled = true;
                    configureBridgeModelDisplay();
                    updateModeLabel();
                    tabControl1.Enabled = true;
                    configureConfigForBridgeModel(currentBridgeModel);
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                }
            }
        }

        /// <summary>
        /// Configures the onscreen config menu buttons and switches the operation mode as required to operate on an Norlavik HSPA Bridge with GPS and 900MHz Radio.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void toolStripMenuItem_hspa900wGPS_Click(object sender, EventArgs e)
        {
            // Same confirm-then-replace flow, for an HSPA modem with GPS and the 900 radio type.
            bool doIt = true;
            if (operationMode == 0 || operationMode == 3)
            {
                if (operationMode == 3)
                {
                    DialogResult result = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
                        "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        doIt = false;
                    }
                }
                if (doIt)
                {
                    operationMode = 3;
                    button_defaults.Enabled = true;
                    button_document.Enabled = true;
                    toolStripMenuItem_documentConfig.Enabled = true;
                    toolStripMenuItem_saveConfig.Enabled = true;

                    // Builds the model with GPS present, the 900 radio and an HSPA modem.
                    RTKBridgeConfigParameters.BridgeModelInfo model = new RTKBridgeConfigParameters.BridgeModelInfo();
                    model.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT;
                    model.internalRadioType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900;
                    model.internalModemType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA;
                    currentBridgeModel = model;

                    groupBox_bridgeModelInfo.Enabled = true;
                    configureBridgeModelDisplay();
                    updateModeLabel();
                    tabControl1.Enabled = true;
                    configureConfigForBridgeModel(currentBridgeModel);
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                }
            }
        }

        /// <summary>
        /// Configures the onscreen config menu buttons and switches the operation mode as required to operate on an Norlavik HSPA Bridge with GPS and UHF Radio.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void toolStripMenuItem_hspaUHFwGPS_Click(object sender, EventArgs e)
        {
            // Same confirm-then-replace flow, for an HSPA modem with GPS and the UHF radio type.
            bool doIt = true;
            if (operationMode == 0 || operationMode == 3)
            {
                if (operationMode == 3)
                {
                    DialogResult result = MessageBox.Show(this, "This will overwrite the existing on-screen config.\r\nContinue?",
                        "Overwrite?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        doIt = false;
                    }
                }
                if (doIt)
                {
                    operationMode = 3;
                    button_defaults.Enabled = true;
                    button_document.Enabled = true;
                    toolStripMenuItem_documentConfig.Enabled = true;
                    toolStripMenuItem_saveConfig.Enabled = true;

                    // Builds the model with GPS present, the UHF radio and an HSPA modem.
                    RTKBridgeConfigParameters.BridgeModelInfo model = new RTKBridgeConfigParameters.BridgeModelInfo();
                    model.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_PRESENT;
                    model.internalRadioType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF;
                    model.internalModemType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_MODEM_TYPE_HSPA;
                    currentBridgeModel = model;

                    groupBox_bridgeModelInfo.Enabled = true;
                    configureBridgeModelDisplay();
                    updateModeLabel();
                    tabControl1.Enabled = true;
                    configureConfigForBridgeModel(currentBridgeModel);
                    setConfigDefaults();
                    setDefaultSelectedTabs();
                }
            }
        }

        /// <summary>
        /// Sends a modem status message if connected.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void button_modemStatus_Click(object sender, EventArgs e)
        {
            // The request is sent only in on-line config mode and only while a config parser
            // exists. Otherwise the click does nothing.
            if (operationMode == 2 && 
                _theOnlineConfigParser != null)
            {
                // Only sends the request. The answer comes back later through
                // _theOnlineConfigParser_newModemStatusResponseEvent, which fills in the modem
                // labels.
                _theOnlineConfigParser.getModemStatus();
            }
        }

        /// <summary>
        /// After confirmation, initiates modem activation and starts the activation countdown.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void button_activate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with OK.
            DialogResult result = MessageBox.Show(this, "Really Activate Modem?\n\nActivation takes three minutes.\n\nDO NOT POWER OFF MODEM DURING ACTIVATION!",
                "Confirm Activation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                // The modem buttons are turned off at once so the operation cannot be started
                // twice during the countdown. button_modemStatus comes back on only when the
                // countdown ends.
                button_activate.Enabled = false;
                button_updatePRL.Enabled = false;
                button_modemStatus.Enabled = false;
                // activationTime and the label both start at 180 so the first tick shows the same
                // value. The countdown is paced by timer_activation, not by any reply from the
                // Bridge.
                activationTime = 180;
                label_activationMessage.Visible = true;
                label_activationTimePrompt.Visible = true;
                label_activationTimeRemaining.Visible = true;
                label_activationTimeRemaining.Text = "180 Seconds";
                timer_activation.Enabled = true;

                // Connect, config and file actions are locked for the whole countdown, so nothing
                // else can use the link or change the config meanwhile.
                button_connect.Enabled = false;
                button_document.Enabled = false;
                button_defaults.Enabled = false;
                button_apply.Enabled = false;
                button_read.Enabled = false;
                toolStripMenuItem_documentConfig.Enabled = false;
                toolStripMenuItem_newConfig.Enabled = false;
                toolStripMenuItem_loadConfig.Enabled = false;
                toolStripMenuItem_saveConfig.Enabled = false;

                // The marquee bar shows that work is in progress without showing how far along it
                // is. The label gets a right border only while the bar is visible.
                toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                toolStripProgressBar1.Visible = true;
                toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;

                // Recorded before the request is sent, so the completion message in
                // timer_activation_Tick matches this operation.
                activationMode = RTKBridgeConfigParameters.MODEM_ACTIVATION;
                // Without a parser the countdown and locked controls still run their course, but
                // no request is sent.
                if (_theOnlineConfigParser != null)
                {
                    _theOnlineConfigParser.activateModem();
                }
            }
        }

        /// <summary>
        /// After confirmation, initiates a modem PRL update and starts the update countdown.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void button_updatePRL_Click(object sender, EventArgs e)
        {
            // Mirrors the activation handler step for step. Only the prompt text and the
            // activationMode value differ.
            DialogResult result = MessageBox.Show(this, "Really Update PRL?\n\nPRL Update takes three minutes.\n\nDO NOT POWER OFF MODEM DURING UPDATE!",
                "Confirm PRL Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                button_activate.Enabled = false;
                button_updatePRL.Enabled = false;
                button_modemStatus.Enabled = false;
                // Shares activationTime and timer_activation with activation, so the end of the
                // countdown is handled by the same tick handler.
                activationTime = 180;
                label_activationMessage.Visible = true;
                label_activationTimePrompt.Visible = true;
                label_activationTimeRemaining.Visible = true;
                label_activationTimeRemaining.Text = "180 Seconds";
                timer_activation.Enabled = true;

                button_connect.Enabled = false;
                button_document.Enabled = false;
                button_defaults.Enabled = false;
                button_apply.Enabled = false;
                button_read.Enabled = false;
                toolStripMenuItem_documentConfig.Enabled = false;
                toolStripMenuItem_newConfig.Enabled = false;
                toolStripMenuItem_loadConfig.Enabled = false;
                toolStripMenuItem_saveConfig.Enabled = false;

                toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                toolStripProgressBar1.Visible = true;
                toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;

                // The PRL update mode selects the PRL completion text when the countdown ends.
                activationMode = RTKBridgeConfigParameters.MODEM_PRL_UPDATE;
                // The same parser request as activation is sent here. What it does on the Bridge
                // is decided by the parser.
                if (_theOnlineConfigParser != null)
                {
                    _theOnlineConfigParser.activateModem();
                }
            }
        }

        /// <summary>
        /// If not in on-line comm mode, this switches to that mode and begins suitable communication timers
        /// if in on-line mode this switches back to live status mode and restarts related timers
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void button_configMode_Click(object sender, EventArgs e)
        {
            // Any mode other than 2 enters on-line config. The display changes and the move to
            // mode 2 happen only when starting from mode 1.
            if (operationMode != 2)
            {
                // from live status mode, stop the status display and change displays and mode
                if (operationMode == 1)
                {
                    // The button stays off until a reply to an apply re-enables it, so repeated
                    // clicks cannot start a second parser.
                    button_configMode.Enabled = false;
                    toolStripProgressBar1.Visible = true;
                    toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                    toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;

                    pictureBox_liveStatus.Enabled = false;
                    groupBox_liveStatus.Enabled = false;
                    operationMode = 2;
                    // The status timer is stopped along with the status display, so it stops
                    // working on the live status display.
                    timer_statusEvent.Enabled = false;
                    updateModeLabel();
                }

                // kill existing parser
                if (_theStatusParser != null)
                {
                    _theStatusParser.shutdown();
                    _theStatusParser = null;
                }
                // else it is already null
                zeroOutLiveStatusFields();

                // A new config parser is built on the same serial port each time config mode is
                // entered.
                _theOnlineConfigParser = new BridgeConfigParser(serialPort1);
                // All four handlers are attached before start and sendPing. A reply that arrives
                // soon after the ping then finds its handler already in place.
                _theOnlineConfigParser.newPingResponseEvent += new newPingResponseHandler(_theOnlineConfigParser_newPingResponseEvent);
                _theOnlineConfigParser.newModemStatusResponseEvent += new newModemStatusReponseHandler(_theOnlineConfigParser_newModemStatusResponseEvent);
                _theOnlineConfigParser.newBridgeConfigEvent += new newBridgeConfigHandler(_theOnlineConfigParser_newBridgeConfigEvent);
                _theOnlineConfigParser.newSetConfigResponseEvent += new newSetConfigResponseHandler(_theOnlineConfigParser_newSetConfigResponseEvent);
                _theOnlineConfigParser.start();
                _theOnlineConfigParser.sendPing();
            }
            else if (operationMode == 2)
            {
                // Leaving on-line config needs confirmation, because the Bridge is rebooted and
                // any config not applied or saved is lost.
                DialogResult result = MessageBox.Show(this, "Any unsaved or un-applied config will be lost.\n\nConnected Bridge will be rebooted.\n\nReally Exit On-Line Config Mode?",
                    "Confirm Exit On-Line Config Mode", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    // Resets the button caption to "Config Mode".
                    button_configMode.Text = "Config Mode";
                    
                    button_configMode.Enabled = false;
                    if (_theOnlineConfigParser != null)
                    {
                        // The reboot is sent while the parser is still running, then the parser is
                        // shut down and dropped. Reversing these steps would leave no running
                        // parser to send the reboot.
                        _theOnlineConfigParser.sendReboot();
                        _theOnlineConfigParser.shutdown();
                        _theOnlineConfigParser = null;
                    }
                    // Back to live status mode. The config tabs are locked and the model is
                    // cleared, so a later model pick or config read starts fresh.
                    operationMode = 1;
                    updateModeLabel();
                    setDefaultSelectedTabs();
                    tabControl1.Enabled = false;
                    zeroOutLiveStatusFields();
                    // The model is cleared before configureBridgeModelDisplay runs, so the display
                    // no longer shows the model that was attached.
                    currentBridgeModel = null;
                    configureBridgeModelDisplay();

                    groupBox_bridgeModelInfo.Enabled = true;
                    groupBox_liveStatus.Enabled = true;

                    // A fresh status parser takes over serialPort1 only after the config parser
                    // has been shut down. Its events are attached before start for the same reason
                    // as above.
                    _theStatusParser = new BridgeParser(serialPort1);
                    _theStatusParser.statusUpdateEvent += new newBridgeStatusUpdateHandler(_statusParser_statusUpdateEvent);
                    _theStatusParser.ggaStringEvent += new newGGAStringHandler(_theStatusParser_ggaStringEvent);
                    _theStatusParser.start();
                    // The status timer is restarted after the parser has started, so its ticks
                    // find a live parser.
                    timer_statusEvent.Start();

                    toolStripMenuItem_documentConfig.Enabled = false;
                    toolStripMenuItem_loadConfig.Enabled = false;
                    toolStripMenuItem_newConfig.Enabled = false;
                    toolStripMenuItem_saveConfig.Enabled = false;
                    // The file menu items and, through disableButtons, the config buttons are
                    // turned off, because editing and applying config is not offered in live
                    // status mode.
                    disableButtons();
                }
            }
        }

        /// <summary>
        /// Times-out waiting for a response to the Apply Config message sent previously
        /// Displays an errormessage indicating such, and re-enables necessary buttons.
        /// </summary>
        /// <param name="sender">Unused</param>
        /// <param name="e">Unused</param>
        private void timer_applyConfigTimeout_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the modal message box. A Windows Forms timer can still
            // tick while a message box runs its own message loop, which would stack up repeated
            // timeout dialogs.
            timer_applyConfigTimeout.Enabled = false;
            // Tells the set-config reply handler that this timeout has already been reported. A
            // reply arriving after this point then shows no result message.
            applyTimeoutFlag = true;
            MessageBox.Show(this, "Timed out waiting for a response from the Bridge\nto the Apply Config command.\n\nSave onscreen config, check cabling and\ntry again by restarting Bridge.", 
                "Apply Config Timeout", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Returns the progress bar and mode label to their idle look, the same way the reply
            // handler does.
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
            toolStripStatusLabel_mode.BorderSides = ToolStripStatusLabelBorderSides.Left;

            // reset the buttons disabled by the Apply Config operation
            button_read.Enabled = true;
            button_apply.Enabled = true;
            button_document.Enabled = true;
            button_defaults.Enabled = true;
            toolStripMenuItem_documentConfig.Enabled = true;
            toolStripMenuItem_loadConfig.Enabled = true;
            toolStripMenuItem_saveConfig.Enabled = true;
            tabControl1.Enabled = true;
            button_connect.Enabled = true;
        }
        #endregion
    }
}
