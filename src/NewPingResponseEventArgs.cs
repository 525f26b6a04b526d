/*
 * Event data for newPingResponseEvent, carrying the PingResponsePacket that passed its checksum
 * and validity checks.
 */
using System;

namespace DorbeZa
{
    public class NewPingResponseEventArgs : EventArgs
    {
        private PingResponsePacket _pingResponsePacket;

        public NewPingResponseEventArgs(PingResponsePacket pingResponsePacket)
        {
            _pingResponsePacket = pingResponsePacket;
        }
        public PingResponsePacket Response { get { return _pingResponsePacket; } }
    }
}
