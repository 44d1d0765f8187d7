// Stand-in for LibUsbDotNet 2.x's device notifier (LibUsbDotNet.DeviceNotify): the simulated USBasp board
// (UsbaspBoard.Plug / PlugWithoutDriver / Unplug, a driver install) raises OnDeviceNotify on the calling thread.
using System;

namespace LibUsbDotNet.DeviceNotify
{
    public enum EventType
    {
        DeviceArrival = 0x8000,
        DeviceRemoveComplete = 0x8004
    }

    public interface IUsbDeviceNotifyInfo
    {
        int IdVendor { get; }
        int IdProduct { get; }
    }

    public class UsbDeviceNotifyInfo : IUsbDeviceNotifyInfo
    {
        private int idVendor;
        private int idProduct;

        public UsbDeviceNotifyInfo(int idVendor, int idProduct)
        {
            this.idVendor = idVendor;
            this.idProduct = idProduct;
        }

        public int IdVendor { get { return idVendor; } }
        public int IdProduct { get { return idProduct; } }
    }

    public class DeviceNotifyEventArgs : EventArgs
    {
        public EventType EventType;
        public IUsbDeviceNotifyInfo Device;

        public DeviceNotifyEventArgs(EventType eventType, IUsbDeviceNotifyInfo device)
        {
            EventType = eventType;
            Device = device;
        }
    }

    public interface IDeviceNotifier
    {
        event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
    }

    public static class DeviceNotifier
    {
        private class SimDeviceNotifier : IDeviceNotifier
        {
            public event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;

            public void raise(DeviceNotifyEventArgs e)
            {
                if (OnDeviceNotify != null)
                    OnDeviceNotify(this, e);
            }
        }

        private static SimDeviceNotifier notifier = new SimDeviceNotifier();

        public static IDeviceNotifier OpenDeviceNotifier()
        {
            return notifier;
        }

        internal static void Raise(EventType eventType, int vid, int pid)
        {
            notifier.raise(new DeviceNotifyEventArgs(eventType, new UsbDeviceNotifyInfo(vid, pid)));
        }
    }
}
