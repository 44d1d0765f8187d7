using System;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using LibUsbDotNet.DeviceNotify;

namespace minotro
{
    /// <summary>
    /// 按VID、PID打开USB设备,发送USBasp式的厂商控制传输(四个值组成wValue = b1&lt;&lt;8|b0, wIndex = b3&lt;&lt;8|b2).
    /// 本VID/PID的设备插入或拔出时触发onDeviceArriveEventHandler.
    /// </summary>
    public class RenroLioUsbClass
    {
        public UInt16 VID;
        public UInt16 PID;
        private UsbDeviceFinder usbDeviceFinder;
        private UsbDevice usbDevice = null;
        //所有对象共用一个设备通知器
        private static IDeviceNotifier usbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();

        /// <summary>
        /// 设备插拔事件,e为DeviceNotifyEventArgs
        /// </summary>
        public delegate void onDeviceEventHandler(object sender, EventArgs e);
        public event onDeviceEventHandler onDeviceArriveEventHandler = null;

        public RenroLioUsbClass(UInt16 VID, UInt16 PID)
        {
            this.VID = VID;
            this.PID = PID;
            usbDeviceFinder = new UsbDeviceFinder(VID, PID);
            usbDeviceNotifier.OnDeviceNotify += new EventHandler<DeviceNotifyEventArgs>(usbDeviceNotifier_OnDeviceNotify);
            openDevice();
        }

        /// <summary>
        /// 打开设备(已打开则不再打开)
        /// </summary>
        /// <returns>设备可用返回true</returns>
        public bool openDevice()
        {
            if (usbDevice == null || !usbDevice.IsOpen)
            {
                usbDevice = UsbDevice.OpenUsbDevice(usbDeviceFinder);
            }
            return usbDevice != null;
        }

        /// <summary>
        /// 设备是否存在(不存在时试着打开)
        /// </summary>
        public bool deviceIsExist
        {
            get { return openDevice(); }
        }

        private void usbDeviceNotifier_OnDeviceNotify(object sender, DeviceNotifyEventArgs e)
        {
            if (e.Device == null || e.Device.IdVendor != VID || e.Device.IdProduct != PID)
            {
                return;
            }
            //拔出后旧的句柄已无效,关闭它;插入时重新打开
            if (usbDevice != null)
            {
                usbDevice.Close();
                usbDevice = null;
            }
            if (e.EventType == EventType.DeviceArrival)
            {
                openDevice();
            }
            if (onDeviceArriveEventHandler != null)
            {
                onDeviceArriveEventHandler(this, e);
            }
        }

        /// <summary>
        /// 厂商IN控制传输,buffer的长度为接收长度.timeout不用:LibUsbDotNet的ControlTransfer没有超时参数.
        /// </summary>
        /// <returns>传输成功返回true</returns>
        public bool controlIn(byte request, byte b0, byte b1, byte b2, byte b3, byte[] buffer, int timeout)
        {
            return controlTransfer((byte)(UsbCtrlFlags.RequestType_Vendor | UsbCtrlFlags.Recipient_Device | UsbCtrlFlags.Direction_In),
                request, (Int16)(b1 << 8 | b0), (Int16)(b3 << 8 | b2), buffer);
        }

        /// <summary>
        /// 不带数据的厂商OUT控制传输,四个值各取低字节
        /// </summary>
        public bool controlOut(byte request, Int16 b0, Int16 b1, Int16 b2, Int16 b3, int timeout)
        {
            return controlOut(request, b0, b1, b2, b3, new byte[0], timeout);
        }

        /// <summary>
        /// 带数据的厂商OUT控制传输,四个值各取低字节
        /// </summary>
        public bool controlOut(byte request, Int16 b0, Int16 b1, Int16 b2, Int16 b3, byte[] buffer, int timeout)
        {
            return controlTransfer((byte)(UsbCtrlFlags.RequestType_Vendor | UsbCtrlFlags.Recipient_Device | UsbCtrlFlags.Direction_Out),
                request, (Int16)((b1 & 0xFF) << 8 | (b0 & 0xFF)), (Int16)((b3 & 0xFF) << 8 | (b2 & 0xFF)), buffer);
        }

        private bool controlTransfer(byte requestType, byte request, Int16 value, Int16 index, byte[] buffer)
        {
            if (!openDevice())
            {
                return false;
            }
            UsbSetupPacket setupPacket = new UsbSetupPacket(requestType, request, value, index, (Int16)buffer.Length);
            int lengthTransferred;
            return usbDevice.ControlTransfer(ref setupPacket, buffer, buffer.Length, out lengthTransferred);
        }
    }
}
