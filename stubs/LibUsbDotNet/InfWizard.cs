// Stand-in for the InfWizard driver-installer classes that DriverInstaller.UsbaspDriverInstaller calls
// (DriverInstaller.driverInstall, WizardClassHelpers.DEIFlags / DeviceItem / DeviceEnumeratorInfo /
// DeviceSelectionHelper). It lists the simulated USBasp of UsbaspBoard with its driver state, and "installs"
// the libusb0 driver of an .inf that names the board's VID/PID: the board restarts reachable, listed with the
// .inf's manufacturer ([Manufacturer], through [Strings]) and the kernel version of its DriverVer line. The flags are
// accepted and not applied.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Simulation;

namespace InfWizard
{
    public class DriverInstaller
    {
        public bool driverInstall(int vid, int pid, string infPath)
        {
            if (UsbaspBoard.State == BoardState.Absent || vid != UsbaspBoard.VID || pid != UsbaspBoard.PID || !File.Exists(infPath))
                return false;
            string inf = File.ReadAllText(infPath);
            if (inf.ToUpper().IndexOf(string.Format("VID_{0:X4}&PID_{1:X4}", vid, pid)) < 0)
                return false;
            // the device's manufacturer: the first name in [Manufacturer], %key% resolved through [Strings]
            string manufacturer = Regex.Match(inf, "\\[Manufacturer\\]\\s*([^=\\r\\n]*?)\\s*=", RegexOptions.IgnoreCase).Groups[1].Value;
            if (manufacturer.StartsWith("%") && manufacturer.EndsWith("%") && manufacturer.Length > 1)
                manufacturer = Regex.Match(inf, "^\\s*" + Regex.Escape(manufacturer.Trim('%')) + "\\s*=\\s*\"?([^\"\\r\\n]*)", RegexOptions.IgnoreCase | RegexOptions.Multiline).Groups[1].Value.Trim();
            Match v = Regex.Match(inf, "DriverVer\\s*=[^,\\r\\n]*,\\s*(\\d+)\\.(\\d+)\\.(\\d+)\\.(\\d+)", RegexOptions.IgnoreCase);
            UsbaspBoard.InstallDriver(manufacturer,
                v.Success ? new LibUsbKernelVersion(int.Parse(v.Groups[1].Value), int.Parse(v.Groups[2].Value), int.Parse(v.Groups[3].Value), int.Parse(v.Groups[4].Value)) : new LibUsbKernelVersion());
            return true;
        }
    }

    public static class WizardClassHelpers
    {
        [Flags]
        public enum DEIFlags
        {
            DEI_FLAG_SHOW_DEVICE_BY_DEVDESC = 1,
            DEI_FLAG_SHOW_DEVICE_BY_HWID = 2,
            DEI_FLAG_HIDE_NULL_DRIVERS = 4
        }

        public class DeviceItem
        {
            public string VendorID;
            public string ProductID;
            public string Manufacturer;
            public bool mDriverless;
            public string mServiceName;

            /// <summary>The stand-in keeps no edit state to reset.</summary>
            public void ResetDirty()
            {
            }
        }

        public class DeviceEnumeratorInfo
        {
            public DEIFlags Flags;
            public IntPtr Handle;
            public List<DeviceItem> DeviceList = new List<DeviceItem>();

            public DeviceEnumeratorInfo(DEIFlags flags, IntPtr handle)
            {
                Flags = flags;
                Handle = handle;
            }
        }

        public static class DeviceSelectionHelper
        {
            public static bool EnumerateDevices(DeviceEnumeratorInfo deviceEnumeratorInfo)
            {
                deviceEnumeratorInfo.DeviceList.Clear();
                if (UsbaspBoard.State == BoardState.Absent)
                    return false;
                DeviceItem item = new DeviceItem();
                item.VendorID = string.Format("0x{0:X4}", UsbaspBoard.VID);
                item.ProductID = string.Format("0x{0:X4}", UsbaspBoard.PID);
                item.mDriverless = UsbaspBoard.State == BoardState.NoDriver;
                item.Manufacturer = item.mDriverless ? "" : UsbaspBoard.DriverManufacturer;
                item.mServiceName = item.mDriverless ? "" : "libusb0";
                deviceEnumeratorInfo.DeviceList.Add(item);
                return true;
            }
        }
    }
}
