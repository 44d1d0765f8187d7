/*
 * Main Windows Forms window of a USB chip programmer. Plug and unplug notices from usbDevice reach
 * deviceEvent, which updates the status strip and picture and then calls progSetup. Every device
 * operation passes through deviceReady, which needs both a present progForAVR device and
 * progEnable. File-watcher events, fuse-editor clicks and buttons all lead into the read, write,
 * erase and file helpers of the partial class. Settings are loaded by softStart on Load and saved
 * by saveConfig when the form closes.
 */
using System;
using System.Windows.Forms;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using System.Management;
using Microsoft.Win32.SafeHandles;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using minotro.Properties;

namespace minotro
{
    public partial class RenroLioProgPlatform : Form
    {
        #region 字段
        /// <summary>
        /// deviceReady and buttonTestTemp read its deviceIsExist, and deviceReady treats a null
        /// reference as no device.
        /// </summary>
        private ProgForAVR progForAVR;
        private ProgFor51 progFor51;
        /// <summary>
        /// Starts false; while it stays false, every operation gated by deviceReady is refused even
        /// when the device is plugged in.
        /// </summary>
        private bool progEnable = false;
        private ProgChipType progChipType = ProgChipType.PROG_CHIPTYPE_AVR;
        /// <summary>
        /// Its deviceIsExist decides whether deviceEvent shows the online or the offline state.
        /// </summary>
        private RenroLioUsbClass usbDevice = new RenroLioUsbClass(0x16C0, 0x05DC);
        /// <summary>
        /// A Thread object can be started only once, so whatever starts this one must do so a
        /// single time.
        /// </summary>
        private Thread installDriverThread;//构造时建立,未启动
        private string deviceVision = "";
        private string deviceID1 = "";
        private string deviceID2 = "";
        private bool projectMod = false;
        private string chipInfPath = "";
        private bool showDebug = false;
        private bool newVisionShow = true;
        private bool showAD = true;
        private string aLockStr = "";
        private string bLockStr = "";
        private string cLockStr = "";
        private string dLockStr = "";
        private string thisVision = "";
        private string UserMonit = "";
        private string applicationName = "";
        private string applicationNameSelfcheck = "";
        private string warningInfStr = "";
        private string rightInf = "";

        /// <summary>
        /// The wininet call reports whether the machine has a network connection and returns
        /// connection flags through connectionDescription; reservedValue must be 0.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
        #endregion

        public RenroLioProgPlatform()
        {
            InitializeComponent();
            installDriverThread = new Thread(installDriver);
            // Clicking the text box of fuseEditer1 or fuseEditer3 opens that editor's own fuse
            // configuration dialog modally.
            fuseEditer1.textBox1.Click += new EventHandler(fuseEditer1_textBox1_Click);
            fuseEditer3.textBox1.Click += new EventHandler(fuseEditer3_textBox1_Click);
        }

        #region 窗口事件
        private void RenroLioProgPlatform_Load(object sender, EventArgs e)
        {
            softStart();
        }

        private void RenroLioProgPlatform_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveConfig();
        }

        private void comboBoxChipSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateFuseEditInf();
        }

        private void trackBarProgSpeed_ValueChanged(object sender, EventArgs e)
        {
            // The label tracks the slider, so a value of 3 shows "速度3".
            label1.Text = "速度" + trackBarProgSpeed.Value;
        }

        /// <summary>
        /// 编程器插入或拔出:状态栏,图片,重新初始化编程器.
        /// </summary>
        private void deviceEvent(object sender, EventArgs e)
        {
            // 插拔通知可来自其他线程(如驱动安装线程),在窗口线程上处理.
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the same handler on the window thread and returns at once; on
                // that second run InvokeRequired is false and the body executes.
                this.BeginInvoke(new RenroLioUsbClass.onDeviceEventHandler(deviceEvent), sender, e);
                return;
            }
            if (usbDevice.deviceIsExist)
            {
                toolStripLabel2.Text = "联机";
                toolStripLabel2.ForeColor = Color.Lime;
                pictureBox1.Image = Resources.VISIONA7;
            }
            else
            {
                toolStripLabel2.Text = "脱机";
                toolStripLabel2.ForeColor = Color.Red;
                // A new Bitmap copy of the resource is made for the grayscale conversion, so the
                // online image used above stays in colour.
                pictureBox1.Image = RenroLioPicture.pictureColorToGray(new Bitmap(Resources.VISIONA7));
            }
            // Runs for both plug and unplug, so the programmer setup always follows the current
            // device state.
            progSetup();
        }

        private void prog_onProcessValueChangedHandler(object sender, ProcessValueChangeEventArgs e)
        {
            toolStripProgressBar1.Value = e.processValue;
            toolStripLabelTime.Text = (e.timeInMs / 1000).ToString("0.0") + "秒";
            // Update repaints the strip immediately, so progress and elapsed time stay visible
            // while the window thread is busy.
            toolStrip1.Update();
        }

        private void hexBox_ByteProviderChanged(object sender, EventArgs e)
        {
            // A new byte provider in the flash hex box means new data, so the flash size display
            // is refreshed.
            updateFlashSizeInf(true);
        }

        private void hexBox_ByteProviderChanged1(object sender, EventArgs e)
        {
            // Same refresh as above, for the EEPROM hex box and its size display.
            updateEepromSizeInf(true);
        }

        /// <summary>
        /// 数据文件在磁盘上改变:勾选"数据自动载入"时重新载入,再勾选"数据改变时写入"时执行自动编程.
        /// </summary>
        private void fileSystemWatcher_FlashChanged(object sender, FileSystemEventArgs e)
        {
            if (checkBoxLoadFileOnDataChanged.Checked)
            {
                // Reloads by passing the editor its own current file name.
                renroLioHexFileEditer1.FileName(renroLioHexFileEditer1.FileName(), false);
                // Automatic programming needs both boxes checked; if the device is not ready,
                // deviceReady logs the reason and nothing is written.
                if (checkBoxWriteFlashOrDataOnDataChanged.Checked && deviceReady())
                {
                    auto();
                }
            }
        }

        private void fileSystemWatcher_EepromChanged(object sender, FileSystemEventArgs e)
        {
            if (checkBoxLoadFileOnDataChanged.Checked)
            {
                // Same reload-then-program sequence as the flash watcher, for the EEPROM editor.
                renroLioHexFileEditer2.FileName(renroLioHexFileEditer2.FileName(), false);
                if (checkBoxWriteFlashOrDataOnDataChanged.Checked && deviceReady())
                {
                    auto();
                }
            }
        }

        /// <summary>
        /// ToUpper keeps the digits after the prefix upper-case, so a lock byte of "ef" is shown as
        /// "0xEF".
        /// </summary>
        private void fuseConfigToolForm_onFuseByteOrLockByteChangedHandler(object sender, EventArgs e)
        {
            // fuseEditer1 shows its own three fuse bytes; the lock byte goes to fuseEditer2.
            fuseEditer2.text = "0x" + fuseEditer1.fuseConfigToolForm.fuseLockByteInHexString.ToUpper();
        }

        private void fuseEditer1_textBox1_Click(object sender, EventArgs e)
        {
            fuseEditer1.fuseConfigToolForm.ShowDialog();
        }

        private void fuseEditer3_textBox1_Click(object sender, EventArgs e)
        {
            fuseEditer3.fuseConfigToolForm.ShowDialog();
        }
        #endregion

        #region 熔丝编辑器按钮
        private void buttonReadFuse_Click(object sender, EventArgs e)
        {
            // Handlers whose names end in 1 act on fuseEditer3; the others act on fuseEditer1.
            if (deviceReady()) readFuseByte(fuseEditer1);
        }

        private void buttonReadFuse_Click1(object sender, EventArgs e)
        {
            if (deviceReady()) readFuseByte(fuseEditer3);
        }

        private void buttonReadLock_Click(object sender, EventArgs e)
        {
            if (deviceReady()) readLockByte(fuseEditer1);
        }

        private void buttonReadLock_Click1(object sender, EventArgs e)
        {
            if (deviceReady()) readLockByte(fuseEditer3);
        }

        private void buttonReadClockCalibratedValue_Click(object sender, EventArgs e)
        {
            if (deviceReady()) readOscCal(fuseEditer1);
        }

        private void buttonReadClockCalibratedValue_Click1(object sender, EventArgs e)
        {
            if (deviceReady()) readOscCal(fuseEditer3);
        }

        private void buttonWriteFuse_Click(object sender, EventArgs e)
        {
            // Writing takes no editor argument, unlike the read handlers.
            if (deviceReady()) writeFuseByte();
        }

        private void buttonWriteLock_Click(object sender, EventArgs e)
        {
            if (deviceReady()) writeLockByte();
        }
        #endregion

        #region 功能按钮
        /// <summary>
        /// 与buttonTestTemp相同的检查:设备存在且编程器己启用.
        /// </summary>
        private bool deviceReady()
        {
            // The null test comes first, so the && short-circuit never dereferences a missing
            // progForAVR.
            if (progForAVR != null && progForAVR.deviceIsExist && this.progEnable == true)
            {
                return true;
            }
            // The caller only receives false; this log line is the user's only feedback.
            this.textBox1.AppendText("没有检测到本平台所支持的设备,无法执行此操作." + Environment.NewLine);
            return false;
        }

        private void buttonPortTestAuto_Click(object sender, EventArgs e)
        {
            if (deviceReady()) auto();
        }

        private void buttonErase_Click(object sender, EventArgs e)
        {
            if (deviceReady()) eraseFlashAndEEPROM();
        }

        private void buttonReadFlash_Click(object sender, EventArgs e)
        {
            if (deviceReady()) readFlash();
        }

        private void buttonReadEeprom_Click(object sender, EventArgs e)
        {
            if (deviceReady()) readEeprom();
        }

        private void buttonOpenFlash_Click(object sender, EventArgs e)
        {
            openFlashFile();
        }

        private void buttonSaveFlash_Click(object sender, EventArgs e)
        {
            saveFlashFile();
        }

        private void buttonOpenEeprom_Click(object sender, EventArgs e)
        {
            openEepromFile();
        }

        private void buttonSaveEeprom_Click(object sender, EventArgs e)
        {
            saveEepromFile();
        }

        private void buttonOpenPrj_Click(object sender, EventArgs e)
        {
            loadPrjFile();
        }

        private void buttonSavePrj_Click(object sender, EventArgs e)
        {
            // prjFileString(true) builds the project text, and savePrjFile writes it.
            savePrjFile(prjFileString(true));
        }

        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            textBox1.Clear();
        }
        #endregion

        void buttonTestTemp(object sender, EventArgs e)
        {
            int count;
            int val;
            try
            {
                // Any exception here, including one from a null progForAVR or a failed transfer,
                // ends in the catch below with the same message.
                if (progForAVR.deviceIsExist && this.progEnable == true)
                {
                    // These decimal values are the same two numbers, 0x16C0 and 0x05DC, that
                    // usbDevice is constructed with.
                    RenroLioProg testProg = new RenroLioProg(5824, 1500);
                 
                    // The same two-byte buffer is reused for every channel read below.
                    byte[] val0 = new byte[2];
                    testProg.controlIn(104, 0, 192, 0x00, 0x00, val0, 1000);
                    // The low byte comes first, so a buffer of {0x34, 0x12} gives 0x1234 = 4660.
                    val = val0[1] * 256 + val0[0];
                    labelADCH0.Text = "CH0: " + val;
                    testProg.controlIn(104, 1, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH1.Text = "CH1: " + val;
                    testProg.controlIn(104, 2, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH2.Text = "CH2: " + val;
                    testProg.controlIn(104, 3, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH3.Text = "CH3: " + val;
                    testProg.controlIn(104, 4, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH4.Text = "CH4: " + val;
                    testProg.controlIn(104, 5, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH5.Text = "CH5: " + val;
                    testProg.controlIn(104, 6, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH6.Text = "CH6: " + val;
                    testProg.controlIn(104, 7, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH7.Text = "CH7: " + val;
                    ////////内部温度传感器监控
                    val = 0;
                    // Fifty readings are summed and then averaged; even at 65535 each, the sum of
                    // 3,276,750 fits in an int.
                    for (count = 0; count < 50; count++)
                    {
                        testProg.controlIn(104, 8, 192, 0x00, 0x00, val0, 1000);
                        val += val0[1] * 256 + val0[0];
                    }
                    val /= 50;
                    // Integer arithmetic throughout: for an average of 400, 400*1078/1024 is 421,
                    // minus 375 gives 46, which is in range. Results above 70 or below -20 are
                    // shown as unavailable.
                    if (val * 1078 / 1024 - 375 > 70 || val * 1078 / 1024 - 375 < -20)
                    {
                        this.labelADCH8.Text = "温度感知功能暂未开放";
                    }
                    else
                    {
                        this.labelADCH8.Text = "编程器CPU温度: "+((val * 1078 / 1024 - 375));
                    }
                    this.groupBox10.Update();
                }
                else
                {
                    // Throwing here routes the not-ready case to the same catch message as a
                    // failed read.
                    throw new Exception();
                }
               
            }
            catch
            {
                this.textBox1.AppendText("没有检测到本平台所支持的设备,无法执行环境监控功能." + Environment.NewLine);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
