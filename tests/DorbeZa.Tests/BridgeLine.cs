using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using BridgeDeviceStub;

namespace DorbeZa.Tests
{
    /// <summary>
    /// A serial line to the stand-in bridge: socat links a pty pair whose program end sits under
    /// /dev, where SerialPort.GetPortNames() lists it, and the stand-in runs on the other end.
    /// The test process runs with stubs/ptyioctl.so preloaded, so that SerialPort opens a pty.
    /// </summary>
    class BridgeLine : IDisposable
    {
        private static int _count;
        public readonly string PortName;
        /// <summary>The stand-in on the other end, or null for a bare line (DevicePath).</summary>
        public readonly BridgeDevice Device;
        public readonly string DevicePath;
        private readonly Process _socat;

        public BridgeLine(string model = "evdo-uhf-gps")
        {
            int number = 50 + Interlocked.Increment(ref _count);
            PortName = "/dev/ttyUSB" + number;
            DevicePath = Path.Combine(Path.GetTempPath(), "dorbeza-bridge-" + number);
            RemoveLinks();
            _socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + PortName + " pty,raw,echo=0,link=" + DevicePath) { UseShellExecute = false });
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!(File.Exists(PortName) && File.Exists(DevicePath)) && DateTime.Now < end)
            {
                Thread.Sleep(20);
            }
            if (model != null)
            {
                Device = BridgeDevice.FromModelName(model);
                Device.Start(DevicePath);
            }
        }

        public void Dispose()
        {
            if (Device != null) Device.Stop();
            _socat.Kill();
            _socat.WaitForExit();
            RemoveLinks();
        }

        /// <summary>A killed socat leaves its links behind.</summary>
        private void RemoveLinks()
        {
            File.Delete(PortName);
            File.Delete(DevicePath);
        }
    }
}
