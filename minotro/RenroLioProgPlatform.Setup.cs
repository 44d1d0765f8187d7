/*
 * Saves and restores the programmer window's settings, and brings the window, its fuse editors and
 * the USB programmer into a working state. saveConfig gathers the chip index, the two hex editor
 * file names, eight fuse and lock values and the option check boxes into one XML document, passes
 * it through RenroLioStringDes and writes it to disk; loadConfig reverses that path and pushes the
 * values back into the controls. softStart sets the start-up order: fill the chip list, start two
 * page-loading threads, load the config, wire editor and device events, and start the driver
 * installer thread when no device is found. updateFuseEditInf reacts to a chip choice by loading
 * that chip's fuse description and rewiring the fuse buttons. It then calls progSetup to rebuild
 * both programmer objects and check the device, and finally picks the chip family.
 * updateFlashSizeInf compares the flash buffer size with the chosen chip's capacity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Xml.Linq;
using System.Media;
using System.Drawing;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using minotro.Properties;
using Be.Windows.Forms;
using RenroLioHexEditControler;

namespace minotro
{
    public partial class RenroLioProgPlatform : Form
    {
        /// <summary>
        /// Writes the current settings to RenroLioProgPlatformConfig.XML in the working directory,
        /// replacing any earlier copy. Each check box element is named after its control's Name,
        /// and loadConfig matches it back by that name, so renaming a check box control loses its
        /// saved state. This list and checkBoxList must hold the same 17 controls.
        /// </summary>
        public void saveConfig()
        {
            // The element names here are the keys loadConfig looks up with Element(...). A name
            // changed on only one side makes that lookup return null, which throws and skips the
            // rest of loading. A SelectedIndex of -1 (nothing selected) is stored as "-1", and
            // loadConfig turns it into 0.
            XDocument xmlDoc = new XDocument(
                  new object[]{
                                    new XElement("config",
                                         new object[]{ new XElement("comboBoxChipSelectIndex", comboBoxChipSelect.SelectedIndex.ToString()),
                                                       new XElement("renroLioHexFileEditer",
                                                            new object[]
                                                           {
                                                                       new XElement("renroLioHexFileEditer_Flash",renroLioHexFileEditer1.FileName()),
                                                                       new XElement("renroLioHexFileEditer_Eeprom",renroLioHexFileEditer2.FileName()),
                                                            }),
                                                       new XElement("FuseEditer",
                                                            new object[]
                                                            {   new XElement("fuseEditer1_fuseLowByte",Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseLowByte).ToString()),
                                                                new XElement("fuseEditer1_fuseHighByte",Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseHighByte).ToString()),
                                                                new XElement("fuseEditer1_fuseExtendedByte",Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseExtendByte).ToString()),
                                                                new XElement("fuseEditer1_lockByte",Convert.ToInt32(fuseEditer1.fuseConfigToolForm.LockByte).ToString()),
                                                                new XElement("fuseEditer3_fuseLowByte",Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseLowByte).ToString()),
                                                                new XElement("fuseEditer3_fuseHighByte",Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseHighByte).ToString()),
                                                                new XElement("fuseEditer3_fuseExtendedByte",Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseExtendByte).ToString()),
                                                                new XElement("fuseEditer3_lockByte",Convert.ToInt32(fuseEditer3.fuseConfigToolForm.LockByte).ToString())}
                                                            ),
                                                       new XElement("CheckBoxList",
                                                            new object[]
                                                           {         new XElement(checkBoxWriteFlashOrDataOnDataChanged.Name,     checkBoxWriteFlashOrDataOnDataChanged.Checked),
                                                                     new XElement(checkBoxCheckSingature.Name          , checkBoxCheckSingature.Checked),
                                                                     new XElement(checkBoxChipErase.Name               , checkBoxChipErase.Checked),
                                                                     new XElement(checkBoxPreWriteFuseByte.Name        , checkBoxPreWriteFuseByte.Checked),
                                                                     new XElement(checkBoxEmptyCheck.Name              , checkBoxEmptyCheck.Checked),
                                                                     new XElement(checkBoxWriteFlash.Name              , checkBoxWriteFlash.Checked),
                                                                     new XElement(checkBoxWriteEeprom.Name             , checkBoxWriteEeprom.Checked),
                                                                     new XElement(checkBoxLoadFileOnDataChanged.Name   , checkBoxLoadFileOnDataChanged.Checked),
                                                                     new XElement(checkBoxVerifyFlash.Name             , checkBoxVerifyFlash.Checked),
                                                                     new XElement(checkBoxVerifyEeprom.Name            , checkBoxVerifyEeprom.Checked),
                                                                     new XElement(checkBoxWriteFuseByte.Name           , checkBoxWriteFuseByte.Checked),
                                                                     new XElement(checkBoxWriteLockByte.Name           , checkBoxWriteLockByte.Checked),
                                                                     new XElement(checkBoxClockOut.Name                , checkBoxClockOut.Checked),
                                                                     new XElement(checkBoxOfflineData.Name             , checkBoxOfflineData.Checked),
                                                                     new XElement(checkBoxVoice.Name                   , checkBoxVoice.Checked),
                                                                     new XElement(checkBoxSkipEmptyWrite.Name          , checkBoxSkipEmptyWrite.Checked),
                                                                     new XElement(checkBoxHighVoltage.Name             , checkBoxHighVoltage.Checked)
                                                           })
                                                       }
                                         )
                                    }
                      );
            StringBuilder saveString;
            TextWriter saveWriter;
            StreamWriter textWriter;
            try
            {
                // The document is first serialized into memory so the whole text can go through
                // RenroLioStringDes.DesEncrypt. The file then holds only the string DesEncrypt
                // returns.
                saveString = new StringBuilder();
                saveWriter = new StringWriter(saveString);
                xmlDoc.Save(saveWriter);
                textWriter = new StreamWriter("RenroLioProgPlatformConfig.XML");
                textWriter.Write(RenroLioStringDes.DesEncrypt(saveString.ToString()));
                textWriter.Flush();
                textWriter.Close();
            }
            catch
            {
                // Every exception from serializing, encrypting or writing ends here. Nothing is
                // rethrown, and this line in textBox1 is the only report.
                textBox1.AppendText("保存本次软件配置失败,原因为没有足够的目录操作权限." + Environment.NewLine);
            }
        }

        /// <summary>
        /// Restores what saveConfig wrote, in this order: hex editor files, check boxes, chip
        /// selection, then the fuse and lock values of both fuse editors. Any failure jumps to the
        /// catch, for example a missing file, a decrypted string that is not XML, a missing element
        /// or a number out of range. Steps already done stay applied and the later ones are
        /// skipped.
        /// </summary>
        public void loadConfig()
        {
            try
            {
                XDocument xmlDoc;
                // The whole file is decrypted as one string with DesDecrypt and then parsed from a
                // StringReader, mirroring the encrypt-then-write order in saveConfig.
                TextReader textReader = new StreamReader("RenroLioProgPlatformConfig.XML");
                string configXmlString = RenroLioStringDes.DesDecrypt(textReader.ReadToEnd());
                textReader.Close();
                textReader = new StringReader(configXmlString);
                xmlDoc = XDocument.Load(textReader);

                // A saved path that no longer exists, or an empty one (File.Exists returns false
                // for it), leaves the editor as it is instead of failing the whole load.
                if (File.Exists(xmlDoc.Element("config").Element("renroLioHexFileEditer").Element("renroLioHexFileEditer_Flash").Value))
                {
                    renroLioHexFileEditer1.FileName(xmlDoc.Element("config").Element("renroLioHexFileEditer").Element("renroLioHexFileEditer_Flash").Value, false);//让设置生效先来打开
                }
                if (File.Exists(xmlDoc.Element("config").Element("renroLioHexFileEditer").Element("renroLioHexFileEditer_Eeprom").Value))
                {
                    renroLioHexFileEditer2.FileName(xmlDoc.Element("config").Element("renroLioHexFileEditer").Element("renroLioHexFileEditer_Eeprom").Value, false);//让设置生效先来打开
                }

                // Matching is by name in both directions. A saved element with no check box of
                // that name is ignored, and a check box with no saved element keeps its current
                // state. XElement wrote the values as "true"/"false", which Convert.ToBoolean
                // accepts.
                var savedCheckBoxes = xmlDoc.Element("config").Elements("CheckBoxList").Elements();
                foreach (CheckBox cbox in checkBoxList)
                {
                    foreach (var xel in savedCheckBoxes)
                    {
                        if (cbox.Name == xel.Name.ToString())
                        {
                            cbox.Checked = Convert.ToBoolean(xel.Value);
                        }
                    }
                }

                // A negative stored index, such as the -1 saved when nothing was selected, falls
                // back to the first chip. An index past the end of the list throws, and the catch
                // also selects index 0.
                if (Convert.ToInt32(xmlDoc.Element("config").Element("comboBoxChipSelectIndex").Value) >= 0)
                {
                    comboBoxChipSelect.SelectedIndex = Convert.ToInt32(xmlDoc.Element("config").Element("comboBoxChipSelectIndex").Value);
                }
                else
                {
                    comboBoxChipSelect.SelectedIndex = 0;
                }

                // Convert.ToByte throws for any stored value outside 0..255. The catch then resets
                // the chip selection to 0, even though it was already restored above.
                fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, Convert.ToByte(xmlDoc.Element("config").Element("FuseEditer").Element("fuseEditer1_fuseLowByte").Value));
                fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, Convert.ToByte(xmlDoc.Element("config").Element("FuseEditer").Element("fuseEditer1_fuseHighByte").Value));
                fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT, Convert.ToByte(xmlDoc.Element("config").Element("FuseEditer").Element("fuseEditer1_fuseExtendedByte").Value));
                fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.LOCK_BYTE_SET_ELEMENT, Convert.ToByte(xmlDoc.Element("config").Element("FuseEditer").Element("fuseEditer1_lockByte").Value));

                fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, Convert.ToByte(xmlDoc.Element("config").Element("FuseEditer").Element("fuseEditer3_fuseLowByte").Value));
                fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, Convert.ToByte(xmlDoc.Element("config").Element("FuseEditer").Element("fuseEditer3_fuseHighByte").Value));
                fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT, Convert.ToByte(xmlDoc.Element("config").Element("FuseEditer").Element("fuseEditer3_fuseExtendedByte").Value));
                fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.LOCK_BYTE_SET_ELEMENT, Convert.ToByte(xmlDoc.Element("config").Element("FuseEditer").Element("fuseEditer3_lockByte").Value));
            }
            catch
            {
                // Handles every loading failure, including a first run with no config file. Only
                // the chip selection is reset; other controls keep whatever was applied before the
                // failure.
                comboBoxChipSelect.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Plain read/write wrapper around the chipInfPath field, with no check on the value.
        /// </summary>
        public string ChipInfPath
        { get { return chipInfPath; } set { chipInfPath = value; } }

        /// <summary>
        /// 获取编程速度
        /// </summary>
        public ProgSpeed progSpeed
        {
            // Maps the track bar position to a speed. Positions 2 to 5 give the member with the
            // same digit; every other position, including values outside 0..5, gives PROG_SPEED_0.
            // progSetup reads this when it builds the programmer objects, so moving the track bar
            // later has no effect until progSetup runs again.
            get
            {
                if (trackBarProgSpeed.Value == 0)
                {
                    return ProgSpeed.PROG_SPEED_0;
                }
                else if (trackBarProgSpeed.Value == 1)
                {
                    return ProgSpeed.PROG_SPEED_0;
                }
                else if (trackBarProgSpeed.Value == 2)
                {
                    return ProgSpeed.PROG_SPEED_2;
                }
                else if (trackBarProgSpeed.Value == 3)
                {
                    return ProgSpeed.PROG_SPEED_3;
                }
                else if (trackBarProgSpeed.Value == 4)
                {
                    return ProgSpeed.PROG_SPEED_4;
                }
                else if (trackBarProgSpeed.Value == 5)
                {
                    return ProgSpeed.PROG_SPEED_5;
                }
                else
                {
                    return ProgSpeed.PROG_SPEED_0;
                }
            }
        }

        /// <summary>
        /// Builds a fresh list on each access, holding the same 17 check boxes that saveConfig
        /// stores. loadConfig walks this list to restore their states, so a new option must be
        /// added both here and in saveConfig.
        /// </summary>
        private List<CheckBox> checkBoxList
        {
            get
            {
                return new List<CheckBox>()
                   {
                       checkBoxWriteFlashOrDataOnDataChanged,
                       checkBoxCheckSingature,
                       checkBoxChipErase,
                       checkBoxPreWriteFuseByte,
                       checkBoxEmptyCheck,
                       checkBoxWriteFlash,
                       checkBoxWriteEeprom,
                       checkBoxLoadFileOnDataChanged,
                       checkBoxVerifyFlash,
                       checkBoxVerifyEeprom,
                       checkBoxWriteFuseByte,
                       checkBoxWriteLockByte,
                       checkBoxClockOut,
                       checkBoxOfflineData,
                       checkBoxVoice,
                       checkBoxSkipEmptyWrite,
                       checkBoxHighVoltage,
                   };
            }
        }

        #region 网络检查相关
        /// <summary>
        /// Returns only the success result of InternetGetConnectedState. The connection flags it
        /// writes are discarded, and 0 is passed as the reserved argument.
        /// </summary>
        private bool IsConnected()
        {
            int flags;
            return InternetGetConnectedState(out flags, 0);
        }
        #endregion

        #region 声音管理
        /// <summary>
        /// Plays three rising tones (frequencies in hertz, lengths in milliseconds), but only when
        /// the voice check box is ticked. Console.Beep blocks the calling thread for the full 200
        /// ms.
        /// </summary>
        private void okBeep()
        {
            if (checkBoxVoice.Checked)
            {
                Console.Beep(1046, 100);
                Console.Beep(1318, 50);
                Console.Beep(1568, 50);
            }
        }
        #endregion

        #region 驱动管理,自动安装驱动
        /// <summary>
        /// 安装驱动
        /// </summary>
        public void installDriver()
        {
            // The inf path is set before shouldInstallDriver, autoFindInf and installDriver are
            // called. softStart runs this method on installDriverThread, so its message boxes are
            // raised from that thread, not the window's thread.
            usbaspDriverInstaller1.infName = @"USBasp\USBasp.inf";
            if (usbaspDriverInstaller1.shouldInstallDriver())
            {
                // If an install is needed but autoFindInf fails, the user is told the program's
                // driver folder is missing. If no install is needed, nothing is shown.
                if (usbaspDriverInstaller1.autoFindInf())
                {
                    DialogResult isInstallDriver = MessageBox.Show("下面将升级设备驱动,中间防火墙通知需放行,否则会升级失败!确认请点击OK.", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    // Only OK goes on to install; Cancel ends the method without installing or
                    // reporting anything.
                    if (isInstallDriver == DialogResult.OK)
                    {
                        if (usbaspDriverInstaller1.installDriver())
                        {
                            MessageBox.Show("设备驱动已升级成功.");
                        }
                        else
                        {
                            MessageBox.Show("设备驱动已升级失败,请确认不是因为您的防火墙没有放行所致.可能您必须手工升级驱动了.因为在您的计算机下,驱动升级遭到了恶意阻止!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("没有找到设备高速驱程序,请确认您的软件文件没有缺失.软件应包含一个EXE文件与一个名为USBASP的文件夹,缺一不可.");
                }
            }
        }
        #endregion

        #region 轩微科技相关网站显示
        /// <summary>
        /// Both loaders pass loadWebPageByKeyword a page address, a keyword, the target browser
        /// control, true and an HTML fallback message. softStart runs each one on its own thread,
        /// so start-up does not wait for the network.
        /// </summary>
        public void loadAdWeb()
        {
            loadWebPageByKeyword("http://www.vendor-site.example/ad_avr_V3.html", "轩微科技", webBrowserAD, true, "您可访问轩微科技官方网站:</br><a href=http://www.vendor-site.example>www.vendor-site.example</a></br>获取最新软件及产品信息.");
        }
        public void loadWelretiaWeb()
        {
            loadWebPageByKeyword("http://www.vendor-site.example", "轩微科技", webBrowserRenroLioWebShow, true, "无法访问轩微科技官方网站,请检查您的网络连接.</br></br></br>您可访问轩微科技官方网站:</br><a href=http://www.vendor-site.example>www.vendor-site.example</a></br>获取最新软件及产品信息.");
        }

        #endregion

        #region 软件开启与关闭过程
        /// <summary>
        /// 软件开启过程
        /// </summary>
        private void softStart()
        {
            // Turning off the cross-thread check lets the page-loader and driver-installer threads
            // started below touch form controls directly, without the cross-thread
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Marks the current thread as a background thread, so this thread alone does not keep
            // the process alive.
            Thread.CurrentThread.IsBackground = true;
            // The chip list must be filled before loadConfig sets
            // comboBoxChipSelect.SelectedIndex; otherwise every stored index would be out of
            // range.
            comboBoxChipSelect.initItems();

            #region 状态提示&测试网络连接
            
            Thread loadAdThread = new Thread(loadAdWeb);
            loadAdThread.Start();

            Thread loadWelretiaThread = new Thread(loadWelretiaWeb);
            loadWelretiaThread.Start();
            #endregion     

            #region 系统基本信息
            textBox1.AppendText("程序开启,启动时间为:" + DateTime.Now.ToString() + Environment.NewLine);
            textBox1.AppendText("轩微科技祝您一切顺利." +Environment.NewLine);
            #endregion

            #region 载入配置文件
            // Loading happens before the editor and watcher handlers below are attached, so
            // opening the saved files in loadConfig does not reach those handlers.
            loadConfig();
            label1.Text = "速度" + trackBarProgSpeed.Value;
            #endregion

            #region 其他通用功能初始化
            renroLioHexFileEditer1.hexBox.ByteProviderChanged += new EventHandler(hexBox_ByteProviderChanged);
            renroLioHexFileEditer2.hexBox.ByteProviderChanged += new EventHandler(hexBox_ByteProviderChanged1);
            renroLioHexFileEditer1.fileSystemWatcher.Changed += new FileSystemEventHandler(fileSystemWatcher_FlashChanged);
            renroLioHexFileEditer2.fileSystemWatcher.Changed += new FileSystemEventHandler(fileSystemWatcher_EepromChanged);
            // The first filter entry is the dialog's default, so the flash editor starts on .hex
            // files and the EEPROM editor on .eep files.
            renroLioHexFileEditer1.openFileDialog1.Filter = "HEX文件|*.hex|二进制文件|*.bin|EEPROM文件|*.eep|所有文件|*.*";
            renroLioHexFileEditer2.openFileDialog1.Filter = "EEPROM文件|*.eep|HEX文件|*.hex|二进制文件|*.bin|所有文件|*.*";
            #endregion

            #region 设备初始化
            // From here on, device arrival events go to deviceEvent. The check right after covers
            // a device that was already plugged in before this subscription.
            usbDevice.onDeviceArriveEventHandler += new RenroLioUsbClass.onDeviceEventHandler(deviceEvent);
            if (usbDevice.deviceIsExist)
            {
                textBox1.AppendText("设备已连接到计算机." + this.labelProgVision.Text.Replace(Environment.NewLine, "") + Environment.NewLine + "一切已准备就绪." + Environment.NewLine);
                pictureBox1.Image = Resources.VISIONA7;
            }
            else
            {
                textBox1.AppendText("没有检测到所支持的设备连接到计算机." + Environment.NewLine);
                // installDriverThread must already hold a Thread object here. The IsAlive test
                // stops a second installer from starting while one is still running.
                if (installDriverThread.IsAlive == false)//安装驱动的线程无声伴侣地自动安装驱动
                {
                    installDriverThread = new Thread(installDriver);
                    installDriverThread.Start();
                }
            }
            #endregion
        }
        #endregion

        #region 选定芯片配置文件相关
        /// <summary>
        /// Reacts to a new chip choice. The chip's XmlName, with every ".xml" or ".XML" removed,
        /// names a property of the Resources class, which is read by reflection; for XmlName
        /// "ABC.xml" the property ABC is read. If no property matches, GetProperty returns null and
        /// the next call throws, and nothing in this method catches it.
        /// </summary>
        public void updateFuseEditInf()
        {
            minotro.Properties.Resources resource = new minotro.Properties.Resources();
            object value = "";
            // GetValue receives the empty string as its target; for the static properties of a
            // resources class the target is ignored.
            value = resource.GetType().GetProperty(((ChipConfig)comboBoxChipSelect.SelectedItem).XmlName.Replace(".xml", "").Replace(".XML", "")).GetValue(value, null);

            #region 熔丝位编辑
            // Both fuse editors get the same chip description text; fuseEditer1 is the editable
            // one and fuseEditer3 only reads.
            fuseEditer1.fileString = value.ToString();
            fuseEditer3.fileString = value.ToString();
            #endregion

            #region 熔丝位AVR静态编辑相关
            // Each chip selection builds new fuse tool forms, so their buttons get these handlers
            // once; the window's own controls below drop the previous selection's handler first.
            fuseEditer1.fuseConfigToolForm.buttonReadClockCalibratedValue.Click += new EventHandler(buttonReadClockCalibratedValue_Click);
            fuseEditer3.fuseConfigToolForm.buttonReadClockCalibratedValue.Click += new EventHandler(buttonReadClockCalibratedValue_Click1);

            fuseEditer3.fuseConfigToolForm.buttonReadLock.Click += new EventHandler(buttonReadLock_Click1);
            fuseEditer1.fuseConfigToolForm.buttonReadLock.Click += new EventHandler(buttonReadLock_Click);

            fuseEditer1.fuseConfigToolForm.buttonReadFuse.Click += new EventHandler(buttonReadFuse_Click);
            fuseEditer3.fuseConfigToolForm.buttonReadFuse.Click += new EventHandler(buttonReadFuse_Click1);


            fuseEditer1.fuseConfigToolForm.buttonWriteLock.Click += new EventHandler(buttonWriteLock_Click);
            fuseEditer1.fuseConfigToolForm.buttonWriteFuse.Click += new EventHandler(buttonWriteFuse_Click);

            // fuseEditer3 keeps its read buttons but cannot write, so fuse and lock writes only go
            // through fuseEditer1.
            fuseEditer3.fuseConfigToolForm.buttonWriteFuse.Enabled = false;
            fuseEditer3.fuseConfigToolForm.buttonWriteLock.Enabled = false;

            // Fuse or lock edits made in fuseEditer1's tool form are reported to
            // fuseConfigToolForm_onFuseByteOrLockByteChangedHandler.
            fuseEditer1.fuseConfigToolForm.onFuseByteOrLockByteChangedHandler+=new DrataRo.FuseConfigToolForm.onFuseByteOrLockByteChanged(fuseConfigToolForm_onFuseByteOrLockByteChangedHandler);
            // The fuseEditer2 text box and buttonSetFuseByteAndLockByte share this one handler.
            fuseEditer2.textBox1.Click -= new EventHandler(fuseEditer1_textBox1_Click);
            fuseEditer2.textBox1.Click += new EventHandler(fuseEditer1_textBox1_Click);
            this.buttonSetFuseByteAndLockByte.Click -= new EventHandler(fuseEditer1_textBox1_Click);
            this.buttonSetFuseByteAndLockByte.Click += new EventHandler(fuseEditer1_textBox1_Click);

            // fuseEditer2 shows the new chip's lock byte as "0x" followed by lockByteInHexString.
            fuseEditer2.text = "0x" + fuseEditer1.fuseConfigToolForm.chip.lockByteInHexString;
            #endregion

            #region 其他信息
            // Passing false to updateFlashSizeInf suppresses the "buffer changed" log line. The
            // size label is still refreshed, and an oversize warning still appears.
            updateFlashSizeInf(false);
            updateEepromSizeInf(false);
            try
            {
                // The signature string is cut into three two-character groups, so "AABBCC" shows
                // as "AA:BB:CC". A string shorter than six characters makes Substring throw, and
                // the label then shows the no-signature text.
                label7.Text = fuseEditer1.fuseConfigToolForm.chip.chipSignature.Substring(0, 2) + ":"
                                  + fuseEditer1.fuseConfigToolForm.chip.chipSignature.Substring(2, 2) + ":"
                                  + fuseEditer1.fuseConfigToolForm.chip.chipSignature.Substring(4, 2);
            }
            catch
            {
                label7.Text = "无识别字";
            }
            
            textBox1.AppendText("您选中的目标芯片为:" + comboBoxChipSelect.Text + Environment.NewLine);
            // Each tool form is shown once at zero opacity and hidden again, so it gets created
            // and laid out without appearing on screen. Opacity is then restored for when the form
            // is really shown.
            fuseEditer1.fuseConfigToolForm.Opacity = 0;
            fuseEditer3.fuseConfigToolForm.Opacity = 0;
            fuseEditer1.fuseConfigToolForm.Visible= true;
            fuseEditer3.fuseConfigToolForm.Visible= true;
            fuseEditer1.fuseConfigToolForm.Visible= false;
            fuseEditer3.fuseConfigToolForm.Visible= false;
            fuseEditer1.fuseConfigToolForm.Opacity = 1;
            fuseEditer3.fuseConfigToolForm.Opacity = 1;
            fuseEditer1.ShowChipInfTabpage = false;
            fuseEditer3.ShowChipInfTabpage = false;
            #endregion

            // progSetup runs after the fuse editors are loaded and before the chip family is
            // chosen, so the programmer objects use the track bar speed as it is at this moment.
            progSetup();


            #region 芯片类型选定和编程器速度设置
            // ChipClass "0" selects the AVR programmer, and "1" selects the 51 programmer unless
            // PrgClass is "2". Any other combination logs a message and falls back to the first
            // chip in the list, leaving progChipType unchanged.
            if (((ChipConfig)comboBoxChipSelect.SelectedItem).ChipClass == "0")
            {
                progChipType = ProgChipType.PROG_CHIPTYPE_AVR;
            }
            else if (((ChipConfig)comboBoxChipSelect.SelectedItem).ChipClass == "1" && ((ChipConfig)comboBoxChipSelect.SelectedItem).PrgClass != "2")//AT89S52的批处理编程类型为2.
            {
                progChipType = ProgChipType.PROG_CHIPTYPE_51;
            }
            else
            {
                textBox1.AppendText("对不起,本版本的编程器对芯片" + comboBoxChipSelect.Text + "暂不支持,目标芯片选项复位到AT89S51." + Environment.NewLine);
                comboBoxChipSelect.SelectedIndex = 0;
            }
            #endregion
        }

        /// <summary>
        /// 编程器初始化检测
        /// </summary>
        public void progSetup()
        {
            // Both programmer objects are rebuilt on every call with the same two USB IDs and the
            // current progSpeed. Each gets prog_onProcessValueChangedHandler, so progress from
            // either one reaches the same handler.
            progForAVR = new ProgForAVR(0x16C0, 0x05DC, progSpeed);
            progForAVR.onProcessValueChangedHandler += new ProgForAVR.onProcessValueChanged(prog_onProcessValueChangedHandler);

            progFor51 = new ProgFor51(0x16C0, 0x05DC, progSpeed);
            progFor51.onProcessValueChangedHandler += new ProgFor51.onProcessValueChanged(prog_onProcessValueChangedHandler);

            // Without a device this method does nothing more, and progEnable and the control
            // states stay as they were.
            if (progForAVR.deviceIsExist)
            {
                // lockDeviceCmd runs on its own thread, alongside the exchange below.
                Thread lockThread = new Thread(lockDeviceCmd);
                lockThread.Start();
                {
                    RenroLioProg deviceCmd = new RenroLioProg((ushort)0x16C0, (ushort)0x05DC);//发送指令
                    byte[] bytes = new byte[3];
                    byte b1;
                    byte b2;
                    byte b3;
                    Random rd = new Random((int)DateTime.Now.Ticks);
                    byte[] command = new byte[4];
                    rd.NextBytes(command);
                    // Four random bytes go out with request 105. The first reply byte must equal
                    // the complement of c0 ^ c1 ^ (K ^ c2), where K is 0xA7 on this branch; c3
                    // plays no part in the check. For c0 = 0x01, c1 = 0x02, c2 = 0x03: 0xA7 ^ 0x03
                    // = 0xA4, 0x01 ^ 0x02 = 0x03, 0x03 ^ 0xA4 = 0xA7, and the complement is 0x58.
                    deviceCmd.controlIn(105, command[0], command[1], command[2], command[3], bytes, 1000);//发送识别符指令,并接受返回值
                    // Three rounds in a row must pass, each with fresh random bytes. A failure in
                    // round two or three leaves the nested ifs and reaches the disabling code
                    // after them.
                    if (bytes[0] == (byte)(~(command[0] ^ command[1] ^ (0xA7 ^ command[2]))))//正式产品识别
                    {
                        rd.NextBytes(command);
                        deviceCmd.controlIn(105, command[0], command[1], command[2], command[3], bytes, 1000);//发送识别符指令,并接受返回值
                        if (bytes[0] == (byte)(~(command[0] ^ command[1] ^ (0xA7 ^ command[2]))))//正式产品识别
                        {
                            rd.NextBytes(command);
                            deviceCmd.controlIn(105, command[0], command[1], command[2], command[3], bytes, 1000);//发送识别符指令,并接受返回值
                            if (bytes[0] == (byte)(~(command[0] ^ command[1] ^ (0xA7 ^ command[2]))))//正式产品识别
                            {
                                // The reply buffer is cleared, then the fixed request 105 with 13,
                                // 55, 35, 'a' is sent three times. Only the last reply is kept: b1
                                // is used as the hardware version and b2, b3 as the two serial
                                // parts, each formatted as two hex digits.
                                bytes[0] = 0;
                                bytes[1] = 0;
                                bytes[2] = 0;
                                deviceCmd.controlIn(105, 13, 55, 35, (byte)'a', bytes, 1000);
                                deviceCmd.controlIn(105, 13, 55, 35, (byte)'a', bytes, 1000);
                                deviceCmd.controlIn(105, 13, 55, 35, (byte)'a', bytes, 1000); b1 = bytes[0]; b2 = bytes[1]; b3 = bytes[2];
                                deviceVision = b1.ToString("X2");
                                deviceID1 = b2.ToString("X2");
                                deviceID2 = b3.ToString("X2");

                                // deviceID1, parsed back from hex, is compared with 0x74 to choose
                                // between the two window titles.
                                if (Convert.ToInt32(deviceID1, 16) < 0x74)
                                {
                                    this.Text = "minotro_V3.0";
                                }
                                else
                                {
                                    this.Text = "minotro_V3.0_增强版 完美支持64K以上大程序下载";
                                }
                                // b2 = 0x5a together with b3 = 0xa5 is treated as a failed
                                // self-check: a warning is shown, progEnable becomes false and the
                                // method returns early without disabling the controls.
                                if (b2 == 0x5a && b3 == 0xa5)
                                {
                                    MessageBox.Show("您所插入的产品自检失败.", "轩微科技提醒您:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    progEnable = false;
                                    labelProgVision.Text = "自检失败";
                                    return;
                                }
                                else
                                {
                                    labelProgVision.Text = "设备硬件版本:" + deviceVision + Environment.NewLine + "设备序列号:" + deviceID1 + "-" + deviceID2 + Environment.NewLine;
                                    toolStripLabel2.Text = "联机";
                                    toolStripLabel2.ForeColor=Color.Lime ;
                                    progEnable = true;
                                    // Only the form's direct child controls are enabled; controls
                                    // nested inside them keep their own Enabled setting.
                                    foreach (Control var in this.Controls)
                                    {
                                        var.Enabled = true;//让一切可用
                                    }
                                    byte[] isClockOutByte = new byte[1];
                                    // With the clock-out box ticked, request 101 with argument 2
                                    // is sent once here. Outside projectMod the box is then
                                    // cleared, so a later saveConfig stores it unticked unless it
                                    // is ticked again.
                                    if (checkBoxClockOut.Checked)//时钟输出
                                    {
                                        deviceCmd.controlIn(101, 2, 0, 0, 0, isClockOutByte, 1000);
                                        if (projectMod == false)
                                        {
                                            checkBoxClockOut.Checked = false; //图形界面 固由时钟输出失能
                                        }
                                    }
                                }
                                return;
                            }
                        }
                    }
                    else if (bytes[0] == (byte)(~(command[0] ^ command[1] ^ ('c' ^ command[2]))))//测试产品识别
                    {
                        rd.NextBytes(command);
                        deviceCmd.controlIn(105, command[0], command[1], command[2], command[3], bytes, 1000);//发送识别符指令,并接受返回值
                        if (bytes[0] == (byte)(~(command[0] ^ command[1] ^ ('c' ^ command[2]))))
                        {
                            rd.NextBytes(command);
                            deviceCmd.controlIn(105, command[0], command[1], command[2], command[3], bytes, 1000);//发送识别符指令,并接受返回值
                            if (bytes[0] == (byte)(~(command[0] ^ command[1] ^ ('c' ^ command[2]))))
                            {
                                deviceCmd.controlIn(105, 13, 55, 35, (byte)'a', bytes, 1000); b1 = bytes[0]; b2 = bytes[1]; b3 = bytes[2];
                                deviceVision = b1.ToString("X2");
                                deviceID1 = b2.ToString("X2");
                                deviceID2 = b3.ToString("X2");

                                if (b2 == 0x5a && b3 == 0xa5)
                                {
                                    MessageBox.Show("您所插入的产品自检失败.", "轩微科技提醒您:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    progEnable = false;
                                    labelProgVision.Text = "自检失败";
                                    return;
                                }
                                else
                                {
                                    labelProgVision.Text = "设备硬件版本:" + deviceVision + Environment.NewLine + "设备序列号:" + deviceID1 + "-" + deviceID2;
                                    progEnable = true;
                                    foreach (Control var in this.Controls)
                                    {
                                        var.Enabled = true;//让一切可用
                                    }
                                }
                                return; 
                            }
                        }
                    
                    }

                }
                // Reached when a device is present but neither reply chain completed. progEnable
                // is cleared, every direct child control is disabled, and the log asks the user to
                // replug the programmer.
                progEnable = false;
                foreach (Control var in this.Controls)
                {
                    var.Enabled = false;
                }
                textBox1.AppendText("设备鉴权失败,请重新插拨编程器." + Environment.NewLine + "http://vendor-site.example" + Environment.NewLine);

            }
        }
        #endregion

        #region Flash空间显示
        /// <summary>
        /// Shows the flash buffer length against the chosen chip's flash size in label8, e.g.
        /// "3000/8192" for a 3000-byte buffer on an 8192-byte chip. Exceeding the size always logs
        /// a warning; otherwise showText decides whether the new buffer size is logged.
        /// </summary>
        public void updateFlashSizeInf(bool showText)
        {
            try
            {
                // With no byte provider yet, the label shows 0 against the chip size.
                if (renroLioHexFileEditer1.hexBox.ByteProvider != null)
                {
                    label8.Text = renroLioHexFileEditer1.hexBox.ByteProvider.Length + "/" + fuseEditer1.fuseConfigToolForm.chip.chipFlashSize;

                    if (renroLioHexFileEditer1.hexBox.ByteProvider.Length > fuseEditer1.fuseConfigToolForm.chip.chipFlashSize)
                    {
                        textBox1.AppendText("注意!您的Flash数据量超出了芯片的容量,如果强制写入会致使写入失败!" + Environment.NewLine);
                    }
                    else
                    {
                        if (showText)
                        {
                            textBox1.AppendText("FLASH缓冲区数据已改变." + "数据量为" + renroLioHexFileEditer1.hexBox.ByteProvider.Length + "字节." + Environment.NewLine);
                        }
                    }
                }
                else
                {
                    label8.Text = 0 + "/" + fuseEditer1.fuseConfigToolForm.chip.chipFlashSize;
                }
            }
            catch (Exception ee)
            {
                // Errors are swallowed unless showDebug is set, in which case the full exception
                // text is shown.
                if (showDebug)
                {
                    MessageBox.Show(ee.ToString());
                }
            }
        } 
        #endregion




    }
}
