using System.Linq;
using Be.Windows.Forms;
using DrataRo;
using LibUsbDotNet.Simulation;
using Xunit;

namespace minotro.Tests
{
    /// <summary>
    /// The window's programming jobs (signature to calibration bytes) on the stand-in board,
    /// behind the checks: each job is called as the window's own method and its result is
    /// checked on the board.
    /// </summary>
    public class WindowProgrammingTests
    {
        static byte[] Image(int size)
        {
            return Enumerable.Range(0, size).Select(i => (byte)(i * 7 + 3)).ToArray();
        }

        [Fact]
        public void AvrFlashAndEepromJobsReachTheChip()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                WindowHarness.SelectChip(w, "ATmega8");
                UsbaspBoard.Flash[100] = 0x00;
                UsbaspBoard.Eeprom[100] = 0x00;
                Assert.True(w.checkChipSignature());
                Assert.True(w.eraseFlashAndEEPROM());
                Assert.Equal(0xFF, UsbaspBoard.Flash[100]);
                Assert.Equal(0xFF, UsbaspBoard.Eeprom[100]); // EESAVE unprogrammed
                Assert.True((bool)WindowHarness.Call(w, "emptyCheck"));

                byte[] image = Image(300);
                w.renroLioHexFileEditer1.hexBox.ByteProvider = new DynamicByteProvider(image);
                Assert.True(w.writeFlash());
                Assert.Equal(image, UsbaspBoard.Flash.Take(300).ToArray());
                Assert.True(w.verifyFlash(false));
                UsbaspBoard.Flash[8191] = 0x12;
                Assert.True(w.readFlash());
                Assert.Equal(UsbaspBoard.Flash, WindowHarness.Data(w.renroLioHexFileEditer1.hexBox));

                byte[] ee = Image(40);
                w.renroLioHexFileEditer2.hexBox.ByteProvider = new DynamicByteProvider(ee);
                Assert.True(w.writeEeprom());
                Assert.Equal(ee, UsbaspBoard.Eeprom.Take(40).ToArray());
                Assert.True(w.verifyEeprom(false, false));
                UsbaspBoard.Eeprom[511] = 0x34;
                Assert.True(w.readEeprom());
                Assert.Equal(UsbaspBoard.Eeprom, WindowHarness.Data(w.renroLioHexFileEditer2.hexBox));
                Assert.Empty(WindowHarness.Boxes);
            }
        }

        [Fact]
        public void AvrFuseLockAndCalibrationJobsReachTheChip()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                WindowHarness.SelectChip(w, "ATmega8");
                FuseConfigToolForm f1 = w.fuseEditer1.fuseConfigToolForm, f3 = w.fuseEditer3.fuseConfigToolForm;
                UsbaspBoard.Fuses = new byte[] { 0xE4, 0xC9, 0xFF };
                Assert.True(w.readFuseByte(w.fuseEditer1));
                Assert.Equal(new byte[] { 0xE4, 0xC9 }, new[] { f1.fuseLowByte, f1.fuseHighByte });

                f1.setFuseValueFromByte(FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, 0x3F);
                f1.setFuseValueFromByte(FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, 0xD1);
                Assert.True(w.writeFuseByte());
                Assert.Equal(new byte[] { 0x3F, 0xD1, 0xFF }, UsbaspBoard.Fuses); // no extended fuse on this chip

                f3.setFuseValueFromByte(FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, 0xE2);
                f3.setFuseValueFromByte(FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, 0xD8);
                Assert.True(w.preWriteFuseByte());
                Assert.Equal(new byte[] { 0xE2, 0xD8, 0xFF }, UsbaspBoard.Fuses);

                f1.setFuseValueFromByte(FuseSetClass.LOCK_BYTE_SET_ELEMENT, 0xFC);
                Assert.True(w.writeLockByte());
                Assert.Equal(0xFC, UsbaspBoard.Lock);
                UsbaspBoard.Lock = 0xF0;
                Assert.True(w.readLockByte(w.fuseEditer1));
                Assert.Equal(0xF0, f1.LockByte);

                Assert.True(w.readOscCal(w.fuseEditer1));
                Assert.Equal(new[] { "A9", "AC", "AF", "B3" }, f1.textBoxOscCal.Select(t => t.Text));
                Assert.Empty(WindowHarness.Boxes);
            }
        }

        [Fact]
        public void ExtendedFuseIsWrittenAndReadWhereTheChipHasOne()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                WindowHarness.SelectChip(w, "ATmega2560");
                FuseConfigToolForm f1 = w.fuseEditer1.fuseConfigToolForm;
                f1.setFuseValueFromByte(FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT, 0xFD);
                Assert.True(w.writeFuseByte());
                Assert.Equal(0xFD, UsbaspBoard.Fuses[2]);
                UsbaspBoard.Fuses[2] = 0xFC;
                Assert.True(w.readFuseByte(w.fuseEditer1));
                Assert.Equal(0xFC, f1.fuseExtendByte);
                Assert.Empty(WindowHarness.Boxes);
            }
        }

        [Fact]
        public void At89s51JobsReachTheChipOrAreSkipped()
        {
            using (RenroLioProgPlatform w = WindowHarness.Open())
            {
                WindowHarness.SelectChip(w, "AT89S51");
                Assert.True(w.checkChipSignature());
                Assert.True(w.eraseFlashAndEEPROM());
                byte[] image = Image(300);
                w.renroLioHexFileEditer1.hexBox.ByteProvider = new DynamicByteProvider(image);
                Assert.True(w.writeFlash());
                Assert.Equal(image, UsbaspBoard.Flash.Take(300).ToArray());
                Assert.True(w.verifyFlash(false));
                UsbaspBoard.Flash[4095] = 0x12;
                Assert.True(w.readFlash());
                Assert.Equal(UsbaspBoard.Flash, WindowHarness.Data(w.renroLioHexFileEditer1.hexBox));

                // no EEPROM, fuses or calibration bytes: logged and skipped
                Assert.True(w.readEeprom() && w.writeEeprom());
                Assert.True(w.readFuseByte(w.fuseEditer1) && w.writeFuseByte() && w.preWriteFuseByte() && w.readOscCal(w.fuseEditer1));
                Assert.Contains("无熔丝配置字节", w.textBox1.Text);
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF }, UsbaspBoard.Fuses);

                // lock bits LB1..LB3 are bits 2..4 and read 1 when programmed
                FuseConfigToolForm f1 = w.fuseEditer1.fuseConfigToolForm;
                byte fresh = UsbaspBoard.Lock;
                Assert.True(w.readLockByte(w.fuseEditer1));
                Assert.Equal(0x00, f1.LockByte & 0x1C);
                f1.setFuseValueFromByte(FuseSetClass.LOCK_BYTE_SET_ELEMENT, 0x04); // mode 2: LB1
                Assert.True(w.writeLockByte());
                Assert.NotEqual(fresh, UsbaspBoard.Lock);
                f1.setFuseValueFromByte(FuseSetClass.LOCK_BYTE_SET_ELEMENT, 0x00);
                Assert.True(w.readLockByte(w.fuseEditer1));
                Assert.Equal(0x04, f1.LockByte & 0x1C);
                Assert.Empty(WindowHarness.Boxes);
            }
        }
    }
}
