/*
 * Defines event data carrying a progress value with a time in milliseconds, and a temperature
 * reader built on a USB device class that opens the device on construction. getTemp issues two
 * control-in transfers with a timer call between them and formats the two returned bytes as text.
 */
using System;

namespace minotro
{
    public class ProcessValueChangeEventArgs : EventArgs
    {
        public int processValue;
        public double timeInMs;

        public ProcessValueChangeEventArgs(int processValue, double timeInMs)
        {
            this.processValue = processValue;
            this.timeInMs = timeInMs;
        }
    }

    class RenroLioTempTest : RenroLioUsbClass
    {
        public int transmitDelay = 1000;

        public RenroLioTempTest(UInt16 VID, UInt16 PID)
            : base(VID, PID)
        {
            openDevice();
        }

        public string getTemp()
        {
            if (this.deviceIsExist)
            {
                byte[] buffer = new byte[2];
                this.controlIn(0x6B, 1, 0, 0, 0, buffer, 1000);
                minotro.RenroLioTimer timer = new minotro.RenroLioTimer();
                timer.delayInMs(1000L);
                this.controlIn(0x6C, 0, 0, 0, 0, buffer, this.transmitDelay);
                // Each byte prints as a plain decimal with no padding, so bytes 23 and 5 give
                // "23.5".
                return (Convert.ToString(buffer[0]) + "." + Convert.ToString(buffer[1]));
            }
            else
            {
                return "轩微科技提醒您:此平台没有检测到测温器支持设备的存在.";
            }
        }
    }
}
