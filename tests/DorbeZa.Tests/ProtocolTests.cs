/*
 * Runs the config parser and the status parser on a real serial port with a bridge at the other
 * end, and checks the config payload and packet classes without a port. Each parser's events go
 * into a BlockingCollection, so the test thread can wait for them one at a time. Events are taken
 * in the order they were raised, so each Next call has to match the event that the step before it
 * caused. Sentence builds checksummed lines, which lets the status test mix well-formed and broken
 * input in one write.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using BridgeDeviceStub;
using Xunit;

namespace DorbeZa.Tests
{
    /// <summary>The parsers and the config class over a serial line, and the packet rules they rest on.</summary>
    public class ProtocolTests
    {
        /// <summary>
        /// Waits up to 10 s for the next event and fails with "no" plus the expected type name on
        /// time-out. Assert.IsType demands the exact type, so Next&lt;EventArgs&gt; accepts only a
        /// plain EventArgs and not a derived class.
        /// </summary>
        private static T Next<T>(BlockingCollection<EventArgs> events)
        {
            EventArgs e;
            Assert.True(events.TryTake(out e, 10000), "no " + typeof(T).Name);
            return Assert.IsType<T>(e);
        }

        /// <summary>
        /// Appends the NMEA-style checksum: the XOR of every character after the leading '$', as
        /// two uppercase hex digits, then CR LF. For "$AB" the sum is 0x41 ^ 0x42 = 0x03, which
        /// gives "$AB*03\r\n".
        /// </summary>
        private static string Sentence(string body)
        {
            int sum = 0;
            for (int i = 1; i < body.Length; i++) sum ^= body[i];
            return body + "*" + sum.ToString("X2") + "\r\n";
        }

        [Fact]
        public void ConfigParserTalksToTheBridgeAndReportsSetConfigErrors()
        {
            using (BridgeLine line = new BridgeLine("hspa-900-gps"))
            using (SerialPort port = new SerialPort(line.PortName, 19200))
            {
                port.Open();
                BridgeConfigParser parser = new BridgeConfigParser(port);
                // The collection is thread-safe, so the handlers can add to it from whatever
                // thread the parser raises events on while the test thread waits in Next.
                BlockingCollection<EventArgs> events = new BlockingCollection<EventArgs>();
                parser.newPingResponseEvent += (s, e) => events.Add(e);
                parser.newBridgeConfigEvent += (s, e) => events.Add(e);
                parser.newSetConfigResponseEvent += (s, e) => events.Add(e);
                parser.start();
                try
                {
                    // Each send is followed by taking its answer before the next send, so answers
                    // cannot be matched to the wrong request.
                    parser.sendPing();
                    PingResponsePacket ping = Next<NewPingResponseEventArgs>(events).Response;
                    Assert.Equal("1193046", ping.SerialNumber);
                    Assert.Equal("2L05B07", ping.FirmwareVersion);
                    Assert.Equal(1, ping.ModelInfo.internalGPSType);
                    Assert.Equal(2, ping.ModelInfo.internalRadioType);
                    Assert.Equal(1, ping.ModelInfo.internalModemType);

                    parser.sendGetConfig();
                    RTKBridgeConfigParameters config = Next<NewConfigEventArgs>(events).Config;
                    // The config read back must fit the model that the ping reported.
                    Assert.True(config.isCompatibleModel(ping.ModelInfo));
                    Assert.Equal("MOUNT3", config.profiles[2].mountPoint);
                    Assert.Equal(532, config.fwChannels[1].networkID);
                    Assert.Equal("isp-cingular", config.connectionConfigs[2].apnName);

                    // After a changed mount point is sent, the device's stored config must contain
                    // it.
                    config.profiles[0].mountPoint = "NEW";
                    parser.sendBridgeConfig(config);
                    Assert.True(Next<NewSetConfigResponseEventArgs>(events).Successful);
                    Assert.Contains(",NEW,", line.Device.Config);

                    // Writes the set-config packet by hand with the lowest bit of its last byte
                    // flipped, so the bridge has to answer with an invalid-checksum response
                    // instead of success.
                    char[] packet = config.getSetConfigPacket();
                    byte[] corrupt = Array.ConvertAll(packet, c => (byte)c);
                    corrupt[corrupt.Length - 1] ^= 0x01;
                    port.Write(corrupt, 0, corrupt.Length);
                    NewSetConfigResponseEventArgs checksumError = Next<NewSetConfigResponseEventArgs>(events);
                    Assert.True(checksumError.InvalidChecksum);
                    Assert.False(checksumError.Successful);

                    // Claiming a bridge without GPS makes the model disagree with the device, so
                    // the device must refuse the config; the stored config still starts with
                    // "0,1,2,1,".
                    config.modelInfo.internalGPSType = RTKBridgeConfigParameters.BridgeModelInfo.BRIDGE_INTERNAL_GPS_NONE;
                    parser.sendBridgeConfig(config);
                    Assert.True(Next<NewSetConfigResponseEventArgs>(events).ModelMismatch);
                    Assert.StartsWith("0,1,2,1,", line.Device.Config);
                }
                finally
                {
                    // shutdown runs even when an assertion fails, so the parser is stopped before
                    // the using blocks dispose the port.
                    parser.shutdown();
                }
            }
        }

        [Fact]
        public void StatusParserKeepsOnlyWellFormedSentences()
        {
            // With a null model, the test writes raw bytes itself through line.DevicePath, the
            // other end of the port that the parser reads.
            using (BridgeLine line = new BridgeLine(null))
            using (SerialPort port = new SerialPort(line.PortName, 19200))
            using (SerialPort bridge = new SerialPort(line.DevicePath, 19200))
            {
                port.Open();
                bridge.Open();
                BridgeParser parser = new BridgeParser(port);
                BlockingCollection<EventArgs> events = new BlockingCollection<EventArgs>();
                parser.statusUpdateEvent += (s, e) => events.Add(e);
                parser.ggaStringEvent += (s, e) => events.Add(e);
                parser.serialPortErrorEvent += (s, e) => events.Add(e);
                parser.start();
                try
                {
                    // Each variant fills {0} with its own serial number, so the one status that
                    // gets through can be told apart; only the sentence with 42 is both correctly
                    // checksummed and complete.
                    string stat = "$STAT1,{0},2L05B07,1,2,1,3,1,1,1,4,-90,5,3,2,1,1,1,1,0,0,7,0,0";
                    // Replacing '*' with '*0' makes the checksum three digits long; tooFewFields
                    // shortens the sentence by collapsing every ",0,0" into ",0"; notANumber puts
                    // 'x' where -90 was.
                    string badChecksum = Sentence(string.Format(stat, 41)).Replace("*", "*0");
                    string tooFewFields = Sentence(string.Format(stat, 43).Replace(",0,0", ",0"));
                    string notANumber = Sentence(string.Format(stat, 44).Replace(",-90,", ",x,"));
                    string gga = "$GPGGA,120000.00,4000.0000,N,10500.0000,W,1,08,0.9,1600.0,M,-20.0,M,,";
                    string otherSentence = Sentence("$GPRMC,120000.00,A");
                    // Everything goes out in one write, with noise and the broken sentences first,
                    // so the parser must skip all of them and still pick up the two good sentences
                    // at the end.
                    bridge.Write("noise" + notANumber + badChecksum + tooFewFields + otherSentence + Sentence(string.Format(stat, 42)) + Sentence(gga));

                    BridgeLiveStatus status = Next<StatusUpdateEventArgs>(events).Update;
                    Assert.Equal("42", status.serialNumber);
                    Assert.Equal(3, status.currentProfileNumber);
                    Assert.Equal(2, status.radioType);
                    Assert.Equal(4, status.radioChannel);
                    Assert.Equal(-90, status.modemSignal);
                    Assert.Equal(5, status.modemRegistration);
                    Assert.Equal(7, status.statCount);
                    // The GGA event carries the sentence with its checksum but without CR LF; the
                    // RMC sentence raises nothing, so the queue is empty afterwards.
                    Assert.Equal(Sentence(gga).TrimEnd(), Next<NewGGAStringEventArgs>(events).GGAString);
                    Assert.Equal(0, events.Count);

                    // the port going away is reported
                    port.Close();
                    // Closing the port under the parser must raise the error event as a plain
                    // EventArgs.
                    Next<EventArgs>(events);
                }
                finally
                {
                    parser.shutdown();
                }
            }
        }

        [Fact]
        public void ConfigPayloadRoundTripsAndRejectsBadFields()
        {
            // Starts from the device's own payload for an EV-DO UHF model.
            string payload = BridgeDevice.FromModelName("evdo-uhf-gps").Config;
            RTKBridgeConfigParameters config = new RTKBridgeConfigParameters();
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                // the payload keeps its '.' decimal point where the user's locale has a comma
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                // Parsing and writing back must give the same string, character for character,
                // while a comma-decimal culture is current; finally restores the culture for later
                // tests.
                Assert.True(config.parseConfigPayload(Encoding.ASCII.GetBytes(payload)));
                Assert.Equal(payload, config.getConfigPayload());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            Assert.Equal(464.55, config.channels[7].frequency, 5);
            Assert.Equal('W', config.profiles[3].longitudeHem);
            // A zero frequency is written as zero-padded fields, ",000,00000,".
            config.channels[6].frequency = 0;
            Assert.Contains(",000,00000,", config.getConfigPayload());

            // A ',' and a '%' in one mount point must not shift the fields after it: profile 3
            // still reads MOUNT3 after the round trip.
            config.profiles[1].mountPoint = "a,b%c";
            RTKBridgeConfigParameters again = new RTKBridgeConfigParameters();
            Assert.True(again.parseConfigPayload(Encoding.ASCII.GetBytes(config.getConfigPayload())));
            Assert.Equal("a,b%c", again.profiles[1].mountPoint);
            Assert.Equal("MOUNT3", again.profiles[2].mountPoint);

            // Each damaged payload must make parsing return false: the field 2101 turned into 0, a
            // number with a letter in it, and the first five characters replaced by "0,1,3". A
            // config that was never parsed gives a null payload.
            Assert.False(new RTKBridgeConfigParameters().parseConfigPayload(Encoding.ASCII.GetBytes(payload.Replace(",2101,", ",0,"))));
            Assert.False(new RTKBridgeConfigParameters().parseConfigPayload(Encoding.ASCII.GetBytes(payload.Replace(",40.0000,", ",4x.0,"))));
            Assert.False(new RTKBridgeConfigParameters().parseConfigPayload(Encoding.ASCII.GetBytes("0,1,3" + payload.Substring(5))));
            Assert.Null(new RTKBridgeConfigParameters().getConfigPayload());
        }

        [Fact]
        public void PacketRules()
        {
            // Twelve zeros do not make a valid ping response.
            Assert.False(new PingResponsePacket(new int[12]).IsValid);

            // Builds a 35-value modem status response: 5 at index 5, 200 at index 6, thirteen
            // characters from index 10, and at index 23 the value 11 followed by eleven digits.
            int[] modem = new int[35];
            modem[5] = 5;
            modem[6] = 200;
            modem[8] = 3;
            for (int i = 0; i < 13; i++) modem[10 + i] = "12345ABCDEF01"[i];
            modem[23] = 11;
            for (int i = 0; i < 11; i++) modem[24 + i] = "13035550123"[i];
            NewModemStatusResponseEventArgs status = new NewModemStatusResponseEventArgs(modem);
            // A signal byte of 200 reads as -55 dBm, that is 200 - 255; the thirteen characters
            // split into a five-character PRL and an eight-character ESN.
            Assert.Equal(-55, status.Signal);
            Assert.Equal(5, status.Registration);
            Assert.Equal("12345", status.PRL);
            Assert.Equal("ABCDEF01", status.ESN);
            Assert.Equal("13035550123", status.MIN);

            // With 7 instead of 11 at index 23, the MIN falls back to ten zeros, and a signal byte
            // of 255 gives 0.
            modem[6] = 255;
            modem[23] = 7;
            status = new NewModemStatusResponseEventArgs(modem);
            Assert.Equal(0, status.Signal);
            Assert.Equal("0000000000", status.MIN);

            // Port names sort with their numbers compared by value, so ttyUSB2 comes before
            // ttyUSB10, and ttyS1 comes before both.
            string[] ports = { "/dev/ttyUSB10", "/dev/ttyUSB2", "/dev/ttyS1" };
            Array.Sort(ports, new ns.NumericComparer());
            Assert.Equal(new[] { "/dev/ttyS1", "/dev/ttyUSB2", "/dev/ttyUSB10" }, ports);
        }
    }
}
