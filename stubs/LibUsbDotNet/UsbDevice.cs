// Stand-in for LibUsbDotNet 2.x (UsbDevice, UsbDeviceFinder, UsbSetupPacket, UsbCtrlFlags, LibUsbKernelVersion):
// only the members minotro and DriverInstaller call, API-shaped like the real package. Behind it is the
// simulated USBasp programmer of UsbaspBoard.cs, not a real USB bus.
using System;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;
using LibUsbDotNet.Simulation;

namespace LibUsbDotNet
{
    public class UsbDevice
    {
        private int plugCount;
        private bool isOpen = true;

        private UsbDevice(int plugCount)
        {
            this.plugCount = plugCount;
        }

        /// <summary>Opens the first device matching the finder; null when none is reachable.</summary>
        public static UsbDevice OpenUsbDevice(UsbDeviceFinder usbDeviceFinder)
        {
            if (UsbaspBoard.State == BoardState.Plugged && usbDeviceFinder.Vid == UsbaspBoard.VID && usbDeviceFinder.Pid == UsbaspBoard.PID)
                return new UsbDevice(UsbaspBoard.PlugCount);
            return null;
        }

        /// <summary>Version of the installed libusb0 kernel driver, 0.0.0.0 when there is none.</summary>
        public static LibUsbKernelVersion KernelVersion
        {
            get { return UsbaspBoard.DriverVersion; }
        }

        public bool IsOpen
        {
            get { return isOpen; }
        }

        /// <summary>A handle from before an unplug no longer reaches the device.</summary>
        public bool ControlTransfer(ref UsbSetupPacket setupPacket, object buffer, int bufferLength, out int lengthTransferred)
        {
            lengthTransferred = 0;
            if (!isOpen || plugCount != UsbaspBoard.PlugCount || UsbaspBoard.State != BoardState.Plugged)
                return false;
            return UsbaspBoard.ControlTransfer(setupPacket, (byte[])buffer, bufferLength, out lengthTransferred);
        }

        public bool Close()
        {
            isOpen = false;
            return true;
        }
    }
}

namespace LibUsbDotNet.Main
{
    public class UsbDeviceFinder
    {
        public int Vid;
        public int Pid;

        public UsbDeviceFinder(int vid, int pid)
        {
            Vid = vid;
            Pid = pid;
        }
    }

    public struct UsbSetupPacket
    {
        public byte RequestType;
        public byte Request;
        public short Value;
        public short Index;
        public short Length;

        public UsbSetupPacket(byte requestType, byte request, short value, short index, short length)
        {
            RequestType = requestType;
            Request = request;
            Value = value;
            Index = index;
            Length = length;
        }
    }

    [Flags]
    public enum UsbCtrlFlags : byte
    {
        Direction_Out = 0x00,
        Direction_In = 0x80,
        RequestType_Vendor = 0x40,
        Recipient_Device = 0x00
    }
}

namespace LibUsbDotNet.LibUsb
{
    public struct LibUsbKernelVersion
    {
        public int Major;
        public int Minor;
        public int Micro;
        public int Nano;

        public LibUsbKernelVersion(int major, int minor, int micro, int nano)
        {
            Major = major;
            Minor = minor;
            Micro = micro;
            Nano = nano;
        }

        public override string ToString()
        {
            return Major + "." + Minor + "." + Micro + "." + Nano;
        }
    }
}
