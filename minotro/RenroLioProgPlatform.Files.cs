/*
 * Handles the file side of the programmer form: it reports the EEPROM buffer's size against the
 * chip's capacity, opens and saves the flash and EEPROM hex buffers, and builds an XML project
 * string. That string holds the settings, fuse and lock bytes, checkbox states and, optionally,
 * both buffers. savePrjFile encrypts the string to a chosen file, and loadPrjFile decrypts such a
 * file and pushes its values back into the controls. In every method, renroLioHexFileEditer1 holds
 * flash data and renroLioHexFileEditer2 holds EEPROM data. auto runs the checked programming steps
 * in a fixed order, stops at the first failing step, and then clears the step highlighting and
 * restores the speed setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Be.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using System.IO;

namespace minotro
{
    public partial class RenroLioProgPlatform : Form
    {
        #region 事件勤器函数
        /// <summary>
        /// Refreshes label9 as "buffer length/chip EEPROM size" and logs to textBox1. For example,
        /// a 300-byte buffer on a 256-byte chip shows "300/256" and logs the over-capacity warning.
        /// The warning is logged whether or not showText is set, because it takes precedence over
        /// the plain size message.
        /// </summary>
        public void updateEepromSizeInf(bool showText)
        {
            try
            {
                // With no buffer loaded, the else branch still shows the capacity, with zero as
                // the used size.
                if (renroLioHexFileEditer2.hexBox.ByteProvider != null)
                {
                    // The capacity comes from the chip held by fuseEditer1's configuration form,
                    // so this reading depends on that chip being kept current.
                    this.label9.Text = renroLioHexFileEditer2.hexBox.ByteProvider.Length + "/" + fuseEditer1.fuseConfigToolForm.chip.chipEepromSize;
                    if (renroLioHexFileEditer2.hexBox.ByteProvider.Length > fuseEditer1.fuseConfigToolForm.chip.chipEepromSize)
                    {
                        // Over capacity, only this warning is logged; the plain "buffer changed"
                        // message below is not added as well.
                        textBox1.AppendText("注意!您的Eeprom数据量超出了芯片的容量,如果强制写入会致使写入失败!\r\n");
                    }
                    else if (showText)
                        textBox1.AppendText("EEPROM缓冲区数据已改变.数据量为" + renroLioHexFileEditer2.hexBox.ByteProvider.Length + "字节.\r\n");
                }
                else
                {
                    this.label9.Text = "0" + "/" + fuseEditer1.fuseConfigToolForm.chip.chipEepromSize;
                }
            }
            catch (Exception ex)
            {
                // Errors stay silent unless showDebug is set; then the full exception text is
                // shown.
                if (showDebug)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Hands the open dialog to the flash hex editor.
        /// </summary>
        public void openFlashFile()
        {
            renroLioHexFileEditer1.openFile(false);
        }

        /// <summary>
        /// Same as openFlashFile, but for the EEPROM hex editor.
        /// </summary>
        public void openEepromFile()
        {
            renroLioHexFileEditer2.openFile(false);
        }

        /// <summary>
        /// Saves the flash buffer through its editor and logs that a save was requested; the log
        /// line is written no matter what SaveFile did.
        /// </summary>
        public void saveFlashFile()
        {
            renroLioHexFileEditer1.SaveFile();
            textBox1.AppendText("您操作保存FLASH缓冲区数据操作.\r\n");
        }

        /// <summary>
        /// EEPROM counterpart of saveFlashFile, with the same unconditional log line.
        /// </summary>
        public void saveEepromFile()
        {
            renroLioHexFileEditer2.SaveFile();
            textBox1.AppendText("您操作保存EEPROM缓冲区数据操作.\r\n");
        }
        #endregion
        /// <summary>
        /// Builds the XML project document under a single "config" root and returns it as a string.
        /// The root holds the title, system info, programmer version label, speed, chosen chip,
        /// encrypted log, both buffers as Base64, both fuse editors' bytes and every checkbox
        /// state. Returns null only if writing the XML fails. loadPrjFile reads back exactly these
        /// element names, so renaming a control or element here breaks loading of files that were
        /// already saved.
        /// </summary>
        private string prjFileString(bool includeHex)
        {
            string flashFileData = "";
            if (renroLioHexFileEditer1.hexBox.ByteProvider != null)
            {
                // The provider is cast to DynamicByteProvider to reach its Bytes list; the
                // contents are Base64 encoded so binary data can sit in an XML text node.
                flashFileData = Convert.ToBase64String((renroLioHexFileEditer1.hexBox.ByteProvider as DynamicByteProvider).Bytes.ToArray());
            }

            string eepromFileData = "";
            if (renroLioHexFileEditer2.hexBox.ByteProvider != null)
            {
                eepromFileData = Convert.ToBase64String((renroLioHexFileEditer2.hexBox.ByteProvider as DynamicByteProvider).Bytes.ToArray());
            }

            // When includeHex is false, both data elements are still written, just empty, so the
            // document keeps the same shape. loadPrjFile treats an empty value as "leave the
            // current buffer alone".
            if (includeHex == false)
            {
                flashFileData = "";
                eepromFileData = "";
            }

            // The softInerVisoin element stores the window title, which loadPrjFile compares
            // against its own title to detect files from another build.
            XDocument xDocument = new XDocument(new object[]
            {
                //软件配置
                new XElement
                (
                    "config",
                    new XElement[]
                    {
                        new XElement("softInerVisoin",this.Text),
                        new XElement("computerInf",RenroLioInfGet.getSystemInfString()),
                        new XElement(labelProgVision.Name,labelProgVision.Text),
                        new XElement(trackBarProgSpeed.Name,trackBarProgSpeed.Value.ToString()),
                        new XElement(comboBoxChipSelect.Name,comboBoxChipSelect.SelectedItem.ToString()),
                        new XElement(textBox1.Name,RenroLioStringDes.DesEncrypt(UserMonit+textBox1.Text)),
                        new XElement
                        (
                            "renroLioHexFileEditer",
                            new XElement[]
                            {
                                new XElement("renroLioHexFileEditer_FlashData",flashFileData),
                                new XElement("renroLioHexFileEditer_EepromData",eepromFileData)
                            }
                        ),
                        new XElement("FuseEditer", new object[]
                        {
                            new XElement("fuseEditer1_fuseLowByte",         Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseLowByte).ToString()),
                            new XElement("fuseEditer1_fuseHighByte",        Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseHighByte).ToString()),
                            new XElement("fuseEditer1_fuseExtendedByte",    Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseExtendByte).ToString()),
                            new XElement("fuseEditer1_lockByte",            Convert.ToInt32(fuseEditer1.fuseConfigToolForm.LockByte).ToString()),

                            new XElement("fuseEditer3_fuseLowByte",         Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseLowByte).ToString()),
                            new XElement("fuseEditer3_fuseHighByte",        Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseHighByte).ToString()),
                            new XElement("fuseEditer3_fuseExtendedByte",    Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseExtendByte).ToString()),
                            new XElement("fuseEditer3_lockByte",            Convert.ToInt32(fuseEditer3.fuseConfigToolForm.LockByte).ToString())
                        }),
                        new XElement("CheckBoxList",new object[]
                        {
                            new XElement(checkBoxWriteFlashOrDataOnDataChanged.Name,checkBoxWriteFlashOrDataOnDataChanged.Checked),
                            new XElement(checkBoxCheckSingature.Name,checkBoxCheckSingature.Checked),
                            new XElement(checkBoxChipErase.Name,checkBoxChipErase.Checked),
                            new XElement(checkBoxPreWriteFuseByte.Name,checkBoxPreWriteFuseByte.Checked),
                            new XElement(checkBoxEmptyCheck.Name,checkBoxEmptyCheck.Checked),
                            new XElement(checkBoxWriteFlash.Name,checkBoxWriteFlash.Checked),
                            new XElement(checkBoxWriteEeprom.Name,checkBoxWriteEeprom.Checked),
                            new XElement(checkBoxLoadFileOnDataChanged.Name,checkBoxLoadFileOnDataChanged.Checked),
                            new XElement(checkBoxVerifyFlash.Name,checkBoxVerifyFlash.Checked),
                            new XElement(checkBoxVerifyEeprom.Name,checkBoxVerifyEeprom.Checked),
                            new XElement(checkBoxWriteFuseByte.Name,checkBoxWriteFuseByte.Checked),
                            new XElement(checkBoxWriteLockByte.Name,checkBoxWriteLockByte.Checked),
                            new XElement(checkBoxClockOut.Name,checkBoxClockOut.Checked),
                            new XElement(checkBoxOfflineData.Name,checkBoxOfflineData.Checked),
                            new XElement(checkBoxVoice.Name,checkBoxVoice.Checked),
                            new XElement(checkBoxSkipEmptyWrite.Name,checkBoxSkipEmptyWrite.Checked),
                            new XElement(checkBoxHighVoltage.Name,checkBoxHighVoltage.Checked)
                        })
                    }
                )
            });


            // Only the serialisation step is guarded; an exception while gathering control values
            // above escapes to the caller instead of producing null.
            try
            {
                // StringWriter writes into the StringBuilder, so the saved XML ends up in
                // prjString without touching the disk.
                StringBuilder prjString = new StringBuilder();
                TextWriter textWriter = new StringWriter(prjString);
                xDocument.Save(textWriter);
                return (prjString.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the same "config" document as prjFileString, with two differences. It has no
        /// renroLioHexFileEditer element, so no buffer data is sent. It also fills softInerVisoin
        /// from thisVision rather than the window title. Like prjFileString, it returns null if
        /// serialisation fails.
        /// </summary>
        private string uploadString()
        {
            string flashFileData = "";
            if (renroLioHexFileEditer1.hexBox.ByteProvider != null)
            {
                flashFileData = Convert.ToBase64String((renroLioHexFileEditer1.hexBox.ByteProvider as DynamicByteProvider).Bytes.ToArray());
            }

            string eepromFileData = "";
            if (renroLioHexFileEditer2.hexBox.ByteProvider != null)
            {
                eepromFileData = Convert.ToBase64String((renroLioHexFileEditer2.hexBox.ByteProvider as DynamicByteProvider).Bytes.ToArray());
            }


            // The child order and names match prjFileString except for the missing hex element, so
            // both strings share one layout for settings, fuses and checkboxes.
            XDocument xDocument = new XDocument(new object[]
            {
                //软件配置
                new XElement
                (
                    "config",
                    new XElement[]
                    {
                        new XElement("softInerVisoin",thisVision.ToString()),
                        new XElement("computerInf",RenroLioInfGet.getSystemInfString()),
                        new XElement(labelProgVision.Name,labelProgVision.Text),
                        new XElement(trackBarProgSpeed.Name,trackBarProgSpeed.Value.ToString()),
                        new XElement(comboBoxChipSelect.Name,comboBoxChipSelect.SelectedItem.ToString()),
                        new XElement(textBox1.Name,RenroLioStringDes.DesEncrypt(UserMonit+textBox1.Text)),
                        new XElement("FuseEditer", new object[]
                        {
                            new XElement("fuseEditer1_fuseLowByte",         Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseLowByte).ToString()),
                            new XElement("fuseEditer1_fuseHighByte",        Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseHighByte).ToString()),
                            new XElement("fuseEditer1_fuseExtendedByte",    Convert.ToInt32(fuseEditer1.fuseConfigToolForm.fuseExtendByte).ToString()),
                            new XElement("fuseEditer1_lockByte",            Convert.ToInt32(fuseEditer1.fuseConfigToolForm.LockByte).ToString()),

                            new XElement("fuseEditer3_fuseLowByte",         Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseLowByte).ToString()),
                            new XElement("fuseEditer3_fuseHighByte",        Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseHighByte).ToString()),
                            new XElement("fuseEditer3_fuseExtendedByte",    Convert.ToInt32(fuseEditer3.fuseConfigToolForm.fuseExtendByte).ToString()),
                            new XElement("fuseEditer3_lockByte",            Convert.ToInt32(fuseEditer3.fuseConfigToolForm.LockByte).ToString())
                        }),
                        new XElement("CheckBoxList",new object[]
                        {
                            new XElement(checkBoxWriteFlashOrDataOnDataChanged.Name,checkBoxWriteFlashOrDataOnDataChanged.Checked),
                            new XElement(checkBoxCheckSingature.Name,checkBoxCheckSingature.Checked),
                            new XElement(checkBoxChipErase.Name,checkBoxChipErase.Checked),
                            new XElement(checkBoxPreWriteFuseByte.Name,checkBoxPreWriteFuseByte.Checked),
                            new XElement(checkBoxEmptyCheck.Name,checkBoxEmptyCheck.Checked),
                            new XElement(checkBoxWriteFlash.Name,checkBoxWriteFlash.Checked),
                            new XElement(checkBoxWriteEeprom.Name,checkBoxWriteEeprom.Checked),
                            new XElement(checkBoxLoadFileOnDataChanged.Name,checkBoxLoadFileOnDataChanged.Checked),
                            new XElement(checkBoxVerifyFlash.Name,checkBoxVerifyFlash.Checked),
                            new XElement(checkBoxVerifyEeprom.Name,checkBoxVerifyEeprom.Checked),
                            new XElement(checkBoxWriteFuseByte.Name,checkBoxWriteFuseByte.Checked),
                            new XElement(checkBoxWriteLockByte.Name,checkBoxWriteLockByte.Checked),
                            new XElement(checkBoxClockOut.Name,checkBoxClockOut.Checked),
                            new XElement(checkBoxOfflineData.Name,checkBoxOfflineData.Checked),
                            new XElement(checkBoxVoice.Name,checkBoxVoice.Checked),
                            new XElement(checkBoxSkipEmptyWrite.Name,checkBoxSkipEmptyWrite.Checked),
                            new XElement(checkBoxHighVoltage.Name,checkBoxHighVoltage.Checked)
                        })
                    }
                )
            });


            // As in prjFileString, only the XML save is inside the try; the returned text is the
            // serialised document.
            try
            {
                StringBuilder prjString = new StringBuilder();
                TextWriter textWriter = new StringWriter(prjString);
                xDocument.Save(textWriter);
                return (prjString.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Asks for a target path and writes prjString, encrypted with
        /// RenroLioStringDes.DesEncrypt, to it. FileMode.Create replaces any existing file.
        /// Cancelling the dialog writes nothing and shows nothing.
        /// </summary>
        private void savePrjFile(string prjString)
        {

            try
            {
                DialogResult result = saveFileDialog1.ShowDialog();

                // The null check comes after the dialog, so the user still picks a path first. A
                // null string then lands in the catch and shows the same permissions message as a
                // real I/O failure.
                if (result == DialogResult.OK)
                {
                    if (prjString == null)
                        throw new Exception();

                    // The using blocks close both streams even when a write throws; the explicit
                    // Flush and Close calls below are repeated by that disposal.
                    using (FileStream fileStream = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.ReadWrite))
                    using (StreamWriter streamWriter = new StreamWriter(fileStream))
                    {
                        // The whole XML text is encrypted as one string, so loadPrjFile must
                        // decrypt the full file contents before parsing.
                        streamWriter.Write(RenroLioStringDes.DesEncrypt(prjString));
                        //刷新缓冲区
                        streamWriter.Flush();
                        //关闭流
                        streamWriter.Close();
                        fileStream.Close();
                    }
                }
            }
            catch
            {
                MessageBox.Show("保存本次软件配置失败,原因为没有足够的目录操作权限.");
            }
        }
        /// <summary>
        /// Reverses savePrjFile. It reads the chosen file, decrypts it, parses the XML, and then
        /// restores the buffers, checkboxes, speed, chip and fuse bytes in that order. If any step
        /// throws, the values already applied stay in place, the chip selection is reset to the
        /// first entry, and the error is shown.
        /// </summary>
        private void loadPrjFile()
        {
            // The current log text is kept so that, after a good load, the log can be rebuilt as
            // this earlier text plus the load message.
            string userString        = this.textBox1.Text;
            try
            {
                DialogResult result = openFileDialog1.ShowDialog();

                if (result == DialogResult.OK)
                {
                    TextReader textReader = new StreamReader(openFileDialog1.FileName);
                    // The file holds one encrypted block; decryption has to succeed before
                    // XDocument can parse the result.
                    String xmlFileString = RenroLioStringDes.DesDecrypt(textReader.ReadToEnd());
                    textReader.Close();
                    textReader = new StringReader(xmlFileString);
                    XDocument xdoc = XDocument.Load(textReader);

                    // A title mismatch only logs a note; loading goes on with the rest of the
                    // file.
                    if (xdoc.Element("config").Element("softInerVisoin").Value != this.Text)
                    {
                        textBox1.AppendText("非本版本软件生成的工程.\r\n");
                    }

                    // An empty FlashData value, as written when includeHex is false, leaves the
                    // current flash buffer as it is. A non-empty value replaces the editor's
                    // provider with a new one built from the decoded bytes.
                    if (xdoc.Element("config").Element("renroLioHexFileEditer").Element("renroLioHexFileEditer_FlashData").Value != "")
                    {
                        DynamicByteProvider flashProvider = new DynamicByteProvider(Convert.FromBase64String(xdoc.Element("config").Element("renroLioHexFileEditer").Element("renroLioHexFileEditer_FlashData").Value));
                        renroLioHexFileEditer1.hexBox.ByteProvider = flashProvider;
                    }
                    // The same rule applies to the EEPROM buffer: an empty value keeps the current
                    // buffer.
                    if (xdoc.Element("config").Element("renroLioHexFileEditer").Element("renroLioHexFileEditer_EepromData").Value != "")
                    {
                        DynamicByteProvider eepromProvider = new DynamicByteProvider(Convert.FromBase64String(xdoc.Element("config").Element("renroLioHexFileEditer").Element("renroLioHexFileEditer_EepromData").Value));
                        renroLioHexFileEditer2.hexBox.ByteProvider = eepromProvider;
                    }

                    // Each checkbox in checkBoxList is matched to a saved element by control name.
                    // Checkboxes with no matching element keep their state, and saved elements
                    // with no matching checkbox are ignored.
                    IEnumerable<XElement> savedCheckBoxes = xdoc.Element("config").Elements("CheckBoxList").Elements();
                    foreach (CheckBox cbox in this.checkBoxList)
                    {
                        foreach (XElement xel in savedCheckBoxes)
                        {
                            if (cbox.Name == xel.Name.ToString())
                            {
                                // The values were written from bool, so they read back as "true"
                                // or "false" text.
                                cbox.Checked = Convert.ToBoolean(xel.Value);
                            }
                        }
                    }


                    // The stored number goes straight into the TrackBar. A value outside its
                    // Minimum–Maximum throws and ends in the catch block.
                    trackBarProgSpeed.Value = Convert.ToInt32(xdoc.Element("config").Element(trackBarProgSpeed.Name).Value);

                    string chipSelectName = xdoc.Element("config").Element(comboBoxChipSelect.Name).Value;

                    // An empty stored chip name selects the first list entry.
                    if (chipSelectName == "")
                    {
                        comboBoxChipSelect.SelectedIndex = 0;
                    }
                    else
                    {
                        // Every item is compared by PartName with no early exit, so a later
                        // duplicate wins. If nothing matches, the current selection is left
                        // unchanged.
                        foreach (Object chip in comboBoxChipSelect.Items)
                        {
                            if (((ChipConfig)chip).PartName == chipSelectName)
                            {
                                comboBoxChipSelect.SelectedItem = chip;
                            }
                        }
                    }


                    // Fuse values were saved as decimal text of each byte, so Convert.ToByte
                    // accepts 0–255; for example "98" becomes 0x62. Each byte is applied
                    // separately through setFuseValueFromByte.
                    fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, Convert.ToByte(xdoc.Element("config").Element("FuseEditer").Element("fuseEditer1_fuseLowByte").Value));
                    fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, Convert.ToByte(xdoc.Element("config").Element("FuseEditer").Element("fuseEditer1_fuseHighByte").Value));
                    fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT, Convert.ToByte(xdoc.Element("config").Element("FuseEditer").Element("fuseEditer1_fuseExtendedByte").Value));
                    fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.LOCK_BYTE_SET_ELEMENT, Convert.ToByte(xdoc.Element("config").Element("FuseEditer").Element("fuseEditer1_lockByte").Value));

                    // The second fuse editor is restored in the same low, high, extended, lock
                    // order from its own fuseEditer3 elements.
                    fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, Convert.ToByte(xdoc.Element("config").Element("FuseEditer").Element("fuseEditer3_fuseLowByte").Value));
                    fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, Convert.ToByte(xdoc.Element("config").Element("FuseEditer").Element("fuseEditer3_fuseHighByte").Value));
                    fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT, Convert.ToByte(xdoc.Element("config").Element("FuseEditer").Element("fuseEditer3_fuseExtendedByte").Value));
                    fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(DrataRo.FuseSetClass.LOCK_BYTE_SET_ELEMENT, Convert.ToByte(xdoc.Element("config").Element("FuseEditer").Element("fuseEditer3_lockByte").Value));
                    // This replaces the whole log with the text captured at entry plus the file
                    // name message. Lines appended earlier in this call are not kept, and the log
                    // text stored in the file is not restored.
                    textBox1.Text = userString+"您工程文件" + System.IO.Path.GetFileName(openFileDialog1.FileName) + "己载入.";
                    textBox1.AppendText("\r\n");

                }
                else
                    return;
            }
            catch (Exception ex)
            {
                // Resetting to the first chip runs before the message boxes, so the form shows a
                // known chip while the user reads the error.
                comboBoxChipSelect.SelectedIndex = 0;
                MessageBox.Show(ex.ToString());
                MessageBox.Show("工程文件打开失败.本工程文件可能不是本版本软件生成,或已被其它程序打开并正在使用或路径是不存在的.", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Runs the checked steps in a fixed order. Each step turns its checkbox yellow while it
        /// runs and lime when it passes. A false result from any step except the lock byte jumps to
        /// END. A run that reaches the success counter increments it and beeps. END logs the
        /// elapsed time, restores the speed read at the start, and clears every step's highlight.
        /// </summary>
        public void auto()
        {
            // The timer starts before any step runs, so the logged time covers the whole batch,
            // including failed runs.
            RenroLioTimer renroLioTimer = new RenroLioTimer();
            renroLioTimer.start();
            // The speed is saved here so that END can put it back, whatever value the steps leave
            // on the TrackBar.
            int originalProgSpeed = trackBarProgSpeed.Value;


            textBox1.AppendText("^**********************开始自动进程**********************^" + "\r\n");

            if (checkBoxCheckSingature.Checked == true)
            {
                checkBoxCheckSingature.BackColor = Color.Yellow;
                // Failing here leaves the checkbox yellow until END clears it, and skips every
                // later step.
                if (checkChipSignature() == false)
                {
                    goto END;
                }
                checkBoxCheckSingature.BackColor = Color.Lime;
            }

            if (checkBoxChipErase.Checked == true)
            {
                checkBoxChipErase.BackColor = Color.Yellow;
                if (eraseFlashAndEEPROM() == false)
                {
                    goto END;
                }
                checkBoxChipErase.BackColor = Color.Lime;
            }

            if (checkBoxPreWriteFuseByte.Checked == true)
            {
                checkBoxPreWriteFuseByte.BackColor = Color.Yellow;
                if (preWriteFuseByte() == false)
                {
                    goto END;
                }
                checkBoxPreWriteFuseByte.BackColor = Color.Lime;
            }

            if (checkBoxEmptyCheck.Checked == true)
            {
                checkBoxEmptyCheck.BackColor = Color.Yellow;
                if (emptyCheck() == false)
                {
                    goto END;
                }
                checkBoxEmptyCheck.BackColor = Color.Lime;
            }

            if (checkBoxWriteFlash.Checked == true)
            {
                checkBoxWriteFlash.BackColor = Color.Yellow;
                if (writeFlash() == false)
                {
                    goto END;
                }
                checkBoxWriteFlash.BackColor = Color.Lime;
            }

            if (checkBoxVerifyFlash.Checked == true)
            {
                checkBoxVerifyFlash.BackColor = Color.Yellow;
                // Passing checkBoxWriteFlash.Checked lets the verification know whether flash was
                // written during this run.
                if (verifyFlash(checkBoxWriteFlash.Checked) == false)
                {
                    goto END;
                }
                checkBoxVerifyFlash.BackColor = Color.Lime;
            }

            if (checkBoxWriteEeprom.Checked == true)
            {
                checkBoxWriteEeprom.BackColor = Color.Yellow;
                if (writeEeprom() == false)
                {
                    goto END;
                }
                checkBoxWriteEeprom.BackColor = Color.Lime;
            }

            if (checkBoxVerifyEeprom.Checked == true)
            {
                checkBoxVerifyEeprom.BackColor = Color.Yellow;
                // The EEPROM verify likewise receives whether the EEPROM write step is enabled,
                // plus a fixed true.
                if (verifyEeprom(checkBoxWriteEeprom.Checked, true) == false)
                {
                    goto END;
                }
                checkBoxVerifyEeprom.BackColor = Color.Lime;
            }

            if (checkBoxWriteFuseByte.Checked == true)
            {
                checkBoxWriteFuseByte.BackColor = Color.Yellow;
                if (writeFuseByte() == false)
                {
                    goto END;
                }
                checkBoxWriteFuseByte.BackColor = Color.Lime;
            }

            // Unlike the other steps, a false result here does not jump to END. The checkbox just
            // stays yellow, and the run still counts as a success below.
            if (checkBoxWriteLockByte.Checked == true)
            {
                checkBoxWriteLockByte.BackColor = Color.Yellow;
                if (writeLockByte() == true)
                {
                    checkBoxWriteLockByte.BackColor = Color.Lime;
                }
            }

            // The success counter is stored as label text; it is parsed, incremented and written
            // back, so it must always hold an integer.
            toolStripLabelSuccessTimes.Text = (Convert.ToInt32(toolStripLabelSuccessTimes.Text) + 1).ToString();
            okBeep();
            // Every step that fails jumps here, after the success count and beep, so only finished
            // runs are counted.
            END:
            textBox1.AppendText("自动操作批处理完成,共耗时" + renroLioTimer.consumeTimeInS + "秒" + "\r\n");
            trackBarProgSpeed.Value = originalProgSpeed;

            // Every step checkbox is cleared here, whichever step stopped the run, so the next run
            // starts with no highlights.
            checkBoxCheckSingature.BackColor = Color.Transparent;
            checkBoxChipErase.BackColor = Color.Transparent;
            checkBoxEmptyCheck.BackColor = Color.Transparent;
            checkBoxWriteFlash.BackColor = Color.Transparent;
            checkBoxVerifyFlash.BackColor = Color.Transparent;
            checkBoxWriteEeprom.BackColor = Color.Transparent;
            checkBoxVerifyEeprom.BackColor = Color.Transparent;
            checkBoxWriteFuseByte.BackColor = Color.Transparent;
            checkBoxWriteLockByte.BackColor = Color.Transparent;
            checkBoxPreWriteFuseByte.BackColor = Color.Transparent;
        }
    }
}
