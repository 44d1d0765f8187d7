using System;

namespace DrataRo
{
    /// <summary>
    /// 熔丝(或加密)字节中的一位:位号,名称,说明,默认值.
    /// </summary>
    public class FuseBit
    {
        public int bit;
        public string name;
        public string text;
        public bool defaultValue;

        /// <summary>
        /// bit is the decimal bit number text ("0".."7"); defaultValue is "1" for a set bit.
        /// </summary>
        public FuseBit(string bit, string name, string text, string defaultValue)
        {
            this.bit = Convert.ToInt32(bit);
            this.name = name;
            this.text = text;
            this.defaultValue = defaultValue.Trim() == "1";
        }

        public override string ToString()
        {
            return "bit" + bit + ":" + name + ";默认值:" + (defaultValue ? 1 : 0) + ";" + text;
        }
    }

    /// <summary>
    /// 熔丝配置向导表中的一行:所属字节,掩码,值,说明.
    /// </summary>
    public class FuseByteSetElement
    {
        public FuseSetClass fuseClass;
        public int mask;
        public int value;
        public string text;

        /// <summary>
        /// mask and value are hex text, with or without "0x" (for example "0x3F").
        /// </summary>
        public FuseByteSetElement(FuseSetClass fuseClass, string mask, string value, string text)
        {
            this.fuseClass = fuseClass;
            this.mask = Convert.ToInt32(mask, 16);
            this.value = Convert.ToInt32(value, 16);
            this.text = text;
        }

        /// <summary>
        /// The guided list shows the row by its text and tells rows apart by it.
        /// </summary>
        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// RC振荡器校准字:地址,对应频率,读出值.
    /// </summary>
    public class OscCal
    {
        public int address;
        public string speed;
        public int value;

        public OscCal(string addressHex, string speed)
        {
            this.address = Convert.ToInt32(addressHex, 16);
            this.speed = speed;
        }

        public OscCal(string addressHex, string speed, int value)
            : this(addressHex, speed)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return "地址:0x" + address.ToString("X2") + ";频率:" + speed + ";值:0x" + value.ToString("X2");
        }
    }

    /// <summary>
    /// 芯片主类及子类.
    /// </summary>
    public class ChipType
    {
        public int type;
        public int subClass;

        public override string ToString()
        {
            return "芯片主类:" + type + ";芯片子类:" + subClass;
        }
    }

    /// <summary>
    /// 编程器各操作的等待时间(ms).
    /// </summary>
    public class DelayForProg
    {
        public int delayForWriteFLASH;
        public int delayForWriteEEPROM;
        public int delayForWriteFUSE;
        public int delayForWriteLOCK;
        public int delayForERASER;
        public int delayForRESET;

        public override string ToString()
        {
            return "写FLASH延时:" + delayForWriteFLASH + "ms\r\n"
                 + "写EEPROM延时:" + delayForWriteEEPROM + "ms\r\n"
                 + "写熔丝延时:" + delayForWriteFUSE + "ms\r\n"
                 + "写加密字节延时:" + delayForWriteLOCK + "ms\r\n"
                 + "擦除延时:" + delayForERASER + "ms\r\n"
                 + "复位延时:" + delayForRESET + "ms\r\n";
        }
    }

    /// <summary>
    /// 读写熔丝及加密字节的4字节指令,以及数据字节在应答(读)或指令(写)中的位置.
    /// </summary>
    public class CmdAndDataPositionForProg
    {
        public byte[] readFuseLowByteCmd = new byte[4];
        public byte[] readFuseHighByteCmd = new byte[4];
        public byte[] readFuseExtendedByteCmd = new byte[4];
        public byte[] writeFuseLowByteCmd = new byte[4];
        public byte[] writeFuseHighByteCmd = new byte[4];
        public byte[] writeFuseExtendedByteCmd = new byte[4];
        public byte[] readLockByteCmd = new byte[4];
        public byte[] writeLockByteCmd = new byte[4];

        public int fuseLowByteReadPosition;
        public int fuseHighByteReadPosition;
        public int fuseExtendedByteReadPosition;
        public int fuseLowByteWritePosition;
        public int fuseHighByteWritePosition;
        public int fuseExtendedByteWritePosition;
        public int lockByteReadPosition;
        public int lockByteWritePosition;

        public override string ToString()
        {
            return "读熔丝低字节:" + BitConverter.ToString(readFuseLowByteCmd) + ";位置:" + fuseLowByteReadPosition + "\r\n"
                 + "读熔丝高字节:" + BitConverter.ToString(readFuseHighByteCmd) + ";位置:" + fuseHighByteReadPosition + "\r\n"
                 + "读熔丝扩展字节:" + BitConverter.ToString(readFuseExtendedByteCmd) + ";位置:" + fuseExtendedByteReadPosition + "\r\n"
                 + "写熔丝低字节:" + BitConverter.ToString(writeFuseLowByteCmd) + ";位置:" + fuseLowByteWritePosition + "\r\n"
                 + "写熔丝高字节:" + BitConverter.ToString(writeFuseHighByteCmd) + ";位置:" + fuseHighByteWritePosition + "\r\n"
                 + "写熔丝扩展字节:" + BitConverter.ToString(writeFuseExtendedByteCmd) + ";位置:" + fuseExtendedByteWritePosition + "\r\n"
                 + "读加密字节:" + BitConverter.ToString(readLockByteCmd) + ";位置:" + lockByteReadPosition + "\r\n"
                 + "写加密字节:" + BitConverter.ToString(writeLockByteCmd) + ";位置:" + lockByteWritePosition + "\r\n";
        }
    }
}
