// Stand-in for the RTK Bridge device, the hardware that DorbeZa configures over a serial port.
// It is not the device's firmware: it answers the frames that BridgeConfigParser and
// RTKBridgeConfigParameters write and read, and sends the $STAT1 and $GPGGA lines that
// BridgeParser reads, from a small state of its own (model, serial number, firmware, modem and
// the stored config).
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace BridgeDeviceStub
{
    public class BridgeDevice
    {
        public const int GPS_NONE = 0, GPS_PRESENT = 1;
        public const int RADIO_NONE = 0, RADIO_UHF = 1, RADIO_900 = 2;
        public const int MODEM_HSPA = 1, MODEM_EVDO = 2;

        public readonly int GpsType, RadioType, ModemType;
        public int SerialNumber = 1193046;
        public int FirmwareMajor = 2, FirmwareMinor = 5, FirmwareBuild = 7;
        public int ModemRegistration = 1, ModemSignal = -75, ModemG = 3;
        public string Prl = "10234", Esn = "A1B2C3D4", Min = "3035550123";

        /// <summary>The stored config: the comma payload of a set-config frame, as sent.</summary>
        public string Config;
        public bool StatusMode = true;
        public int Activations;

        private SerialPort _port;
        private Thread _thread;
        private volatile bool _running;
        private int _statCount;
        private DateTime _nextStatus = DateTime.Now;

        public BridgeDevice(int gpsType, int radioType, int modemType)
        {
            GpsType = gpsType;
            RadioType = radioType;
            ModemType = modemType;
            Config = DefaultConfig();
        }

        /// <summary>Takes a model name: modem-radio-gps, e.g. evdo-uhf-gps or hspa-none-nogps.</summary>
        public static BridgeDevice FromModelName(string name)
        {
            string[] parts = name.Split('-');
            if (parts.Length != 3) throw new ArgumentException("model must be modem-radio-gps: " + name);
            int modem = parts[0] == "evdo" ? MODEM_EVDO : parts[0] == "hspa" ? MODEM_HSPA : -1;
            int radio = parts[1] == "none" ? RADIO_NONE : parts[1] == "uhf" ? RADIO_UHF : parts[1] == "900" ? RADIO_900 : -1;
            int gps = parts[2] == "nogps" ? GPS_NONE : parts[2] == "gps" ? GPS_PRESENT : -1;
            if (modem < 0 || radio < 0 || gps < 0) throw new ArgumentException("unknown model: " + name);
            return new BridgeDevice(gps, radio, modem);
        }

        public void Start(string portName)
        {
            _port = new SerialPort(portName, 19200);
            _port.Open();
            _running = true;
            _thread = new Thread(Run);
            _thread.IsBackground = true;
            _thread.Start();
        }

        public void Stop()
        {
            _running = false;
            _thread.Join();
            _port.Close();
        }

        private void Run()
        {
            List<byte> frame = new List<byte>();
            while (_running)
            {
                if (StatusMode && DateTime.Now >= _nextStatus)
                {
                    SendStatus();
                    _nextStatus = DateTime.Now.AddSeconds(1);
                }
                if (_port.BytesToRead > 0)
                {
                    frame.Add((byte)_port.ReadByte());
                    HandleFrame(frame);
                }
                else
                {
                    Thread.Sleep(5);
                }
            }
        }

        /// <summary>
        /// Frames are 02 60 9F type, then a length byte L and L bytes (payload and checksum), or
        /// for set config (0x20) two length bytes N and N bytes. The checksum is the XOR of every
        /// byte after the 02.
        /// </summary>
        private void HandleFrame(List<byte> frame)
        {
            byte[] header = { 0x02, 0x60, 0x9F };
            for (int i = 0; i < frame.Count && i < 3; i++)
            {
                if (frame[i] != header[i])
                {
                    frame.RemoveAt(0);
                    i = -1;
                }
            }
            if (frame.Count < 5) return;
            int type = frame[3];
            int total = (type == 0x20) ? (frame.Count < 6 ? int.MaxValue : 6 + frame[4] * 256 + frame[5]) : 5 + frame[4];
            if (frame.Count < total) return;

            byte[] packet = frame.GetRange(0, total).ToArray();
            frame.RemoveRange(0, total);
            bool checksumGood = Checksum(packet, 1, total - 1) == packet[total - 1];

            if (type == 0x20)
            {
                SetConfig(packet, checksumGood);
                return;
            }
            if (!checksumGood) return;
            switch (type)
            {
                case 0x00:
                    StatusMode = false;
                    SendPingResponse();
                    break;
                case 0x10:
                    StatusMode = false;
                    Send(new byte[] { 0x02, 0x60, 0x9F, 0x11 }, LengthPrefixed(Encoding.ASCII.GetBytes(Config)));
                    break;
                case 0x30:
                    Activations++;
                    SendShort(0x31);
                    break;
                case 0x40:
                    SendModemStatus();
                    break;
                case 0xF0:
                    SendShort(0xFF);
                    // back to status mode once it has "rebooted"
                    _nextStatus = DateTime.Now.AddSeconds(2);
                    StatusMode = true;
                    break;
            }
        }

        private void SetConfig(byte[] packet, bool checksumGood)
        {
            if (!checksumGood)
            {
                SendShort(0x23);
                return;
            }
            string payload = Encoding.ASCII.GetString(packet, 6, packet.Length - 7);
            List<string> fields = SplitFields(payload);
            if (fields.Count < 4 || fields[1] != GpsType.ToString() || fields[2] != RadioType.ToString()
                || fields[3] != ModemType.ToString())
            {
                SendShort(0x24);
                return;
            }
            Config = payload;
            SendShort(0x21);
        }

        private void SendPingResponse()
        {
            int firmware = FirmwareMajor;
            Send(new byte[] { 0x02, 0x60, 0x9F, 0x01 }, new byte[] {
                0x0D,
                (byte)(SerialNumber >> 16), (byte)(SerialNumber >> 8), (byte)SerialNumber,
                (byte)(firmware >> 8), (byte)firmware, (byte)FirmwareMinor, (byte)FirmwareBuild,
                0, 0,
                (byte)GpsType, (byte)RadioType, (byte)ModemType });
        }

        /// <summary>
        /// Registration, signal (255 + dBm), G status, then PRL (5), ESN (8), the MIN's length
        /// and the MIN, after a length byte.
        /// </summary>
        private void SendModemStatus()
        {
            List<byte> body = new List<byte>();
            body.Add((byte)ModemRegistration);
            body.Add((byte)(255 + ModemSignal));
            body.Add(0);
            body.Add((byte)ModemG);
            body.Add(0);
            body.AddRange(Encoding.ASCII.GetBytes(Prl));
            body.AddRange(Encoding.ASCII.GetBytes(Esn));
            body.Add((byte)Min.Length);
            body.AddRange(Encoding.ASCII.GetBytes(Min));
            body.Insert(0, (byte)(body.Count + 1));
            Send(new byte[] { 0x02, 0x60, 0x9F, 0x41 }, body.ToArray());
        }

        private void SendShort(int type)
        {
            Send(new byte[] { 0x02, 0x60, 0x9F, (byte)type }, new byte[] { 0x02, 0x00 });
        }

        private static byte[] LengthPrefixed(byte[] payload)
        {
            byte[] body = new byte[payload.Length + 2];
            body[0] = (byte)((payload.Length + 1) >> 8);
            body[1] = (byte)(payload.Length + 1);
            Array.Copy(payload, 0, body, 2, payload.Length);
            return body;
        }

        /// <summary>Writes header and body, then the checksum, in one write.</summary>
        private void Send(byte[] header, byte[] body)
        {
            byte[] packet = new byte[header.Length + body.Length + 1];
            header.CopyTo(packet, 0);
            body.CopyTo(packet, header.Length);
            packet[packet.Length - 1] = Checksum(packet, 1, packet.Length - 1);
            _port.Write(packet, 0, packet.Length);
        }

        private static byte Checksum(byte[] packet, int from, int to)
        {
            byte checksum = 0;
            for (int i = from; i < to; i++) checksum ^= packet[i];
            return checksum;
        }

        /// <summary>Status mode output: a $STAT1 line with 24 fields and a $GPGGA line.</summary>
        private void SendStatus()
        {
            List<string> config = SplitFields(Config);
            int profile = int.Parse(config[4]);
            int p = 5 + 16 * profile;
            int gpsMode = int.Parse(config[p + 8]);
            _statCount = (_statCount + 1) % 32768;
            string stat = string.Join(",", new string[] {
                "$STAT1", SerialNumber.ToString(), FirmwareMajor + "L" + FirmwareMinor.ToString("00") + "B" + FirmwareBuild.ToString("00"),
                GpsType.ToString(), RadioType.ToString(), ModemType.ToString(), profile.ToString(),
                gpsMode.ToString(), (GpsType == GPS_PRESENT && gpsMode == 1) ? "1" : "0",
                config[p + 13], config[5 + 16 * 4],
                ModemSignal.ToString(), ModemRegistration.ToString(), ModemG.ToString(),
                "2", "1", "1", "1", "1", "0", "0", _statCount.ToString(), "0", "0" });
            string gga = "$GPGGA," + DateTime.UtcNow.ToString("HHmmss") + ".00,"
                + NmeaAngle(config[p + 9], 2) + "," + config[p + 11] + ","
                + NmeaAngle(config[p + 10], 3) + "," + config[p + 12] + ",1,08,0.9,1600.0,M,-20.0,M,,";
            byte[] lines = Encoding.ASCII.GetBytes(Sentence(stat) + Sentence(gga));
            _port.Write(lines, 0, lines.Length);
        }

        /// <summary>Decimal degrees to NMEA's ddmm.mmmm (or dddmm.mmmm).</summary>
        private static string NmeaAngle(string degrees, int width)
        {
            double value = double.Parse(degrees, System.Globalization.CultureInfo.InvariantCulture);
            int whole = (int)value;
            return whole.ToString(new string('0', width))
                + ((value - whole) * 60).ToString("00.0000", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Adds *HH, the XOR of the characters between '$' and '*', and CR LF.</summary>
        private static string Sentence(string body)
        {
            int sum = 0;
            for (int i = 1; i < body.Length; i++) sum ^= body[i];
            return body + "*" + sum.ToString("X2") + "\r\n";
        }

        /// <summary>Splits a config payload at its commas; "%x" stands for a literal x.</summary>
        private static List<string> SplitFields(string payload)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            for (int i = 0; i < payload.Length; i++)
            {
                if (payload[i] == '%' && i + 1 < payload.Length)
                {
                    field.Append(payload[++i]);
                }
                else if (payload[i] == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else
                {
                    field.Append(payload[i]);
                }
            }
            return fields;
        }

        /// <summary>The config a new device holds, in the layout parseConfigPayload reads.</summary>
        private string DefaultConfig()
        {
            StringBuilder config = new StringBuilder();
            config.Append("0," + GpsType + "," + RadioType + "," + ModemType + ",0,");
            for (int i = 0; i < 4; i++)
            {
                config.Append("1," + (ModemType == MODEM_EVDO ? 0 : i % 3) + ",localhost,2101,MOUNT" + (i + 1) + ",1,user,pass,");
                config.Append((GpsType == GPS_PRESENT ? "1" : "2") + ",40.0000,105.0000,N,W,");
                config.Append((RadioType == RADIO_NONE ? "0" : "1") + ",38400,0,");
            }
            config.Append("1,");
            for (int i = 0; i < 8; i++)
            {
                if (RadioType == RADIO_900)
                    config.Append((531 + i).ToString("0000") + "," + (i + 1).ToString("00") + ",1,9,1,");
                else
                    config.Append("464,55000,0,0,2,0,");
            }
            for (int i = 0; i < 3; i++)
            {
                if (ModemType == MODEM_EVDO)
                    config.Append("0,#777,,,apn-name,0,0000,");
                else
                    config.Append("0,*99***1#,username,password,isp-cingular,0,0000,");
            }
            return config.ToString();
        }
    }
}
