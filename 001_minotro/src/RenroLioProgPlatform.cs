using System;
using System.Windows.Forms;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using System.Management;
using Microsoft.Win32.SafeHandles;

namespace minotro
{
    public partial class RenroLioProgPlatform : Form
    {
        void buttonTestTemp(object sender, EventArgs e)
        {
            int count;
            int val;
            try
            {
                if (progForAVR.deviceIsExist && this.progEnable == true)
                {
                    RenroLioProg testProg = new RenroLioProg(5824, 1500);
                 
                    byte[] val0 = new byte[2];
                    testProg.controlIn(104, 0, 192, 0x00, 0x00, val0, 1000);
                    // Low byte first: bytes {0x34, 0x12} give 0x1234 = 4660. The same two-byte
                    // buffer is reused for every channel.
                    val = val0[1] * 256 + val0[0];
                    labelADCH0.Text = "CH0: " + val;
                    testProg.controlIn(104, 1, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH1.Text = "CH1: " + val;
                    testProg.controlIn(104, 2, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH2.Text = "CH2: " + val;
                    testProg.controlIn(104, 3, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH3.Text = "CH3: " + val;
                    testProg.controlIn(104, 4, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH4.Text = "CH4: " + val;
                    testProg.controlIn(104, 5, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH5.Text = "CH5: " + val;
                    testProg.controlIn(104, 6, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH6.Text = "CH6: " + val;
                    testProg.controlIn(104, 7, 192, 0x00, 0x00, val0, 1000);
                    val = val0[1] * 256 + val0[0];
                    labelADCH7.Text = "CH7: " + val;
                    ////////内部温度传感器监控
                    val = 0;
                    // Channel 8 is sampled 50 times and averaged. The sum stays below 50 × 65535 =
                    // 3,276,750, well within int.
                    for (count = 0; count < 50; count++)
                    {
                        testProg.controlIn(104, 8, 192, 0x00, 0x00, val0, 1000);
                        val += val0[1] * 256 + val0[0];
                    }
                    val /= 50;
                    // Integer scaling: an average of 400 gives 400 × 1078 / 1024 = 421, minus 375
                    // = 46. Results from -20 to 70 inclusive are shown; anything outside reports
                    // sensing as unavailable.
                    if (val * 1078 / 1024 - 375 > 70 || val * 1078 / 1024 - 375 < -20)
                    {
                        this.labelADCH8.Text = "温度感知功能暂未开放";
                    }
                    else
                    {
                        this.labelADCH8.Text = "编程器CPU温度: "+((val * 1078 / 1024 - 375));
                    }
                    // Forces an immediate repaint of the readings.
                    this.groupBox10.Update();
                }
                else
                {
                    // Shares the catch below with read failures, so a USB error mid-read also logs
                    // the no-device message, and labels set before it keep their new values.
                    throw new Exception();
                }
               
            }
            catch
            {
                this.textBox1.AppendText("没有检测到本平台所支持的设备,无法执行环境监控功能." + Environment.NewLine);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
