/*
 * Talks to an RTK bridge over a serial port. Each send method writes one framed command. A
 * background thread started by start runs parse, which scans incoming bytes for the 0x02 0x60 0x9F
 * header, reads a type byte and a type-specific body, checks an XOR checksum, and raises one of
 * the four events declared here. On both directions the checksum is the XOR of every frame byte
 * after the 0x02 start, and it sits in the last byte. Event handlers run on the reader thread,
 * while the send methods write from whichever thread calls them.
 */
using System;
using System.Threading;
using System.IO.Ports;

namespace DorbeZa
{
    class BridgeConfigParser
    {
        /// <summary>
        /// Exclusive upper bound on the two-byte length of an incoming config frame; a frame whose
        /// length is 2044 or more is skipped without reading its body.
        /// </summary>
        public const int MAX_CONFIG_PACKET_SIZE = 2044;
        /// <summary>
        /// Exclusive upper bound on the one-byte length of a modem status frame, which keeps
        /// indices 5 to 4 + length inside the 50-entry packet buffer.
        /// </summary>
        public const int MAX_STATUS_RESPONSE_LENGTH = 32;

        /// <summary>
        /// Loop condition for parse; start sets it before the thread runs so the first check
        /// passes, and shutdown clears it.
        /// </summary>
        private Boolean _running = false;
        private SerialPort _serialPort1;
        /// <summary>
        /// Gates every Console diagnostic in parse; while it is false, dropped frames and caught
        /// exceptions leave no trace.
        /// </summary>
        private Boolean _debug = false;
        /// <summary>
        /// Assigned only by start, and shutdown calls Abort on it, so shutdown needs a prior start.
        /// </summary>
        private Thread _readerThread;

        //The Events that can be dispated by this class
        public event newBridgeConfigHandler newBridgeConfigEvent;
        public event newPingResponseHandler newPingResponseEvent;
        public event newSetConfigResponseHandler newSetConfigResponseEvent;
        public event newModemStatusReponseHandler newModemStatusResponseEvent;

        /// <summary>
        /// The port is stored as given; opening and configuring it is left to the caller.
        /// </summary>
        public BridgeConfigParser(SerialPort thePort)
        {
            _serialPort1 = thePort;
        }
        
        /// <summary>
        /// Each call creates and starts a new thread running parse.
        /// </summary>
        public void start()
        {
            _running = true;
            _readerThread = new Thread(new ThreadStart(this.parse));
            _readerThread.Name = "Norlavik RTK Bridge GUI Config Parser";
            _readerThread.Start();
        }

        /// <summary>
        /// Clears the flag, then aborts the thread so a reader paused in a one-second wait does not
        /// run on to the next loop check.
        /// </summary>
        public void shutdown()
        {
            _running = false;
            _readerThread.Abort();
        }

        private void parse()
        {
            int checksum;
            // Indices 0 to 2 are a sliding window over the last three bytes read; once they hold
            // the header, index 3 takes the type byte and the body follows from index 4.
            int[] packet = new int[50];
            int packetLength;
            Byte lengthByte0;
            Byte lengthByte1;
            byte[] configPacket;
            byte[] configPayload;
            int[] statusPacket;
           
            packet[0] = 00;
            packet[1] = 00;
            packet[2] = 00;

            // One byte is handled per pass; every pass sleeps 2 ms, and a pass with nothing
            // buffered sleeps another 2 ms.
            while (_running)
            {
                try
                {
                    Thread.Sleep(2);
                    if (_serialPort1.BytesToRead > 0)
                    {
                        // Shift the window left and append the new byte, so a header that arrives
                        // across several passes is still matched.
                        packet[0] = packet[1];
                        packet[1] = packet[2];
                        packet[2] = _serialPort1.ReadByte();

                        // A frame is read only after this exact three-byte run; all other bytes
                        // are dropped as they shift out of the window.
                        if ((packet[0] == 0x02) && (packet[1] == 0x60) && (packet[2] == 0x9f))
                        {
                            // A short wait gives the type byte time to arrive; if it has not, this
                            // header is abandoned and scanning resumes with the next byte.
                            Thread.Sleep(2);
                            if (_serialPort1.BytesToRead > 0)
                            {
                                int val = (Byte)_serialPort1.ReadByte();
                                switch (val)
                                {
                                    case 1: //Ping response
                                        checksum = 0;
                                        // The type goes into index 3 so that both the checksum
                                        // loop and PingResponsePacket see it at its frame
                                        // position.
                                        packet[3] = 1;
                                        // The ping body is 14 bytes, the last being the checksum;
                                        // if fewer are buffered, the frame is abandoned and those
                                        // bytes are scanned later by the window.
                                        if (_serialPort1.BytesToRead >= 14)
                                        {
                                            for (int i = 4; i < 4 + 14; i++)
                                            {
                                                packet[i] = (Byte)_serialPort1.ReadByte();
                                            }
                                            // XOR of indices 1 to 16, from the vendor bytes
                                            // through the body, leaving out the 0x02 start and the
                                            // checksum at index 17.
                                            for (int i = 1; i < 4 + 13; i++)
                                            {
                                                checksum ^= packet[i];
                                            }
                                            if (checksum == packet[4 + 13])
                                            {
                                                // The whole int array, header included, goes to
                                                // PingResponsePacket, and its IsValid decides
                                                // whether the event fires.
                                                PingResponsePacket pingResponsePacket = new PingResponsePacket(packet);
                                                if (pingResponsePacket.IsValid)
                                                {
                                                    if (newPingResponseEvent != null)
                                                    {
                                                        if (_debug) { Console.WriteLine("Got good ping, about to fire ping event"); }
                                                        newPingResponseEvent(this, new NewPingResponseEventArgs(pingResponsePacket));
                                                    }
                                                }
                                                else if (_debug) { Console.WriteLine("Error parsing Ping Response [1]"); }

                                            }
                                            else if (_debug) { Console.WriteLine("Bad Ping Response Checksum [1]"); }
                                        }
                                        break;

                                    // Type 0x11 carries a configuration: a big-endian two-byte
                                    // length, then that many bytes, the last of which is the
                                    // checksum.
                                    case 17: //Set config response
                                        if (_serialPort1.BytesToRead >= 2)
                                        {
                                            lengthByte0 = (Byte)_serialPort1.ReadByte();
                                            lengthByte1 = (Byte)_serialPort1.ReadByte();

                                            // For example, length bytes 0x01 0x2C give 1 * 256 +
                                            // 44 = 300.
                                            packetLength = (lengthByte0 * 256) + lengthByte1;
                                            if (_debug) { Console.WriteLine("Got to config length and it was: " + packetLength.ToString()); }

                                            if (packetLength < MAX_CONFIG_PACKET_SIZE)
                                            {
                                                // A fixed one-second wait lets a long body arrive;
                                                // if fewer than packetLength bytes are buffered
                                                // after it, the frame is dropped.
                                                Thread.Sleep(1000);
                                                if (_debug) { Console.WriteLine("The number of bytes to read is: " + _serialPort1.BytesToRead.ToString()); }
                                                if (_serialPort1.BytesToRead >= packetLength)
                                                {
                                                    // Six bytes for start, vendor, type and length, plus
                                                    // the body; rebuilding the full frame lets the
                                                    // checksum loop use frame offsets.
                                                    configPacket = new byte[packetLength + 2 + 4];
                                                    configPacket[0] = 2;
                                                    configPacket[1] = 0x60;
                                                    configPacket[2] = 0x9F;
                                                    configPacket[3] = 0x11;
                                                    configPacket[4] = lengthByte0;
                                                    configPacket[5] = lengthByte1;

                                                    for (int i = 6; i < packetLength + 6; i++)
                                                    {
                                                        configPacket[i] = (Byte)_serialPort1.ReadByte();
                                                    }

                                                    // Checksum the packet
                                                    checksum = 0;
                                                    // Covers offsets 1 to packetLength + 4 and is
                                                    // compared with the final byte at packetLength + 5;
                                                    // for a length of 300 that is offsets 1 to 304,
                                                    // checked against 305.
                                                    for (int i = 1; i < packetLength + 5; i++)
                                                    {
                                                        checksum ^= configPacket[i];
                                                    }

                                                    // Now parse the configParameters
                                                    if (checksum == configPacket[packetLength + 5])
                                                    {
                                                        RTKBridgeConfigParameters theConfig = new RTKBridgeConfigParameters();
                                                        // Holds all packetLength body bytes, the trailing
                                                        // checksum byte included, for parseConfigPayload.
                                                        configPayload = new byte[packetLength];

                                                        for (int i = 0; i < packetLength; i++)
                                                        {
                                                            configPayload[i] = configPacket[i + 6];
                                                        }

                                                        theConfig.parseConfigPayload(configPayload);

                                                        // The event fires only when parsing marked the
                                                        // config valid and a handler is attached.
                                                        if (theConfig.isValid && (newBridgeConfigEvent != null))
                                                        {
                                                            // Fire event
                                                            newBridgeConfigEvent(this, new NewConfigEventArgs(theConfig));
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (_debug) { Console.WriteLine("In parse config packet, but failed to read length bytes"); }
                                        }
                                        break;

                                    // These four types share one layout: three more bytes, with
                                    // the XOR of indices 1 to 5 compared against index 6.
                                    case 33: // Response to reset (0x21)
                                    case 34: // Undefined response (0x22)
                                    case 35: // Undefine response (0x23)
                                    case 36: // Response to set config (0x24)
                                        packet[3] = val;
                                        if (_serialPort1.BytesToRead >= 3)
                                        {
                                            packet[4] = (Byte)_serialPort1.ReadByte();
                                            packet[5] = (Byte)_serialPort1.ReadByte();
                                            packet[6] = (Byte)_serialPort1.ReadByte();

                                            checksum = 0;
                                            for (int i = 1; i < 6; i++)
                                            {
                                                checksum ^= packet[i];
                                            }

                                            if (checksum == packet[6])
                                            {
                                                if (newSetConfigResponseEvent != null)
                                                {
                                                    // Passes the type byte and the byte at index 5, so
                                                    // subscribers can tell the four response types
                                                    // apart.
                                                    newSetConfigResponseEvent(this, new NewSetConfigResponseEventArgs(packet[3], packet[5]));
                                                }
                                            }
                                        }
                                        break;

                                    // Type 0x41 has a one-byte length L, then L bytes, the last
                                    // being the checksum; it is read only if at least 30 bytes are
                                    // buffered after a one-second wait.
                                    case 65: // This is the modem status message, 0x41 in hex
                                        packet[3] = 65;
                                        Thread.Sleep(1000);
                                        if (_serialPort1.BytesToRead >= 30)
                                        {
                                            packet[4] = (Byte)_serialPort1.ReadByte(); // Length of the payload

                                            if (packet[4] < MAX_STATUS_RESPONSE_LENGTH)
                                            {
                                                for (int i = 5; i < 5 + packet[4]; i++)
                                                {
                                                    packet[i] = (Byte)_serialPort1.ReadByte();
                                                }

                                                checksum = 0;
                                                // With L = 4 the body sits at indices 5 to 8, and
                                                // the XOR of indices 1 to 7 is compared with index
                                                // 8.
                                                for (int i = 1; i < 4 + packet[4]; i++)
                                                {
                                                    checksum ^= packet[i];
                                                }

                                                if (checksum == packet[(5 + packet[4]) - 1])
                                                {
                                                    // Copies indices 0 to 4 + L, header through
                                                    // checksum, so handlers get the whole frame; with L
                                                    // = 4 that is 9 entries.
                                                    statusPacket = new int[5 + packet[4]];
                                                    for (int i = 0; i < 5 + packet[4]; i++)
                                                    {
                                                        statusPacket[i] = packet[i];
                                                    }

                                                    if (_debug) { Console.WriteLine("About to fire new modem status response event"); }

                                                    // Fire an event for this new status response packet
                                                    if (newModemStatusResponseEvent != null)
                                                    {
                                                        newModemStatusResponseEvent(this, new NewModemStatusResponseEventArgs(statusPacket));
                                                    }
                                                }
                                                else if (_debug) { Console.WriteLine("Bad checksum on modem status response"); }
                                            }
                                        }
                                        else if (_debug) { Console.WriteLine("Got the start of modem status response, but fell through on wait for remaining bytes"); }
                                        break;

                                    // Activate and reboot replies use the same three-byte layout
                                    // as types 0x21 to 0x24 but raise no event; a matching
                                    // checksum is only logged in debug mode.
                                    case 49: // Response to activate (0x31)
                                        packet[3] = 49;
                                        if (_serialPort1.BytesToRead >= 3)
                                        {
                                            packet[4] = (Byte)_serialPort1.ReadByte();
                                            packet[5] = (Byte)_serialPort1.ReadByte();
                                            packet[6] = (Byte)_serialPort1.ReadByte();

                                            checksum = 0;
                                            for (int i = 1; i < 6; i++)
                                            {
                                                checksum ^= packet[i];
                                            }

                                            if ((checksum == packet[6]) && _debug)
                                            {
                                                Console.WriteLine("Got a confirmation of Activate Packet being received by bridge.");
                                            }
                                        }
                                        break;
                                    case 255: // Response to reboot (0xFF)
                                        packet[3] = 255;
                                        if (_serialPort1.BytesToRead >= 3)
                                        {
                                            packet[4] = (Byte)_serialPort1.ReadByte();
                                            packet[5] = (Byte)_serialPort1.ReadByte();
                                            packet[6] = (Byte)_serialPort1.ReadByte();

                                            checksum = 0;
                                            for (int i = 1; i < 6; i++)
                                            {
                                                checksum ^= packet[i];
                                            }

                                            if ((checksum == packet[6]) && _debug)
                                            {
                                                Console.WriteLine("Received Reboot confirmation response from Bridge");
                                            }
                                        }
                                        break;
                                }                              
                            }
                        }
                    }
                    else
                    {
                        Thread.Sleep(2);
                    }
                }
                catch (Exception e)
                {
                    // Any exception is swallowed, including one from reading a port that is not
                    // open, so the loop keeps running until _running is cleared.
                    if (_debug)
                    {
                        Console.WriteLine("Exception occurred in BridgeConfigParser: " + e.Message + e.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Seven-byte command of type 0x30; its checksum is 0x60 ^ 0x9F ^ 0x30 ^ 0x02 ^ 0x00 =
        /// 0xCD. Nothing is written if the port is not open.
        /// </summary>
        public void activateModem()
        {
            int packetLength = 7;
            byte[] packetBuffer = new byte[packetLength];

            packetBuffer[0] = 2;                    // Packet Start
            packetBuffer[1] = 0x60;  				// Vendor ID (3 bytes)
            packetBuffer[2] = 0x9F;
            packetBuffer[3] = 0x30;                 // Packet Type
            packetBuffer[4] = 2;                    // Payload Length
            packetBuffer[5] = 0;                    // Payload
            packetBuffer[6] = 0;                    // Checksum

            // The checksum byte starts at zero and folds in offsets 1 to 5, skipping the 0x02
            // start.
            for (int i = 1; i < packetLength - 1; i++)
            {
                packetBuffer[packetLength - 1] = (byte)((int)packetBuffer[packetLength - 1] ^ (int)packetBuffer[i]);
            }

            if (_serialPort1.IsOpen)
            {
                _serialPort1.Write(packetBuffer, 0, packetLength);
            }
        }

        /// <summary>
        /// Same frame with type 0x40, giving checksum 0xBD; parse turns type 0x41 frames into
        /// newModemStatusResponseEvent.
        /// </summary>
        public void getModemStatus()
        {
            int packetLength = 7;
            byte[] packetBuffer = new byte[packetLength];

            packetBuffer[0] = 2;                    // Packet Start
            packetBuffer[1] = 0x60;                 // Vendor ID (3 bytes)
            packetBuffer[2] = 0x9F;
            packetBuffer[3] = 0x40;                 // Packet Type
            packetBuffer[4] = 2;                    // Payload Length
            packetBuffer[5] = 0;                    // Payload
            packetBuffer[6] = 0;                    // Checksum

            for (int i = 1; i < packetLength - 1; i++)
            {
                packetBuffer[packetLength - 1] = (byte)((int)packetBuffer[packetLength - 1] ^ (int)packetBuffer[i]);
            }

            if (_serialPort1.IsOpen)
            {
                _serialPort1.Write(packetBuffer, 0, packetLength);
            }
        }

        /// <summary>
        /// Sends the frame built by RTKBridgeConfigParameters, keeping only the low eight bits of
        /// each char, and echoes the raw chars to the console. The write has no IsOpen guard, so an
        /// exception from a closed port reaches the caller.
        /// </summary>
        public void sendBridgeConfig(RTKBridgeConfigParameters theConfig)
        {
            char[] configPacket = theConfig.getSetConfigPacket();
            byte[] bytePacket = new byte[configPacket.Length];

            // Convert packet from char's to byte
            for (int i = 0; i < configPacket.Length; i++)
            {
                bytePacket[i] = (byte)configPacket[i];
            }

            _serialPort1.Write(bytePacket, 0, bytePacket.Length);
            Console.Write(configPacket);
        }

        /// <summary>
        /// Same frame with type 0xF0, giving checksum 0x0D; parse only logs a type 0xFF
        /// confirmation, and only in debug mode.
        /// </summary>
        public void sendReboot()
        {
            int packetLength = 7;
            byte[] packetBuffer = new byte[packetLength];

            packetBuffer[0] = 2;                    // Packet Start
            packetBuffer[1] = 0x60;                 // Vendor ID (3 bytes)
            packetBuffer[2] = 0x9F;
            packetBuffer[3] = 0xF0;                 // Packet Type
            packetBuffer[4] = 2;                    // Payload Length
            packetBuffer[5] = 0;                    // Payload
            packetBuffer[6] = 0;                    // Checksum

            for (int i = 1; i < packetLength - 1; i++)
            {
                packetBuffer[packetLength - 1] = (byte)((int)packetBuffer[packetLength - 1] ^ (int)packetBuffer[i]);
            }

            if (_serialPort1.IsOpen)
            {
                _serialPort1.Write(packetBuffer, 0, packetLength);
            }
        }

        /// <summary>
        /// Same frame with type 0x00. Checksum trace: 0x60 ^ 0x9F = 0xFF, then ^ 0x00 = 0xFF, ^
        /// 0x02 = 0xFD, ^ 0x00 = 0xFD.
        /// </summary>
        public void sendPing()
        {
            int packetLength = 7;
            byte[] packetBuffer = new byte[packetLength];

            packetBuffer[0] = 2;                    // Packet Start
            packetBuffer[1] = 0x60;                 // Vendor ID (3 bytes)
            packetBuffer[2] = 0x9F;
            packetBuffer[3] = 0x00;                 // Packet Type
            packetBuffer[4] = 2;                    // Payload Length
            packetBuffer[5] = 0;                    // Payload
            packetBuffer[6] = 0;                    // Checksum

            for (int i = 1; i < packetLength - 1; i++)
            {
                packetBuffer[packetLength - 1] = (byte)((int)packetBuffer[packetLength - 1] ^ (int)packetBuffer[i]);
            }

            if (_serialPort1.IsOpen)
            {
                _serialPort1.Write(packetBuffer, 0, packetLength);
            }
        }

        /// <summary>
        /// Same frame with type 0x10, giving checksum 0xED; parse turns type 0x11 frames into
        /// newBridgeConfigEvent.
        /// </summary>
        public void sendGetConfig()
        {
            int packetLength = 7;
            byte[] packetBuffer = new byte[packetLength];

            packetBuffer[0] = 2;                    // Packet Start
            packetBuffer[1] = 0x60;                 // Vendor ID (3 bytes)
            packetBuffer[2] = 0x9F;
            packetBuffer[3] = 0x10;                 // Packet Type
            packetBuffer[4] = 2;                    // Payload Length
            packetBuffer[5] = 0;                    // Payload
            packetBuffer[6] = 0;                    // Checksum

            for (int i = 1; i < packetLength - 1; i++)
            {
                packetBuffer[packetLength - 1] = (byte)((int)packetBuffer[packetLength - 1] ^ (int)packetBuffer[i]);
            }

            if (_serialPort1.IsOpen)
            {
                _serialPort1.Write(packetBuffer, 0, packetLength);
            }
        }
    }
}
