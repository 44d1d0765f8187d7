/*
 * Defines the numeric codes for programmer commands, target chip families, link speed levels,
 * operation states and block position flags.
 */
namespace minotro
{
    public enum ProgCmd
    {
        USBASP_FUNC_CONNECT= 1,
        USBASP_FUNC_DISCONNECT = 2,
        USBASP_FUNC_TRANSMIT = 3,
        USBASP_FUNC_READFLASH = 4,
        USBASP_FUNC_ENABLEPROG = 5,
        USBASP_FUNC_WRITEFLASH = 6,
        USBASP_FUNC_READEEPROM = 7,
        USBASP_FUNC_WRITEEEPROM = 8,
        USBASP_FUNC_SETLONGADDRESS = 9
    }
   

    /// <summary>
    /// 芯片类型
    /// </summary>
    public enum ProgChipType
    {
        PROG_CHIPTYPE_AVR =0,
        PROG_CHIPTYPE_51 =1
    }
   /// <summary>
   /// 通讯速度选择
   /// </summary>
    public enum ProgSpeed
    {
        /// <summary>
        /// PROG_SPEED_0 and PROG_SPEED_1 share the value 1, so a stored speed of 1 cannot tell the
        /// two apart.
        /// </summary>
        PROG_SPEED_0 = 1,
        PROG_SPEED_1 = 1,
        PROG_SPEED_2 = 2,
        PROG_SPEED_3 = 3,
        PROG_SPEED_4 = 4,
        PROG_SPEED_5 = 5,
        PROG_SPEED_6 = 6,
        PROG_SPEED_7 = 7
    }
    /// <summary>
    /// 芯片编写状态
    /// </summary>
    public enum ProgState
    {
        PROG_STATE_IDLE=0,
        PROG_STATE_WRITEFLASH=1,
        PROG_STATE_READFLASH=2,
        PROG_STATE_READEEPROM=3,
        PROG_STATE_WRITEEEPROM=4
    }
    public enum ProgBlockFlag
    {
        /// <summary>
        /// FIRST is 1 and LAST is 2, which are distinct bits, so OR-ing them gives 3 with both
        /// flags still testable.
        /// </summary>
        PROG_BLOCKFLAG_FIRST=1,
        PROG_BLOCKFLAG_LAST=2
    }
}
