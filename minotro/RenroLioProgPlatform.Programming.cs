using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using System.Security.Policy;
using System.Xml.Linq;
using DrataRo;

namespace minotro
{
    public partial class RenroLioProgPlatform : Form
    {
        private void button5_Click_1(object sender, EventArgs e)
        {
            RenroLioTempTest tempTest = new RenroLioTempTest(5824, 1500);
            label22.Text = tempTest.getTemp();

        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            textBox4.Clear();
            textBox4.Enter -= new EventHandler(textBox4_Enter);
        }                        

        private void checkBoxWriteFlash_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxWriteFlash.CheckState == CheckState.Checked)
            {
                checkBoxChipErase.CheckState = CheckState.Checked;
            }
        }

        private void checkBoxWriteEeprom_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxWriteEeprom.CheckState == CheckState.Checked)
            {
                checkBoxChipErase.CheckState = CheckState.Checked;
            }
        }

        private void tabPage4_Enter(object sender, EventArgs e)
        {
        }

        private void checkBoxWriteFuseByte_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxWriteFuseByte.Checked && progChipType == ProgChipType.PROG_CHIPTYPE_AVR)
            {
                checkBoxCheckSingature.Checked = true;
                textBox1.AppendText("一旦使能编程熔丝,便自动使能芯片标识字检查,以防选错芯片造成的芯片锁死." + System.Environment.NewLine);
            }
        }

        private void toolStripLabel2_ForeColorChanged(object sender, EventArgs e)
        {
            if (toolStripLabel2.ForeColor == System.Drawing.Color.Red)
            {
                buttonPortTestAuto.Enabled= false;
            }
            else
            {
                buttonPortTestAuto.Enabled =true;
            }

        }
        #region 芯片级编程控制
        /// <summary>
        /// 编程时钟输出启动,一般用来替代时钟输入口(如外接晶振方式的时钟输入口).
        /// 但实际上,由于51单片机的引脚的驱动能力有限,故普通的51在线编程时,可能会失败,
        /// 请参见其应用手册.
        /// </summary>
        public bool clockOut()
        {

            textBox1.AppendText(">>>>>>编程时钟输出已启动>>>>>>" + "\r\n");
            return true;

            
        }

        /// <summary>
        /// 编程器的芯片擦除,擦除所有内部存储器　,这样做的结果是在编写升级代码时会破坏用户原有的ＭＡＣ ＩＤ
        /// EEPROM代码,从而可能造成无法定位保存在内部EEPROM中的ＭＡＣＩＤ信息.
        /// </summary>
        /// <returns>成功返回true,失败返回false.</returns>
        public bool eraseFlashAndEEPROM()
        {
            textBox1.AppendText(">>>>>>正在芯片擦除>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return eraseFlashAndEEPROM_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return eraseFlashAndEEPROM_51(fuseEditer3); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }

        /// <summary>
        /// 编程器的卡芯片的标识符,即读出芯片的签名标识信息,这也能说明编程器的ISP通路或ISP硬件是好的,
        /// 一般格式为０１Ｈ　９５ Ｈ　８　Ｈ,中间为产商代码,后面为芯片类型,不同的芯片类型不同,具体请
        /// 查芯片手册.
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        public bool checkChipSignature()
        {
            textBox1.AppendText(">>>>>>正在比较识别字>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return checkChipSignature_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return checkChipSignature_51(); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }

        }      
        /// <summary>
        /// 判断芯片是否为空
        /// </summary>
        private bool emptyCheck()
        {
            textBox1.AppendText(">>>>>>正在查空>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return emptyCheck_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return  emptyCheck_51();  } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }
        /// <summary>
        /// 读RC振荡器校准值.这个只有AVR才有此项功能.51是没得.
        /// </summary>
        /// <param name="fuseEditer">对应的FUSE编辑器.</param>
        /// <returns>成功返回真,失败返回假.</returns>
        public bool readOscCal(FuseEditer fuseEditer)
        {
            textBox1.AppendText(">>>>>>正在读取RC振荡器校准值.>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return readOscCal_AVR(fuseEditer); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return readOscCal_51(fuseEditer); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }        
        /// <summary>
        /// 读芯片FLASH格,成功后会将数据填充至本编程器的FLASH Hex编辑框
        /// </summary>
        public bool readFlash()//成功返回真,非成功返回假
        {
            textBox1.AppendText(">>>>>>正在读取FLASH>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return readFlash_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return readFlash_51(); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }
        /// <summary>
        /// 将输入内存流也就是己加载的FLASH模板数据写入FLASH
        /// </summary>
        public bool writeFlash()
        {
            textBox1.AppendText(">>>>>>正在写FLASH>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return  writeFlash_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return writeFlash_51(); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }
        /// <summary>
        /// 读出FLASH,并与编程文件比较,如果不相符,则重新烧写FLASH
        /// </summary>
        /// <returns>成功返回真,非成功返回假</returns>
        public bool verifyFlash(bool reWrite)
        {
            textBox1.AppendText(">>>>>>正在校验FLASH>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return verifyFlash_AVR(reWrite); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return verifyFlash_51(reWrite); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }     

        /// <summary>
        /// 读EEPROM到ＢＯＣＫ
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        public bool readEeprom()//成功返回真,非成功返回假
        {
            
            textBox1.AppendText(">>>>>>正在读EEPROM>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return readEeprom_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return readEeprom_51(); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }
        /// <summary>
        /// 将输入内存流也就是己加载的EEPROM模板数据写入EEPROM
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        public bool writeEeprom()//成功返回真,非成功返回假
        {
            
            textBox1.AppendText(">>>>>>正在写EEPROM>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return writeEeprom_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return  writeEeprom_51(); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }
        /// <summary>
        /// 读出EEPROM,并与编程文件比较,如果不相符,则重新烧写EEPROM
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        public bool verifyEeprom(bool reWrite, bool goOn)
        {
            textBox1.AppendText(">>>>>>正在校验EERPOM>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return verifyEeprom_AVR(reWrite, goOn); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return verifyEeprom_51(reWrite); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }

        }
      
        
        /// <summary>
        /// 读ＬＯＣＫ
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        public bool readLockByte(FuseEditer fuseEditer)//这个方法如果成功则更改FUSEEDITER中的LOCK位,在控件框中体现为CHBX的选择.
        {

            textBox1.AppendText(">>>>>>正在读取加密字节>>>>>>" + "\r\n");
            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return readLockByte_AVR(fuseEditer); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return readLockByte_51(fuseEditer); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }
        /// <summary>
        /// 将当前FUSE编辑器界面所选的配置LOCK字节值写入芯片.可调配置位为a_lock,b_lock...
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        public bool writeLockByte()
        {
            textBox1.AppendText(">>>>>>正在加密>>>>>>" + "\r\n");

            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return writeLockByte_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return writeLockByte_51(); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }
        /// <summary>
        /// 读芯片的FUSE字节,这个方法如果成功会改变FUSE编辑器中的所有FUSE设置值,并因此改变控件上的标记
        /// </summary>
        /// <param name="fuseEditer">FUSE编辑器.</param>
        /// <returns>成功返回真,失败返回假</returns>
        public bool readFuseByte(FuseEditer fuseEditer)//这个方法如果成功则更改FUSEEDITER.  
        {
            textBox1.AppendText(">>>>>>正在读取熔丝配置字节>>>>>>" + "\r\n");

            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return readFuseByte_AVR(fuseEditer); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return readFuseByte_51(fuseEditer); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }

                
        /// <summary>
        /// 将当前FUSE编辑器界面所选的配置FUSE字节值写入芯片.可调配置位见本系统的FUSE编辑器.
        /// 功能可选BODRST\BODRST\FULL-SWING\8Mhz Internal RC + 64s\8M-6MXTAL+4CK/14CK+65ms\Startup时间七种
        /// m48 P的不会进行BODRST与BODRST操作
        /// 另:若硬件EESAVE尚未勾选上,则不进行EESAVE的烧录,若勾选则会进行该操作.默认为勾选.
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        public bool writeFuseByte()
        {
            textBox1.AppendText(">>>>>>正在写熔丝>>>>>>" + "\r\n");

            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return writeFuseByte_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return writeFuseByte_51(); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }

        public bool preWriteFuseByte()
        {
            textBox1.AppendText(">>>>>>正在预写熔丝>>>>>>" + "\r\n");

            switch (progChipType)
            {
                case ProgChipType.PROG_CHIPTYPE_AVR: { return preWriteFuseByte_AVR(); } break;
                case ProgChipType.PROG_CHIPTYPE_51: { return preWriteFuseByte_51(); } break;
                default: { textBox1.AppendText("芯片类型异常,己退出进程!" + System.Environment.NewLine); return false; } break;
            }
        }    


        private void timer1_Tick(object sender, EventArgs e)
        {

            linkLabel1.Visible = true;                     
            linkLabel1.Show();
            linkLabel2.Visible = true;
            linkLabel2.Show();
            renroLioHexFileEditer1.linkLabel1.Visible = true;
            renroLioHexFileEditer1.linkLabel1.Show();
            renroLioHexFileEditer2.linkLabel1.Visible = true;
            renroLioHexFileEditer2.linkLabel1.Show();
            fuseEditer1.fuseConfigToolForm.linkLabel1.Visible = true;
            fuseEditer1.fuseConfigToolForm.linkLabel1.Show();
            fuseEditer3.fuseConfigToolForm.linkLabel1.Visible = true;
            fuseEditer3.fuseConfigToolForm.linkLabel1.Show();
            if (applicationName != RenroLioStringDes.DesDecrypt(applicationNameSelfcheck) )
            {
                System.Windows.Forms.MessageBox.Show(RenroLioStringDes.DesDecrypt(warningInfStr));
                foreach (System.Windows.Forms.Control ctrTemp1 in this.Controls)
                {
                    ctrTemp1.Enabled = false;
                }
            }
            
            if (textBoxRightINF.Text != RenroLioStringDes.DesDecrypt(rightInf))
            {
                System.Windows.Forms.MessageBox.Show(RenroLioStringDes.DesDecrypt(warningInfStr));
                foreach (System.Windows.Forms.Control ctrTemp1 in this.Controls)
                {
                    ctrTemp1.Enabled = false;
                }
            }

            if (linkLabel1.Text != RenroLioStringDes.DesDecrypt(""))
            {
                System.Windows.Forms.MessageBox.Show(RenroLioStringDes.DesDecrypt(warningInfStr));
                foreach (System.Windows.Forms.Control ctrTemp1 in this.Controls)
                {
                    ctrTemp1.Enabled = false;
                }
            }
            if (linkLabel2.Text != RenroLioStringDes.DesDecrypt(""))
            {
                System.Windows.Forms.MessageBox.Show(RenroLioStringDes.DesDecrypt(warningInfStr));
                foreach (System.Windows.Forms.Control ctrTemp1 in this.Controls)
                {
                    ctrTemp1.Enabled = false;
                }
            }
            if (!this.Text.Contains(RenroLioStringDes.DesDecrypt("")))
            {
                System.Windows.Forms.MessageBox.Show(RenroLioStringDes.DesDecrypt(warningInfStr));
                foreach (System.Windows.Forms.Control ctrTemp1 in this.Controls)
                {
                    ctrTemp1.Enabled = false;
                }
            }
            if (fuseEditer1.fuseConfigToolForm.linkLabel1.Text != RenroLioStringDes.DesDecrypt(""))
            {
                System.Windows.Forms.MessageBox.Show(RenroLioStringDes.DesDecrypt(warningInfStr));
                         
            }
            if (fuseEditer3.fuseConfigToolForm.linkLabel1.Text != RenroLioStringDes.DesDecrypt(""))
            {
                System.Windows.Forms.MessageBox.Show(RenroLioStringDes.DesDecrypt(warningInfStr));
                foreach (System.Windows.Forms.Control ctrTemp1 in this.Controls)
                {
                    ctrTemp1.Enabled = false;
                }
            }
            try 
            {
                string strTemp = aLockStr + bLockStr + cLockStr + dLockStr;
                if (strTemp.Contains("...LOCK"+deviceVision+deviceID1+deviceID2+";."))
                {                    
                    lockDevice();//执行设备锁死程序              
                }
                
                if (strTemp.Contains("...NEWVISION4;.") && newVisionShow)
                {
                    newVisionShow = false;
                    textBox1.BackColor = System.Drawing.Color.Yellow;
                    textBox1.AppendText("轩微科技提醒您:软件己有更新版本.请您在信息反馈栏发送消息(包含您的设备版本和ID)进行索取最新版本软件,轩微科技淘宝店客服不进行新版本发放." + System.Environment.NewLine);
                    okBeep();okBeep();
                    textBox1.BackColor = System.Drawing.Color.White;
                }
                if (strTemp.Contains("...NEWVISION_1") && newVisionShow)
                {
                    newVisionShow = false;
                    if (System.DateTime.Now.Year > 2012)
                    {
                        MessageBox.Show("本版本过老,请使用新版本软件,新版本软件已经发布.");
                        System.Threading.Thread.Sleep(20000);
                    }
                }
                Regex reg1 = new Regex(@"...轩微SAD\S+;.");
                if (reg1.Match(strTemp).Success && showAD)
                {                    
                    showAD = false;
                    textBox1.AppendText(reg1.Match(strTemp).ToString().Remove(0,11).Replace(";.","") + System.Environment.NewLine);
                }
               
             }
                catch { }
            }
        
        private void lockDevice() 
        {
            try
            {
                RenroLioProg progTemp = new RenroLioProg(0x16b0, 0x05dc);
                byte[] te = new byte[2];
                progTemp.controlIn(106, 90, 165, 0, 114, te, 1000);
                labelProgVision.Text = "自检失败";
                progSetup();
            }
            catch { }
        }

        private void lockDeviceCmd()
        {
            aLockStr = GetPage("http://lock-a.example/item/lock.html");
            bLockStr= GetPage("http://lock-b.example/lock.html");
            cLockStr = GetPage("http://lock-c.example/lock.html");
            dLockStr = GetPage("http://lock-d.example/lock/lock.html");
        }
        
        private string GetPage(string url)
        {
            try
            {
                HttpWebRequest WebRequestObject = (HttpWebRequest)HttpWebRequest.Create(url);
                WebRequestObject.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0; QQWubi 133; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; CIBA; InfoPath.2)";
                WebRequestObject.Method = "GET";


                HttpWebResponse WebResponse = (HttpWebResponse)WebRequestObject.GetResponse();
                string contentype = WebResponse.Headers["content-type"];
                //text/html; charset=GB2312  
                if (contentype != null && contentype != "")
                {
                    string[] charset = contentype.Split(';');
                    if (charset != null && charset.Length > 1)
                    {
                        contentype = charset[1].Trim();
                        if (contentype.StartsWith("charset=", true, null))
                        {
                            contentype = contentype.Split('=')[1];
                            if (contentype == null || contentype == "")
                            {
                                contentype = "gb2312";
                            }
                        }
                        else
                        {
                            contentype = "gb2312";
                        }
                    }
                    else
                    {
                        contentype = "gb2312";
                    }
                }
                else
                {
                    contentype = "gb2312";
                }
               
                Stream WebStream = WebResponse.GetResponseStream();
                StreamReader Reader = new StreamReader(WebStream, Encoding.GetEncoding(contentype));
                string Content = Reader.ReadToEnd();

                return Content;
            }
            catch (System.Net.WebException)
            {
            }
            return "";
        }

        /// <param name="url">链接URL</param>
        /// <param name="keyword">关键字串</param>
        /// <param name="webBrowser">浏览窗口</param>
        /// <param name="reloadUrl">检测到关键字时是否重新加载URL</param>
        /// <param name="replaceHtmlString">关键字检测不通过时,要替换的字符串</param>
        /// <returns>只能检测网页资源是否可用,可用返true,否则返false.</returns>
        private bool loadWebPageByKeyword(string url, string keyword, WebBrowser webBrowser, bool reloadUrl, string replaceHtmlString)
        {

            try
            {
                HttpWebRequest WebRequestObject = (HttpWebRequest)HttpWebRequest.Create(url);
                WebRequestObject.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0; QQWubi 133; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; CIBA; InfoPath.2)";
                WebRequestObject.Method = "GET";


                HttpWebResponse WebResponse = (HttpWebResponse)WebRequestObject.GetResponse();
                string contentype = WebResponse.Headers["content-type"];
                //text/html; charset=GB2312  
                if (contentype != null && contentype != "")
                {
                    string[] charset = contentype.Split(';');
                    if (charset != null && charset.Length > 1)
                    {
                        contentype = charset[1].Trim();
                        if (contentype.StartsWith("charset=", true, null))
                        {
                            contentype = contentype.Split('=')[1];
                            if (contentype == null || contentype == "")
                            {
                                contentype = "gb2312";
                            }
                        }
                        else
                        {
                            contentype = "gb2312";
                        }
                    }
                    else
                    {
                        contentype = "gb2312";
                    }
                }
                else
                {
                    contentype = "gb2312";
                }
               
                Stream WebStream = WebResponse.GetResponseStream();
                StreamReader Reader = new StreamReader(WebStream, Encoding.GetEncoding(contentype));
                string Content = Reader.ReadToEnd();
                if (Content.Contains(keyword))//说明指定网页可用
                {
                    if (reloadUrl)
                    {
                        webBrowser.DocumentText = "";
                        webBrowser.Url = new Uri(url);
                    }
                    else
                    {
                        webBrowser.DocumentText = Content;
                    }
                    return true;

                }
                else
                {
                    webBrowser.DocumentText = replaceHtmlString;
                }
            }
            catch (System.Net.WebException)
            {
            }
            return false;
        }
       
        #endregion

        #region 51的ISP编程操作
        /// <summary>
        /// 编程器的芯片擦除,擦除所有内部存储器　,这样做的结果是在编写升级代码时会破坏用户原有的ＭＡＣ ＩＤ
        /// EEPROM代码,从而可能造成无法定位保存在内部EEPROM中的ＭＡＣＩＤ信息.
        /// </summary>
        /// <returns>成功返回true,失败返回false.</returns>
        private bool eraseFlashAndEEPROM_51(FuseEditer fuseEditer)
        {
            if (!progFor51.chipErase(false))
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("芯片擦除失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                    "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != System.Windows.Forms.DialogResult.Yes)
                {
                    
                    textBox1.AppendText("擦除失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
                else
                {
                    
                    textBox1.AppendText("擦除失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
            }
            else
            {           
                textBox1.AppendText("擦除成功." + System.Environment.NewLine);
                return true;
            }

        }

        /// <summary>
        /// 编程器的卡芯片的标识符,即读出芯片的签名标识信息,这也能说明编程器的ISP通路或ISP硬件是好的,
        /// 一般格式为０１Ｈ　９５ Ｈ　８　Ｈ,中间为产商代码,后面为芯片类型,不同的芯片类型不同,具体请
        /// 查芯片手册.
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool checkChipSignature_51()
        {
            string chipId = "";

            if ((chipId = progFor51.getChipId(false)).Replace(":", "") != fuseEditer1.fuseConfigToolForm.chip.chipSignature)
            {
                if ((chipId = progFor51.getChipId(false)).Replace(":", "") != fuseEditer1.fuseConfigToolForm.chip.chipSignature)
                {
                    if (chipId == "")
                    {
                        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读芯片识别字失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片.是否继续呢?",
                            "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (answer != System.Windows.Forms.DialogResult.Yes)
                        {
                            
                            textBox1.AppendText("读芯片识别字失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续.\r\n");
                            return false;
                        }
                        else
                        {
                            

                            textBox1.AppendText("读芯片识别字失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续.\r\n");
                            return true;
                        }

                    }
                    else
                    {
                        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读芯片识别字结束,值为:" + chipId+",与选定芯片不一致,是否继续?",
                            "轩微科技提醒您", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        if (answer != System.Windows.Forms.DialogResult.Yes)
                        {
                            
                            textBox1.AppendText("读芯片识别字结束,值为:" + chipId+",与选定芯片不一致,您选择不再继续.\r\n");
                            return false;
                        }
                        else
                        {
                            
                            textBox1.AppendText("读芯片识别字结束,值为:" + chipId+",与选定芯片不一致,您选择继续.\r\n");
                            return true;
                        }
                    }
                }
                else
                {
                   
                    textBox1.AppendText("读芯片识别字结束,值为:" + chipId+",与选定芯片一致.\r\n");
                    return true;
                }

            }
            else
            {
                
                textBox1.AppendText("读芯片识别字结束,值为:" + chipId+",与选定芯片一致.\r\n");
                return true;
            }

        }
        /// <summary>
        /// 判断芯片是否为空
        /// </summary>
        private bool emptyCheck_51()
        {
            if (!progFor51.emptyCheck(fuseEditer1.fuseConfigToolForm.chip.chipFlashSize, false)
                && !progFor51.emptyCheck(fuseEditer1.fuseConfigToolForm.chip.chipFlashSize, true))
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("芯片非空,是否继续?",
                   "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != System.Windows.Forms.DialogResult.Yes)
                {
                   
                    textBox1.AppendText("芯片非空,您选择不再继续.\r\n");
                    return false;
                }
                else
                {
                    
                    textBox1.AppendText("芯片非空,您选择继续.\r\n");
                    return true;
                }


            }
            else
            {
                
                textBox1.AppendText("芯片为空.\r\n");
                return true;
            }

        }
        /// <summary>
        /// 读RC振荡器校准值.这个只有AVR才有此项功能.51是没得.
        /// </summary>
        /// <param name="fuseEditer">对应的FUSE编辑器.</param>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool readOscCal_51(FuseEditer fuseEditer)
        {
            textBox1.AppendText("本芯片无RC振荡器校准参数,故跳过读出\r\n");
            return true;
        }
        /// <summary>
        /// 读芯片FLASH格,成功后会将数据填充至本编程器的FLASH Hex编辑框
        /// </summary>
        private bool readFlash_51()//成功返回真,非成功返回假
        {
            int flashSize = fuseEditer1.fuseConfigToolForm.chip.chipFlashSize;
            byte[] dataBuf = new byte[flashSize];

            //load into hexbox
            if (progFor51.readFlash(dataBuf) != null)
            {
                renroLioHexFileEditer1.hexBox.ByteProvider =
                        new Be.Windows.Forms.DynamicByteProvider(dataBuf);
                textBox1.AppendText("读FLASH结束,结果己装入FLASH编辑器.\r\n");
                return true;
            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读取FLASH失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高!是否继续呢?",
                   "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("读取FLASH失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续" + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("读取FLASH失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续" + System.Environment.NewLine);
                    return false;
                }
            }

        }
        /// <summary>
        /// 将输入内存流也就是己加载的FLASH模板数据写入FLASH
        /// </summary>
        private bool writeFlash_51()
        {
            if (renroLioHexFileEditer1.hexBox.ByteProvider != null)
            {
                if (progFor51.writeFlash((renroLioHexFileEditer1.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), fuseEditer1.fuseConfigToolForm.chip.chipFlashPageSize))
                {
                    
                    textBox1.AppendText("FLASH写入完成.\r\n");
                    return true;
                }
                else
                {
                    System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("写入FLASH失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高.是否继续呢?",
                    "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (answer == System.Windows.Forms.DialogResult.Yes)
                    {
                        
                        textBox1.AppendText("写入FLASH失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                        return true;
                    }
                    else
                    {
                        
                        textBox1.AppendText("写入FLASH失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                        return false;
                    }
                }


            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("您没有载入FLASH数据文件,不能写入,是否继续呢?",
                    "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != System.Windows.Forms.DialogResult.Yes)
                {
                    
                    textBox1.AppendText("FLASH写入失败,原因为您没有加载数据.您选择不再继续.\r\n");
                    return false;
                }
                else
                {
                    
                    textBox1.AppendText("FLASH写入失败,原因为您没有加载数据.您选择继续.\r\n");
                    return true;
                }

            }
        }
        /// <summary>
        /// 读出FLASH,并与编程文件比较,如果不相符,则重写FLASH
        /// </summary>
        /// <returns>成功返回真,非成功返回假</returns>
        private bool verifyFlash_51(bool reWrite)
        {
            if (renroLioHexFileEditer1.hexBox.ByteProvider != null)
            {
                if (progFor51.verifyFlash((renroLioHexFileEditer1.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(),false))
                {
                    textBox1.AppendText("FLASH数据校验通过,无错误发现.\r\n");
                    return true;
                }
                else
                {
                    if (reWrite)
                    {
                        textBox1.AppendText(">>>>>>由于数据校验失常,正在重写FLASH>>>>>>" + "\r\n");
                        progFor51.writeFlash((renroLioHexFileEditer1.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), fuseEditer1.fuseConfigToolForm.chip.chipFlashPageSize);
                        textBox1.AppendText("FLASH重写入完成.\r\n");
                    }
                    if (progFor51.verifyFlash((renroLioHexFileEditer1.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), false))
                    {
                       
                        textBox1.AppendText("FLASH数据校验通过,无错误发现.\r\n");
                        return true;
                    }
                    else
                    {
                        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("FLASH数据校验没通过,是否继续呢?(这也可能是您勾选了输出时钟输出,但又把时钟线接地了或编程速度设置太高所致哦.是否继续呢?)",
                            "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                        {
                            
                            textBox1.AppendText("FLASH数据校验没通过,您选择继续.\r\n");
                            return true;
                        }
                        else
                        {
                            
                            textBox1.AppendText("FLASH数据校验没通过,您选择不继续.\r\n");
                            return false;
                        }
                    }
                }


            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("数据校验无法执行,原因为您未加载模板FLASH数据,是否继续呢?",
                    "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    
                    textBox1.AppendText("数据校验无法执行,原因为您未加载模板FLASH数据,您选择继续.\r\n");
                    return true;
                }
                else
                {
                   
                    textBox1.AppendText("数据校验无法执行,原因为您未加载模板FLASH数据,您选择不继续.\r\n");
                    return false;
                }
            }
        }
        
        /// <summary>
        /// 读EEPROM到ＢＯＣＫ
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        private bool readEeprom_51()//成功返回真,非成功返回假
        {
            textBox1.AppendText("此芯片无EEPROM存储器.故忽略读EEPROM操作.\r\n");
            return true;
        }
        /// <summary>
        /// 将输入内存流也就是己加载的EEPROM模板数据写入EEPROM
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        private bool writeEeprom_51()//成功返回真,非成功返回假
        {
            textBox1.AppendText("此芯片无EEPROM存储器.故忽略写EEPROM操作.\r\n");
            return true;

        }
        /// <summary>
        /// 读出EEPROM,并与编程文件比较,如果不相符,则重新烧写EEPROM
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool verifyEeprom_51(bool reWrite)
        {
            textBox1.AppendText("此芯片无EEPROM存储器.故忽略校验EEPROM操作.\r\n");
            return true;
        }
                
        /// <summary>
        /// 读ＬＯＣＫ
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        private bool readLockByte_51(FuseEditer fuseEditer)//这个方法如果成功则更改FUSEEDITER中的LOCK位,在控件框中体现为CHBX的选择.
        {
            int lockByte = progFor51.readLockByte(fuseEditer.fuseConfigToolForm.chip.cmdAndDataPositionForProg);
            if (lockByte == 1000)
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    
                    textBox1.AppendText("读加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    
                    textBox1.AppendText("读加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
            }
            else
            {
                fuseEditer.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.LOCK_BYTE_SET_ELEMENT, Convert.ToByte(lockByte));
                
                textBox1.AppendText("读加密字节结束.\r\n");
                return true;
            }

        }
        /// <summary>
        /// 将当前FUSE编辑器界面所选的配置LOCK字节值写入芯片.
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool writeLockByte_51()
        {
            if (!progFor51.writeLockByte(fuseEditer1.fuseConfigToolForm.chip.cmdAndDataPositionForProg, fuseEditer1.fuseConfigToolForm.LockByte, false))
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("写加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("写加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("写加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
            }
            else
            {
                textBox1.AppendText("写加密字节结束.\r\n");
                return true;
            }
        }
        /// <summary>
        /// 读芯片的FUSE字节.51没有熔丝字节,故跳过.
        /// </summary>
        /// <param name="fuseEditer">FUSE编辑器.</param>
        /// <returns>成功返回真,失败返回假</returns>
        private bool readFuseByte_51(FuseEditer fuseEditer)
        {
            textBox1.AppendText("本芯片无熔丝配置字节,故跳过读出\r\n");
            return true;
        }
        /// <summary>
        /// 写芯片的FUSE字节.51没有熔丝字节,故跳过.
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool writeFuseByte_51()
        {
            textBox1.AppendText("本芯片无熔丝配置字节,故跳过写入\r\n");
            return true;
        }
        /// <summary>
        /// 预写芯片的FUSE字节.51没有熔丝字节,故跳过.
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool preWriteFuseByte_51()
        {
            textBox1.AppendText("本芯片无熔丝配置字节,故跳过预写入\r\n");
            return true;
        }
        #endregion

        #region AVR的ISP编程操作
        /// <summary>
        /// 编程器的芯片擦除,擦除FLASH与EEPROM.
        /// </summary>
        /// <returns>成功返回true,失败返回false.</returns>
        private bool eraseFlashAndEEPROM_AVR()
        {
            if (!progForAVR.chipErase(false))
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("芯片擦除失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                    "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("擦除失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
                else
                {
                    textBox1.AppendText("擦除失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
            }
            else
            {
                textBox1.AppendText("擦除成功." + System.Environment.NewLine);
                return true;
            }
        }

        /// <summary>
        /// 读出芯片的标识字并与选定芯片比较.
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool checkChipSignature_AVR()
        {
            string chipId = "";

            if ((chipId = progForAVR.getChipId(false)).Replace(":", "") != fuseEditer1.fuseConfigToolForm.chip.chipSignature)
            {
                if ((chipId = progForAVR.getChipId(false)).Replace(":", "") != fuseEditer1.fuseConfigToolForm.chip.chipSignature)
                {
                    if (chipId == "")
                    {
                        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读芯片识别字失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片.是否继续呢?",
                            "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (answer != System.Windows.Forms.DialogResult.Yes)
                        {
                            textBox1.AppendText("读芯片识别字失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续.\r\n");
                            return false;
                        }
                        else
                        {
                            textBox1.AppendText("读芯片识别字失败,原因为编程器对进入编程模式失败.问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续.\r\n");
                            return true;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读芯片识别字结束,值为:" + chipId + ",与选定芯片不一致,是否继续?",
                            "轩微科技提醒您", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        if (answer != System.Windows.Forms.DialogResult.Yes)
                        {
                            textBox1.AppendText("读芯片识别字结束,值为:" + chipId + ",与选定芯片不一致,您选择不再继续.\r\n");
                            return false;
                        }
                        else
                        {
                            textBox1.AppendText("读芯片识别字结束,值为:" + chipId + ",与选定芯片不一致,您选择继续.\r\n");
                            return true;
                        }
                    }
                }
                else
                {
                    textBox1.AppendText("读芯片识别字结束,值为:" + chipId + ",与选定芯片一致.\r\n");
                    return true;
                }
            }
            else
            {
                textBox1.AppendText("读芯片识别字结束,值为:" + chipId + ",与选定芯片一致.\r\n");
                return true;
            }
        }
        /// <summary>
        /// 判断芯片是否为空
        /// </summary>
        private bool emptyCheck_AVR()
        {
            if (!progForAVR.emptyCheck(fuseEditer1.fuseConfigToolForm.chip.chipFlashSize, false)
                && !progForAVR.emptyCheck(fuseEditer1.fuseConfigToolForm.chip.chipFlashSize, true))
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("芯片非空,是否继续?",
                   "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("芯片非空,您选择不再继续.\r\n");
                    return false;
                }
                else
                {
                    textBox1.AppendText("芯片非空,您选择继续.\r\n");
                    return true;
                }
            }
            else
            {
                textBox1.AppendText("芯片为空.\r\n");
                return true;
            }
        }
        /// <summary>
        /// 读RC振荡器校准值,结果填入FUSE编辑器.
        /// </summary>
        /// <param name="fuseEditer">对应的FUSE编辑器.</param>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool readOscCal_AVR(FuseEditer fuseEditer)
        {
            List<OscCal> oscCalList = progForAVR.readOscCal(fuseEditer.fuseConfigToolForm.chip.chipOscCal);
            if (oscCalList == null)
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读RC振荡器校准值失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("读RC振荡器校准值失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("读RC振荡器校准值失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
            }
            else
            {
                fuseEditer.fuseConfigToolForm.setOscCalInChipValueFromOscCalList(oscCalList);
                textBox1.AppendText("读RC振荡器校准值结束.\r\n");
                return true;
            }
        }
        /// <summary>
        /// 读芯片FLASH格,成功后会将数据填充至本编程器的FLASH Hex编辑框
        /// </summary>
        private bool readFlash_AVR()//成功返回真,非成功返回假
        {
            int flashSize = fuseEditer1.fuseConfigToolForm.chip.chipFlashSize;
            byte[] dataBuf = new byte[flashSize];

            //load into hexbox
            if (progForAVR.readFlash(ref dataBuf) != null)
            {
                renroLioHexFileEditer1.hexBox.ByteProvider =
                        new Be.Windows.Forms.DynamicByteProvider(dataBuf);
                textBox1.AppendText("读FLASH结束,结果己装入FLASH编辑器.\r\n");
                return true;
            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读取FLASH失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高!是否继续呢?",
                   "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("读取FLASH失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续" + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("读取FLASH失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续" + System.Environment.NewLine);
                    return false;
                }
            }
        }
        /// <summary>
        /// 将输入内存流也就是己加载的FLASH模板数据写入FLASH
        /// </summary>
        private bool writeFlash_AVR()
        {
            if (renroLioHexFileEditer1.hexBox.ByteProvider != null)
            {
                if (progForAVR.writeFlash((renroLioHexFileEditer1.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), fuseEditer1.fuseConfigToolForm.chip.chipFlashPageSize))
                {
                    textBox1.AppendText("FLASH写入完成.\r\n");
                    return true;
                }
                else
                {
                    System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("写入FLASH失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高.是否继续呢?",
                    "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (answer == System.Windows.Forms.DialogResult.Yes)
                    {
                        textBox1.AppendText("写入FLASH失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                        return true;
                    }
                    else
                    {
                        textBox1.AppendText("写入FLASH失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                        return false;
                    }
                }
            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("您没有载入FLASH数据文件,不能写入,是否继续呢?",
                    "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("FLASH写入失败,原因为您没有加载数据.您选择不再继续.\r\n");
                    return false;
                }
                else
                {
                    textBox1.AppendText("FLASH写入失败,原因为您没有加载数据.您选择继续.\r\n");
                    return true;
                }
            }
        }
        /// <summary>
        /// 读出FLASH,并与编程文件比较,如果不相符,则重写FLASH
        /// </summary>
        /// <returns>成功返回真,非成功返回假</returns>
        private bool verifyFlash_AVR(bool reWrite)
        {
            if (renroLioHexFileEditer1.hexBox.ByteProvider != null)
            {
                if (progForAVR.verifyFlash((renroLioHexFileEditer1.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), false))
                {
                    textBox1.AppendText("FLASH数据校验通过,无错误发现.\r\n");
                    return true;
                }
                else
                {
                    if (reWrite)
                    {
                        textBox1.AppendText(">>>>>>由于数据校验失常,正在重写FLASH>>>>>>" + "\r\n");
                        progForAVR.writeFlash((renroLioHexFileEditer1.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), fuseEditer1.fuseConfigToolForm.chip.chipFlashPageSize);
                        textBox1.AppendText("FLASH重写入完成.\r\n");
                    }
                    if (progForAVR.verifyFlash((renroLioHexFileEditer1.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), false))
                    {
                        textBox1.AppendText("FLASH数据校验通过,无错误发现.\r\n");
                        return true;
                    }
                    else
                    {
                        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("FLASH数据校验没通过,是否继续呢?(这也可能是您勾选了输出时钟输出,但又把时钟线接地了或编程速度设置太高所致哦.是否继续呢?)",
                            "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                        {
                            textBox1.AppendText("FLASH数据校验没通过,您选择继续.\r\n");
                            return true;
                        }
                        else
                        {
                            textBox1.AppendText("FLASH数据校验没通过,您选择不继续.\r\n");
                            return false;
                        }
                    }
                }
            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("数据校验无法执行,原因为您未加载模板FLASH数据,是否继续呢?",
                    "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("数据校验无法执行,原因为您未加载模板FLASH数据,您选择继续.\r\n");
                    return true;
                }
                else
                {
                    textBox1.AppendText("数据校验无法执行,原因为您未加载模板FLASH数据,您选择不继续.\r\n");
                    return false;
                }
            }
        }

        /// <summary>
        /// 读EEPROM,成功后会将数据填充至本编程器的EEPROM Hex编辑框
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        private bool readEeprom_AVR()//成功返回真,非成功返回假
        {
            int eepromSize = fuseEditer1.fuseConfigToolForm.chip.chipEepromSize;
            byte[] dataBuf = new byte[eepromSize];

            if (progForAVR.readEeprom(dataBuf) != null)
            {
                renroLioHexFileEditer2.hexBox.ByteProvider =
                        new Be.Windows.Forms.DynamicByteProvider(dataBuf);
                textBox1.AppendText("读EEPROM结束,结果己装入EEPROM编辑器.\r\n");
                return true;
            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读取EEPROM失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高!是否继续呢?",
                   "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("读取EEPROM失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续" + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("读取EEPROM失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续" + System.Environment.NewLine);
                    return false;
                }
            }
        }
        /// <summary>
        /// 将输入内存流也就是己加载的EEPROM模板数据写入EEPROM
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        private bool writeEeprom_AVR()//成功返回真,非成功返回假
        {
            if (renroLioHexFileEditer2.hexBox.ByteProvider != null)
            {
                if (progForAVR.writeEeprom((renroLioHexFileEditer2.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), fuseEditer1.fuseConfigToolForm.chip.chipEepromPageSize))
                {
                    textBox1.AppendText("EEPROM写入完成.\r\n");
                    return true;
                }
                else
                {
                    System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("写入EEPROM失败,编程器对进入编程模式失败.\r\n问题出在目标板上,或编程速度设置过高.是否继续呢?",
                    "轩微科技提醒您:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (answer == System.Windows.Forms.DialogResult.Yes)
                    {
                        textBox1.AppendText("写入EEPROM失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                        return true;
                    }
                    else
                    {
                        textBox1.AppendText("写入EEPROM失败,原因为编程器进入编程模式失败," + "问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                        return false;
                    }
                }
            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("您没有载入EEPROM数据文件,不能写入,是否继续呢?",
                    "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answer != System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("EEPROM写入失败,原因为您没有加载数据.您选择不再继续.\r\n");
                    return false;
                }
                else
                {
                    textBox1.AppendText("EEPROM写入失败,原因为您没有加载数据.您选择继续.\r\n");
                    return true;
                }
            }
        }
        /// <summary>
        /// 读出EEPROM,并与编程文件比较,如果不相符,则重新烧写EEPROM
        /// </summary>
        /// <param name="reWrite">不相符时是否重写.</param>
        /// <param name="goOn">仍不相符时是否询问继续;否则直接返回假.</param>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool verifyEeprom_AVR(bool reWrite, bool goOn)
        {
            if (renroLioHexFileEditer2.hexBox.ByteProvider != null)
            {
                if (progForAVR.verifyEeprom((renroLioHexFileEditer2.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray()))
                {
                    textBox1.AppendText("EEPROM数据校验通过,无错误发现.\r\n");
                    return true;
                }
                else
                {
                    if (reWrite)
                    {
                        textBox1.AppendText(">>>>>>由于数据校验失常,正在重写EEPROM>>>>>>" + "\r\n");
                        progForAVR.writeEeprom((renroLioHexFileEditer2.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray(), fuseEditer1.fuseConfigToolForm.chip.chipEepromPageSize);
                        textBox1.AppendText("EEPROM重写入完成.\r\n");
                    }
                    if (progForAVR.verifyEeprom((renroLioHexFileEditer2.hexBox.ByteProvider as Be.Windows.Forms.DynamicByteProvider).Bytes.ToArray()))
                    {
                        textBox1.AppendText("EEPROM数据校验通过,无错误发现.\r\n");
                        return true;
                    }
                    else if (goOn)
                    {
                        System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("EEPROM数据校验没通过,是否继续呢?",
                            "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                        {
                            textBox1.AppendText("EEPROM数据校验没通过,您选择继续.\r\n");
                            return true;
                        }
                        else
                        {
                            textBox1.AppendText("EEPROM数据校验没通过,您选择不继续.\r\n");
                            return false;
                        }
                    }
                    else
                    {
                        textBox1.AppendText("EEPROM数据校验没通过.\r\n");
                        return false;
                    }
                }
            }
            else
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("数据校验无法执行,原因为您未加载模板EEPROM数据,是否继续呢?",
                    "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("数据校验无法执行,原因为您未加载模板EEPROM数据,您选择继续.\r\n");
                    return true;
                }
                else
                {
                    textBox1.AppendText("数据校验无法执行,原因为您未加载模板EEPROM数据,您选择不继续.\r\n");
                    return false;
                }
            }
        }

        /// <summary>
        /// 读ＬＯＣＫ
        /// </summary>
        /// <returns>成功返回真,失败返回假</returns>
        private bool readLockByte_AVR(FuseEditer fuseEditer)//这个方法如果成功则更改FUSEEDITER中的LOCK位,在控件框中体现为CHBX的选择.
        {
            int lockByte = progForAVR.readLockByte(fuseEditer.fuseConfigToolForm.chip.cmdAndDataPositionForProg);
            if (lockByte == 1000)
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("读加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("读加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("读加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
            }
            else
            {
                fuseEditer.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.LOCK_BYTE_SET_ELEMENT, Convert.ToByte(lockByte));
                textBox1.AppendText("读加密字节结束.\r\n");
                return true;
            }
        }
        /// <summary>
        /// 将FUSE编辑器fuseEditer1所选的LOCK字节值写入芯片.
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool writeLockByte_AVR()
        {
            if (!progForAVR.writeLockByte(fuseEditer1.fuseConfigToolForm.chip.cmdAndDataPositionForProg, fuseEditer1.fuseConfigToolForm.LockByte, false))
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("写加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("写加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("写加密字节失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
            }
            else
            {
                textBox1.AppendText("写加密字节结束.\r\n");
                return true;
            }
        }
        /// <summary>
        /// 读芯片的FUSE字节(低,高,扩展,芯片有几个读几个)到FUSE编辑器.
        /// 进入编程模式失败时由progForAVR提示.
        /// </summary>
        /// <param name="fuseEditer">FUSE编辑器.</param>
        /// <returns>成功返回真,失败返回假</returns>
        private bool readFuseByte_AVR(FuseEditer fuseEditer)
        {
            ChipInf chip = fuseEditer.fuseConfigToolForm.chip;
            fuseEditer.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT, Convert.ToByte(progForAVR.readFuseLowByte(chip.cmdAndDataPositionForProg, true)));
            if (chip.fuseHighByte.Count > 0)
            {
                fuseEditer.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, Convert.ToByte(progForAVR.readFuseHighByte(chip.cmdAndDataPositionForProg, true)));
            }
            if (chip.fuseExtendedByte.Count > 0)
            {
                fuseEditer.fuseConfigToolForm.setFuseValueFromByte(FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT, Convert.ToByte(progForAVR.readFuseExtendedByte(chip.cmdAndDataPositionForProg, true)));
            }
            textBox1.AppendText("读熔丝配置字节结束.\r\n");
            return true;
        }
        /// <summary>
        /// 将FUSE编辑器fuseEditer1所选的FUSE字节值写入芯片(低字节,芯片有高/扩展字节时也写).
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool writeFuseByte_AVR()
        {
            ChipInf chip = fuseEditer1.fuseConfigToolForm.chip;
            bool ok = progForAVR.writeFuseLowByte(chip.cmdAndDataPositionForProg, fuseEditer1.fuseConfigToolForm.fuseLowByte, false);
            if (ok && chip.fuseHighByte.Count > 0)
            {
                ok = progForAVR.writeFuseHighByte(chip.cmdAndDataPositionForProg, fuseEditer1.fuseConfigToolForm.fuseHighByte, false);
            }
            if (ok && chip.fuseExtendedByte.Count > 0)
            {
                ok = progForAVR.writeFuseExtendedByte(chip.cmdAndDataPositionForProg, fuseEditer1.fuseConfigToolForm.fuseExtendByte, false);
            }
            if (!ok)
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("写熔丝失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("写熔丝失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("写熔丝失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
            }
            else
            {
                textBox1.AppendText("写熔丝结束.\r\n");
                return true;
            }
        }
        /// <summary>
        /// 将预写熔丝编辑器fuseEditer3所选的FUSE字节值写入芯片(低字节,芯片有高/扩展字节时也写).
        /// </summary>
        /// <returns>成功返回真,失败返回假.</returns>
        private bool preWriteFuseByte_AVR()
        {
            ChipInf chip = fuseEditer3.fuseConfigToolForm.chip;
            bool ok = progForAVR.writeFuseLowByte(chip.cmdAndDataPositionForProg, fuseEditer3.fuseConfigToolForm.fuseLowByte, false);
            if (ok && chip.fuseHighByte.Count > 0)
            {
                ok = progForAVR.writeFuseHighByte(chip.cmdAndDataPositionForProg, fuseEditer3.fuseConfigToolForm.fuseHighByte, false);
            }
            if (ok && chip.fuseExtendedByte.Count > 0)
            {
                ok = progForAVR.writeFuseExtendedByte(chip.cmdAndDataPositionForProg, fuseEditer3.fuseConfigToolForm.fuseExtendByte, false);
            }
            if (!ok)
            {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show("预写熔丝失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,是否继续呢?",
                "轩微科技提醒您:", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (answer == System.Windows.Forms.DialogResult.Yes)
                {
                    textBox1.AppendText("预写熔丝失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择继续." + System.Environment.NewLine);
                    return true;
                }
                else
                {
                    textBox1.AppendText("预写熔丝失败了,原因为编程器进入编程模式失败,问题出在目标板上,或编程速度设置过高,或选择错了目标芯片,您选择不再继续." + System.Environment.NewLine);
                    return false;
                }
            }
            else
            {
                textBox1.AppendText("预写熔丝结束.\r\n");
                return true;
            }
        }
        #endregion
    }
}
