using System;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DrataRo
{
    /// <summary>
    /// 熔丝编辑框:一个只读文本框,持有所选芯片的熔丝/加密字节配置窗口.
    /// </summary>
    public class FuseEditer : UserControl
    {
        public FuseConfigToolForm fuseConfigToolForm;
        public TextBox textBox1;

        public FuseEditer()
        {
            textBox1 = new TextBox();
            textBox1.ReadOnly = true;
            textBox1.Dock = DockStyle.Fill;
            Controls.Add(textBox1);
            Height = textBox1.Height;
        }

        /// <summary>
        /// 芯片配置文件的XML文本:为该芯片新建一个配置窗口(替换旧窗口).
        /// The form raises onFuseByteOrLockByteChangedHandler on every bit change without a null
        /// check, so this editor listens to it and shows the three fuse bytes; it also shows them once
        /// the new form has loaded, since a chip with no fuse bits raises no change.
        /// </summary>
        public string fileString
        {
            set
            {
                if (fuseConfigToolForm != null) fuseConfigToolForm.Dispose();
                fuseConfigToolForm = new FuseConfigToolForm(XDocument.Parse(value));
                fuseConfigToolForm.onFuseByteOrLockByteChangedHandler += new FuseConfigToolForm.onFuseByteOrLockByteChanged(fuseConfigToolForm_onFuseByteOrLockByteChangedHandler);
                fuseConfigToolForm.Load += new EventHandler(fuseConfigToolForm_onFuseByteOrLockByteChangedHandler);
            }
        }

        private void fuseConfigToolForm_onFuseByteOrLockByteChangedHandler(object sender, EventArgs e)
        {
            text = "0x" + fuseConfigToolForm.fuseLowByteInHexString.ToUpper()
                 + " 0x" + fuseConfigToolForm.fuseHighByteInHexString.ToUpper()
                 + " 0x" + fuseConfigToolForm.fuseExtendedByteInHexString.ToUpper();
        }

        /// <summary>
        /// 显示或隐藏配置窗口的芯片信息页.
        /// </summary>
        public bool ShowChipInfTabpage
        {
            set
            {
                TabControl tabs = fuseConfigToolForm.tabControl1;
                if (!value) tabs.TabPages.Remove(fuseConfigToolForm.chipInf);
                else if (!tabs.TabPages.Contains(fuseConfigToolForm.chipInf)) tabs.TabPages.Add(fuseConfigToolForm.chipInf);
            }
        }

        public string text
        {
            set { textBox1.Text = value; }
        }
    }
}
