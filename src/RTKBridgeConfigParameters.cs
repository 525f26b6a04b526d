/*
 * Converts a bridge's configuration between three forms: the comma-separated text payload a device
 * reports, the object graph of profiles, radio channels and connection settings held here, and the
 * framed character packet that writes it back. parseConfigPayload walks the bytes field by field
 * in a fixed order and fills the nested objects, and getConfigPayload emits the same fields in the
 * same order so the two round-trip. addEscChars reverses the '%' unescaping the parser does.
 * getSetConfigPacket wraps that payload in a header, a length and a checksum. The private valid
 * flag ties these together: a full parse or a successful deserialization sets it, and payload text
 * is produced only while it is true.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

namespace DorbeZa
{
    [Serializable]
    public class RTKBridgeConfigParameters : ISerializable
    {
        /// <summary>
        /// Fills every array slot with a fresh object so later code can index profiles, channels,
        /// fwChannels and connectionConfigs without null checks. The arrays themselves come from
        /// the field initializers, which run before this body. String members of the new objects
        /// stay null until a parse or a deserialization assigns them.
        /// </summary>
        public RTKBridgeConfigParameters()
        {
            // initialize the profiles
            for (int i = 0; i < 4; i++)
            {
                profiles[i] = new Profile();
            }

            // initialize the channels
            for (int i = 0; i < 8; i++)
            {
                channels[i] = new Channel();
            }

            for (int i = 0; i < 8; i++)
            {
                fwChannels[i] = new FWChannel();
            }

            // initialize the connection configs
            for (int i = 0; i < 3; i++)
            {
                connectionConfigs[i] = new ConnectionConfig();
            }

            // A new instance starts invalid, so getConfigPayload returns null until
            // parseConfigPayload completes or isValid is set true.
            valid = false;
        }

        /// <summary>
        /// Exposes the shared valid flag. Setting it true from outside makes getConfigPayload and
        /// getSetConfigPacket emit whatever the fields currently hold, without any parse having
        /// checked them.
        /// </summary>
        public bool isValid
        {
            get { return valid; }
            set { valid = value; }
        }
        
        /* parse config payload
         * This method parses a string representing the rt4 options configuration.
         * 
         * Input: A byte array representation of the "Get Comm Options" command from the M5. This can be
         * taken directly from the SerialBuf type. 
         * 
         * Output: a boolean value indicating whether the data is valid or not. The rt4 will do range checks on the
         * payload, so there is no need to check the validity of the data portions in this method. We just need
         * to check the format.
         * 
         * Description: Parses the config message into a crude structure, then copies data into populates the 
         * class properties if the data is valid. All properties will be checked for valid ranges when the 
         * M5 sends it back to the rt4.
         * */
        public bool parseConfigPayload(byte[] rawConfig)
        {
            // rawConfigPtr is the single read cursor through the whole buffer. Every field read
            // advances it, and each delimiter check both tests and consumes one byte, so fields
            // must be read in exactly the order the payload lists them. cnt caps how many
            // characters one variable-length field may take.
            int rawConfigPtr = 0;
            int cnt = 0;
            int i;
            string tmpString = "";
            double frequency;
            
            // extract the config version
            while (rawConfig[rawConfigPtr] != ',' && (cnt < 3))
            {
                // The version is the text before the first comma, capped at three characters: for
                // "12,1,..." tmpString becomes "12" and the cursor stops on the comma.
                tmpString += (char) rawConfig[rawConfigPtr];
                rawConfigPtr++;
                cnt++;
            }

            // A version outside 0..255 is not treated as an error; configVersion keeps its
            // previous value and parsing continues. Non-numeric or empty version text makes
            // Convert.ToInt32 throw instead of returning false.
            if (Convert.ToInt32(tmpString) >= 0 && Convert.ToInt32(tmpString) < 256)
            {
                configVersion = Convert.ToInt16(tmpString);
            }

            // check ',' delimiter
            if (rawConfig[rawConfigPtr++] != ',')
            {
                // Every delimiter check follows this pattern: the post-increment consumes the byte
                // whatever it is, and any byte other than a comma returns false with valid
                // cleared, leaving the fields parsed so far in place.
                valid = false;
                return valid;
            }

            // internal gps type
            modelInfo.internalGPSType = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));
                                       
            // check ',' delimiter
            if (rawConfig[rawConfigPtr++] != ',')
            {
                // Single-digit fields such as the GPS, radio and modem types are read as exactly
                // one character through new string(c, 1). A two-digit value like "10" would leave
                // '0' where the following check expects a comma, so the parse returns false.
                valid = false;
                return valid;
            }

            // internal radio type
            modelInfo.internalRadioType = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));
                                      
            // check ',' delimiter
            if (rawConfig[rawConfigPtr++] != ',')
            {
                // The radio type read above later decides the channel layout: 0 or 1 selects the
                // frequency-based layout, 2 selects the BRIDGE_INTERNAL_RADIO_900 layout, and any
                // other digit makes the parse fail.
                valid = false;
                return valid;
            }

            // internal modem type
            modelInfo.internalModemType = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));
                                           
            // check ',' delimiter
            if (rawConfig[rawConfigPtr++] != ',')
            {
                // activeProfile, read next, is stored as given and is not checked against the four
                // profile slots here.
                valid = false;
                return valid;
            }

            // active profile
            activeProfile = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

            // check ',' delimiter
            if (rawConfig[rawConfigPtr++] != ',')
            {
                // Each of the four profiles that follow is a fixed run of sixteen comma-terminated
                // fields, from mode through useOtherOrg. getConfigPayload writes them in the same
                // order.
                valid = false;
                return valid;
            }

            // extract profile configs
            for (i = 0; i < 4; i++)
            {
                // mode byte
                profiles[i].mode = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    // A failure inside the profile loop returns immediately, so earlier profiles
                    // keep their new values while later ones keep whatever they held before the
                    // call.
                    valid = false;
                    return valid;
                }

                // dial config
                profiles[i].dialConfig = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));
                
                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }
                
                // ip address
                cnt = 0;
                // The IP address is copied verbatim, up to MAX_SERVER_IP_LENGTH characters, with
                // no '%' unescaping. getConfigPayload also writes it without escaping, so an
                // address cannot itself contain a comma.
                profiles[i].ipAddress = "";
                // Variable-length fields stop at the next comma or at their length cap, whichever
                // comes first. When the cap is reached without a comma, the delimiter check after
                // the loop sees a non-comma byte and the parse fails.
                while (rawConfig[rawConfigPtr] != ',' && cnt < MAX_SERVER_IP_LENGTH)
                {
                    profiles[i].ipAddress += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // port number
                cnt = 0;
                // tmpString is reset for each numeric field because the same variable holds the
                // version, port, latitude, longitude, baud and PIN text in turn.
                tmpString = "";
                // Port text is capped at five characters. "123456" is read as "12345" and accepted
                // as a port, and then the next byte '6' fails the delimiter check.
                while (rawConfig[rawConfigPtr] != ',' && cnt < MAX_SERVER_PORT_LENGTH)
                {
                    tmpString += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                /* check range */
                if (Convert.ToInt32(tmpString) > 0 && Convert.ToInt32(tmpString) < 65535)
                {
                    // Only 1 through 65534 are accepted; "0" or "65535" ends the parse with false.
                    // Empty port text makes Convert.ToInt32 throw rather than fail the range test.
                    profiles[i].port = Convert.ToInt32(tmpString);
                }
                else
                {
                    valid = false;
                    return valid;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // mountpoint
                cnt = 0;
                // The mount point, usernames, passwords, dial-up number and APN name use '%' as an
                // escape. The '%' is dropped and the byte after it is taken literally, even a
                // comma, so "a%,b," yields "a,b" and the comma after 'b' ends the field.
                profiles[i].mountPoint = "";
                // cnt counts decoded characters, so an escaped pair such as "%," uses one unit of
                // MAX_MOUNTPOINT_NAME_LENGTH while consuming two bytes.
                while ((rawConfig[rawConfigPtr] != ',') && (cnt < MAX_MOUNTPOINT_NAME_LENGTH))
                {
                    /* replace all instances of %x with x */
                    if (rawConfig[rawConfigPtr] == '%')
                        rawConfigPtr++;
                    // After the skip, the literal character is appended whatever it is. This
                    // mirrors addEscChars, which prefixes '%' to every '%' and ',' on output.
                    profiles[i].mountPoint += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // authentication
                profiles[i].authentication = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));
                
                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }
                
                // username
                cnt = 0;
                // The profile username, like the password after it, is capped at
                // MAX_NTRIP_USERNAME_LENGTH, 32 decoded characters.
                profiles[i].username = "";
                while ((rawConfig[rawConfigPtr] != ',') && (cnt < MAX_NTRIP_USERNAME_LENGTH))
                {
                    /* replace all instances of %x with x */
                    if (rawConfig[rawConfigPtr] == '%')
                        rawConfigPtr++;
                    profiles[i].username += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // password
                cnt = 0;
                // The password is held as a plain string in the profile and is later written into
                // both the payload and the serialized form.
                profiles[i].password = "";
                while ((rawConfig[rawConfigPtr] != ',') && (cnt < MAX_NTRIP_PASSWORD_LENGTH))
                {
                    /* replace all instances of %x with x */
                    if (rawConfig[rawConfigPtr] == '%')
                        rawConfigPtr++;
                    profiles[i].password += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // positioning mode byte
                profiles[i].positioningMode = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // latitude
                cnt = 0;
                // Latitude text is up to MAX_LATITUDE_LENGTH (10) characters and is parsed as a
                // bare decimal number. Its hemisphere arrives as a separate field below.
                tmpString = "";
                while ((rawConfig[rawConfigPtr] != ',') && (cnt < MAX_LATITUDE_LENGTH))
                {
                    tmpString += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                try
                {
                    // InvariantCulture makes '.' the decimal separator regardless of the machine's
                    // regional settings, matching the "00.0000" output format, so "45.1235" parses
                    // to 45.1235 everywhere.
                    profiles[i].latitude = Convert.ToDouble(tmpString, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // Unparseable latitude text, including an empty field, is reported as an
                    // invalid payload rather than thrown.
                    valid = false;
                    return valid;
                }


                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // longitude
                cnt = 0;
                tmpString = "";
                // Longitude allows one more character than latitude (11 against 10), which leaves
                // room for a third integer digit, as in "122.4194".
                while ((rawConfig[rawConfigPtr] != ',') && (cnt < MAX_LONGITUDE_LENGTH))
                {
                    tmpString += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }


                try
                {
                    profiles[i].longitude = Convert.ToDouble(tmpString, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    valid = false;
                    return valid;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // latitude hemisphere
                profiles[i].latitudeHem = (char) rawConfig[rawConfigPtr++];

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    // The hemisphere fields are single raw characters stored as char with no digit
                    // conversion, so any byte is accepted there.
                    valid = false;
                    return valid;
                }

                // longitude hemisphere
                profiles[i].longitudeHem = (char) rawConfig[rawConfigPtr++];

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    // internalRadioEnabled, read next, is a one-digit flag taken the same way as
                    // the other single-character fields.
                    valid = false;
                    return valid;
                }
                // use internal radio
                profiles[i].internalRadioEnabled = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }
                // P2Baud
                cnt = 0;
                // The baud field is up to MAX_BAUD_LENGTH (six) digits, enough for 115200.
                tmpString = "";
                while ((rawConfig[rawConfigPtr] != ',') && (cnt < MAX_BAUD_LENGTH))
                {
                    tmpString += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                try
                {
                    // Unlike the port, the baud value is accepted whatever its size as long as it
                    // is an integer. Empty or non-numeric text fails through the catch.
                    profiles[i].p2Baud = Convert.ToInt32(tmpString);
                }
                catch (Exception)
                {
                    valid = false;
                    return valid;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // Using Other Organization
                try
                {
                    // This single-digit read sits in a try, so a non-digit here returns false
                    // instead of throwing as the other one-character fields do.
                    profiles[i].useOtherOrg = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));
                }
                catch (Exception)
                {
                    valid = false;
                    return valid;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    // This is the sixteenth field of the profile. Its trailing comma must be
                    // present before the next profile's mode digit or before activeChannel.
                    valid = false;
                    return valid;
                }
            }

            // active channel
            activeChannel = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

            // check ',' delimiter
            if (rawConfig[rawConfigPtr++] != ',')
            {
                // After activeChannel comes one of two channel layouts, chosen by the radio type
                // read near the start, so that early field governs how the rest of the buffer is
                // interpreted.
                valid = false;
                return valid;
            }
            
            // station frequencies and channel widths.
            if (modelInfo.internalRadioType == BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE || modelInfo.internalRadioType == BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF)
            {
                // With no internal radio or a UHF radio, eight channels follow, each as six
                // fields: whole MHz, fractional part, width, power, protocol and FEC mode.
                for (i = 0; i < 8; i++)
                {
                    // first frequency MHz
                    cnt = 0;
                    tmpString = "";
                    // The whole-MHz part is up to three characters, so "450" becomes 450.
                    while ((rawConfig[rawConfigPtr] != ',') && (cnt < 3))
                    {
                        tmpString += (char) rawConfig[rawConfigPtr];
                        rawConfigPtr++;
                        cnt++;
                    }
                    try
                    {
                        frequency = Convert.ToDouble(tmpString);
                    }
                    catch (Exception)
                    {
                        valid = false;
                        return valid;
                    }
                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }

                    // second half of frequency KHz
                    cnt = 0;
                    tmpString = "";
                    // The fractional part is up to five digits counted in units of 0.00001 MHz, so
                    // leading zeros matter: "12500" adds 0.125 and "00125" adds 0.00125.
                    while ((rawConfig[rawConfigPtr] != ',') && (cnt < 5))
                    {
                        tmpString += (char) rawConfig[rawConfigPtr];
                        rawConfigPtr++;
                        cnt++;
                    }
                    try
                    {
                        // For example, "450" then "12500" gives 450 + 12500 / 100000 = 450.125.
                        // getConfigPayload splits the value back into "450" and "12500", so a
                        // parsed frequency round-trips.
                        frequency += Convert.ToDouble(Convert.ToDouble(tmpString)/100000);
                        // The channel's frequency is assigned only after both parts parse. A
                        // failure on the fractional part leaves the previous frequency in place.
                        channels[i].frequency = frequency;
                    }
                    catch (Exception)
                    {
                        valid = false;
                        return valid;
                    }
                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        // Width, power, protocol and FEC mode that follow are one digit each and
                        // are not range checked here.
                        valid = false;
                        return valid;
                    }


                    // channel width
                    channels[i].channelWidth = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }

                    // power level
                    channels[i].power = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }

                    // protocol
                    channels[i].protocol = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }

                    // FEC mode
                    channels[i].fecMode = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }
                }
            }
            else if (modelInfo.internalRadioType == BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900)
            {
                // With the BRIDGE_INTERNAL_RADIO_900 radio, the eight slots instead hold five
                // fields each in fwChannels, and the channels array is left untouched.
                for (i = 0; i < 8; i++)
                {
                    cnt = 0;
                    tmpString = "";
                    // Network ID text is up to four characters.
                    while ((rawConfig[rawConfigPtr] != ',') && (cnt < 4))
                    {
                        tmpString += (char) rawConfig[rawConfigPtr];
                        rawConfigPtr++;
                        cnt++;
                    }

                    // A network ID outside 0..4095 is skipped silently, leaving the slot's old
                    // value, rather than failing the parse. Non-numeric text throws from
                    // Convert.ToInt16.
                    if (Convert.ToInt16(tmpString) >= 0 && Convert.ToInt16(tmpString) < 4096)
                    {
                        fwChannels[i].networkID = Convert.ToInt16(tmpString);
                    }

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }

                    cnt = 0;
                    tmpString = "";
                    // Frequency key text is up to two characters. Only 0..15 is stored, with the
                    // same silent-skip rule as the network ID.
                    while ((rawConfig[rawConfigPtr] != ',') && (cnt < 2))
                    {
                        tmpString += (char) rawConfig[rawConfigPtr];
                        rawConfigPtr++;
                        cnt++;
                    }

                    if (Convert.ToInt16(tmpString) >= 0 && Convert.ToInt16(tmpString) < 16)
                    {
                        fwChannels[i].frequencyKey = Convert.ToInt16(tmpString);
                    }

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }

                    // minPacket is read before maxPacket here and written in that order by
                    // getConfigPayload. Swapping either side would exchange the two values.
                    fwChannels[i].minPacket = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }

                    fwChannels[i].maxPacket = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }

                    // repeatersEnabled is the fifth and last field of each slot.
                    fwChannels[i].repeatersEnabled = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                    // check ',' delimiter
                    if (rawConfig[rawConfigPtr++] != ',')
                    {
                        valid = false;
                        return valid;
                    }
                }
            }
            else
            {
                // A radio type other than 0, 1 or 2 has no known channel layout, so the payload is
                // rejected here. Model fields and profiles parsed earlier stay assigned.
                valid = false;
                return valid;
            }

            // The connection structure.
            for (i = 0; i < 3; i++)
            {
                // connection mode
                connectionConfigs[i].connectionMode = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    // Three connection configurations follow, each as seven fields: mode, dial-up
                    // number, username, password, APN name, PIN flag and PIN.
                    valid = false;
                    return valid;
                }

                // dial up number
                cnt = 0;
                // The dial-up number uses the same '%' unescaping as the profile strings and is
                // capped at MAX_CONNECTION_DUN_LENGTH (15) decoded characters.
                connectionConfigs[i].dialUpNumber = "";
                while ((rawConfig[rawConfigPtr] != ',') && (cnt < MAX_CONNECTION_DUN_LENGTH))
                {
                    /* replace all instances of %x with x */
                    if (rawConfig[rawConfigPtr] == '%')
                        rawConfigPtr++;
                    connectionConfigs[i].dialUpNumber += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                cnt = 0;
                // The connection username and APN name each allow 29 decoded characters, and the
                // password allows 19.
                connectionConfigs[i].username = "";
                while ((rawConfig[rawConfigPtr] != ',') &&
                       (cnt < MAX_CONNECTION_USERNAME_LENGTH))
                {
                    /* replace all instances of %x with x */
                    if (rawConfig[rawConfigPtr] == '%')
                        rawConfigPtr++;
                    connectionConfigs[i].username += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                cnt = 0;
                connectionConfigs[i].password = "";
                while ((rawConfig[rawConfigPtr] != ',') &&
                       (cnt < MAX_CONNECTION_PASSWORD_LENGTH))
                {
                    /* replace all instances of %x with x */
                    if (rawConfig[rawConfigPtr] == '%')
                        rawConfigPtr++;
                    connectionConfigs[i].password += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                cnt = 0;
                connectionConfigs[i].apnName = "";
                while ((rawConfig[rawConfigPtr] != ',') &&
                       (cnt < MAX_CONNECTION_APN_NAME_LENGTH))
                {
                    /* replace all instances of %x with x */
                    if (rawConfig[rawConfigPtr] == '%')
                        rawConfigPtr++;
                    connectionConfigs[i].apnName += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // usePin is a one-digit flag. The PIN after it is read regardless of the flag's
                // value.
                connectionConfigs[i].usePin = Convert.ToInt16(new string((char) rawConfig[rawConfigPtr++], 1));

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }

                // pin number
                cnt = 0;
                tmpString = "";
                // PIN text is up to MAX_CONNECTION_PIN_LENGTH (four) characters.
                while ((rawConfig[rawConfigPtr] != ',') && (cnt < MAX_CONNECTION_PIN_LENGTH))
                {
                    tmpString += (char) rawConfig[rawConfigPtr];
                    rawConfigPtr++;
                    cnt++;
                }

                // Accepted PINs are 0 through 9999, and "0042" parses to 42, which
                // getConfigPayload writes back as "0042". Text like "12345" is read as "1234",
                // passes here, and then fails the delimiter check; "-1" fails this range test.
                if (Convert.ToInt16(tmpString) >= 0 && Convert.ToInt32(tmpString) <= 9999)
                {
                    connectionConfigs[i].pin = Convert.ToInt16(tmpString);
                }
                else
                {
                    valid = false;
                    return valid;
                }

                // check ',' delimiter
                if (rawConfig[rawConfigPtr++] != ',')
                {
                    valid = false;
                    return valid;
                }
            }

            // Reaching here means every field, including the last connection's trailing comma, was
            // consumed in order. This is the only place in the method that sets valid true, and
            // any bytes after that final comma are not examined.
            valid = true;
            return valid;
        }
        
        /* 
         * getConfigPayload()
         * 
         * Returns a string representing the write comm options command. Does not include the wrapper. 
         * Use this string as the basis for any protocol objects to handle creating the wrapper
         * and keeping track of message types.
         * */
        public string getConfigPayload()
        {
            // Builds the payload in the same field order that parseConfigPayload reads, with a
            // comma after every field including the last, so the returned text can be parsed back
            // by that method.
            StringBuilder configString = new StringBuilder();

            // Only a valid instance yields text; otherwise the method returns null, so
            // getSetConfigPacket needs the valid case.
            if (valid)
            {
                // The version field is always written as "0", whatever configVersion holds.
                configString.Append((0).ToString() + ",");
                // The model types and the other single-digit fields are written with plain
                // ToString and must stay within 0..9, since parseConfigPayload reads each of them
                // as one character.
                configString.Append(modelInfo.internalGPSType.ToString() + ",");
                configString.Append(modelInfo.internalRadioType.ToString() + ",");
                configString.Append(modelInfo.internalModemType.ToString() + ",");
                configString.Append(activeProfile.ToString() + ",");

                // do the 4 profiles
                for (int i = 0; i < 4; i++)
                {
                    configString.Append(profiles[i].mode.ToString() + ",");
                    configString.Append(profiles[i].dialConfig.ToString() + ",");
                    // The IP address is written raw, without addEscChars, matching the parser,
                    // which does not unescape it.
                    configString.Append(profiles[i].ipAddress + ",");
                    configString.Append(profiles[i].port.ToString() + ",");
                    // Free-text fields pass through addEscChars so that a comma inside them cannot
                    // end the field early; "a,b" goes out as "a%,b".
                    configString.Append(addEscChars(profiles[i].mountPoint) + ",");
                    configString.Append(profiles[i].authentication.ToString() + ",");
                    configString.Append(addEscChars(profiles[i].username) + ",");
                    configString.Append(addEscChars(profiles[i].password) + ",");
                    configString.Append(profiles[i].positioningMode.ToString() + ",");

                    /* need to add leading zeros; the device reads a '.' decimal point */
                    String tmp = profiles[i].latitude.ToString("00.0000", CultureInfo.InvariantCulture);
                    // For example, latitude 5.5 becomes "05.5000" and 45.123456 becomes "45.1235",
                    // rounded to four decimals.
                    configString.Append(tmp + ",");

                    /* longitude params 000.0000 */
                    tmp = profiles[i].longitude.ToString("000.0000", CultureInfo.InvariantCulture);
                    // Longitude 7.25 becomes "007.2500". Three integer digits hold values up to
                    // 180.
                    configString.Append(tmp + ",");
                    // The hemispheres are appended as single characters, as the parser reads them.
                    configString.Append(profiles[i].latitudeHem + ",");
                    configString.Append(profiles[i].longitudeHem + ",");

                    configString.Append(profiles[i].internalRadioEnabled.ToString() + ",");
                    // p2Baud is written in plain decimal, for example "115200".
                    configString.Append(profiles[i].p2Baud.ToString() + ",");
                    configString.Append(profiles[i].useOtherOrg.ToString() + ",");
                }
                
                // activeChannel comes before the channel block, exactly as in the parsed layout.
                configString.Append(activeChannel.ToString() + ",");
                // j is shared by the channel loops and by the connection loop below.
                int j;
                // do the channels.
                if (modelInfo.internalRadioType == BridgeModelInfo.BRIDGE_INTERNAL_RADIO_UHF || modelInfo.internalRadioType == BridgeModelInfo.BRIDGE_INTERNAL_RADIO_NONE)
                {
                    // This uses the same layout choice as the parser: radio type 0 or 1 writes six
                    // fields per channel from channels.
                    for (j = 0; j < 8; j++)
                    {
                        // "000.00000" always gives three integer digits and five decimals, so the
                        // parts are the three characters before the decimal point and the five
                        // after: 450.125 gives "450" and "12500", and 0 gives "000" and "00000".
                        // A frequency at 1000 and above would split at the wrong place.
                        configString.Append(channels[j].frequency.ToString("000.00000", CultureInfo.InvariantCulture).Substring(0, 3) + ",");
                        // The parser reads these fractional digits back as a count of 0.00001 MHz,
                        // so "12500" restores 0.125.
                        configString.Append(channels[j].frequency.ToString("000.00000", CultureInfo.InvariantCulture).Substring(4, 5) + ",");
                        configString.Append(channels[j].channelWidth.ToString() + ",");
                        configString.Append(channels[j].power.ToString() + ",");
                        configString.Append(channels[j].protocol.ToString() + ",");
                        configString.Append(channels[j].fecMode.ToString() + ",");
                    }
                }
                else if (modelInfo.internalRadioType == BridgeModelInfo.BRIDGE_INTERNAL_RADIO_900)
                {
                    // Radio type 2 writes five fields per slot from fwChannels. With any other
                    // radio type neither loop runs and no channel fields are written.
                    for (j = 0; j < 8; j++)
                    {
                        // The network ID is padded to four digits and the frequency key to two, so
                        // 12 gives "0012" and 3 gives "03", both within the parser's caps.
                        configString.Append(fwChannels[j].networkID.ToString("0000") + ",");
                        configString.Append(fwChannels[j].frequencyKey.ToString("00") + ",");
                        // minPacket comes before maxPacket, the order the parser expects.
                        configString.Append(fwChannels[j].minPacket.ToString() + ",");
                        configString.Append(fwChannels[j].maxPacket.ToString() + ",");
                        configString.Append(fwChannels[j].repeatersEnabled.ToString() + ",");
                    }
                }

                // do the connection structures for the mpu
                for (j = 0; j < 3; j++)
                {
                    // The three connection configurations close the payload with seven fields
                    // each.
                    configString.Append(connectionConfigs[j].connectionMode.ToString() + ",");
                    configString.Append(addEscChars(connectionConfigs[j].dialUpNumber) + ",");
                    configString.Append(addEscChars(connectionConfigs[j].username) + ",");
                    configString.Append(addEscChars(connectionConfigs[j].password) + ",");
                    configString.Append(addEscChars(connectionConfigs[j].apnName) + ",");
                    configString.Append(connectionConfigs[j].usePin.ToString() + ",");
                    // "0000" keeps the PIN at four characters, so 7 is sent as "0007", which the
                    // parser reads back as 7.
                    configString.Append(connectionConfigs[j].pin.ToString("0000") + ",");
                }

                // The result is the bare payload; the framing is added by getSetConfigPacket.
                return configString.ToString();
            }
            else
            {
                // null signals an invalid configuration.
                return null;
            }
        }
        
        /* addEscChars(string input)
         * 
         * This method adds the escape character to an input string where necessary. For example
         * the parameter string "a,b=" would be translated to "a%,b=" and then returned to the caller. It 
         * is registered as a private method and is only used by getConfigPayload() which handles the 
         * outputting of the parameters for transmission to the M5.
         * 
         * */
        private string addEscChars(string input)
        {
            // Walks the input one character at a time and inserts '%' before each '%' and ','. The
            // parser's rule of dropping a '%' and keeping the next character then restores the
            // original.
            StringBuilder result = new StringBuilder();

            char[] inputChars = input.ToCharArray();

            foreach (char currChar in inputChars)
            {
                // For example, "50%,x" becomes "50%%%,x", and the parser reads "%%" as '%' and
                // "%," as ',' to get "50%,x" back.
                if (currChar == '%' || currChar == ',')
                    result.Append('%');

                // Every original character is kept and only the escape prefix is added, so the
                // output length is the input length plus the number of '%' and ',' characters.
                result.Append(currChar);
            }

            // The escaped text can be longer than the parser's cap for the field, since the parser
            // counts decoded characters, not bytes.
            return result.ToString();
        }
        
        /* getSetConfigPacket(void) returns a char[] representing the data to send to the M5. 
         * 
         * */
        public char[] getSetConfigPacket()
        {
            // Needs a valid instance, because the payload text comes from getConfigPayload and is
            // used directly.
            string payloadStr = getConfigPayload();

            // packetLen counts payload characters, and each one is later stored as one char of the
            // packet.
            int packetLen = payloadStr.Length;

            // there is 1 byte checksum, a 2-byte length, and 3 bytes opcode at front end
            int totalLength = packetLen + 1 + 3 + 3;
            // The packet holds four header characters, two length characters, the payload and one
            // checksum character, so a 300-character payload gives 307 characters.
            int i;
            char[] fullConfigPacket = new char[totalLength];

            // protocol byte, type low
            fullConfigPacket[0] = (char) 0x02;
            // type byte, type upper Write Config options command/opcode
            fullConfigPacket[1] = (char) 0x60;
            // Indices 0 to 3 hold fixed values written into every packet.
            fullConfigPacket[2] = (char) 0x9F;

            // set config options opcode
            fullConfigPacket[3] = (char) ' ';

            // length bytes
            fullConfigPacket[4] = (char) 0;
            // Both length slots are zeroed first and filled once the payload is placed.
            fullConfigPacket[5] = (char) 0;

            for (i = 0; i < packetLen; i++)
            {
                // The payload starts at index 6, right after the two length characters.
                fullConfigPacket[i + 6] = payloadStr[i];
            }

            // This recomputes the same value as above, packetLen + 7.
            totalLength = packetLen + 1 + 3 + 3;

            // The length field holds packetLen + 1, high byte first. For 300 payload characters it
            // is 301 = 0x012D, so index 4 gets 0x01 and index 5 gets 0x2D.
            fullConfigPacket[4] = (char) ((packetLen + 1) >> 8 & 0xFF);
            fullConfigPacket[5] = (char) ((packetLen + 1) & 0xFF);

            // The checksum is an XOR of every character from index 1 through the last payload
            // character, leaving out index 0 and the checksum slot itself.
            byte checksum = 0;

            // calculate checksum
            for (i = 1; i < totalLength - 1; i++)
            {
                // Each char is cast to its low byte before the XOR.
                checksum ^= (byte) fullConfigPacket[i];
            }

            // The checksum occupies the last position, totalLength - 1.
            fullConfigPacket[totalLength - 1] = (char) checksum;

            // The caller receives chars, not bytes, and each char holds one byte value.
            return fullConfigPacket;
        }

        /// <summary>
        /// Two models are compatible only when the GPS, modem and radio types and modelInfo0,
        /// modelInfo1 and modelInfo2 all match. carrier is not compared, so models that differ only
        /// in carrier count as compatible.
        /// </summary>
        public bool isCompatibleModel(BridgeModelInfo modelInfoToCompare)
        {
            if (modelInfo.internalGPSType == modelInfoToCompare.internalGPSType
                && modelInfo.internalModemType == modelInfoToCompare.internalModemType
                && modelInfo.internalRadioType == modelInfoToCompare.internalRadioType
                && modelInfo.modelInfo0 == modelInfoToCompare.modelInfo0
                && modelInfo.modelInfo1 == modelInfoToCompare.modelInfo1
                && modelInfo.modelInfo2 == modelInfoToCompare.modelInfo2)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region serialization members

        /// <summary>
        /// Stores each array element under its own numbered key, such as "Profile2" or
        /// "FWChannel7", and the nested objects are serialized by their own GetObjectData.
        /// configVersion and valid are not stored; the deserialization constructor sets valid
        /// itself.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("BridgeModelInfo", this.modelInfo);
            info.AddValue("Profile0", this.profiles[0]);
            info.AddValue("Profile1", this.profiles[1]);
            info.AddValue("Profile2", this.profiles[2]);
            info.AddValue("Profile3", this.profiles[3]);
            info.AddValue("Channel0", this.channels[0]);
            info.AddValue("Channel1", this.channels[1]);
            info.AddValue("Channel2", this.channels[2]);
            info.AddValue("Channel3", this.channels[3]);
            info.AddValue("Channel4", this.channels[4]);
            info.AddValue("Channel5", this.channels[5]);
            info.AddValue("Channel6", this.channels[6]);
            info.AddValue("Channel7", this.channels[7]);
            info.AddValue("FWChannel0", this.fwChannels[0]);
            info.AddValue("FWChannel1", this.fwChannels[1]);
            info.AddValue("FWChannel2", this.fwChannels[2]);
            info.AddValue("FWChannel3", this.fwChannels[3]);
            info.AddValue("FWChannel4", this.fwChannels[4]);
            info.AddValue("FWChannel5", this.fwChannels[5]);
            info.AddValue("FWChannel6", this.fwChannels[6]);
            info.AddValue("FWChannel7", this.fwChannels[7]);
            info.AddValue("ConnectionConfig0", this.connectionConfigs[0]);
            info.AddValue("ConnectionConfig1", this.connectionConfigs[1]);
            info.AddValue("ConnectionConfig2", this.connectionConfigs[2]);
            info.AddValue("Comments", this.configComment);
            info.AddValue("ActiveProfile", this.activeProfile);
            info.AddValue("ActiveChannel", this.activeChannel);
        }

        /// <summary>
        /// Pre-fills every slot as the default constructor does, so any slot not reached before a
        /// failure still holds a fresh object rather than null.
        /// </summary>
        public RTKBridgeConfigParameters(SerializationInfo info, StreamingContext cnxt)
        {
            for (int i = 0; i < 4; i++)
            {
                profiles[i] = new Profile();
            }

            // initialize the channels
            for (int i = 0; i < 8; i++)
            {
                channels[i] = new Channel();
            }

            for (int i = 0; i < 8; i++)
            {
                fwChannels[i] = new FWChannel();
            }

            // initialize the connection configs
            for (int i = 0; i < 3; i++)
            {
                connectionConfigs[i] = new ConnectionConfig();
            }

            
            // Keys are read in the order GetObjectData wrote them. A missing key or a wrong type
            // throws, and the catch turns that into valid false while keeping whatever was
            // assigned before the failing key.
            try
            {
                this.modelInfo = (BridgeModelInfo)info.GetValue("BridgeModelInfo", typeof(BridgeModelInfo));
                this.profiles[0] = (Profile)info.GetValue("Profile0", typeof(Profile));
                this.profiles[1] = (Profile)info.GetValue("Profile1", typeof(Profile));
                this.profiles[2] = (Profile)info.GetValue("Profile2", typeof(Profile));
                this.profiles[3] = (Profile)info.GetValue("Profile3", typeof(Profile));
                this.channels[0] = (Channel)info.GetValue("Channel0", typeof(Channel));
                this.channels[1] = (Channel)info.GetValue("Channel1", typeof(Channel));
                this.channels[2] = (Channel)info.GetValue("Channel2", typeof(Channel));
                this.channels[3] = (Channel)info.GetValue("Channel3", typeof(Channel));
                this.channels[4] = (Channel)info.GetValue("Channel4", typeof(Channel));
                this.channels[5] = (Channel)info.GetValue("Channel5", typeof(Channel));
                this.channels[6] = (Channel)info.GetValue("Channel6", typeof(Channel));
                this.channels[7] = (Channel)info.GetValue("Channel7", typeof(Channel));
                this.fwChannels[0] = (FWChannel) info.GetValue("FWChannel0", typeof (FWChannel));
                this.fwChannels[1] = (FWChannel) info.GetValue("FWChannel1", typeof (FWChannel));
                this.fwChannels[2] = (FWChannel) info.GetValue("FWChannel2", typeof (FWChannel));
                this.fwChannels[3] = (FWChannel) info.GetValue("FWChannel3", typeof (FWChannel));
                this.fwChannels[4] = (FWChannel) info.GetValue("FWChannel4", typeof (FWChannel));
                this.fwChannels[5] = (FWChannel) info.GetValue("FWChannel5", typeof (FWChannel));
                this.fwChannels[6] = (FWChannel) info.GetValue("FWChannel6", typeof (FWChannel));
                this.fwChannels[7] = (FWChannel) info.GetValue("FWChannel7", typeof (FWChannel));
                this.connectionConfigs[0] = (ConnectionConfig)info.GetValue("ConnectionConfig0", typeof(ConnectionConfig));
                this.connectionConfigs[1] = (ConnectionConfig)info.GetValue("ConnectionConfig1", typeof(ConnectionConfig));
                this.connectionConfigs[2] = (ConnectionConfig)info.GetValue("ConnectionConfig2", typeof(ConnectionConfig));
                this.configComment = (string)info.GetValue("Comments", typeof(string));
                this.activeProfile = (int)info.GetValue("ActiveProfile", typeof(int));
                this.activeChannel = (int)info.GetValue("ActiveChannel", typeof(int));
                // A successful load marks the configuration valid without any range checks, so
                // getConfigPayload will emit these values as they were saved.
                this.valid = true;

            }
            catch (Exception)
            {

                this.valid = false;
            }
        }
        
        #endregion
        /// <summary>
        /// Holds one of four profiles: the server address and credentials, a fixed position with
        /// hemisphere characters, and radio and baud options, each serialized under its own string
        /// key.
        /// </summary>
        [Serializable]
        public class Profile : ISerializable
        {
            public Profile()
            {
            }

            /// <summary>
            /// In the payload, the int fields from mode through useOtherOrg are single digits,
            /// except port and p2Baud, which are multi-digit.
            /// </summary>
            public int mode;
            public int dialConfig;
            public string ipAddress;
            public int port;
            public string mountPoint;
            public string username;
            public string password;
            public int authentication;
            public int positioningMode;
            public double latitude;
            public double longitude;
            public char latitudeHem;
            public char longitudeHem;
            public int internalRadioEnabled;
            public int p2Baud;
            public int useOtherOrg;

            /// <summary>
            /// These key names must match those read by the constructor below, and renaming one
            /// stops data saved earlier from loading. "PUsername" and "PPassword" belong to this
            /// object's own key set, separate from ConnectionConfig's.
            /// </summary>
            void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Mode", this.mode);
                info.AddValue("DialConfig", this.dialConfig);
                info.AddValue("IPAddress", this.ipAddress);
                info.AddValue("Port", this.port);
                info.AddValue("Mountpoint", this.mountPoint);
                info.AddValue("PUsername", this.username);
                info.AddValue("PPassword", this.password);
                info.AddValue("Authentication", this.authentication);
                info.AddValue("PosMode", this.positioningMode);
                info.AddValue("Latitude", this.latitude);
                info.AddValue("Longitude", this.longitude);
                info.AddValue("LatHem", this.latitudeHem);
                info.AddValue("LonHem", this.longitudeHem);
                info.AddValue("InternalRadio", this.internalRadioEnabled);
                info.AddValue("P2Baud", this.p2Baud);
                info.AddValue("UseOtherOrg", this.useOtherOrg);
            }

            /// <summary>
            /// Rebuilds a profile from the stored keys; a missing key makes GetValue throw.
            /// </summary>
            public Profile(SerializationInfo info, StreamingContext context)
            {
                this.mode = (int)info.GetValue("Mode", typeof(int));
                this.dialConfig = (int)info.GetValue("DialConfig", typeof(int));
                this.ipAddress = (string)info.GetValue("IPAddress", typeof(string));
                this.port = (int)info.GetValue("Port", typeof(int));
                this.mountPoint = (string)info.GetValue("Mountpoint", typeof(string));
                this.username = (string)info.GetValue("PUsername", typeof(string));
                this.password = (string)info.GetValue("PPassword", typeof(string));
                this.authentication = (int)info.GetValue("Authentication", typeof(int));
                this.positioningMode = (int)info.GetValue("PosMode", typeof(int));
                this.latitude = (double)info.GetValue("Latitude", typeof(double));
                this.longitude = (double)info.GetValue("Longitude", typeof(double));
                this.latitudeHem = (char)info.GetValue("LatHem", typeof(char));
                this.longitudeHem = (char)info.GetValue("LonHem", typeof(char));
                this.internalRadioEnabled = (int)info.GetValue("InternalRadio", typeof(int));
                this.p2Baud = (int)info.GetValue("P2Baud", typeof(int));
                this.useOtherOrg = (int)info.GetValue("UseOtherOrg", typeof(int));
            }
        }
        /// <summary>
        /// Holds one frequency-based radio channel, used when the radio type is 0 or 1. frequency
        /// is in MHz as a double built from two payload fields.
        /// </summary>
        [Serializable]
        public class Channel : ISerializable
        {
            public Channel()
            {
            }

            public double frequency;
            public int channelWidth;
            public int power;
            public int protocol;
            public int fecMode;

            /// <summary>
            /// These keys are the ones the constructor below reads back.
            /// </summary>
            void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Freq", frequency);
                info.AddValue("Width", channelWidth);
                info.AddValue("Power", power);
                info.AddValue("Protocol", protocol);
                info.AddValue("FECMode", fecMode);
            }

            public Channel(SerializationInfo info, StreamingContext context)
            {
                this.frequency = (double)info.GetValue("Freq", typeof(double));
                this.channelWidth = (int)info.GetValue("Width", typeof(int));
                this.power = (int)info.GetValue("Power", typeof(int));
                this.protocol = (int)info.GetValue("Protocol", typeof(int));
                this.fecMode = (int)info.GetValue("FECMode", typeof(int));
            }
        }
        /// <summary>
        /// Holds one of three connection settings: the mode, dial-up number, credentials, APN name,
        /// and a PIN with its on/off flag.
        /// </summary>
        [Serializable]
        public class ConnectionConfig:ISerializable
        {
            public ConnectionConfig()
            {
            }

            public int connectionMode;
            public string dialUpNumber;
            public string username;
            public string password;
            public string apnName;
            /// <summary>
            /// pin is kept as an int and written zero-padded to four digits, so leading zeros are
            /// not stored.
            /// </summary>
            public int pin;
            public int usePin;

            void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("ConnMode", this.connectionMode);
                info.AddValue("DUN", this.dialUpNumber);
                info.AddValue("Username", this.username);
                info.AddValue("Password", this.password);
                info.AddValue("APN", this.apnName);
                info.AddValue("PIN", this.pin);
                info.AddValue("UsePIN", this.usePin);
            }

            public ConnectionConfig(SerializationInfo info, StreamingContext context)
            {
                this.connectionMode = (int)info.GetValue("ConnMode", typeof(int));
                this.dialUpNumber = (string)info.GetValue("DUN", typeof(string));
                this.username = (string)info.GetValue("Username", typeof(string));
                this.password = (string)info.GetValue("Password", typeof(string));
                this.apnName = (string)info.GetValue("APN", typeof(string));
                this.pin = (int)info.GetValue("PIN", typeof(int));
                this.usePin = (int)info.GetValue("UsePIN", typeof(int));
            }
        }
        /// <summary>
        /// Holds one channel slot for the BRIDGE_INTERNAL_RADIO_900 layout: a network ID (0..4095
        /// when parsed), a frequency key (0..15 when parsed), packet bounds and a repeater flag.
        /// </summary>
        [Serializable]
        public class FWChannel : ISerializable
        {
            public FWChannel()
            {
            }

            public int networkID;
            public int frequencyKey;
            public int maxPacket;
            public int minPacket;
            public int repeatersEnabled;

            /// <summary>
            /// maxPacket is written before minPacket, but values are looked up by key, so this
            /// order does not affect loading.
            /// </summary>
            void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("netID", networkID);
                info.AddValue("freqKey", frequencyKey);
                info.AddValue("maxPacket", maxPacket);
                info.AddValue("minPacket", minPacket);
                info.AddValue("repeaters", repeatersEnabled);
            }

            public FWChannel(SerializationInfo info, StreamingContext context)
            {
                this.networkID = (int)info.GetValue("netID", typeof(int));
                this.frequencyKey = (int)info.GetValue("freqKey", typeof(int));
                this.maxPacket = (int)info.GetValue("maxPacket", typeof(int));
                this.minPacket = (int)info.GetValue("minPacket", typeof(int));
                this.repeatersEnabled = (int)info.GetValue("repeaters", typeof(int));
            }

        }
        /// <summary>
        /// Describes the hardware: the GPS, radio and modem types parsed from the payload, plus
        /// carrier and three modelInfo numbers that the parser does not set. Those three numbers
        /// take part in isCompatibleModel.
        /// </summary>
        [Serializable]
        public class BridgeModelInfo : ISerializable
        {
            public BridgeModelInfo()
            {
            }

            /// <summary>
            /// These values appear as the single type digits in the payload.
            /// </summary>
            public const int BRIDGE_INTERNAL_GPS_PRESENT = 0x1;
            public const int BRIDGE_INTERNAL_GPS_NONE = 0x0;

            /// <summary>
            /// The radio type selects the channel layout in both parsing and output: NONE and UHF
            /// share the frequency layout, and 900 uses fwChannels.
            /// </summary>
            public const int BRIDGE_INTERNAL_RADIO_NONE = 0x0;
            public const int BRIDGE_INTERNAL_RADIO_900 = 0x2;
            public const int BRIDGE_INTERNAL_RADIO_UHF = 0x1;

            public const int BRIDGE_MODEM_TYPE_NONE = 0x0;
            public const int BRIDGE_MODEM_TYPE_HSPA = 0x1;
            public const int BRIDGE_MODEM_TYPE_EVDO = 0x2;

            
            public int internalGPSType;
            public int internalRadioType;
            public int internalModemType;
            public int carrier;

            public int modelInfo0;
            public int modelInfo1;
            public int modelInfo2;

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("internalGPSType", this.internalGPSType);
                info.AddValue("internalRadioType", this.internalRadioType);
                info.AddValue("internalModemType", this.internalModemType);
                info.AddValue("carrier", this.carrier);
                info.AddValue("modelInfo0", this.modelInfo0);
                info.AddValue("modelInfo1", this.modelInfo1);
                info.AddValue("modelInfo2", this.modelInfo2);
            }

            public BridgeModelInfo(SerializationInfo info, StreamingContext context)
            {
                this.internalGPSType = (int)info.GetValue("internalGPSType", typeof(int));
                this.internalRadioType = (int)info.GetValue("internalRadioType", typeof(int));
                this.internalModemType = (int)info.GetValue("internalModemType", typeof(int));
                this.carrier = (int)info.GetValue("carrier", typeof(int));
                this.modelInfo0 = (int)info.GetValue("modelInfo0", typeof(int));
                this.modelInfo1 = (int)info.GetValue("modelInfo1", typeof(int));
                this.modelInfo2 = (int)info.GetValue("modelInfo2", typeof(int));
            }
        }

        /// <summary>
        /// Has the same value, 0, as the version field that getConfigPayload always writes.
        /// </summary>
        public const int CONFIG_VERSION=0;

        // Which modem operation the activation countdown is timing.
        public const int MODEM_ACTIVATION = 0;
        public const int MODEM_PRL_UPDATE = 1;
        /// <summary>
        /// Shared by parsing, output and serialization; parseConfigPayload overwrites only its
        /// three type fields.
        /// </summary>
        public BridgeModelInfo modelInfo = new BridgeModelInfo();
        /// <summary>
        /// The fixed sizes 4, 8, 8 and 3 match the loop counts in both constructors, the parser,
        /// the output and GetObjectData, so changing one size means changing all of those together.
        /// </summary>
        public Profile[] profiles = new Profile[4];
        /// <summary>
        /// activeProfile and activeChannel are stored as received, one digit each in the payload.
        /// </summary>
        public int activeProfile;
        public Channel[] channels = new Channel[8];
        /// <summary>
        /// Both channels and fwChannels are kept, but only the one that matches the radio type is
        /// parsed or written.
        /// </summary>
        public FWChannel[] fwChannels = new FWChannel[8];
        public int activeChannel;
        public ConnectionConfig[] connectionConfigs = new ConnectionConfig[3];
        /// <summary>
        /// configComment travels only through serialization; the payload never carries it.
        /// </summary>
        public string configComment; //This is a comment box for the user.
        /// <summary>
        /// configVersion is set only by parseConfigPayload and is neither serialized nor written
        /// back.
        /// </summary>
        public int configVersion;
        
        /// <summary>
        /// These caps count the decoded characters parseConfigPayload reads per field, and a field
        /// longer than its cap fails the following delimiter check. getConfigPayload does not
        /// enforce them.
        /// </summary>
        public const int MAX_SERVER_IP_LENGTH = 63;
        public const int MAX_SERVER_PORT_LENGTH = 5;
        public const int MAX_MOUNTPOINT_NAME_LENGTH = 51;
        public const int MAX_NTRIP_USERNAME_LENGTH = 32;
        public const int MAX_NTRIP_PASSWORD_LENGTH = 32;

        /// <summary>
        /// These are the caps for the connection fields, including four digits for the PIN, which
        /// matches its "0000" output format.
        /// </summary>
        public const int MAX_CONNECTION_DUN_LENGTH = 15;
        public const int MAX_CONNECTION_USERNAME_LENGTH = 29;
        public const int MAX_CONNECTION_PASSWORD_LENGTH = 19;
        public const int MAX_CONNECTION_APN_NAME_LENGTH = 29;
        public const int MAX_CONNECTION_PIN_LENGTH = 4;
        
        /// <summary>
        /// These are the caps for numeric text: 10 characters for latitude, 11 for longitude and
        /// six digits for the baud value.
        /// </summary>
        public const int MAX_LATITUDE_LENGTH = 10;
        public const int MAX_LONGITUDE_LENGTH = 11;
        public const int MAX_BAUD_LENGTH = 6;

        /// <summary>
        /// Backing field for isValid. It is set true only by a complete parse, a successful
        /// deserialization or the isValid setter, and getConfigPayload checks it.
        /// </summary>
        private bool valid;
    }
}
