// Starts the stand-in RTK Bridge (BridgeDevice.cs) on one end of a serial line.
using System;
using System.Threading;

namespace BridgeDeviceStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: BridgeDevice.exe PORT MODEM-RADIO-GPS   (e.g. /tmp/bridge evdo-uhf-gps)");
                return 2;
            }
            BridgeDevice device = BridgeDevice.FromModelName(args[1]);
            device.Start(args[0]);
            Console.WriteLine("Stand-in RTK Bridge " + args[1] + " on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
