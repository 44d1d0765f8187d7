using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DrataRo;
using LibUsbDotNet.Simulation;
using Xunit;

namespace minotro.Tests
{
    /// <summary>
    /// ProgForAVR / ProgFor51 as the window uses them, on the simulated USBasp board.
    /// </summary>
    public class ProgrammerTests
    {
        public ProgrammerTests()
        {
            UsbaspBoard.Reset();
            if (UsbaspBoard.State != BoardState.Plugged)
                UsbaspBoard.Plug();
        }

        static ProgForAVR avr(string chip, ProgSpeed speed = ProgSpeed.PROG_SPEED_0)
        {
            UsbaspBoard.Chip = chip;
            return new ProgForAVR(0x16C0, 0x05DC, speed); // no progress listener
        }

        static ProgFor51 at89(string chip)
        {
            UsbaspBoard.Chip = chip;
            return new ProgFor51(0x16C0, 0x05DC, ProgSpeed.PROG_SPEED_0);
        }

        static ChipInf chipInf(string chip)
        {
            return new ChipInf(XDocument.Parse((string)typeof(minotro.Properties.Resources).GetProperty(chip).GetValue(null, null)));
        }

        static byte[] pattern(int size)
        {
            return Enumerable.Range(0, size).Select(i => (byte)(i ^ (i >> 8) ^ (i >> 17) * 0x55)).ToArray();
        }

        [Fact]
        public void AvrSignatureEraseAndBlankCheck()
        {
            ProgForAVR p = avr("ATmega8");
            Assert.Equal("1E:93:07", p.getChipId(false));
            UsbaspBoard.Flash[0x1F80] = 0x12;
            Assert.False(p.emptyCheck(8192, false));
            Assert.False(UsbaspBoard.Connected);
            Assert.True(p.chipErase(false));
            Assert.True(p.emptyCheck(8192, false));
        }

        [Fact]
        public void AvrFlashOver128KiBWritesReadsAndVerifies()
        {
            ProgForAVR p = avr("ATmega2560", ProgSpeed.PROG_SPEED_5);
            double lastMs = 0;
            p.onProcessValueChangedHandler += (s, e) => lastMs = e.timeInMs;
            byte[] image = pattern(0x21000);
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            Assert.True(p.writeFlash(image, 256));
            Assert.InRange(lastMs, watch.Elapsed.TotalMilliseconds * 0.9, watch.Elapsed.TotalMilliseconds);
            Assert.Equal(image, UsbaspBoard.Flash.Take(image.Length).ToArray());
            Assert.True(UsbaspBoard.Flash.Skip(image.Length).All(b => b == 0xFF));
            byte[] read = new byte[image.Length];
            Assert.Same(read, p.readFlash(ref read));
            Assert.Equal(image, read);
            Assert.True(p.verifyFlash(image, false));
        }

        [Fact]
        public void AvrEepromWritesReadsAndVerifies()
        {
            ProgForAVR p = avr("ATmega8");
            byte[] image = pattern(512);
            Assert.True(p.writeEeprom(image, 4));
            Assert.Equal(image, UsbaspBoard.Eeprom);
            Assert.Equal(image, p.readEeprom(new byte[512]));
            Assert.True(p.verifyEeprom(image));
        }

        [Fact]
        public void AvrFuseLockAndOscCal()
        {
            ProgForAVR p = avr("ATmega8", ProgSpeed.PROG_SPEED_5);
            ChipInf chip = chipInf("ATmega8");
            Assert.True(p.writeFuseLowByte(chip.cmdAndDataPositionForProg, 0xE4, false));
            Assert.True(p.writeFuseHighByte(chip.cmdAndDataPositionForProg, 0xD1, false));
            Assert.Equal(new byte[] { 0xE4, 0xD1 }, UsbaspBoard.Fuses.Take(2).ToArray());
            Assert.Equal(0xE4, p.readFuseLowByte(chip.cmdAndDataPositionForProg, false));
            Assert.Equal(0xD1, p.readFuseHighByte(chip.cmdAndDataPositionForProg, false));
            Assert.True(p.writeLockByte(chip.cmdAndDataPositionForProg, 0xFC, false));
            Assert.Equal(0xFC, p.readLockByte(chip.cmdAndDataPositionForProg));
            // lock bits come back only through an erase
            Assert.True(p.chipErase(false));
            Assert.Equal(0xFF, p.readLockByte(chip.cmdAndDataPositionForProg));
            Assert.Equal(UsbaspBoard.Calibration, p.readOscCal(chip.chipOscCal).Select(o => (byte)o.value).ToArray());
            Assert.Equal(ProgSpeed.PROG_SPEED_5, p.progSpeed); // the reads run slow, the set speed stays
        }

        [Fact]
        public void At89FlashAndLock()
        {
            ProgFor51 p = at89("AT89S51");
            CmdAndDataPositionForProg cmd = chipInf("AT89S51").cmdAndDataPositionForProg;
            Assert.Equal("1E:51:06", p.getChipId(false));
            byte[] image = pattern(300);
            Assert.True(p.writeFlash(image, 256));
            Assert.False(p.emptyCheck(4096, false));
            Assert.True(p.verifyFlash(image, false));
            Assert.Equal(image, p.readFlash(new byte[4096]).Take(300).ToArray());
            Assert.True(p.writeLockByte(cmd, 0x04, false));
            Assert.Equal(0x04, p.readLockByte(cmd));
            Assert.True(p.chipErase(false));
            Assert.True(p.emptyCheck(4096, false));
            Assert.Equal(0x00, p.readLockByte(cmd));
        }

        [Fact]
        public void WrongFamilyOrAbsentProgrammerFailsCleanly()
        {
            Assert.Equal("", at89("ATmega8").getChipId(false));
            ProgFor51 p51 = at89("ATmega8");
            Assert.Null(p51.readFlash(new byte[4096]));
            ProgForAVR p = avr("AT89S52");
            Assert.False(p.chipErase(false));
            Assert.Equal(1000, p.readLockByte(chipInf("ATmega8").cmdAndDataPositionForProg));
            UsbaspBoard.Chip = "ATmega8";
            UsbaspBoard.Unplug();
            Assert.False(p.deviceIsExist);
            Assert.Equal("", p.getChipId(false));
            Assert.False(p.writeFlash(new byte[64], 64));
            UsbaspBoard.Plug();
            Assert.Equal("1E:93:07", p.getChipId(false));
        }

        [Fact]
        public void TemperatureProbeReadsItsTwoBytes()
        {
            UsbaspBoard.Temperature = new byte[] { 31, 25 };
            Assert.Equal("31.25", new RenroLioTempTest(5824, 1500).getTemp());
        }

        [Fact]
        public void DriverInstallMakesTheProgrammerReachable()
        {
            UsbaspBoard.PlugWithoutDriver();
            RenroLioUsbClass usb = new RenroLioUsbClass(0x16C0, 0x05DC);
            int events = 0;
            usb.onDeviceArriveEventHandler += (s, e) => events++;
            Assert.False(usb.deviceIsExist);
            DriverInstaller.UsbaspDriverInstaller installer = new DriverInstaller.UsbaspDriverInstaller();
            Assert.True(installer.shouldInstallDriver());
            // the .inf beside the test assembly, named relative to Application.StartupPath as the program names it
            string inf = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ProgrammerTests).Assembly.Location), "USBasp", "USBasp.inf");
            installer.infName = Uri.UnescapeDataString(new Uri(Application.StartupPath + "/").MakeRelativeUri(new Uri(inf)).ToString()).Replace('/', '\\');
            Assert.True(installer.autoFindInf());
            Assert.Equal(0x16C0, installer.vid);
            Assert.True(installer.installDriver());
            Assert.Equal(BoardState.Plugged, UsbaspBoard.State);
            Assert.Equal(1, events);
            Assert.True(usb.deviceIsExist);
            InfWizard.WizardClassHelpers.DeviceEnumeratorInfo info = new InfWizard.WizardClassHelpers.DeviceEnumeratorInfo(0, IntPtr.Zero);
            InfWizard.WizardClassHelpers.DeviceSelectionHelper.EnumerateDevices(info);
            Assert.Equal("www.fischl.de libusb0 False", info.DeviceList[0].Manufacturer + " " + info.DeviceList[0].mServiceName + " " + info.DeviceList[0].mDriverless);
            installer.Dispose();
        }
    }
}
