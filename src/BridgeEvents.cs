/*
 * Delegate signatures for the bridge events, each taking a sender and its own EventArgs type; the
 * parser raises its ping, config, set-config-response and modem status events through four of
 * them.
 */
using System;

namespace DorbeZa
{
    public delegate void newBridgeConfigHandler(object sender, NewConfigEventArgs e);
    public delegate void newPingResponseHandler(object sender, NewPingResponseEventArgs e);
    public delegate void newBridgeStatusUpdateHandler(object sender, StatusUpdateEventArgs e);
    public delegate void newGGAStringHandler(object sender, NewGGAStringEventArgs e);
    public delegate void newSerialPortErrorHandler(object sender, EventArgs e);
    public delegate void newSetConfigResponseHandler(object sender, NewSetConfigResponseEventArgs e);
    public delegate void newModemStatusReponseHandler(object sender, NewModemStatusResponseEventArgs e);
}
