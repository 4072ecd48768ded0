// Stand-in for the CyUSB library and the USB analyzer it talks to (a device, not rebuilt here).
// The analyzer is fed from the text file that the environment variable ANALYZER_SWEEPS names:
// one sweep a line, 86 numbers 0-255. While that file exists the device list holds an analyzer
// (vendor 0x1781, product 0x083E); its appearing and disappearing are reported to the callbacks
// as device arrival and removal.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace CyUSB
{
    public delegate void App_PnP_Callback(IntPtr pnpEvent, IntPtr hRemovedDevice);

    public static class CyConst
    {
        public static readonly IntPtr DBT_DEVICEARRIVAL = new IntPtr(0x8000);
        public static readonly IntPtr DBT_DEVICEREMOVECOMPLETE = new IntPtr(0x8004);
    }

    public class USBDevice
    {
    }

    public class CyHidReport
    {
        public byte[] ReportBuf = new byte[CyHidDevice.REPORT_LENGTH];
        public int RptByteLen = CyHidDevice.REPORT_LENGTH;
    }

    public class CyHidDevice : USBDevice
    {
        public const int REPORT_LENGTH = 10;   // report id, first bin, 8 bins
        const int BINS_PER_REPORT = REPORT_LENGTH - 2;
        const int REPORTS_PER_SWEEP = 12;

        public static readonly Guid Guid = new Guid("4d1e55b2-f16f-11cf-88cb-001111000030");
        public CyHidReport Features = new CyHidReport();
        string[] sweeps;
        int line;
        int report;

        internal CyHidDevice(string path)
        {
            sweeps = File.ReadAllLines(path);
        }

        public bool GetFeature(byte reportId)
        {
            if (!USBDeviceList.DevicePresent || sweeps.Length == 0)
                return false;
            // A sweep of twelve reports takes about 200 ms, the acquisition time that the
            // spectrograph's time scales assume.
            Thread.Sleep(16);
            string[] values = sweeps[line].Split(new char[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            int first = report * BINS_PER_REPORT;
            Features.ReportBuf[0] = reportId;
            Features.ReportBuf[1] = (byte)first;
            for (int k = 0; k < BINS_PER_REPORT; k++)
                Features.ReportBuf[k + 2] = (first + k < values.Length) ? byte.Parse(values[first + k]) : (byte)0;
            if (++report == REPORTS_PER_SWEEP)
            {
                report = 0;
                line = (line + 1) % sweeps.Length;
            }
            return true;
        }
    }

    public class USBDeviceList
    {
        static readonly List<App_PnP_Callback> callbacks = new List<App_PnP_Callback>();
        static Timer watcher;
        static bool present = DevicePresent;

        internal static string SweepFile
        {
            get { return Environment.GetEnvironmentVariable("ANALYZER_SWEEPS"); }
        }

        internal static bool DevicePresent
        {
            get { return !String.IsNullOrEmpty(SweepFile) && File.Exists(SweepFile); }
        }

        public USBDeviceList(Guid guid, App_PnP_Callback callback)
        {
            lock (callbacks)
            {
                if (callback != null && !callbacks.Contains(callback))
                    callbacks.Add(callback);
                if (watcher == null)
                    watcher = new Timer(Watch, null, 500, Timeout.Infinite);
            }
        }

        public USBDevice this[int vendorId, int productId]
        {
            get
            {
                if (vendorId != 0x1781 || productId != 0x083E || !DevicePresent)
                    return null;
                try
                {
                    return new CyHidDevice(SweepFile);
                }
                catch (IOException)
                {
                    return null;
                }
            }
        }

        static void Watch(object state)
        {
            bool now = DevicePresent;
            if (now != present)
            {
                present = now;
                App_PnP_Callback[] targets;
                lock (callbacks)
                    targets = callbacks.ToArray();
                foreach (App_PnP_Callback callback in targets)
                    callback(now ? CyConst.DBT_DEVICEARRIVAL : CyConst.DBT_DEVICEREMOVECOMPLETE, IntPtr.Zero);
            }
            watcher.Change(500, Timeout.Infinite);
        }
    }
}
