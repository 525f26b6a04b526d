/*
 * Carries values decoded from Bridge messages to event handlers: a received GGA sentence, a
 * configuration, a set-configuration result code and a modem status packet. It also holds a
 * ping-response decoder and the program version string. The packet types take an int array and
 * read fixed positions from it. PingResponsePacket decodes once in its constructor and reports
 * failure through IsValid. NewModemStatusResponseEventArgs builds its three strings in its
 * constructor and reads its other values from the array each time a property is read.
 */
using System;
using System.Text;

namespace DorbeZa
{
    /// <summary>
    /// The new GGA string message.
    /// </summary>
    public class NewGGAStringEventArgs : EventArgs
    {
        private string _theGGAString;

        public NewGGAStringEventArgs(string theGGAString)
        {
            _theGGAString = theGGAString;
        }

        public string GGAString
        {
            get { return _theGGAString; }
        }
	}

    /// <summary>
    /// Contains the new Bridge configuration.
    /// </summary>
    public class NewConfigEventArgs : EventArgs {
        private RTKBridgeConfigParameters _theConfig;
        public NewConfigEventArgs(RTKBridgeConfigParameters theConfig)
        {
            _theConfig = theConfig;
        }

        public RTKBridgeConfigParameters Config
        {
            get { return _theConfig; }
        }
    }

    /// <summary>
    /// Contains the ping response.
    /// </summary>
    public class PingResponsePacket
    {
        /// <summary>
        /// Contains various model types.
        /// </summary>
        private RTKBridgeConfigParameters.BridgeModelInfo _modelInfo;

        /// <summary>
        /// Bridge Serial Number
        /// </summary>
        private string _serialNumber;

        /// <summary>
        /// Firmware version
        /// </summary>
        private string _firmwareVersion;

        /// <summary>
        /// The raw ping response packet.
        /// </summary>
        private int[] _rawPacket;

        /// <summary>
        /// Identifies if this is a valid packet.
        /// </summary>
        private bool _valid;

        /// <summary>
        /// Decoding happens here in the constructor, so every property is settled once the object
        /// exists.
        /// </summary>
        public PingResponsePacket(int[] rawPacket)
        {
            _rawPacket = rawPacket;
            parseRawPacket();
        }

        private void parseRawPacket()
        {
            try
            {
                // The serial number is three entries read big-endian as base-256 digits; for
                // example 1, 2, 3 gives 65536 + 512 + 3 = "66051".
                _serialNumber = ((_rawPacket[5] * 256 * 256) + (_rawPacket[6] * 256) + _rawPacket[7]).ToString();
                // Entries 8 and 9 form a base-256 number, and entries 10 and 11 are padded to two
                // digits; for example 0, 2, 5, 7 gives "2L05B07".
                _firmwareVersion = ((_rawPacket[8] * 256) + _rawPacket[9]).ToString() + "L" + _rawPacket[10].ToString("00") + "B" + _rawPacket[11].ToString("00");

                _modelInfo = new RTKBridgeConfigParameters.BridgeModelInfo();

                _modelInfo.internalGPSType = (int)_rawPacket[14];
                _modelInfo.internalRadioType = (int)_rawPacket[15];
                _modelInfo.internalModemType = (int)_rawPacket[16];

                _valid = true;
            }
            catch (Exception e)
            {
                // Any exception, such as a null array or one shorter than 17 entries, ends up
                // here. Fields assigned before the failure keep their values, so callers should
                // check IsValid before reading them.
                _valid = false;
            }
            
        }

        public bool IsValid
        {
            get { return _valid; }
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
        }

        public string FirmwareVersion
        {
            get { return _firmwareVersion; }
        }

        public RTKBridgeConfigParameters.BridgeModelInfo ModelInfo
        {
            get { return _modelInfo; }
        }
    }

   /// <summary>
    /// This class holds various constants used through the system.
    /// </summary>
    static class Constants
    {
        private const string version = "2.0";

        public static string Version
        {
            get { return version; }
        }
    }

    /// <summary>
    /// Event args that we'll use to pass errors in parameter setting back to the UI.
    /// </summary>
    public class NewSetConfigResponseEventArgs : EventArgs
    {
        private int _value;
        private int _payload;

        public NewSetConfigResponseEventArgs(int value, int payload)
        {
            _value = value;
            _payload = payload;
        }

        /// <summary>
        /// The Bridge sets were Successful with no errors.
        /// </summary>
        public bool Successful
        {
            get
            {
                // Only 0x21, 0x23 and 0x24 are recognised. Any other value makes Successful,
                // InvalidChecksum and ModelMismatch all false.
                return (_value == 0x21);
            }
        }

        /// <summary>
        /// The checksum of the message we sent was mismatched.
        /// </summary>
        public bool InvalidChecksum
        {
            get
            {
                if (_value == 0x23)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The Configuration message contains parameters that aren't valid for the Bridge
        /// model.
        /// </summary>
        public bool ModelMismatch
        {
            get
            {
                return (_value == 0x24);
            }
        }

        public int Payload
        {
            get { return _payload; }
        }
    }

    /// <summary>
    /// Decodes a modem status packet. Text fields are copied one entry per character, and numeric
    /// fields are read straight from their positions.
    /// </summary>
    public class NewModemStatusResponseEventArgs : EventArgs {
        private int[] _packet;
        private StringBuilder tempString = new StringBuilder();
        private StringBuilder tempESN = new StringBuilder();
        private StringBuilder tempMin = new StringBuilder();

        /// <summary>
        /// The packet must reach at least index 23, and further when a MIN length is given, or this
        /// constructor throws. Entries 10–14 form PRL and entries 15–22 form ESN.
        /// </summary>
        public NewModemStatusResponseEventArgs(int[] packet) {
            _packet = packet;
            tempString.Append((char)_packet[10]);
            tempString.Append((char)_packet[11]);
            tempString.Append((char)_packet[12]);
            tempString.Append((char)_packet[13]);
            tempString.Append((char)_packet[14]);
            tempESN.Append((char)_packet[15]);
            tempESN.Append((char)_packet[16]);
            tempESN.Append((char)_packet[17]);
            tempESN.Append((char)_packet[18]);
            tempESN.Append((char)_packet[19]);
            tempESN.Append((char)_packet[20]);
            tempESN.Append((char)_packet[21]);
            tempESN.Append((char)_packet[22]);

            // Entry 23 is the MIN length. A length of 10 or 11 copies that many characters
            // starting at entry 24. A length of 0, or any other value, yields ten '0' characters.
            if (_packet[23] == 0) {
                tempMin.Append("0000000000");
            }
            else if (_packet[23] == 10 || _packet[23] == 11) {
                for (int i = 0; i < _packet[23]; i++) {
                    tempMin.Append((char)_packet[24 + i]);
                }
            }
            else {  // corrupt data - return invalid MIN
                tempMin.Append("0000000000");
            }
        }

        public int Signal {
            // Both 0 and 255 map to 0. Any other value has 255 subtracted, so 180 becomes -75.
            get { return (_packet[6] == 0 || _packet[6] == 255) ? 0 : (_packet[6]- 255); }
        }

        public int Registration {
            get { return _packet[5]; }
        }

        public int ModemG {
            get { return _packet[8]; }
        }

        public String PRL {
            get { return tempString.ToString(); }
        }

        public String ESN {
            get { return tempESN.ToString(); }
        }

        public String MIN {
            get { return tempMin.ToString(); }
        }
    }

}
