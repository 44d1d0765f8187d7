using System;
using System.Windows.Forms;

namespace minotro
{
    /// <summary>
    /// AT89S51/52的ISP编程(ProgForAVR的51版):每个公开操作连接,进入编程模式,完成工作,断开并把进度复位为0.
    /// 用AT89S5x串行编程指令的字节模式:使能0xAC 0x53(第4字节回0x69),擦除0xAC 0x80,读/写字节0x20/0x40,
    /// 识别字0x28,读加密位0x24,写加密位0xAC 0xE0-0xE3.
    /// </summary>
    public class ProgFor51 : RenroLioProg
    {
        public const ProgChipType progChipType = ProgChipType.PROG_CHIPTYPE_51;

        public int ProcessValue = 0;
        /// <summary>
        /// 0..100以外的值被丢弃;接受的值触发进度事件,带processTimer的耗时.
        /// </summary>
        public int processValue
        {
            set
            {
                if (value >= 0 && value <= 100)
                {
                    this.ProcessValue = value;
                    if (onProcessValueChangedHandler != null)
                    {
                        onProcessValueChangedHandler(this, new ProcessValueChangeEventArgs(this.ProcessValue, processTimer.consumeTimeInMs));
                    }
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
        public delegate void onProcessValueChanged(object sender, ProcessValueChangeEventArgs e);

        //下载速度
        public ProgSpeed progSpeed = ProgSpeed.PROG_SPEED_0;

        /// <summary>
        /// 每个操作开始时重新计时
        /// </summary>
        public RenroLioTimer processTimer = new RenroLioTimer();

        public ProgFor51(UInt16 VID, UInt16 PID, ProgSpeed progSpeed)
            : base(VID, PID)
        {
            this.progSpeed = progSpeed;
        }

        /// <summary>
        /// 连接并进入编程模式,最多试三次;失败时断开
        /// </summary>
        private bool connectAndEnable()
        {
            for (int i = 0; i < 3; i++)
            {
                progConnect(progSpeed, ProgChipType.PROG_CHIPTYPE_51);
                if (progEnable())
                {
                    return true;
                }
            }
            progDisconnect();
            return false;
        }

        /// <summary>
        /// 读芯片识别字(地址000H,100H,200H)
        /// </summary>
        /// <returns>如"1E:51:06",失败返回""</returns>
        public string getChipId(bool showError)
        {
            processTimer.start();

            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            if (!connectAndEnable())
            {
                if (showError)
                {
                    MessageBox.Show("读芯片识别字失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                }
                progSpeed = progSpeedTemp;
                return "";
            }
            string chipId = "";
            for (byte i = 0; i < 3; i++)
            {
                chipId = chipId + (i == 0 ? "" : ":") + progTransmit(0x28, i, 0x00, 0x00)[3].ToString("X2");
            }
            progDisconnect();
            progSpeed = progSpeedTemp;
            processValue = 0;
            return chipId;
        }

        /// <summary>
        /// 擦除(FLASH与加密位),擦除时间按数据手册等500ms
        /// </summary>
        public bool chipErase(bool showError)
        {
            processTimer.start();

            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            if (!connectAndEnable())
            {
                if (showError)
                {
                    MessageBox.Show("擦除失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高,或选择错目标芯片了.", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                progSpeed = progSpeedTemp;
                return false;
            }
            RenroLioTimer timer = new RenroLioTimer();
            progTransmit(0xAC, 0x80, 0x00, 0x00);
            timer.delayInMs(500);
            progDisconnect();
            progSpeed = progSpeedTemp;
            processValue = 0;
            //51擦除指令无应答字节可判断,进入编程模式成功即算成功
            return true;
        }

        /// <summary>
        /// 查空:逐字节读,遇到非0xFF返回false
        /// </summary>
        public bool emptyCheck(Int32 flashSize, bool showError)
        {
            processTimer.start();

            if (!connectAndEnable())
            {
                if (showError)
                {
                    MessageBox.Show("查空失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片.", "轩微科技提醒您:", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                return false;
            }
            for (Int32 i = 0; i < flashSize; i++)
            {
                if (readByte(i) != 0xFF)
                {
                    progDisconnect();
                    processValue = 0;
                    if (showError)
                    {
                        MessageBox.Show("在地址:" + i.ToString("X6") + "处开始有数据.", "轩微科技提醒您", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
                processValue = i * 100 / flashSize;
            }
            progDisconnect();
            processValue = 0;
            return true;
        }

        private byte readByte(Int32 address)
        {
            return progTransmit(0x20, (byte)(address >> 8), (byte)address, 0x00)[3];
        }

        /// <summary>
        /// 读FLASH,数组长度即读出长度;填充并返回该数组,进入编程模式失败返回null
        /// </summary>
        public byte[] readFlash(byte[] flashData)
        {
            processTimer.start();

            if (!connectAndEnable())
            {
                return null;
            }
            for (Int32 i = 0; i < flashData.Length; i++)
            {
                flashData[i] = readByte(i);
                processValue = i * 100 / flashData.Length;
            }
            processValue = 100;
            progDisconnect();
            processValue = 0;
            return flashData;
        }

        /// <summary>
        /// 写FLASH(字节模式,pageSize不用);0xFF字节跳过,擦除后本就是0xFF
        /// </summary>
        public bool writeFlash(byte[] flashData, Int32 pageSize)
        {
            processTimer.start();

            if (!connectAndEnable())
            {
                return false;
            }
            for (Int32 i = 0; i < flashData.Length; i++)
            {
                if (flashData[i] != 0xFF)
                {
                    progTransmit(0x40, (byte)(i >> 8), (byte)i, flashData[i]);
                }
                processValue = i * 100 / flashData.Length;
            }
            processValue = 100;
            progDisconnect();
            processValue = 0;
            return true;
        }

        /// <summary>
        /// 读出FLASH与flashData逐字节比较
        /// </summary>
        public bool verifyFlash(byte[] flashData, bool showError)
        {
            processTimer.start();

            if (!connectAndEnable())
            {
                if (showError)
                {
                    MessageBox.Show("校验FLASH失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                }
                return false;
            }
            for (Int32 i = 0; i < flashData.Length; i++)
            {
                if (readByte(i) != flashData[i])
                {
                    progDisconnect();
                    processValue = 0;
                    if (showError)
                    {
                        MessageBox.Show("芯片数据与载入数据不一致,错误出在地址为0x" + Convert.ToString(i, 16) + "的字节");
                    }
                    return false;
                }
                processValue = i * 100 / flashData.Length;
            }
            processValue = 100;
            progDisconnect();
            processValue = 0;
            return true;
        }

        /// <summary>
        /// 读加密字节(readLockByteCmd,lockByteReadPosition);位2/3/4为LB1/LB2/LB3,1为已编程
        /// </summary>
        /// <returns>失败返回1000</returns>
        public Int32 readLockByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg)
        {
            processTimer.start();

            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            if (!connectAndEnable())
            {
                progSpeed = progSpeedTemp;
                return 1000;
            }
            Byte[] retBytes = progTransmit(cmdAndDataPositionForProg.readLockByteCmd[0], cmdAndDataPositionForProg.readLockByteCmd[1], cmdAndDataPositionForProg.readLockByteCmd[2], cmdAndDataPositionForProg.readLockByteCmd[3]);
            progDisconnect();
            progSpeed = progSpeedTemp;
            processValue = 0;
            return Convert.ToInt32(retBytes[cmdAndDataPositionForProg.lockByteReadPosition]);
        }

        /// <summary>
        /// 写加密字节:value中为1(编程)的LB1/LB2/LB3(位2/3/4)依次以模式2/3/4写入(writeLockByteCmd第2字节或上1/2/3).
        /// 加密位只能由擦除清除.
        /// </summary>
        public bool writeLockByte(DrataRo.CmdAndDataPositionForProg cmdAndDataPositionForProg, Int32 value, bool showError)
        {
            processTimer.start();

            ProgSpeed progSpeedTemp = progSpeed;
            progSpeed = ProgSpeed.PROG_SPEED_0;
            if (!connectAndEnable())
            {
                if (showError)
                {
                    MessageBox.Show("写加密字节失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高了.");
                }
                progSpeed = progSpeedTemp;
                return false;
            }
            RenroLioTimer timer = new RenroLioTimer();
            for (int mode = 1; mode <= 3; mode++)
            {
                if ((value & (0x02 << mode)) != 0)
                {
                    progTransmit(cmdAndDataPositionForProg.writeLockByteCmd[0], (byte)(cmdAndDataPositionForProg.writeLockByteCmd[1] | mode), cmdAndDataPositionForProg.writeLockByteCmd[2], cmdAndDataPositionForProg.writeLockByteCmd[3]);
                    timer.delayInMs(10);
                }
            }
            progDisconnect();
            progSpeed = progSpeedTemp;
            processValue = 0;
            return true;
        }
    }
}
