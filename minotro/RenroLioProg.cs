using System;

namespace minotro
{
    /// <summary>
    /// USBasp编程器的基本请求(ProgCmd):连接,进入编程模式,发送4字节串行编程指令,断开.
    /// </summary>
    public class RenroLioProg : RenroLioUsbClass
    {
        /// <summary>
        /// 传输超时(ms)
        /// </summary>
        public Int32 transmitDelay = 1000;

        public RenroLioProg(UInt16 VID, UInt16 PID)
            : base(VID, PID)
        {
        }

        public RenroLioProg(UInt16 VID, UInt16 PID, Int32 transmitDelay)
            : base(VID, PID)
        {
            this.transmitDelay = transmitDelay;
        }

        /// <summary>
        /// 连接目标芯片:wValue低字节为速度,高字节为芯片类型(AVR/51)
        /// </summary>
        public void progConnect(ProgSpeed progSpeed, ProgChipType progChipType)
        {
            controlIn((byte)ProgCmd.USBASP_FUNC_CONNECT, (byte)progSpeed, (byte)progChipType, 0, 0, new byte[4], transmitDelay);
        }

        /// <summary>
        /// 进入编程模式
        /// </summary>
        /// <returns>编程器回报0(目标芯片已应答)时返回true</returns>
        public bool progEnable()
        {
            byte[] ret = new byte[1];
            ret[0] = 1;
            controlIn((byte)ProgCmd.USBASP_FUNC_ENABLEPROG, 0, 0, 0, 0, ret, transmitDelay);
            return ret[0] == 0;
        }

        /// <summary>
        /// 发送一条4字节串行编程指令
        /// </summary>
        /// <returns>芯片返回的4个字节</returns>
        public byte[] progTransmit(byte b0, byte b1, byte b2, byte b3)
        {
            byte[] ret = new byte[4];
            controlIn((byte)ProgCmd.USBASP_FUNC_TRANSMIT, b0, b1, b2, b3, ret, transmitDelay);
            return ret;
        }

        public void progDisconnect()
        {
            controlIn((byte)ProgCmd.USBASP_FUNC_DISCONNECT, 0, 0, 0, 0, new byte[4], transmitDelay);
        }
    }
}
