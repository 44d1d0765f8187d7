/*
 * Drives an AVR target through the USB programmer base class RenroLioProg. It reads the ID bytes,
 * erases the chip, checks that flash is blank, reads, writes and verifies flash and EEPROM, and
 * reads calibration, lock and fuse bytes or writes lock and fuse bytes. Each operation restarts
 * processTimer, opens a session with progConnect and progEnable (up to three attempts), exchanges
 * USB control transfers or four-byte progTransmit commands, then calls progDisconnect. Flash and
 * EEPROM move in blocks, and each block is preceded by a SETLONGADDRESS transfer; progress goes
 * through processValue, which raises onProcessValueChangedHandler, and is reset to 0 when an
 * operation ends. The shared progSpeed field is forced to PROG_SPEED_0 during ID, erase and
 * lock/fuse writes and restored before those methods return.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using DriverInstaller;

namespace minotro
{
    /// <summary>
    /// Apart from the programmer state inherited from RenroLioProg, an instance holds only
    /// progSpeed, ProcessValue and processTimer; every public method opens and closes its own
    /// programming session, and calls on one instance share these fields and the same device.
    /// </summary>
    public class ProgForAVR : RenroLioProg
    {
        public const ProgChipType progChipType = ProgChipType.PROG_CHIPTYPE_AVR;

        /// <summary>
        /// Backing value for processValue; assigning this field directly skips the 0..100 check and
        /// raises no event, so listeners would not see the change.
        /// </summary>
        public int ProcessValue = 0;
        /// <summary>
        /// Values outside 0..100 are dropped without raising the event. Each accepted value raises
        /// the event, when it has a listener, with the time elapsed on processTimer.
        /// </summary>
        public int processValue
        {
            set
            {
                if (value >= 0 && value <= 100)
                {
                    this.ProcessValue = value;
                    // consumeTimeInMs is read at each report, so the time is measured from the
                    // processTimer.start() at the top of whichever operation is running.
                    if (onProcessValueChangedHandler != null)
                        onProcessValueChangedHandler(this, new ProcessValueChangeEventArgs(this.ProcessValue, processTimer.consumeTimeInMs));
                }
            }
            get
            {
                return this.ProcessValue;
            }
        }
        /// <summary>
        /// 进度事件
        /// </summary>
        public event onProcessValueChanged onProcessValueChangedHandler = null;
        /// <summary>
        /// 反馈进度的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void onProcessValueChanged(object sender, ProcessValueChangeEventArgs e);

        //下载速度；根据初始化所获得的设置做响应赋值
        public ProgSpeed progSpeed = ProgSpeed.PROG_SPEED_0;

        /// <summary>
        /// Restarted at the top of every public operation, so the times carried by progress events
        /// count from the start of the current operation, not from construction.
        /// </summary>
        public RenroLioTimer processTimer = new RenroLioTimer();

        /// <summary>
        /// VID、PID初始化
        /// </summary>
        /// <param name="VID"></param>
        /// <param name="PID"></param>
        public ProgForAVR(UInt16 VID, UInt16 PID, Int32 transmitDelay, ProgSpeed progSpeed)
            : base(VID, PID, transmitDelay)
        {
            // Both speed-taking constructors store the speed used by the blank-check, flash and
            // EEPROM transfers; the transmit delay is handed to the base constructor.
            this.progSpeed = progSpeed;
        }

        public ProgForAVR(UInt16 VID, UInt16 PID, ProgSpeed progSpeed)
            : base(VID, PID)
        {
            this.progSpeed = progSpeed;
        }
        /// <summary>
        /// Calls the two-argument base constructor and leaves progSpeed at PROG_SPEED_0, so every
        /// transfer runs at that speed unless the field is assigned later.
        /// </summary>
        public ProgForAVR(UInt16 VID, UInt16 PID)
            : base(VID, PID)
        {

        }

        /// <summary>
        /// 读芯片识别字
        /// </summary>
        /// <param name="showError"></param>
        /// <returns>返回芯片识别字,如果失败返回""字符串,示例:(11):22:22</returns>
        public string getChipId(bool showError)
        {
            processTimer.start();

            // The field is overwritten, not shadowed by a local, so progConnect and any code
            // reading progSpeed during this call see PROG_SPEED_0; both return paths below put
            // progSpeedTemp back.
            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] data = new Byte[4];
            string chipId = "";
            // Three connect-and-enable attempts in a row; the method gives up only when the third
            // progEnable also fails.
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        // showError only controls the message box; the disconnect, the speed
                        // restore and the empty-string result happen either way.
                        if (showError)
                        {
                            MessageBox.Show("读芯片识别字失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        progSpeed = progSpeedTemp;
                        return "";
                    }
                }
            }
            // data[3] of the reply carries the first ID byte.
            data = progTransmit(0x30, 0x00, 0x00, 0x00);
            // Re-sends the first read while data[3] is 0, up to ten more times; once a non-zero
            // byte arrives the remaining iterations do nothing. A byte still 0 after all retries
            // is used as is and shows as 00.
            for (int i = 0; i < 10; i++)
            {
                if (data[3] == 0)
                {
                    data = progTransmit(0x30, 0x00, 0x00, 0x00);
                }
            }
            // Convert.ToString(b, 16) gives lowercase hex without padding, so one-digit values get
            // a leading 0: 0x0A gives "a", then "0a".
            chipId = Convert.ToString(data[3], 16).Length < 2 ? "0" + Convert.ToString(data[3], 16) : Convert.ToString(data[3], 16);
            // The second and third bytes come from the same command with its third byte set to 1
            // and then 2, and are read once each with no retry on 0.
            data = progTransmit(0x30, 0x00, 0x01, 0x00);
            chipId = chipId + ":" + (Convert.ToString(data[3], 16).Length < 2 ? "0" + Convert.ToString(data[3], 16) : Convert.ToString(data[3], 16));
            data = progTransmit(0x30, 0x00, 0x02, 0x00);
            chipId = chipId + ":" + (Convert.ToString(data[3], 16).Length < 2 ? "0" + Convert.ToString(data[3], 16) : Convert.ToString(data[3], 16));
            progDisconnect();
            progSpeed = progSpeedTemp;
            processValue = 0;
            // Uppercasing completes the format: reply bytes 0x0A, 0x95 and 0x0F become "0A:95:0F".
            // processValue is set to 0 just before, which raises the event once more.
            return chipId.ToUpper();
        }

        /// <summary>
        /// 擦除
        /// </summary>
        /// <param name="showError"></param>
        /// <returns></returns>
        public bool chipErase(bool showError)
        {
            processTimer.start();

            // Same forced-speed pattern as getChipId; both return paths restore progSpeedTemp.
            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] data = new Byte[4];
            // Only two connect-and-enable attempts here, where the other operations make three.
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    if (showError)
                    {
                        MessageBox.Show("擦除失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高,或选择错目标芯片了.", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    progDisconnect();
                    progSpeed = progSpeedTemp;
                    return false;
                }
            }
            // Waits 30 ms after entering programming mode before the erase command and 10 ms after
            // it before disconnecting.
            RenroLioTimer timer = new RenroLioTimer();
            timer.delayInMs(30);
            // data receives the four bytes clocked back while the four command bytes are sent.
            data = progTransmit(0xAC, 0x80, 0x00, 0x00);
            timer.delayInMs(10);
            progDisconnect();
            progSpeed = progSpeedTemp;

            // The reset happens before the reply is judged, so listeners see 0 whether the erase
            // succeeded or not; the enable-failure path above does not touch processValue.
            processValue = 0;//reset process value when some operation completed

            // Success needs the exact reply 0x00, 0xAC, 0x80, 0x00, with the first two command
            // bytes echoed in positions 1 and 2; any other reply gives false after the session is
            // already closed.
            if (data[0] == 0 && data[1] == 0xAC && data[2] == 0x80 && data[3] == 0x00)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查空
        /// </summary>
        /// <param name="flashSize"></param>
        /// <param name="showError"></param>
        /// <returns></returns>
        public bool emptyCheck(Int32 flashSize, bool showError)
        {
            processTimer.start();

            // Unlike getChipId and chipErase, the scan runs at the configured progSpeed rather
            // than PROG_SPEED_0.
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("查空失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片.", "轩微科技提醒您:", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                        progDisconnect();
                        return false;
                    }
                }
            }
            // Scans in 128-byte blocks. A flashSize that is not a multiple of 128 still reads and
            // checks the whole last block, including bytes past flashSize; flashSize 0 or less
            // skips the loop and returns true.
            for (Int32 i = 0; i < flashSize; i += 128)
            {
                Byte[] buf = new byte[128];
                // A 0x4d transmit goes out before every block, with third byte 1 once the address
                // reaches 0x20000 (131072) and 0 below it; readFlash and verifyFlash send the 0
                // form once before their loops instead.
                if (i >= 0x00020000)
                {
                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x01, 0x00, new Byte[4], 10000);
                }
                else
                {
                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x00, 0x00, new Byte[4], 10000);
                }
                //set address
                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)(i), (Int16)(Byte)(i / 256), (Int16)(Byte)(i / 65536), (Int16)(Byte)(i / 16777216), 10000);
                controlIn((byte)ProgCmd.USBASP_FUNC_READFLASH, 0x00, 0x00, 0x00, 0x00, buf, 10000);
                for (Int32 j = 0; j < 128; j++)
                {
                    Byte flashByte = buf[j];
                    // The first byte that is not 0xFF ends the whole check with false; no further
                    // blocks are read.
                    if (flashByte != 0xFF)
                    {
                        progDisconnect();
                        //set the process value to 0,when the operation ended
                        processValue = 0;

                        if (showError)
                        {
                            // Shows the absolute address as six hex digits: a hit at j = 5 in the
                            // block at i = 256 shows 000105.
                            MessageBox.Show("在地址:" + (j + i).ToString("X6") + "处开始有数据.", "轩微科技提醒您", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }
                }
                // Progress is the start of the block just checked as a percentage: flashSize 32768
                // at i = 16384 reports 50. The value stays below 100 in this loop and is reset to
                // 0 after it.
                processValue = i * 100 / flashSize;
            }
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;

            return true;
        }

        /// <summary>
        /// Fills the caller's array in place and returns that same array, or null when programming
        /// mode cannot be entered; the array's length decides how much flash is read, and the ref
        /// parameter is never reassigned.
        /// </summary>
        public byte[] readFlash(ref byte[] flashData)
        {
            processTimer.start();

            // Count() on an array gives its Length. The copy below writes all 128 bytes of every
            // block, so a length that is not a multiple of 128 makes flashData[i + j] throw
            // IndexOutOfRangeException in the last block.
            Int32 size = flashData.Count();
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        progDisconnect();
                        return null;
                    }
                }
            }
            // Sends the 0x4d transmit with third byte 0 once before the loop; the form with third
            // byte 1 then goes out before every block from 0x20000 upward.
            controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x00, 0x00, new Byte[4], 10000);
            for (Int32 i = 0; i < size; i += 128)
            {
                Int32 j = 0;
                Byte[] buf = new byte[128];

                if (i >= 0x00020000)
                {
                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x01, 0x00, new Byte[4], 10000);
                }
                // Same four-byte low-first address split as in emptyCheck.
                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)i, (Int16)(Byte)(i / 256), (Int16)(Byte)(i / 65536), (Int16)(Byte)(i / 16777216), 10000);
                controlIn((byte)ProgCmd.USBASP_FUNC_READFLASH, 0x00, 0x00, 0x00, 0x00, buf, 10000);
                for (; j < 128; j++)
                {
                    flashData[i + j] = buf[j];
                }
                // Reported before the next block, so the loop's last value is below 100; e.g. size
                // 1024 ends the loop at 896 * 100 / 1024 = 87.
                processValue = i * 100 / size;
            }
            // Reports 100 once every block is copied, then disconnects and drops back to 0, so
            // listeners see 100 followed by 0.
            processValue = 100;
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;

            return flashData;
        }

        /// <summary>
        /// 写flash
        /// </summary>
        /// <param name="flashData"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public bool writeFlash(byte[] flashData, Int32 pageSize)
        {
            processTimer.start();

            // Returns false only when programming mode cannot be entered; after that it returns
            // true without checking any reply to the write transfers.
            Int32 size = flashData.Length;
            // Initial block size for each WRITEFLASH transfer; the steps below shrink it for small
            // images and cap it at slow speed.
            Int32 onceSize = 1024;//一次发送字节长度
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        progDisconnect();
                        return false;
                    }
                }
            }
            // Each step overrides the one before, so the last true test wins: size 300 passes the
            // 512 and 256 steps and ends at 256, size 100 ends at 64, size 5 ends at 1. Size 0
            // gives 1, and the loop below does not run.
            if (size < 1024) { onceSize = 512; }
            if (size < 512) { onceSize = 256; }
            if (size < 256) { onceSize = 128; }
            if (size < 128) { onceSize = 64; }
            if (size < 64) { onceSize = 32; }
            if (size < 32) { onceSize = 16; }
            if (size < 16) { onceSize = 8; }
            if (size < 8) { onceSize = 1; }
            // At PROG_SPEED_0 the block is capped at 128 bytes, with the same shrinking for images
            // under 128 bytes.
            if (progSpeed == ProgSpeed.PROG_SPEED_0)
            {
                onceSize = 128;
                if (size < 128) { onceSize = 64; }
                if (size < 64) { onceSize = 32; }
                if (size < 32) { onceSize = 16; }
                if (size < 16) { onceSize = 8; }
                if (size < 8) { onceSize = 1; }
            }

            // i advances by onceSize at the end of each pass, so blocks start at 0, onceSize, 2 *
            // onceSize and so on.
            for(Int32 i=0;i<size;)
            {
                Int32 j = 0;
                byte[] buf = new byte[onceSize];
                // Pre-fills with 0xFF so the part of the last block beyond flashData is sent as
                // 0xFF: size 300 with onceSize 256 sends bytes 256..299 and then 212 bytes of 0xFF
                // in the second block.
                while (j < onceSize)
                {
                    buf[j] = 0xFF;
                    ++j;
                }
                for (j = 0; j < onceSize; ++j)
                {
                    if (i + j < size)
                        buf[j] = flashData[i + j];
                }
                // Bit 0 marks the first block and bit 1 the last; an image that fits in one block
                // sets both, giving flags 3.
                byte flags = 0;
                if (i == 0)
                    flags |= 1;
                if (i + onceSize >= size)
                    flags |= 2;
                // For blocks from 0x20000 upward the 0x4d transmit with third byte 1 precedes the
                // address; no form with third byte 0 is sent anywhere in this method.
                if (i >= 0x00020000)
                {
                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x01, 0x00, new Byte[4], 10000);
                }
                // Four-byte low-first address split; the extra & 0xFF on the low byte gives the
                // same result as the (Byte) cast alone.
                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)((i) & 0xFF), (Int16)(Byte)((i / 256)), (Int16)(Byte)((i / 65536)), (Int16)(Byte)((i / 16777216)), 10000);
                // A 10 ms wait is inserted between setting the address and sending each block.
                RenroLioTimer timer = new RenroLioTimer();
                timer.delayInMs(10);
                // The last two setup values pack pageSize: its low byte, then bits 8 to 11 moved
                // into the high nibble and combined with flags. pageSize 256 gives 0x00 and 0x10 |
                // flags, which is 0x11 on the first of several blocks.
                controlOut((byte)ProgCmd.USBASP_FUNC_WRITEFLASH, 0, 0, (Int16)(Byte)((pageSize & 0xFF)), (Int16)(Byte)(((pageSize >> 4) & 0xF0) | flags), buf, 10000);
                // Progress uses the block's start before i advances, so the loop's last report is
                // below 100 and the 100 after the loop is the only full value.
                processValue = i * 100 / size;
                i += onceSize;
            }
            processValue = 100;
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;

            return true;
        }

        /// <summary>
        /// Reads flash back in 128-byte blocks and compares it with flashData. Every failure shows
        /// a message box here, while the overload with showError can suppress most of them.
        /// </summary>
        public bool verifyFlash(byte[] flashData)
        {
            processTimer.start();


            Int32 size = flashData.Count();
            // lDat only stages each byte read for the comparison; it is never returned.
            Byte[] lDat = new byte[size];
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        MessageBox.Show("校验FLASH失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        progDisconnect();
                        return false;
                    }
                }
            }

            // The 0x4d transmit with third byte 0 goes out once here, and the form with 1 before
            // each block from 0x20000 upward.
            controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x00, 0x00, new Byte[4], 10000);
            for (Int32 address = 0; address < size; address += 128)
            {
                Int32 j = 0;
                byte[] buf = new byte[128];
                if (address >= 0x00020000)
                {
                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x01, 0x00, new Byte[4], 10000);
                }
                // Same low-first address split as the other flash methods, written with masks and
                // shifts instead of division.
                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)((address) & 0xFF), (Int16)(Byte)((address & 0xFF00) >> 8), (Int16)(Byte)((address & 0xFF0000) >> 16), (Int16)(Byte)((address & 0xFF000000) >> 24), 10000);
                controlIn((byte)ProgCmd.USBASP_FUNC_READFLASH, 0x0, 0x00, 0x00, 0x00, buf, 10000);
                for (; j < 128; j++)
                {
                    // Stops when the compared count reaches size, so a partial last block never
                    // reads flashData past its end. When size is a multiple of 128 this test never
                    // fires and the loop ends normally instead.
                    if (address + j == size)
                    {
                        progDisconnect();

                        //set the process value to 0,when the operation ended
                        processValue = 0;

                        return true;
                    }
                    lDat[address + j] = buf[j];
                    // A mismatch at any address other than 0 shows that address in unpadded
                    // lowercase hex (e.g. 0x1a3), closes the session and returns false.
                    if (lDat[address + j] != flashData[address + j])
                    {
                        if (address + j != 0)
                        {
                            MessageBox.Show("芯片数据与载入数据不一致,错误出在地址为0x" + Convert.ToString(address + j, 16) + "的字节");
                        }
                        else
                        {
                            // A mismatch at address 0 gets one full second pass: programming mode
                            // is entered again with a single attempt and without a disconnect
                            // first, and all of flash is read and compared from the start. The
                            // pass reuses address and j from the outer loop and returns on every
                            // path, so the outer loop never resumes.
                            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                            if (!progEnable())
                            {
                                MessageBox.Show("读取失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                                progDisconnect();
                                return false;
                            }
                            for (address = 0; address < size; address += 128)
                            {
                                j = 0;
                                buf = new byte[128];
                                if (address >= 0x00020000)
                                {
                                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x01, 0x00, new Byte[4], 10000);
                                }
                                else
                                {
                                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x00, 0x00, new Byte[4], 10000);
                                }
                                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)((address) & 0xFF), (Int16)(Byte)((address & 0xFF00) >> 8), (Int16)(Byte)((address & 0xFF0000) >> 16), (Int16)(Byte)((address & 0xFF000000) >> 24), 10000);
                                // In this pass the read request also carries the low two address
                                // bytes, on top of the SETLONGADDRESS just before it.
                                controlIn((byte)ProgCmd.USBASP_FUNC_READFLASH, (Byte)(address & 0xFF), (Byte)((address & 0xFF00) >> 8), 0x00, 0x00, buf, 10000);
                                for (; j < 128; j++)
                                {
                                    if (address + j == size)
                                    {
                                        progDisconnect();

                                        //set the process value to 0,when the operation ended
                                        processValue = 0;

                                        return true;
                                    }
                                    lDat[address + j] = buf[j];
                                    // In the second pass a mismatch anywhere, address 0 included,
                                    // ends the verify with false.
                                    if (lDat[address + j] != flashData[address + j])
                                    {
                                        MessageBox.Show("芯片数据与载入数据不一致,错误出在地址为0x" + Convert.ToString(address + j, 16) + "的字节");
                                        progDisconnect();

                                        //set the process value to 0,when the operation ended
                                        processValue = 0;

                                        return false;
                                    }
                                }
                                processValue = address * 100 / size;
                            }
                            processValue = 100;
                            progDisconnect();

                            //set the process value to 0,when the operation ended
                            processValue = 0;

                            return true;
                        }
                        progDisconnect();
                        //set the process value to 0,when the operation ended
                        processValue = 0;

                        return false;
                    }
                }
                // Block-start percentage as in readFlash; 100 is only reported after the last
                // block.
                processValue = address * 100 / size;
            }
            processValue = 100;
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;
            return true;
        }

        /// <summary>
        /// Same two-pass comparison as the overload above. showError controls the enable-failure
        /// and second-pass mismatch messages, but a first-pass mismatch away from address 0 is
        /// always shown.
        /// </summary>
        public bool verifyFlash(byte[] flashData, bool showError)
        {
            processTimer.start();

            Int32 size = flashData.Count();
            Byte[] lDat = new byte[size];
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("校验FLASH失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        return false;
                    }
                }
            }

            // The 0x4d handling and the address layout match the overload above.
            controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x00, 0x00, new Byte[4], 10000);
            for (Int32 address = 0; address < size; address += 128)
            {
                Int32 j = 0;
                byte[] buf = new byte[128];
                if (address >= 0x00020000)
                {
                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x01, 0x00, new Byte[4], 10000);
                }
                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)((address) & 0xFF), (Int16)(Byte)((address & 0xFF00) >> 8), (Int16)(Byte)((address & 0xFF0000) >> 16), (Int16)(Byte)((address & 0xFF000000) >> 24), 10000);
                controlIn((byte)ProgCmd.USBASP_FUNC_READFLASH, 0x0, 0x00, 0x00, 0x00, buf, 10000);
                for (; j < 128; j++)
                {
                    // A partial last block ends here with true once size bytes have matched.
                    if (address + j == size)
                    {
                        progDisconnect();

                        //set the process value to 0,when the operation ended
                        processValue = 0;

                        return true;
                    }
                    lDat[address + j] = buf[j];
                    if (lDat[address + j] != flashData[address + j])
                    {
                        // This message box appears whatever showError says; only the failure paths
                        // that follow check the flag.
                        if (address + j != 0)
                        {
                            MessageBox.Show("芯片数据与载入数据不一致,错误出在地址为0x" + Convert.ToString(address + j, 16) + "的字节");
                        }
                        else
                        {
                            // One reconnect attempt, then a full second read from address 0; this
                            // pass returns on every path, so the outer loop does not continue.
                            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                            if (!progEnable())
                            {
                                if (showError)
                                {
                                    MessageBox.Show("读取失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                                }
                                progDisconnect();
                                return false;
                            }
                            for (address = 0; address < size; address += 128)
                            {
                                j = 0;
                                buf = new byte[128];
                                if (address >= 0x00020000)
                                {
                                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x01, 0x00, new Byte[4], 10000);
                                }
                                else
                                {
                                    controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, 0x4d, 0x00, 0x00, 0x00, new Byte[4], 10000);
                                }
                                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)((address) & 0xFF), (Int16)(Byte)((address & 0xFF00) >> 8), (Int16)(Byte)((address & 0xFF0000) >> 16), (Int16)(Byte)((address & 0xFF000000) >> 24), 10000);
                                // As in the other overload, the second-pass read request repeats
                                // the low two address bytes.
                                controlIn((byte)ProgCmd.USBASP_FUNC_READFLASH, (Byte)(address & 0xFF), (Byte)((address & 0xFF00) >> 8), 0x00, 0x00, buf, 10000);
                                for (; j < 128; j++)
                                {
                                    if (address + j == size)
                                    {
                                        progDisconnect();

                                        //set the process value to 0,when the operation ended
                                        processValue = 0;

                                        return true;
                                    }
                                    lDat[address + j] = buf[j];
                                    // Any second-pass mismatch fails the verify, address 0
                                    // included.
                                    if (lDat[address + j] != flashData[address + j])
                                    {
                                        if (showError)
                                        {
                                            MessageBox.Show("芯片数据与载入数据不一致,错误出在地址为0x" + Convert.ToString(address + j, 16) + "的字节");
                                        }
                                        progDisconnect();

                                        //set the process value to 0,when the operation ended
                                        processValue = 0;

                                        return false;
                                    }
                                }
                                processValue = address * 100 / size;
                            }
                            processValue = 100;
                            progDisconnect();

                            //set the process value to 0,when the operation ended
                            processValue = 0;

                            return true;
                        }
                        progDisconnect();
                        //set the process value to 0,when the operation ended
                        processValue = 0;

                        return false;
                    }
                }
                // Block-start progress; the 100 report comes only after the loop.
                processValue = address * 100 / size;
            }
            processValue = 100;
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;
            return true;
        }

        /// <summary>
        /// Fills eepromData in place and returns it, or null when programming mode cannot be
        /// entered. No 0x4d transmit is sent, and the array need not be a multiple of 128 long
        /// because of the catch below.
        /// </summary>
        public byte[] readEeprom(byte[] eepromData)
        {
            processTimer.start();

            Int32 size = eepromData.Count();
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        progDisconnect();
                        return null;
                    }
                }
            }
            for (Int32 i = 0; i < size; i += 128)
            {
                Int32 j = 0;
                byte[] buf = new byte[128];

                // Unlike the flash methods, the third address value repeats the low byte and the
                // fourth holds bits 16 to 23: i = 384 (0x180) gives 0x80, 0x01, 0x80, 0x00.
                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)((i) & 0xFF), (Int16)(Byte)((i & 0xFF00) >> 8), (Int16)(Byte)((i & 0xFF) >> 0), (Int16)(Byte)((i & 0xFF0000) >> 16), 10000);
                controlIn((byte)ProgCmd.USBASP_FUNC_READEEPROM, 0x0, 0x00, 0x00, 0x00, buf, 10000);
                for (; j < 128; j++)
                {
                    // Bytes of the last block beyond the end of eepromData index outside the
                    // array; the empty catch drops that exception, so a 100-byte array keeps bytes
                    // 0..99 and the other 28 are discarded.
                    try
                    {
                        eepromData[i + j] = buf[j];
                    }
                    catch
                    {
                    }
                }
                // Block-start percentage; 100 is reported after the loop and then reset to 0.
                processValue = i * 100 / size;
            }
            processValue = 100;
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;

            return eepromData;
        }

        /// <summary>
        /// Writes in fixed 32-byte blocks whatever the size or progSpeed, with no delay and no 0x4d
        /// transmit. It shows a message box on enable failure with no flag to suppress it, and
        /// otherwise returns true without checking replies.
        /// </summary>
        public Boolean writeEeprom(byte[] eepromData, Int32 pageSize)
        {
            processTimer.start();

            Int32 size = eepromData.Length;
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        MessageBox.Show("写入失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        progDisconnect();
                        return false;
                    }
                }
            }
            for (Int32 i = 0; i < size; )
            {
                Int32 j = 0;
                // Each block starts as 32 bytes of 0xFF, so the tail of the last block past
                // eepromData is sent as 0xFF.
                byte[] buf = new byte[32];
                for (j = 0; j < 32; ++j)
                {
                    buf[j] = 0xFF;
                }
                for (j = 0; j < 32; ++j)
                {
                    if (i + j < size)
                    {
                        buf[j] = eepromData[i + j];
                        // Set once per copied byte but always to the same block-start value, so
                        // each block can raise up to 32 identical progress events.
                        processValue = i * 100 / size;
                    }
                }
                byte flags = 0;
                // Bit 0 marks the first block and bit 1 the last, as in writeFlash.
                if (i == 0)
                    flags = (Byte)(flags | 0x01);
                // (i + 32) >= size marks the last block: with size 64 it is set on the block at i
                // = 32, and with size 20 the single block carries flags 3.
                if ((i + 32) >= size)
                    flags = (Byte)(flags | 0x02);
                // Uses the division-based low-first address split of the flash methods, not the
                // layout readEeprom uses.
                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)((i) & 0xFF), (Int16)(Byte)(i / 256), (Int16)(Byte)(i / 65536), (Int16)(Byte)(i / 16777216), 10000);
                // pageSize is packed the same way as in writeFlash: low byte, then bits 8 to 11 in
                // the high nibble combined with flags.
                controlOut((byte)ProgCmd.USBASP_FUNC_WRITEEEPROM, 0, 0, (Int16)(Byte)((pageSize & 0xFF)), (Int16)(Byte)(((pageSize >> 4) & 0xF0) | flags), buf, 10000);
                i += 32;
            }
            processValue = 100;
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;
            return true;
        }

        /// <summary>
        /// Reads EEPROM in 128-byte blocks and compares it with eepromData, using readEeprom's
        /// address layout and verifyFlash's second pass after a mismatch at address 0; every
        /// failure shows a message box.
        /// </summary>
        public bool verifyEeprom(byte[] eepromData)
        {
            processTimer.start();

            Int32 size = eepromData.Count();
            Byte[] lDat = new byte[size];
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        MessageBox.Show("读取失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        progDisconnect();
                        return false;
                    }
                }
            }
            for (Int32 address = 0; address < size; address += 128)
            {
                Int32 j = 0;
                byte[] buf = new byte[128];
                // Same address layout as readEeprom: low byte, bits 8 to 15, the low byte again,
                // then bits 16 to 23.
                controlOut((byte)ProgCmd.USBASP_FUNC_SETLONGADDRESS, (Int16)(Byte)((address) & 0xFF), (Int16)(Byte)((address & 0xFF00) >> 8), (Int16)(Byte)((address & 0xFF) >> 0), (Int16)(Byte)((address & 0xFF0000) >> 16), 10000);
                controlIn((byte)ProgCmd.USBASP_FUNC_READEEPROM, 0x0, 0x00, 0x00, 0x00, buf, 10000);
                for (; j < 128; j++)
                {
                    // Returns true as soon as size bytes have matched, which covers a partial last
                    // block.
                    if (address + j == size)
                    {
                        progDisconnect();

                        //set the process value to 0,when the operation ended
                        processValue = 0;

                        return true;
                    }
                    lDat[address + j] = buf[j];
                    if (lDat[address + j] != eepromData[address + j])
                    {
                        // A mismatch away from address 0 is reported and ends the verify with
                        // false.
                        if (address + j != 0)
                        {
                            MessageBox.Show("芯片EEPROM数据与载入数据不一致,错误出在地址为0x" + Convert.ToString(address + j, 16) + "的字节");
                        }
                        else
                        {
                            // A mismatch at address 0 leads to one reconnect attempt and a full
                            // second pass from the start; this pass returns on every path.
                            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                            if (!progEnable())
                            {
                                MessageBox.Show("EEPROM读取失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                                progDisconnect();
                                return false;
                            }
                            for (address = 0; address < size; address += 128)
                            {
                                j = 0;
                                buf = new byte[128];
                                // The second pass sends no SETLONGADDRESS; the block address goes
                                // only into the read request's first two values.
                                controlIn((byte)ProgCmd.USBASP_FUNC_READEEPROM, (Byte)(address & 0xFF), (Byte)((address & 0xFF00) >> 8), 0x00, 0x00, buf, 10000);
                                for (; j < 128; j++)
                                {
                                    if (address + j == size)
                                    {
                                        progDisconnect();

                                        //set the process value to 0,when the operation ended
                                        processValue = 0;

                                        return true;
                                    }
                                    lDat[address + j] = buf[j];
                                    // Any second-pass mismatch, address 0 included, fails the
                                    // verify.
                                    if (lDat[address + j] != eepromData[address + j])
                                    {
                                        MessageBox.Show("芯片EEPROM数据与载入数据不一致,错误出在地址为0x" + Convert.ToString(address + j, 16) + "的字节");
                                        progDisconnect();

                                        //set the process value to 0,when the operation ended
                                        processValue = 0;

                                        return false;
                                    }
                                }
                                processValue = address * 100 / size;
                            }
                            processValue = 100;
                            progDisconnect();

                            //set the process value to 0,when the operation ended
                            processValue = 0;

                            return true;
                        }
                        progDisconnect();
                        //set the process value to 0,when the operation ended
                        processValue = 0;

                        return false;
                    }
                }
                // Block-start progress, followed by 100 and then 0 after the loop.
                processValue = address * 100 / size;
            }
            processValue = 100;
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;
            return true;
        }

        /// <summary>
        /// 读RC校准值;根据oscCalList元素个数进行读取
        /// </summary>
        /// <returns></returns>
        public List<DrataRo.OscCal> readOscCal(List<DrataRo.OscCal> oscCalList)
        {
            processTimer.start();

            // Runs at PROG_SPEED_0; the local leaves the configured progSpeed for later calls.
            ProgSpeed progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] retBytes = new Byte[4];
            // A new list is built for the result; entries whose reply fails the echo check are
            // left out, so it can be shorter than oscCalList.
            List<DrataRo.OscCal> oscCalLstRet = new List<DrataRo.OscCal>();
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        progDisconnect();
                        // null, not an empty list, means programming mode could not be entered; an
                        // empty list means every reply failed the check.
                        return null;
                    }
                }
            }
            // Each requested entry costs one transmit with no retry.
            foreach (DrataRo.OscCal oscCal in oscCalList)
            {
                // The entry's address goes in the third command byte; Convert.ToByte throws
                // OverflowException for a value above 255.
                retBytes = progTransmit(0x38, 0, Convert.ToByte(oscCal.address), 0);
                // The reply counts only when byte 1 echoes the command byte 0x38; the calibration
                // value is taken from byte 3.
                if (retBytes[1] == 0x38)
                {
                    // The new entry gets the address as lowercase hex text, the requested speed
                    // and the byte read.
                    oscCalLstRet.Add(new DrataRo.OscCal(Convert.ToString(oscCal.address, 16), oscCal.speed, retBytes[3]));
                }
            }
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;

            return oscCalLstRet;
        }

        /// <summary>
        /// 读取加密字节
        /// </summary>
        /// <returns></returns>
        public Int32 readLockByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg)
        {
            processTimer.start();

            // Runs at PROG_SPEED_0; the local leaves the configured progSpeed for later calls.
            ProgSpeed progSpeed = ProgSpeed.PROG_SPEED_0;
            // retBytes starts as four zeros, and the loop below checks that array before anything
            // has been sent.
            Byte[] retBytes = new Byte[4];
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        progDisconnect();
                        // 1000 lies outside the byte range 0..255, so callers can tell this
                        // failure from any real lock value.
                        return 1000;
                    }
                }
            }
            // Up to ten attempts, each one reconnecting and re-entering programming mode (its
            // result ignored) before one transmit. The echo check runs at the top, so the tenth
            // reply is returned without being checked; if readLockByteCmd[0] is 0 the zeroed array
            // matches at once, nothing is sent and 0 is returned.
            for (Int32 i = 0; i < 10; i++)
            {
                if (retBytes[1] == cmdAndDataPositionForProg.readLockByteCmd[0])
                {
                    break;
                }
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                progEnable();
                retBytes = progTransmit(cmdAndDataPositionForProg.readLockByteCmd[0], cmdAndDataPositionForProg.readLockByteCmd[1], cmdAndDataPositionForProg.readLockByteCmd[2], cmdAndDataPositionForProg.readLockByteCmd[3]);
            }
            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;
            // Returns the byte at lockByteReadPosition of the last reply, whether or not its echo
            // matched.
            return Convert.ToInt32(retBytes[cmdAndDataPositionForProg.lockByteReadPosition]);
        }

        /// <summary>
        /// 读取fuse低字节
        /// </summary>
        /// <param name="showError"></param>
        /// <returns></returns>
        public Int32 readFuseLowByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg, bool showError)
        {
            processTimer.start();

            ProgSpeed progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] retBytes = new Byte[4];
            // Pre-filled with 0xFF rather than zeros, so the first loop check matches before any
            // transmit only when readFuseLowByteCmd[0] is 0xFF.
            retBytes[0] = retBytes[1] = retBytes[2] = retBytes[3] = 0xFF;
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("读熔丝低字节失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        // 0 is returned when programming mode cannot be entered, which a real fuse
                        // byte can also be.
                        return 0;
                    }
                }
            }
            // Same ten-attempt loop as readLockByte: reconnect, re-enable and transmit until reply
            // byte 1 echoes the command's first byte. The last reply is used even if that never
            // happens.
            for (Int32 i = 0; i < 10; i++)
            {
                if (retBytes[1] == cmdAndDataPositionForProg.readFuseLowByteCmd[0])
                {
                    break;
                }
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                progEnable();
                retBytes = progTransmit(cmdAndDataPositionForProg.readFuseLowByteCmd[0], cmdAndDataPositionForProg.readFuseLowByteCmd[1], cmdAndDataPositionForProg.readFuseLowByteCmd[2], cmdAndDataPositionForProg.readFuseLowByteCmd[3]);
            }

            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;

            // fuseLowByteReadPosition chooses which of the four reply bytes holds the value.
            return Convert.ToInt32(retBytes[cmdAndDataPositionForProg.fuseLowByteReadPosition]);
        }

        /// <summary>
        /// 读取fuse高字节
        /// </summary>
        /// <param name="showError"></param>
        /// <returns></returns>
        public Int32 readFuseHighByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg, bool showError)
        {
            processTimer.start();

            // A local that hides the progSpeed field, so the read runs at PROG_SPEED_0 and the
            // field stays as configured.
            ProgSpeed progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] retBytes = new Byte[4];
            // Pre-filled with 0xFF, so only a command starting with 0xFF matches before the first
            // transmit.
            retBytes[0] = retBytes[1] = retBytes[2] = retBytes[3] = 0xFF;
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("读熔丝高字节失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        // Same 0 result on enable failure as readFuseLowByte.
                        return 0;
                    }
                }
            }
            // Ten-attempt reconnect-and-transmit loop keyed on readFuseHighByteCmd[0] echoing in
            // reply byte 1.
            for (Int32 i = 0; i < 10; i++)
            {
                if (retBytes[1] == cmdAndDataPositionForProg.readFuseHighByteCmd[0])
                {
                    break;
                }
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                progEnable();
                retBytes = progTransmit(cmdAndDataPositionForProg.readFuseHighByteCmd[0], cmdAndDataPositionForProg.readFuseHighByteCmd[1], cmdAndDataPositionForProg.readFuseHighByteCmd[2], cmdAndDataPositionForProg.readFuseHighByteCmd[3]);
            }

            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;

            // fuseHighByteReadPosition picks the value's byte from the last reply.
            return Convert.ToInt32(retBytes[cmdAndDataPositionForProg.fuseHighByteReadPosition]);
        }

        /// <summary>
        /// 读取fuse扩展字节
        /// </summary>
        /// <param name="showError"></param>
        /// <returns></returns>
        public Int32 readFuseExtendedByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg, bool showError)
        {
            processTimer.start();

            // The local speed hides the field, so this read runs at PROG_SPEED_0 and the
            // configured progSpeed is left unchanged.
            ProgSpeed progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] retBytes = new Byte[4];
            retBytes[0] = retBytes[1] = retBytes[2] = retBytes[3] = 0xFF;
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("读熔丝扩展字节失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        // 0 on enable failure, as in the other fuse reads.
                        return 0;
                    }
                }
            }
            // Same loop keyed on readFuseExtendedByteCmd[0]; the tenth reply is returned without
            // an echo check.
            for (int i = 0; i < 10; i++)
            {
                if (retBytes[1] == cmdAndDataPositionForProg.readFuseExtendedByteCmd[0])
                {
                    break;
                }
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                progEnable();
                retBytes = progTransmit(cmdAndDataPositionForProg.readFuseExtendedByteCmd[0], cmdAndDataPositionForProg.readFuseExtendedByteCmd[1], cmdAndDataPositionForProg.readFuseExtendedByteCmd[2], cmdAndDataPositionForProg.readFuseExtendedByteCmd[3]);
            }

            progDisconnect();

            //set the process value to 0,when the operation ended
            processValue = 0;

            // fuseExtendedByteReadPosition picks the byte to return.
            return Convert.ToInt32(retBytes[cmdAndDataPositionForProg.fuseExtendedByteReadPosition]);
        }

        /// <summary>
        /// 写加密字节加密位低
        /// </summary>
        /// <param name="value"></param>
        /// <param name="showError"></param>
        /// <returns></returns>
        public bool writeLockByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg, Int32 value, bool showError)
        {
            processTimer.start();

            // Same forced-speed pattern as getChipId: the field is set to PROG_SPEED_0 and both
            // return paths restore progSpeedTemp.
            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] data = new Byte[4];
            // Pre-filled with 0xFF so the echo test fails on entry unless the command itself
            // starts with 0xFF, 0xFF.
            data[0] = data[1] = data[2] = data[3] = 0xFF;
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("写加密字节失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        progSpeed = progSpeedTemp;
                        return false;
                    }
                }
            }
            // value is stored into the caller's command array at lockByteWritePosition, so the
            // change stays in cmdAndDataPositionForProg after return. Convert.ToByte throws
            // OverflowException for a value outside 0..255.
            cmdAndDataPositionForProg.writeLockByteCmd[cmdAndDataPositionForProg.lockByteWritePosition] = Convert.ToByte(value);
            // Up to ten transmits of the same command without reconnecting, stopping once reply
            // bytes 1 and 2 echo command bytes 0 and 1.
            for (int i = 0; i < 10; i++)
            {
                if (data[1] == cmdAndDataPositionForProg.writeLockByteCmd[0] && data[2] == cmdAndDataPositionForProg.writeLockByteCmd[1])
                {
                    break;
                }
                data = progTransmit(cmdAndDataPositionForProg.writeLockByteCmd[0], cmdAndDataPositionForProg.writeLockByteCmd[1], cmdAndDataPositionForProg.writeLockByteCmd[2], cmdAndDataPositionForProg.writeLockByteCmd[3]);
            }
            progDisconnect();
            progSpeed = progSpeedTemp;

            //set the process value to 0,when the operation ended
            processValue = 0;

            // The same echo test decides the result, made after the session is closed and
            // progSpeed restored.
            if (data[1] == cmdAndDataPositionForProg.writeLockByteCmd[0] && data[2] == cmdAndDataPositionForProg.writeLockByteCmd[1])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 写FUSE低字节
        /// </summary>
        /// <param name="value"></param>
        /// <param name="showError"></param>
        /// <returns></returns>
        public bool writeFuseLowByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg, Int32 value, bool showError)
        {
            processTimer.start();

            // Forced PROG_SPEED_0 on the field, restored on both return paths.
            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] data = new Byte[4];
            data[0] = data[1] = data[2] = data[3] = 0xFF;
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("写熔丝低字节失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        progSpeed = progSpeedTemp;
                        return false;
                    }
                }
            }
            // Writes value into writeFuseLowByteCmd at fuseLowByteWritePosition; the caller's
            // array keeps the change after return.
            cmdAndDataPositionForProg.writeFuseLowByteCmd[cmdAndDataPositionForProg.fuseLowByteWritePosition] = Convert.ToByte(value);
            // Up to ten transmits without reconnecting until reply bytes 1 and 2 echo command
            // bytes 0 and 1.
            for (int i = 0; i < 10; i++)
            {
                if (data[1] == cmdAndDataPositionForProg.writeFuseLowByteCmd[0] && data[2] == cmdAndDataPositionForProg.writeFuseLowByteCmd[1])
                {
                    break;
                }
                data = progTransmit(cmdAndDataPositionForProg.writeFuseLowByteCmd[0], cmdAndDataPositionForProg.writeFuseLowByteCmd[1], cmdAndDataPositionForProg.writeFuseLowByteCmd[2], cmdAndDataPositionForProg.writeFuseLowByteCmd[3]);
            }
            progDisconnect();
            progSpeed = progSpeedTemp;

            //set the process value to 0,when the operation ended
            processValue = 0;

            // true only when the last reply passed that echo test.
            if (data[1] == cmdAndDataPositionForProg.writeFuseLowByteCmd[0] && data[2] == cmdAndDataPositionForProg.writeFuseLowByteCmd[1])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 写FUSE高字节
        /// </summary>
        /// <param name="value"></param>
        /// <param name="showError"></param>
        /// <returns></returns>
        public bool writeFuseHighByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg, Int32 value, bool showError)
        {
            processTimer.start();

            // Same save, force and restore of the progSpeed field as the other writes.
            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] data = new Byte[4];
            data[0] = data[1] = data[2] = data[3] = 0xFF;
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("写熔丝高字节失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        progSpeed = progSpeedTemp;
                        return false;
                    }
                }
            }
            // value goes into writeFuseHighByteCmd at fuseHighByteWritePosition, changing the
            // caller's command array.
            cmdAndDataPositionForProg.writeFuseHighByteCmd[cmdAndDataPositionForProg.fuseHighByteWritePosition] = Convert.ToByte(value);
            // Same ten-transmit echo loop as writeFuseLowByte, with no reconnect between attempts.
            for (int i = 0; i < 10; i++)
            {
                if (data[1] == cmdAndDataPositionForProg.writeFuseHighByteCmd[0] && data[2] == cmdAndDataPositionForProg.writeFuseHighByteCmd[1])
                {
                    break;
                }
                data = progTransmit(cmdAndDataPositionForProg.writeFuseHighByteCmd[0], cmdAndDataPositionForProg.writeFuseHighByteCmd[1], cmdAndDataPositionForProg.writeFuseHighByteCmd[2], cmdAndDataPositionForProg.writeFuseHighByteCmd[3]);
            }
            progDisconnect();
            progSpeed = progSpeedTemp;

            //set the process value to 0,when the operation ended
            processValue = 0;

            // The result repeats the loop's echo test on the last reply.
            if (data[1] == cmdAndDataPositionForProg.writeFuseHighByteCmd[0] && data[2] == cmdAndDataPositionForProg.writeFuseHighByteCmd[1])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 写FUSE拓展字节
        /// </summary>
        /// <param name="value"></param>
        /// <param name="showError"></param>
        /// <returns></returns>
        public bool writeFuseExtendedByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg, Int32 value, bool showError)
        {
            processTimer.start();

            // Field forced to PROG_SPEED_0 and restored before every return.
            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            Byte[] data = new Byte[4];
            data[0] = data[1] = data[2] = data[3] = 0xFF;
            progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
            if (!progEnable())
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                if (!progEnable())
                {
                    progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_AVR);
                    if (!progEnable())
                    {
                        if (showError)
                        {
                            MessageBox.Show("写熔丝扩展字节失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                        }
                        progDisconnect();
                        progSpeed = progSpeedTemp;
                        return false;
                    }
                }
            }
            // value goes into writeFuseExtendedByteCmd at fuseExtendedByteWritePosition, changing
            // the caller's command array; values outside 0..255 throw OverflowException.
            cmdAndDataPositionForProg.writeFuseExtendedByteCmd[cmdAndDataPositionForProg.fuseExtendedByteWritePosition] = Convert.ToByte(value);
            // Up to ten transmits until reply bytes 1 and 2 echo command bytes 0 and 1.
            for (int i = 0; i < 10; i++)
            {
                if (data[1] == cmdAndDataPositionForProg.writeFuseExtendedByteCmd[0] && data[2] == cmdAndDataPositionForProg.writeFuseExtendedByteCmd[1])
                {
                    break;
                }
                data = progTransmit(cmdAndDataPositionForProg.writeFuseExtendedByteCmd[0], cmdAndDataPositionForProg.writeFuseExtendedByteCmd[1], cmdAndDataPositionForProg.writeFuseExtendedByteCmd[2], cmdAndDataPositionForProg.writeFuseExtendedByteCmd[3]);
            }
            progDisconnect();
            progSpeed = progSpeedTemp;

            //set the process value to 0,when the operation ended
            processValue = 0;

            // true only when the last reply echoed the first two command bytes.
            if (data[1] == cmdAndDataPositionForProg.writeFuseExtendedByteCmd[0] && data[2] == cmdAndDataPositionForProg.writeFuseExtendedByteCmd[1])
            {
                return true;
            }
            return false;
        }
    }
}
