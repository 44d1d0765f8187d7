using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Be.Windows.Forms;
using DrataRo;
using LibUsbDotNet.Simulation;
using Xunit;

namespace minotro.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartFillsChipListAndSelectsAT89S51WithoutSettings()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                Assert.Equal(new[] { "AT89S51", "AT89S52", "ATmega8", "ATmega2560" },
                             w.comboBoxChipSelect.Items.Cast<ChipConfig>().Select(c => c.PartName));
                Assert.Equal("AT89S51", w.comboBoxChipSelect.Text);
                Assert.Equal(ProgChipType.PROG_CHIPTYPE_51, WindowHarness.Field(w, "progChipType"));
                Assert.Contains("程序开启", w.textBox1.Text);
                Assert.Contains("设备鉴权失败", w.textBox1.Text); // the stand-in does not answer the challenge
                Assert.Empty(WindowHarness.Boxes);
            }
        }

        [Fact]
        public void SelectingAChipShowsSignatureSizesFamilyAndItsOwnFuses()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                WindowHarness.SelectChip(w, "ATmega8");
                Assert.Equal("1E:93:07", w.label7.Text);
                Assert.Equal("0/8192", w.label8.Text);
                Assert.Equal("0/512", w.label9.Text);
                Assert.Equal(ProgChipType.PROG_CHIPTYPE_AVR, WindowHarness.Field(w, "progChipType"));

                WindowHarness.SelectChip(w, "ATmega2560");
                Assert.Equal("0x62 0x99 0xFF", w.fuseEditer1.textBox1.Text);
                WindowHarness.SelectChip(w, "AT89S52"); // no fuse bits: the boxes must not keep ATmega2560's fuses
                Assert.NotEqual("0x62 0x99 0xFF", w.fuseEditer1.textBox1.Text);
                Assert.NotEqual("0x62 0x99 0xFF", w.fuseEditer3.textBox1.Text);

                // after several selections one click opens the dialog once, enabled; a second opening keeps the set bytes
                WindowHarness.SelectChip(w, "ATmega8");
                FuseConfigToolForm f1 = w.fuseEditer1.fuseConfigToolForm;
                f1.setFuseValueFromByte(FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, 0xE4);
                int shown = 0, enabled = 0;
                Timer closer = new Timer { Interval = 100 };
                closer.Tick += delegate { if (f1.Visible) { shown++; if (f1.Enabled) enabled++; f1.DialogResult = DialogResult.Cancel; } };
                closer.Start();
                WindowHarness.Call(w.buttonSetFuseByteAndLockByte, "OnClick", EventArgs.Empty);
                Assert.Equal(1, shown);
                WindowHarness.Call(w.buttonSetFuseByteAndLockByte, "OnClick", EventArgs.Empty);
                Assert.Equal(2, shown);
                Assert.Equal(2, enabled);
                closer.Dispose();
                Assert.Equal(0xE4, f1.fuseLowByte);
            }
        }

        [Fact]
        public void SaveConfigThenLoadConfigRestoresChipBoxesFusesAndFile()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                File.WriteAllBytes("flash.bin", new byte[] { 1, 2, 3 });
                w.renroLioHexFileEditer1.FileName(Path.GetFullPath("flash.bin"), false);
                WindowHarness.SelectChip(w, "ATmega8");
                w.checkBoxVoice.Checked = true;
                w.fuseEditer1.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, 0xE4);
                w.saveConfig();

                WindowHarness.SelectChip(w, "AT89S51");
                w.checkBoxVoice.Checked = false;
                w.renroLioHexFileEditer1.hexBox.ByteProvider = null;
                w.loadConfig();
                w.saveConfig(); // the file loadConfig read is free again

                Assert.DoesNotContain("保存本次软件配置失败", w.textBox1.Text);
                Assert.Equal("ATmega8", w.comboBoxChipSelect.Text);
                Assert.True(w.checkBoxVoice.Checked);
                Assert.Equal(0xE4, w.fuseEditer1.fuseConfigToolForm.fuseLowByte);
                Assert.Equal(new byte[] { 1, 2, 3 }, WindowHarness.Data(w.renroLioHexFileEditer1.hexBox));
            }
        }

        [Fact]
        public void ProjectFileSavedThenLoadedRestoresChipBoxesFusesAndData()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                WindowHarness.SelectChip(w, "ATmega8");
                w.renroLioHexFileEditer1.hexBox.ByteProvider = new DynamicByteProvider(new byte[] { 0x0C, 0x94 });
                w.renroLioHexFileEditer2.hexBox.ByteProvider = new DynamicByteProvider(new byte[] { 0x55 });
                w.checkBoxEmptyCheck.Checked = true;
                w.fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, 0xC9);
                string prj = Path.GetFullPath("test.prj");
                WindowHarness.PickFile(w.saveFileDialog1, prj);
                WindowHarness.Call(w, "buttonSavePrj_Click", null, EventArgs.Empty);

                WindowHarness.SelectChip(w, "AT89S51");
                w.checkBoxEmptyCheck.Checked = false;
                w.renroLioHexFileEditer1.hexBox.ByteProvider = null;
                w.renroLioHexFileEditer2.hexBox.ByteProvider = null;
                WindowHarness.PickFile(w.openFileDialog1, prj);
                WindowHarness.Call(w, "buttonOpenPrj_Click", null, EventArgs.Empty);

                Assert.Empty(WindowHarness.Boxes);
                Assert.Equal("ATmega8", w.comboBoxChipSelect.Text);
                Assert.True(w.checkBoxEmptyCheck.Checked);
                Assert.Equal(0xC9, w.fuseEditer3.fuseConfigToolForm.fuseHighByte);
                Assert.Equal(new byte[] { 0x0C, 0x94 }, WindowHarness.Data(w.renroLioHexFileEditer1.hexBox));
                Assert.Equal(new byte[] { 0x55 }, WindowHarness.Data(w.renroLioHexFileEditer2.hexBox));
            }
        }

        [Fact]
        public void AutoErasesPreWritesFusesWritesAndVerifiesFlashAndCountsTheRun()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                WindowHarness.SelectChip(w, "ATmega8");
                w.checkBoxCheckSingature.Checked = false;
                w.checkBoxWriteFlash.Checked = false;
                w.checkBoxChipErase.Checked = false;
                w.checkBoxWriteFlash.CheckState = CheckState.Checked; // as a click does; ticks chip erase with it
                w.checkBoxVerifyFlash.Checked = true;
                Assert.True(w.checkBoxChipErase.Checked);
                w.checkBoxPreWriteFuseByte.Checked = true;
                w.fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, 0xE2);
                w.fuseEditer3.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, 0xD8);
                byte[] image = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
                w.renroLioHexFileEditer1.hexBox.ByteProvider = new DynamicByteProvider(image);
                UsbaspBoard.Flash[1] = 0x00; // old contents: without the erase byte 1 could not become 0x01

                w.auto();

                Assert.Empty(WindowHarness.Boxes);
                Assert.Equal(image, UsbaspBoard.Flash.Take(300).ToArray());
                Assert.Contains("FLASH数据校验通过", w.textBox1.Text);
                Assert.Contains(">>>>>>正在预写熔丝>>>>>>", w.textBox1.Text);
                Assert.Equal(new byte[] { 0xE2, 0xD8 }, UsbaspBoard.Fuses.Take(2).ToArray());
                Assert.Equal("1", w.toolStripLabelSuccessTimes.Text);

                UsbaspBoard.Chip = "ATmega2560"; // not the chip selected: the box is answered No
                w.checkBoxCheckSingature.Checked = true;
                w.auto();
                Assert.Contains("您选择不再继续", w.textBox1.Text);
                Assert.Equal("1", w.toolStripLabelSuccessTimes.Text);
            }
        }

        [Fact]
        public void ChangedFlashFileIsReloadedWhenAutoLoadIsTicked()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                File.WriteAllBytes("flash.bin", new byte[] { 1 });
                w.renroLioHexFileEditer1.FileName(Path.GetFullPath("flash.bin"), false);
                w.renroLioHexFileEditer1.fileSystemWatcher.EnableRaisingEvents = false; // the test calls the handler itself
                w.checkBoxLoadFileOnDataChanged.Checked = true;
                File.WriteAllBytes("flash.bin", new byte[] { 7, 8 });

                WindowHarness.Call(w, "fileSystemWatcher_FlashChanged", null, null);

                Assert.Equal(new byte[] { 7, 8 }, WindowHarness.Data(w.renroLioHexFileEditer1.hexBox));
                Assert.Contains("FLASH缓冲区数据已改变", w.textBox1.Text);
            }
        }

        [Fact]
        public void UnplugAndPlugSwitchStatusAndRerunSetup()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                UsbaspBoard.Unplug();
                Assert.Equal("脱机", w.toolStripLabel2.Text);
                Assert.Equal(System.Drawing.Color.Red, w.toolStripLabel2.ForeColor);
                int failures = w.textBox1.Text.Split('\n').Count(l => l.Contains("设备鉴权失败"));

                UsbaspBoard.Plug();

                Assert.Equal("联机", w.toolStripLabel2.Text);
                Assert.Equal(System.Drawing.Color.Lime, w.toolStripLabel2.ForeColor);
                Assert.Equal(failures + 1, w.textBox1.Text.Split('\n').Count(l => l.Contains("设备鉴权失败")));
            }
        }

        [Fact]
        public void MonitorShowsAdcChannelsAndProgrammerTemperature()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                // behind the genuine-product check: the programmer counts as enabled
                w.GetType().GetField("progEnable", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(w, true);
                UsbaspBoard.Adc[3] = 0x1234;
                WindowHarness.Call(w, "buttonTestTemp", null, EventArgs.Empty);
                Assert.Equal("CH3: 4660", w.labelADCH3.Text);
                Assert.Equal("编程器CPU温度: 25", w.labelADCH8.Text); // 380 * 1078 / 1024 - 375

                UsbaspBoard.Adc[8] = 1000; // outside -20..70
                WindowHarness.Call(w, "buttonTestTemp", null, EventArgs.Empty);
                Assert.Equal("温度感知功能暂未开放", w.labelADCH8.Text);
            }
        }
    }
}
