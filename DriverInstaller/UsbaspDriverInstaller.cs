/*
 * Decides whether a USB device with vendor 0x16C0 and product 0x05DC needs its driver installed,
 * reads a VID and PID from an INF file in the application folder, and passes them to an InfWizard
 * installer. Callers set infName, call autoFindInf to fill infFilePath, vid and pid, then call
 * installDriver. shouldInstallDriver can be called on its own; it enumerates devices using this
 * control's window handle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DriverInstaller
{
    public partial class UsbaspDriverInstaller : UserControl
    {
        /// <summary>
        /// Installer instance that installDriver uses for the actual installation.
        /// </summary>
        InfWizard.DriverInstaller di = new InfWizard.DriverInstaller();


        public string infFilePath = "";//驱动文件的绝对路径.

        public string infName = "";//要安装的.inf文件名称
        private int Vid = 0;
        private int Pid = 0;


        public UsbaspDriverInstaller()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 返回Vid的16number数据类型
        /// </summary>
        public int vid
        {
            set
            {
                try
                {
                    // Values outside 1..0xFFFF are ignored, so Vid keeps its previous value, which
                    // is 0 by default.
                    if (value > 0 && value <= 0xffff)
                        Vid = value;
                }
                catch
                {
                    MessageBox.Show("VID数据不正确.");
                }
            }
            get 
            {
                return Vid;
            }
        }
        /// <summary>
        /// 返回Pid的16number数据类型
        /// </summary>
        public int pid
        {
            set
            {
                try
                {
                    // Same range rule as vid: out-of-range values leave Pid unchanged.
                    if (value > 0 && value <= 0xffff)
                        Pid = value;
                }
                catch
                {
                    MessageBox.Show("VID数据不正确.");
                }
                
            }
            get
            {
                return Pid;
            }
        }
        /// <summary>
        /// 判断是否要安装驱动程序
        /// </summary>
        /// <returns></returns>
        public bool shouldInstallDriver()
        {
            // 列出需要在列表中显示或在列表中隐藏的设备
            InfWizard.WizardClassHelpers.DEIFlags deiflags = InfWizard.WizardClassHelpers.DEIFlags.DEI_FLAG_SHOW_DEVICE_BY_DEVDESC;
            deiflags |= InfWizard.WizardClassHelpers.DEIFlags.DEI_FLAG_SHOW_DEVICE_BY_HWID;
            deiflags |= InfWizard.WizardClassHelpers.DEIFlags.DEI_FLAG_HIDE_NULL_DRIVERS;

            List<InfWizard.WizardClassHelpers.DeviceItem> list;
            InfWizard.WizardClassHelpers.DeviceEnumeratorInfo DevEnumInfo =
                new InfWizard.WizardClassHelpers.DeviceEnumeratorInfo(deiflags, this.Handle);

            //  确定设备枚举信息内的设备列表的引用
            list = DevEnumInfo.DeviceList;

            //  指定应当启动设备枚举
            InfWizard.WizardClassHelpers.DeviceSelectionHelper.EnumerateDevices(DevEnumInfo);

            // Returns true at the first matching device that fails any of the three checks below;
            // returns false when no device matches or every match passes.
            foreach (InfWizard.WizardClassHelpers.DeviceItem device in list)
            {
                device.ResetDirty();
                if (device.VendorID.ToLower().Contains("0x16c0") && device.ProductID.ToLower().Contains("0x05dc"))//检测到USBasp设备
                {
                    if (device.Manufacturer.ToLower().Contains("welretia")==false)//不是驱动程序文件中的设备
                        return true;
                    // True when the device is driverless or its service name does not contain
                    // "libusb0".
                    if (!(device.mDriverless == false && device.mServiceName.ToLower().Contains("libusb0")))//驱动程序不是libusb0
                        return true;
                    if (device.mServiceName.ToLower().Contains("libusb0") && LibUsbDotNet.UsbDevice.KernelVersion.ToString() != "1.2.2.0")
                    {//libusb 1.2.2.0驱动程序不会出现上面的问题
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 自动识别inf文件中的Vid或Pid.
        /// </summary>
        /// <returns></returns>
        public bool autoFindInf()
        {
            try
            {
                // Overwrites any infFilePath set earlier with the startup folder plus infName.
                infFilePath = Application.StartupPath + "\\" + infName;
                System.IO.TextReader tr = new System.IO.StreamReader(infFilePath);
                string infText = tr.ReadToEnd().ToUpper();
                tr.Close();

                System.Text.RegularExpressions.Regex r;
                r = new System.Text.RegularExpressions.Regex("VID_[A-Z0-9_][A-Z0-9_][A-Z0-9_][A-Z0-9_]");
                // Uses the first match only: "VID_16C0" becomes "16C0", parsed as hex to 5824. No
                // match throws on the index, and a non-hex character such as "_" throws in
                // Convert, both returning false; vid may already be set when the pid step fails.
                vid = Convert.ToInt32(r.Matches(infText)[0].Value.Replace("VID_", ""), 16);
                r = new System.Text.RegularExpressions.Regex("PID_[A-Z0-9_][A-Z0-9_][A-Z0-9_][A-Z0-9_]");
                pid = Convert.ToInt32(r.Matches(infText)[0].Value.Replace("PID_", ""), 16);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 安装驱动程序
        /// </summary>
        /// <returns></returns>
        public bool installDriver()
        {
            // Uses whatever vid, pid and infFilePath currently hold, so autoFindInf or direct
            // assignment must come first.
            return di.driverInstall(vid, pid, infFilePath);
        }
    }
}
