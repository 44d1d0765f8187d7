/*
 * Shows a chip's four configuration bytes (fuse low, high and extended, plus the lock byte) both
 * as 32 bit check boxes and as a list of named bit-field options, and keeps the two views in step.
 * ChipInf, parsed from the XML document, supplies bit names, defaults, option lists and
 * calibration slots. The bytes themselves live only in the check boxes and are rebuilt from them
 * on every read, so Load must fill the check-box lists before any byte is read. A bit toggle
 * refreshes the display and the option list and raises onFuseByteOrLockByteChangedHandler. A click
 * in the list rewrites the masked bits and then the display, and two bool keys stop these two
 * paths from re-entering each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using minotro;

namespace DrataRo
{
    public class FuseConfigToolForm : Form
    {
        /// <summary>
        /// While true, a bit-box change refreshes the binary and hex display and the option list.
        /// updateFuseByteAndLockByteValueFromCheckListBox clears it while it rewrites up to eight
        /// boxes, so the refresh runs once at its end rather than once for every bit written.
        /// </summary>
        bool fuseLockStateChangedKey = true;
        /// <summary>
        /// While true, checkedListBox1_ItemCheck applies the option-group rules. It is cleared
        /// whenever code calls SetItemChecked itself, because each such call raises ItemCheck again
        /// and would otherwise re-enter the group logic and rewrite the bytes.
        /// </summary>
        bool checkedListBox1_ItemCheckKey = true;

        /// <summary>
        /// Kept so that chipInf_Enter can parse a fresh ChipInf each time the information tab is
        /// entered.
        /// </summary>
        XDocument configXml; //XML CONFIG FILE OBJECT.
        public ChipInf chip; //芯片类，操作解析后的芯片配置.

        //进行组的定义后，可以自动到FUSEBYTE及LOCKBYTE中修改值并刷新界面.
        public List<CheckBox> fuseLowByteCheckBoxList = new List<CheckBox>();
        public List<CheckBox> fuseHighByteCheckBoxList = new List<CheckBox>();
        public List<CheckBox> fuseExtendByteCheckBoxList = new List<CheckBox>();
        public List<CheckBox> fuseLockByteCheckBoxList = new List<CheckBox>();

        /// <summary>
        /// Four calibration slots. windowStart indexes them by OscCal.address and
        /// setOscCalInChipValueFromOscCalList by position in its list, so both must stay within 0
        /// to 3.
        /// </summary>
        public List<Label> labelOscCal = new List<Label>();
        public List<TextBox> textBoxOscCal = new List<TextBox>();
        /// <summary>
        /// Parses the chip before the controls are built; the controls' handlers only run after
        /// InitializeComponent, and by then chip is ready.
        /// </summary>
        public FuseConfigToolForm(XDocument configDocument)
        {
            configXml = configDocument;
            chip = new ChipInf(configXml);
            InitializeComponent();
        }
        /// <summary>
        /// Builds neither chip nor any control; chipConfig has to be called afterwards to do both.
        /// </summary>
        public FuseConfigToolForm()
        {
        }
        /// <summary>
        /// Does the same work as the document constructor, for an instance created with the
        /// parameterless one.
        /// </summary>
        public void chipConfig(XDocument configDocument)
        {
            configXml = configDocument;
            chip = new ChipInf(configXml);
            InitializeComponent();
        }
        /// <summary>
        /// Builds an MSB-first binary string. The list holds bit 0 to bit 7 and each box is
        /// prepended, so bit 7 ends up leftmost: with only bit 0 and bit 6 checked the result is
        /// 01000001. Before Load fills the list the string is empty.
        /// </summary>
        public string fuseLowByteString
        {
            get
            {
                string tmp = "";
                foreach (CheckBox item in fuseLowByteCheckBoxList)
                {
                    if (item.Checked) tmp = 1 + tmp;
                    else tmp = 0 + tmp;
                }
                return tmp;
            }
        }
        /// <summary>
        /// Same MSB-first construction as fuseLowByteString, for the high-byte boxes.
        /// </summary>
        public string fuseHighByteString
        {
            get
            {
                string tmp = "";
                foreach (CheckBox item in fuseHighByteCheckBoxList)
                {
                    if (item.Checked) tmp = 1 + tmp;
                    else tmp = 0 + tmp;
                }
                return tmp;
            }
        }
        /// <summary>
        /// Same MSB-first construction, for the extended-byte boxes.
        /// </summary>
        public string fuseExtendByteString
        {
            get
            {
                string tmp = "";
                foreach (CheckBox item in fuseExtendByteCheckBoxList)
                {
                    if (item.Checked) tmp = 1 + tmp;
                    else tmp = 0 + tmp;
                }
                return tmp;
            }
        }
        /// <summary>
        /// Same MSB-first construction, for the lock-byte boxes.
        /// </summary>
        public string fuseLockByteString
        {
            get
            {
                string tmp = "";
                foreach (CheckBox item in fuseLockByteCheckBoxList)
                {
                    if (item.Checked) tmp = 1 + tmp;
                    else tmp = 0 + tmp;
                }
                return tmp;
            }
        }
        /// <summary>
        /// Parses the binary string in base 2, so 01000001 becomes 0x41. The value is recomputed
        /// from the boxes on every read and is never stored.
        /// </summary>
        public byte fuseLowByte
        {
            get
            {
                return Convert.ToByte(fuseLowByteString, 2);
            }
        }
        /// <summary>
        /// Same base-2 parse of the high-byte string.
        /// </summary>
        public byte fuseHighByte
        {
            get
            {
                return Convert.ToByte(fuseHighByteString, 2);
            }
        }
        /// <summary>
        /// Same base-2 parse of the extended-byte string.
        /// </summary>
        public byte fuseExtendByte
        {
            get
            {
                return Convert.ToByte(fuseExtendByteString, 2);
            }
        }
        /// <summary>
        /// Same base-2 parse of the lock-byte string.
        /// </summary>
        public byte LockByte
        {
            get
            {
                return Convert.ToByte(fuseLockByteString, 2);
            }
        }
        /// <summary>
        /// Pads to two digits, because Convert.ToString(byte, 16) drops a leading zero: 0x05 gives
        /// 05 and 0xE2 gives e2. Callers upper-case the result.
        /// </summary>
        public string fuseLowByteInHexString
        {
            get
            {
                if (fuseLowByte < 0x10) return "0" + Convert.ToString(fuseLowByte, 16);
                return Convert.ToString(fuseLowByte, 16);
            }
        }
        /// <summary>
        /// Same two-digit padding, for the high byte.
        /// </summary>
        public string fuseHighByteInHexString
        {
            get
            {
                if (fuseHighByte < 0x10) return "0" + Convert.ToString(fuseHighByte, 16);
                return Convert.ToString(fuseHighByte, 16);
            }
        }

        /// <summary>
        /// Same two-digit padding, for the extended byte.
        /// </summary>
        public string fuseExtendedByteInHexString
        {
            get
            {
                if (fuseExtendByte < 0x10) return "0" + Convert.ToString(fuseExtendByte, 16);
                return Convert.ToString(fuseExtendByte, 16);
            }
        }
        /// <summary>
        /// Same two-digit padding, for the lock byte.
        /// </summary>
        public string fuseLockByteInHexString
        {
            get
            {
                if (LockByte < 0x10) return "0" + Convert.ToString(LockByte, 16);
                return Convert.ToString(LockByte, 16);
            }
        }
        public delegate void onFuseByteOrLockByteChanged(object sender, EventArgs e);
        /// <summary>
        /// Raised from fuseLockStateChanged after every bit-box change, whether it came from a
        /// click, a default button, a list option or setFuseValueFromByte. Rewriting a whole byte
        /// can therefore raise it up to eight times.
        /// </summary>
        public event onFuseByteOrLockByteChanged onFuseByteOrLockByteChangedHandler;

        //窗口启动事件.
        private void FuseConfigToolForm_Load(object sender, EventArgs e)
        {
            // Showing the dialog again runs Load again; the lists and the bytes set so far stay.
            if (fuseLowByteCheckBoxList.Count > 0) return;
            //将FUSEBIT置入LIST,以便用GROUP的方式进行状态界面的循环刷新.
            fuseLowByteCheckBoxList.Add(fuseLowByteBit0);
            // Each list is filled bit 0 first, so a list index equals the bit number.
            // setFuseValueFromByte, windowStart and the string properties all rely on that order.
            fuseLowByteCheckBoxList.Add(fuseLowByteBit1);
            fuseLowByteCheckBoxList.Add(fuseLowByteBit2);
            fuseLowByteCheckBoxList.Add(fuseLowByteBit3);
            fuseLowByteCheckBoxList.Add(fuseLowByteBit4);
            fuseLowByteCheckBoxList.Add(fuseLowByteBit5);
            fuseLowByteCheckBoxList.Add(fuseLowByteBit6);
            fuseLowByteCheckBoxList.Add(fuseLowByteBit7);
            fuseHighByteCheckBoxList.Add(fuseHighByteBit0);
            fuseHighByteCheckBoxList.Add(fuseHighByteBit1);
            fuseHighByteCheckBoxList.Add(fuseHighByteBit2);
            fuseHighByteCheckBoxList.Add(fuseHighByteBit3);
            fuseHighByteCheckBoxList.Add(fuseHighByteBit4);
            fuseHighByteCheckBoxList.Add(fuseHighByteBit5);
            fuseHighByteCheckBoxList.Add(fuseHighByteBit6);
            fuseHighByteCheckBoxList.Add(fuseHighByteBit7);
            fuseExtendByteCheckBoxList.Add(fuseExtendByteBit0);
            fuseExtendByteCheckBoxList.Add(fuseExtendByteBit1);
            fuseExtendByteCheckBoxList.Add(fuseExtendByteBit2);
            fuseExtendByteCheckBoxList.Add(fuseExtendByteBit3);
            fuseExtendByteCheckBoxList.Add(fuseExtendByteBit4);
            fuseExtendByteCheckBoxList.Add(fuseExtendByteBit5);
            fuseExtendByteCheckBoxList.Add(fuseExtendByteBit6);
            fuseExtendByteCheckBoxList.Add(fuseExtendByteBit7);
            fuseLockByteCheckBoxList.Add(fuseLockByteBit0);
            fuseLockByteCheckBoxList.Add(fuseLockByteBit1);
            fuseLockByteCheckBoxList.Add(fuseLockByteBit2);
            fuseLockByteCheckBoxList.Add(fuseLockByteBit3);
            fuseLockByteCheckBoxList.Add(fuseLockByteBit4);
            fuseLockByteCheckBoxList.Add(fuseLockByteBit5);
            fuseLockByteCheckBoxList.Add(fuseLockByteBit6);
            fuseLockByteCheckBoxList.Add(fuseLockByteBit7);
            // OSC calibration slots in address order 0 to 3.
            labelOscCal.Add(labelOscCal00);
            labelOscCal.Add(labelOscCal01);
            labelOscCal.Add(labelOscCal02);
            labelOscCal.Add(labelOscCal03);
            textBoxOscCal.Add(textBoxOscCal00);
            textBoxOscCal.Add(textBoxOscCal01);
            textBoxOscCal.Add(textBoxOscCal02);
            textBoxOscCal.Add(textBoxOscCal03);
            // At this point these show the initial all-checked state. windowStart then applies the
            // chip defaults, and each resulting bit change rewrites these boxes and the hex labels
            // through fuseLockStateChanged.
            fuseLowByteTextBox.Text = fuseLowByteString;
            fuseHighByteTextBox.Text = fuseHighByteString;
            fuseExtendedByteTextBox.Text = fuseExtendByteString;
            fuseLockByteTextBox.Text = fuseLockByteString;
            // Must come after the lists are filled, since windowStart indexes them by bit number.
            windowStart();
        }
        //Mono's ShowDialog also disables this form when it was shown before (chip selection shows it once); a shown dialog must take clicks.
        private void FuseConfigToolForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible) Enabled = true;
        }
        /// <summary>
        /// Rewrites all four binary text boxes and all four hex labels from the current check
        /// boxes; it does not touch the option list.
        /// </summary>
        private void updateFuseValueAndLockValueShowInBinStringAndHexString()
        {
            fuseLowByteTextBox.Text = fuseLowByteString;
            fuseHighByteTextBox.Text = fuseHighByteString;
            fuseExtendedByteTextBox.Text = fuseExtendByteString;
            fuseLockByteTextBox.Text = fuseLockByteString;
            fuseLowByteLabel.Text = fuseLowByteInHexString.ToUpper();
            fuseHighByteLabel.Text = fuseHighByteInHexString.ToUpper();
            fuseExtendedByteLabel.Text = fuseExtendedByteInHexString.ToUpper();
            fuseLockByteLabel.Text = fuseLockByteInHexString.ToUpper();
        }
        /// <summary>
        /// CheckedChanged handler shared by all 32 bit boxes. The display and the option list are
        /// refreshed only while fuseLockStateChangedKey is set. When a list option rewrites the
        /// byte the key is clear, and that method refreshes the display itself. The event is raised
        /// in both cases.
        /// </summary>
        private void fuseLockStateChanged(object sender, EventArgs e)
        {
            if (fuseLockStateChangedKey)
            {
                updateFuseValueAndLockValueShowInBinStringAndHexString();
                updateFuseByteAndLockByteValueFromCheckBoxList();
            }
            onFuseByteOrLockByteChangedHandler(sender,e);
        }

        /// <summary>
        /// Refills checkedListBox1 with the chip's options in the order extended, high, low, lock,
        /// then checks each option that matches the current bytes. Clearing first makes a repeated
        /// call replace the items rather than append to them.
        /// </summary>
        public void updateFuseByteAndLockByteNavigateList()
        {
            checkedListBox1.Items.Clear();
            foreach (FuseByteSetElement item in chip.fuseExtendedByteSetList)
            {
                checkedListBox1.Items.Add(item);
            }
            foreach (FuseByteSetElement item in chip.fuseHighByteSetList)
            {
                checkedListBox1.Items.Add(item);
            }
            foreach (FuseByteSetElement item in chip.fuseLowByteSetList)
            {
                checkedListBox1.Items.Add(item);
            }
            foreach (FuseByteSetElement item in chip.lockByteSetList)
            {
                checkedListBox1.Items.Add(item);
            }
            updateFuseByteAndLockByteValueFromCheckBoxList();
        }
        /// <summary>
        /// Applies the chip description to the bit boxes. Each FuseBit sets the default state and
        /// caption of box number item.bit, which must lie in 0 to 7. Every state change fires
        /// fuseLockStateChanged, so the display follows the defaults. Boxes whose bit is not
        /// described keep their initial checked state.
        /// </summary>
        private void windowStart()
        {
            foreach (FuseBit item in chip.fuseLowByte)
            {
                fuseLowByteCheckBoxList[item.bit].Checked = item.defaultValue;
                fuseLowByteCheckBoxList[item.bit].Text = item.name;
            }
            foreach (FuseBit item in chip.fuseHighByte)
            {
                fuseHighByteCheckBoxList[item.bit].Checked = item.defaultValue;
                fuseHighByteCheckBoxList[item.bit].Text = item.name;
            }

            foreach (FuseBit item in chip.fuseExtendedByte)
            {
                fuseExtendByteCheckBoxList[item.bit].Checked = item.defaultValue;
                fuseExtendByteCheckBoxList[item.bit].Text = item.name;
            }

            foreach (FuseBit item in chip.lockByte)
            {
                fuseLockByteCheckBoxList[item.bit].Checked = item.defaultValue;
                fuseLockByteCheckBoxList[item.bit].Text = item.name;
            }

            // Only the caption is set here; the value boxes stay empty until
            // setOscCalInChipValueFromOscCalList fills them.
            foreach (OscCal item in chip.chipOscCal)
            {
                labelOscCal[item.address].Text = item.speed;
            }

            // A box is disabled only when its caption is exactly NULL, as set from the chip
            // description. The comparison is case-sensitive, so the initial caption Null/此位无效 does
            // not count.
            foreach (CheckBox item in fuseLowByteCheckBoxList)
            {
                if (item.Text == "NULL") item.Enabled = false;
            }
            foreach (CheckBox item in fuseHighByteCheckBoxList)
            {
                if (item.Text == "NULL") item.Enabled = false;
            }
            foreach (CheckBox item in fuseExtendByteCheckBoxList)
            {
                if (item.Text == "NULL") item.Enabled = false;
            }
            foreach (CheckBox item in fuseLockByteCheckBoxList)
            {
                if (item.Text == "NULL") item.Enabled = false;
            }
            // Disabling a label only greys its text; the matching value text box is left as it is.
            foreach (Label item in labelOscCal)
            {
                if (item.Text == "NULL") item.Enabled = false;
            }
            // Built last, so the initial check marks match the defaults just applied.
            updateFuseByteAndLockByteNavigateList();
        }
        /// <summary>
        /// Fills the calibration slots in list order, not by address, so the list must hold at most
        /// four entries. Each value is written as high nibble then low nibble in hex: 0xA5 gives A5
        /// and 0x0B gives 0B, keeping the leading zero that a single conversion would drop.
        /// </summary>
        public void setOscCalInChipValueFromOscCalList(List<OscCal> oscCalList)
        {
            int i = 0;
            foreach (var item in oscCalList)
            {
                labelOscCal[i].Text = item.speed;
                textBoxOscCal[i++].Text = (Convert.ToString(item.value >> 4, 16) + Convert.ToString(item.value & 0x0F, 16)).ToUpper();
            }
        }
        /// <summary>
        /// Sets box i to bit i of value for the byte chosen by fuseSetClass; any other class
        /// changes nothing. With 0x62, bits 1, 5 and 6 end up checked and all others cleared. Each
        /// box that changes raises fuseLockStateChanged.
        /// </summary>
        public void setFuseValueFromByte(FuseSetClass fuseSetClass, byte value)
        {
            if (fuseSetClass == FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT)
            {
                for (int i = 0; i < 8; i++)
                {
                    fuseLowByteCheckBoxList[i].Checked = ((value >> i) & 1) > 0;
                }
            }
            if (fuseSetClass == FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT)
            {
                for (int i = 0; i < 8; i++)
                {
                    fuseHighByteCheckBoxList[i].Checked = ((value >> i) & 1) > 0;
                }
            }
            if (fuseSetClass == FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT)
            {
                for (int i = 0; i < 8; i++)
                {
                    fuseExtendByteCheckBoxList[i].Checked = ((value >> i) & 1) > 0;
                }
            }
            if (fuseSetClass == FuseSetClass.LOCK_BYTE_SET_ELEMENT)
            {
                for (int i = 0; i < 8; i++)
                {
                    fuseLockByteCheckBoxList[i].Checked = ((value >> i) & 1) > 0;
                }
            }
        }
        /// <summary>
        /// Restores the defaults and captions of the low, high and extended bytes only; the lock
        /// byte has its own button. Only the bits the chip describes are touched, and each change
        /// refreshes the display and the option list through fuseLockStateChanged.
        /// </summary>
        private void fuseToDefaultButton_Click(object sender, EventArgs e)//熔丝恢复默认按钮.
        {
            foreach (FuseBit item in chip.fuseLowByte)
            {
                fuseLowByteCheckBoxList[item.bit].Checked = item.defaultValue;
                fuseLowByteCheckBoxList[item.bit].Text = item.name;
            }
            foreach (FuseBit item in chip.fuseHighByte)
            {
                fuseHighByteCheckBoxList[item.bit].Checked = item.defaultValue;
                fuseHighByteCheckBoxList[item.bit].Text = item.name;
            }

            foreach (FuseBit item in chip.fuseExtendedByte)
            {
                fuseExtendByteCheckBoxList[item.bit].Checked = item.defaultValue;
                fuseExtendByteCheckBoxList[item.bit].Text = item.name;
            }
        }
        /// <summary>
        /// Same reset as fuseToDefaultButton_Click, for the lock byte alone.
        /// </summary>
        private void lockToDefaultButton_Click(object sender, EventArgs e)
        {
            foreach (FuseBit item in chip.lockByte)
            {
                fuseLockByteCheckBoxList[item.bit].Checked = item.defaultValue;
                fuseLockByteCheckBoxList[item.bit].Text = item.name;
            }
        }
        /// <summary>
        /// Turns one option click into new bits for that option's byte. Per-bit refresh is
        /// suppressed while setFuseValueFromByte rewrites the boxes, and the display is refreshed
        /// once at the end. The option list is not re-synced here; the clicked item takes
        /// e.NewValue when the ItemCheck handler returns.
        /// </summary>
        private void updateFuseByteAndLockByteValueFromCheckListBox(ItemCheckEventArgs e)
        {
            fuseLockStateChangedKey = false;
            int value = 0xff;
            FuseByteSetElement checkStateChangedItem = (checkedListBox1.Items[e.Index] as FuseByteSetElement);

            // Checking an option clears its mask bits and writes its value into them. Example: low
            // byte 0x62, mask 0x0F and value 0x01 give 0x62 & ~0x0F = 0x60, then 0x61.
            if (e.NewValue == CheckState.Checked)//打勾了.
            {
                if (checkStateChangedItem.fuseClass == FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT)
                {
                    value = fuseLowByte;
                    value &= ~checkStateChangedItem.mask;
                    value |= checkStateChangedItem.value;
                    // The & 0xff keeps Convert.ToByte within range even if the option value
                    // carries bits above bit 7.
                    setFuseValueFromByte(checkStateChangedItem.fuseClass, Convert.ToByte(value & 0xff));
                }
                if (checkStateChangedItem.fuseClass == FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT)
                {
                    value = fuseHighByte;
                    value &= ~checkStateChangedItem.mask;
                    value |= checkStateChangedItem.value;
                    setFuseValueFromByte(checkStateChangedItem.fuseClass, Convert.ToByte(value & 0xff));
                }
                if (checkStateChangedItem.fuseClass == FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT)
                {
                    value = fuseExtendByte;
                    value &= ~checkStateChangedItem.mask;
                    value |= checkStateChangedItem.value;
                    setFuseValueFromByte(checkStateChangedItem.fuseClass, Convert.ToByte(value & 0xff));
                }
                if (checkStateChangedItem.fuseClass == FuseSetClass.LOCK_BYTE_SET_ELEMENT)
                {
                    value = LockByte;
                    value &= ~checkStateChangedItem.mask;
                    value |= checkStateChangedItem.value;
                    setFuseValueFromByte(checkStateChangedItem.fuseClass, Convert.ToByte(value & 0xff));
                }
            }
            // Unchecking acts only on single-bit options and flips that one bit; for a multi-bit
            // option the byte stays as it was. Example: mask 0x80 on 0x61 gives 0xE1.
            // checkedListBox1_ItemCheck lets an unchecked state through only for groups that have
            // a single option.
            if (e.NewValue == CheckState.Unchecked)//取消打勾.
            {
                if (checkStateChangedItem.mask == 0x01 || checkStateChangedItem.mask == 0x02 || checkStateChangedItem.mask == 0x04 || checkStateChangedItem.mask == 0x08 ||
                    checkStateChangedItem.mask == 0x10 || checkStateChangedItem.mask == 0x20 || checkStateChangedItem.mask == 0x40 || checkStateChangedItem.mask == 0x80)
                {
                    if (checkStateChangedItem.fuseClass == FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT)
                    {
                        value = fuseLowByte;
                        value ^= checkStateChangedItem.mask;
                        setFuseValueFromByte(checkStateChangedItem.fuseClass, Convert.ToByte(value & 0xff));
                    }
                    if (checkStateChangedItem.fuseClass == FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT)
                    {
                        value = fuseHighByte;
                        value ^= checkStateChangedItem.mask;
                        setFuseValueFromByte(checkStateChangedItem.fuseClass, Convert.ToByte(value & 0xff));
                    }
                    if (checkStateChangedItem.fuseClass == FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT)
                    {
                        value = fuseExtendByte;
                        value ^= checkStateChangedItem.mask;
                        setFuseValueFromByte(checkStateChangedItem.fuseClass, Convert.ToByte(value & 0xff));
                    }
                    if (checkStateChangedItem.fuseClass == FuseSetClass.LOCK_BYTE_SET_ELEMENT)
                    {
                        value = LockByte;
                        value ^= checkStateChangedItem.mask;
                        setFuseValueFromByte(checkStateChangedItem.fuseClass, Convert.ToByte(value & 0xff));
                    }
                }
            }
            // The refresh happens once here because fuseLockStateChanged skipped it for every bit
            // written above.
            updateFuseValueAndLockValueShowInBinStringAndHexString();
            fuseLockStateChangedKey = true;
        }
        /// <summary>
        /// Re-derives the option check marks from the current bytes: an option is checked when its
        /// masked bits equal its value. Example: high byte 0xD9, mask 0x07 and value 0x01 give 0xD9
        /// &amp; 0x07 = 0x01, so the option is checked. Options in different groups are judged
        /// independently.
        /// </summary>
        public void updateFuseByteAndLockByteValueFromCheckBoxList()//初始进入本窗口时执行本函数.
        {
            // Cleared so the SetItemChecked calls below do not run the option rules in
            // checkedListBox1_ItemCheck.
            checkedListBox1_ItemCheckKey = false;
            // The indices are copied with ToList because unchecking changes CheckedIndices during
            // the loop.
            foreach (int checkedIndex in checkedListBox1.CheckedIndices.Cast<int>().ToList())
            {
                checkedListBox1.SetItemChecked(checkedIndex, false);
            }
            int i;
            FuseByteSetElement listItem;
            for (i = 0; i < checkedListBox1.Items.Count; i++)
            {
                listItem = (checkedListBox1.Items[i] as FuseByteSetElement);
                if ((listItem.fuseClass == FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT) && ((fuseLowByte & listItem.mask) == listItem.value))
                    checkedListBox1.SetItemChecked(i, true);
                if ((listItem.fuseClass == FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT) && ((fuseHighByte & listItem.mask) == listItem.value))
                    checkedListBox1.SetItemChecked(i, true);
                if ((listItem.fuseClass == FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT) && ((fuseExtendByte & listItem.mask) == listItem.value))
                    checkedListBox1.SetItemChecked(i, true);
                if ((listItem.fuseClass == FuseSetClass.LOCK_BYTE_SET_ELEMENT) && ((LockByte & listItem.mask) == listItem.value))
                    checkedListBox1.SetItemChecked(i, true);
            }
            checkedListBox1_ItemCheckKey = true;
        }
        /// <summary>
        /// Enforces option-group rules on a user click. A group is the set of options with the same
        /// byte class and mask, and options within it are told apart by their ToString text. In a
        /// group of several options they behave like radio buttons: checking one unchecks the
        /// others, and the checked one cannot be unchecked. A single-option group, such as one flag
        /// bit, toggles freely.
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (checkedListBox1_ItemCheckKey)
            {
                // Cleared first because SetItemChecked below raises ItemCheck again, and those
                // nested calls must pass straight through.
                checkedListBox1_ItemCheckKey = false;
                // Set when the clicked option's group holds any option with different text.
                bool groupHasOtherOption = false;
                foreach (FuseByteSetElement item in checkedListBox1.Items)
                {
                    if ((item.fuseClass == (checkedListBox1.Items[e.Index] as FuseByteSetElement).fuseClass) &&
                        (item.mask == (checkedListBox1.Items[e.Index] as FuseByteSetElement).mask) &&
                        (item.ToString() != (checkedListBox1.Items[e.Index] as FuseByteSetElement).ToString()))
                    {
                        groupHasOtherOption = true;
                    }
                }
                // ItemCheck fires before the state changes, so CheckedIndices still shows the old
                // state. The clicked item appears here only when it is being unchecked.
                foreach (int checkedIndex in checkedListBox1.CheckedIndices.Cast<int>().ToList())
                {
                    if ((checkedListBox1.Items[checkedIndex] as FuseByteSetElement).fuseClass == (checkedListBox1.Items[e.Index] as FuseByteSetElement).fuseClass &&
                        (checkedListBox1.Items[checkedIndex] as FuseByteSetElement).mask == (checkedListBox1.Items[e.Index] as FuseByteSetElement).mask)
                    {
                        if ((checkedListBox1.Items[checkedIndex] as FuseByteSetElement).ToString() != (checkedListBox1.Items[e.Index] as FuseByteSetElement).ToString())
                        {
                            // Unchecking a sibling raises ItemCheck, which returns at once while
                            // the key is clear. The bytes are rewritten only from the clicked
                            // option below.
                            checkedListBox1.SetItemChecked(checkedIndex, false);
                        }
                        else
                        {
                            // groupHasOtherOption is true here only when the group has another
                            // option. In that case the user is trying to uncheck the current
                            // choice, and it stays checked.
                            if (groupHasOtherOption) e.NewValue = CheckState.Checked;
                        }
                    }
                }
                // Runs with the final NewValue, so a refused uncheck re-applies the option's own
                // value and leaves the byte unchanged.
                updateFuseByteAndLockByteValueFromCheckListBox(e);

                checkedListBox1_ItemCheckKey = true;
            }
        }
        /// <summary>
        /// Rebuilds the read-only description each time the tab is entered, from a ChipInf parsed
        /// anew from configXml. The local chip shadows the field, and the text lists the described
        /// defaults rather than the current check boxes.
        /// </summary>
        private void chipInf_Enter(object sender, EventArgs e)
        {
            ChipInf chip = new ChipInf(configXml);

            textBoxChipInf.Clear();
            textBoxChipInf.AppendText("芯片名:" + chip.chipName + System.Environment.NewLine);
            textBoxChipInf.AppendText("芯片最高速度:" + chip.chipHighSpeed + System.Environment.NewLine);
            textBoxChipInf.AppendText("芯片标识字:" + chip.chipSignature + System.Environment.NewLine);
            textBoxChipInf.AppendText("芯片主类:" + chip.chipType.type + ";芯片子类:" + chip.chipType.subClass + System.Environment.NewLine);
            textBoxChipInf.AppendText("****************************************************************************************************************\r\n");
            textBoxChipInf.AppendText("芯片时钟校正值:\r\n");
            foreach (OscCal item in chip.chipOscCal)
            {
                // Each entry is written through its ToString.
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("****************************************************************************************************************\r\n");
            textBoxChipInf.AppendText("芯片FLASH容量:" + chip.chipFlashSize + "字节\r\n");
            textBoxChipInf.AppendText("芯片EEPROM容量:" + chip.chipEepromSize + "字节\r\n");
            textBoxChipInf.AppendText("芯片FlashPageSize:" + chip.chipFlashPageSize + "字节\r\n");
            textBoxChipInf.AppendText("芯片EepromPageSize:" + chip.chipEepromPageSize + "字节\r\n");
            textBoxChipInf.AppendText("****************************************************************************************************************\r\n");
            textBoxChipInf.AppendText("熔丝位低字节\r\n");
            foreach (FuseBit item in chip.fuseLowByte)
            {
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("熔丝位高字节\r\n");
            foreach (FuseBit item in chip.fuseHighByte)
            {
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("熔丝位扩展字节\r\n");
            foreach (FuseBit item in chip.fuseExtendedByte)
            {
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("加密字节\r\n");
            foreach (FuseBit item in chip.lockByte)
            {
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("****************************************************************************************************************\r\n");
            textBoxChipInf.AppendText("熔丝低字节配置表\r\n");
            foreach (FuseByteSetElement item in chip.fuseLowByteSetList)
            {
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("熔丝高字节配置表\r\n");
            foreach (FuseByteSetElement item in chip.fuseHighByteSetList)
            {
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("熔丝扩展字节配置表\r\n");
            foreach (FuseByteSetElement item in chip.fuseExtendedByteSetList)
            {
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("加密字节配置表\r\n");
            foreach (FuseByteSetElement item in chip.lockByteSetList)
            {
                textBoxChipInf.AppendText(item + System.Environment.NewLine);
            }
            textBoxChipInf.AppendText("****************************************************************************************************************\r\n");
            // The two programming descriptions are appended as their ToString output.
            textBoxChipInf.AppendText(chip.delayForProg.ToString());
            textBoxChipInf.AppendText("****************************************************************************************************************\r\n");
            textBoxChipInf.AppendText(chip.cmdAndDataPositionForProg.ToString());
        }
        /// <summary>
        /// Starts an external process whose argument is decrypted at run time. Any exception from
        /// the start, such as a missing program, is swallowed, so the click then does nothing.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("IEXPLORE.EXE", RenroLioStringDes.DesDecrypt("SMU2DHQsVVRKGZi3Yb0rzXYqjNupBEMLc6R/nteeBTg="));
             }
            catch//找不到IE
            {
            }
        }

        /// <summary>
        /// Shown every time the bit-map tab is entered, for every chip whose name does not contain
        /// at89s in any letter case.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            if (!chip.chipName.ToLower().Contains("at89s"))
            {
                MessageBox.Show("本窗口配置时打勾的位为置1,除非您确信您完全有能力驾驭熔丝的完整影响,否则请不要使用此配置模式.以免芯片被锁死.锁死后的AVR芯片是无法用本编程器进行解锁的,您只能购买高压编程器进行解锁!"
                + System.Environment.NewLine + "The configuration of the window, the bit which is checked set to 1, unless you are sure you are fully capable to manage the complete impact of the fuse, otherwise please do not use this configuration, so as not to lock chip,if the chip is locked, you can only buy high-voltage programming to unlock!",
                "Information:",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            }
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void buttonReadClockCalibratedValue_Click(object sender, EventArgs e)
        {
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container that owns the tooltip, then lets the base form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs, the 32 bit boxes (all checked, each wired to
        /// fuseLockStateChanged), the OSC slots and the byte displays, and wires Load and
        /// VisibleChanged. Each CheckedChanged handler is attached after Checked is set, so
        /// building the form raises no bit events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuseConfigToolForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxOscCal03 = new System.Windows.Forms.TextBox();
            this.labelOscCal03 = new System.Windows.Forms.Label();
            this.textBoxOscCal02 = new System.Windows.Forms.TextBox();
            this.labelOscCal02 = new System.Windows.Forms.Label();
            this.textBoxOscCal01 = new System.Windows.Forms.TextBox();
            this.labelOscCal01 = new System.Windows.Forms.Label();
            this.textBoxOscCal00 = new System.Windows.Forms.TextBox();
            this.labelOscCal00 = new System.Windows.Forms.Label();
            this.buttonReadClockCalibratedValue = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.fuseHighByteBit0 = new System.Windows.Forms.CheckBox();
            this.fuseHighByteBit1 = new System.Windows.Forms.CheckBox();
            this.fuseHighByteBit2 = new System.Windows.Forms.CheckBox();
            this.fuseHighByteBit3 = new System.Windows.Forms.CheckBox();
            this.fuseHighByteBit4 = new System.Windows.Forms.CheckBox();
            this.fuseHighByteBit5 = new System.Windows.Forms.CheckBox();
            this.fuseHighByteBit6 = new System.Windows.Forms.CheckBox();
            this.fuseHighByteBit7 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.fuseLockByteBit0 = new System.Windows.Forms.CheckBox();
            this.fuseLockByteBit1 = new System.Windows.Forms.CheckBox();
            this.fuseLockByteBit2 = new System.Windows.Forms.CheckBox();
            this.fuseLockByteBit3 = new System.Windows.Forms.CheckBox();
            this.fuseLockByteBit4 = new System.Windows.Forms.CheckBox();
            this.fuseLockByteBit5 = new System.Windows.Forms.CheckBox();
            this.fuseLockByteBit6 = new System.Windows.Forms.CheckBox();
            this.fuseLockByteBit7 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.fuseExtendByteBit0 = new System.Windows.Forms.CheckBox();
            this.fuseExtendByteBit1 = new System.Windows.Forms.CheckBox();
            this.fuseExtendByteBit2 = new System.Windows.Forms.CheckBox();
            this.fuseExtendByteBit3 = new System.Windows.Forms.CheckBox();
            this.fuseExtendByteBit4 = new System.Windows.Forms.CheckBox();
            this.fuseExtendByteBit5 = new System.Windows.Forms.CheckBox();
            this.fuseExtendByteBit6 = new System.Windows.Forms.CheckBox();
            this.fuseExtendByteBit7 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fuseLowByteBit0 = new System.Windows.Forms.CheckBox();
            this.fuseLowByteBit1 = new System.Windows.Forms.CheckBox();
            this.fuseLowByteBit2 = new System.Windows.Forms.CheckBox();
            this.fuseLowByteBit3 = new System.Windows.Forms.CheckBox();
            this.fuseLowByteBit4 = new System.Windows.Forms.CheckBox();
            this.fuseLowByteBit5 = new System.Windows.Forms.CheckBox();
            this.fuseLowByteBit6 = new System.Windows.Forms.CheckBox();
            this.fuseLowByteBit7 = new System.Windows.Forms.CheckBox();
            this.chipInf = new System.Windows.Forms.TabPage();
            this.textBoxChipInf = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonWriteFuse = new System.Windows.Forms.Button();
            this.fuseToDefaultButton = new System.Windows.Forms.Button();
            this.buttonReadFuse = new System.Windows.Forms.Button();
            this.fuseExtendedByteTextBox = new System.Windows.Forms.TextBox();
            this.fuseHighByteTextBox = new System.Windows.Forms.TextBox();
            this.fuseLowByteTextBox = new System.Windows.Forms.TextBox();
            this.fuseExtendedByteLabel = new System.Windows.Forms.Label();
            this.fuseHighByteLabel = new System.Windows.Forms.Label();
            this.fuseLowByteLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.fuseLockByteTextBox = new System.Windows.Forms.TextBox();
            this.fuseLockByteLabel = new System.Windows.Forms.Label();
            this.buttonWriteLock = new System.Windows.Forms.Button();
            this.lockToDefaultButton = new System.Windows.Forms.Button();
            this.buttonReadLock = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.chipInf.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.chipInf);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(4, 1);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(698, 412);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.checkedListBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Size = new System.Drawing.Size(690, 386);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "fuseEditGuider/向导模式";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedListBox1.ForeColor = System.Drawing.Color.Blue;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.HorizontalScrollbar = true;
            this.checkedListBox1.Location = new System.Drawing.Point(0, 0);
            this.checkedListBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.ScrollAlwaysVisible = true;
            this.checkedListBox1.Size = new System.Drawing.Size(690, 382);
            this.checkedListBox1.TabIndex = 0;
            this.checkedListBox1.ThreeDCheckBoxes = true;
            this.checkedListBox1.UseCompatibleTextRendering = true;
            this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
            this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.DarkGray;
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Size = new System.Drawing.Size(690, 386);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "fuse bitmap(checked is 1)/位配置模式(打勾时本位为1)";
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox5.Controls.Add(this.textBoxOscCal03);
            this.groupBox5.Controls.Add(this.labelOscCal03);
            this.groupBox5.Controls.Add(this.textBoxOscCal02);
            this.groupBox5.Controls.Add(this.labelOscCal02);
            this.groupBox5.Controls.Add(this.textBoxOscCal01);
            this.groupBox5.Controls.Add(this.labelOscCal01);
            this.groupBox5.Controls.Add(this.textBoxOscCal00);
            this.groupBox5.Controls.Add(this.labelOscCal00);
            this.groupBox5.Controls.Add(this.buttonReadClockCalibratedValue);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(553, 3);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox5.Size = new System.Drawing.Size(132, 377);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "时钟校正/OSCCAL";
            // 
            // textBoxOscCal03
            // 
            this.textBoxOscCal03.BackColor = System.Drawing.Color.Black;
            this.textBoxOscCal03.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxOscCal03.ForeColor = System.Drawing.Color.Blue;
            this.textBoxOscCal03.Location = new System.Drawing.Point(99, 280);
            this.textBoxOscCal03.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxOscCal03.Name = "textBoxOscCal03";
            this.textBoxOscCal03.ReadOnly = true;
            this.textBoxOscCal03.Size = new System.Drawing.Size(27, 26);
            this.textBoxOscCal03.TabIndex = 8;
            // 
            // labelOscCal03
            // 
            this.labelOscCal03.AutoSize = true;
            this.labelOscCal03.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelOscCal03.Location = new System.Drawing.Point(9, 285);
            this.labelOscCal03.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOscCal03.Name = "labelOscCal03";
            this.labelOscCal03.Size = new System.Drawing.Size(84, 17);
            this.labelOscCal03.TabIndex = 7;
            this.labelOscCal03.Text = "Null/无此字节";
            // 
            // textBoxOscCal02
            // 
            this.textBoxOscCal02.BackColor = System.Drawing.Color.Black;
            this.textBoxOscCal02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxOscCal02.ForeColor = System.Drawing.Color.Blue;
            this.textBoxOscCal02.Location = new System.Drawing.Point(99, 194);
            this.textBoxOscCal02.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxOscCal02.Name = "textBoxOscCal02";
            this.textBoxOscCal02.ReadOnly = true;
            this.textBoxOscCal02.Size = new System.Drawing.Size(27, 26);
            this.textBoxOscCal02.TabIndex = 6;
            // 
            // labelOscCal02
            // 
            this.labelOscCal02.AutoSize = true;
            this.labelOscCal02.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelOscCal02.Location = new System.Drawing.Point(9, 199);
            this.labelOscCal02.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOscCal02.Name = "labelOscCal02";
            this.labelOscCal02.Size = new System.Drawing.Size(84, 17);
            this.labelOscCal02.TabIndex = 5;
            this.labelOscCal02.Text = "Null/无此字节";
            // 
            // textBoxOscCal01
            // 
            this.textBoxOscCal01.BackColor = System.Drawing.Color.Black;
            this.textBoxOscCal01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxOscCal01.ForeColor = System.Drawing.Color.Blue;
            this.textBoxOscCal01.Location = new System.Drawing.Point(99, 108);
            this.textBoxOscCal01.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxOscCal01.Name = "textBoxOscCal01";
            this.textBoxOscCal01.ReadOnly = true;
            this.textBoxOscCal01.Size = new System.Drawing.Size(27, 26);
            this.textBoxOscCal01.TabIndex = 4;
            // 
            // labelOscCal01
            // 
            this.labelOscCal01.AutoSize = true;
            this.labelOscCal01.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelOscCal01.Location = new System.Drawing.Point(9, 113);
            this.labelOscCal01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOscCal01.Name = "labelOscCal01";
            this.labelOscCal01.Size = new System.Drawing.Size(84, 17);
            this.labelOscCal01.TabIndex = 3;
            this.labelOscCal01.Text = "Null/无此字节";
            // 
            // textBoxOscCal00
            // 
            this.textBoxOscCal00.BackColor = System.Drawing.Color.Black;
            this.textBoxOscCal00.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxOscCal00.ForeColor = System.Drawing.Color.Blue;
            this.textBoxOscCal00.Location = new System.Drawing.Point(99, 22);
            this.textBoxOscCal00.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxOscCal00.Name = "textBoxOscCal00";
            this.textBoxOscCal00.ReadOnly = true;
            this.textBoxOscCal00.Size = new System.Drawing.Size(27, 26);
            this.textBoxOscCal00.TabIndex = 2;
            // 
            // labelOscCal00
            // 
            this.labelOscCal00.AutoSize = true;
            this.labelOscCal00.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelOscCal00.Location = new System.Drawing.Point(9, 27);
            this.labelOscCal00.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOscCal00.Name = "labelOscCal00";
            this.labelOscCal00.Size = new System.Drawing.Size(84, 17);
            this.labelOscCal00.TabIndex = 1;
            this.labelOscCal00.Text = "Null/无此字节";
            // 
            // buttonReadClockCalibratedValue
            // 
            this.buttonReadClockCalibratedValue.Location = new System.Drawing.Point(12, 313);
            this.buttonReadClockCalibratedValue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonReadClockCalibratedValue.Name = "buttonReadClockCalibratedValue";
            this.buttonReadClockCalibratedValue.Size = new System.Drawing.Size(109, 58);
            this.buttonReadClockCalibratedValue.TabIndex = 0;
            this.buttonReadClockCalibratedValue.Text = "读出校准字\r\nRead OSCCAL";
            this.buttonReadClockCalibratedValue.UseVisualStyleBackColor = true;
            this.buttonReadClockCalibratedValue.Click += new System.EventHandler(this.buttonReadClockCalibratedValue_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.DarkGray;
            this.groupBox2.Controls.Add(this.fuseHighByteBit0);
            this.groupBox2.Controls.Add(this.fuseHighByteBit1);
            this.groupBox2.Controls.Add(this.fuseHighByteBit2);
            this.groupBox2.Controls.Add(this.fuseHighByteBit3);
            this.groupBox2.Controls.Add(this.fuseHighByteBit4);
            this.groupBox2.Controls.Add(this.fuseHighByteBit5);
            this.groupBox2.Controls.Add(this.fuseHighByteBit6);
            this.groupBox2.Controls.Add(this.fuseHighByteBit7);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(139, 4);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Size = new System.Drawing.Size(132, 377);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "熔丝高字节";
            // 
            // fuseHighByteBit0
            // 
            this.fuseHighByteBit0.AutoSize = true;
            this.fuseHighByteBit0.Checked = true;
            this.fuseHighByteBit0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseHighByteBit0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteBit0.ForeColor = System.Drawing.Color.White;
            this.fuseHighByteBit0.Location = new System.Drawing.Point(16, 347);
            this.fuseHighByteBit0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteBit0.Name = "fuseHighByteBit0";
            this.fuseHighByteBit0.Size = new System.Drawing.Size(103, 21);
            this.fuseHighByteBit0.TabIndex = 6;
            this.fuseHighByteBit0.Text = "Null/此位无效";
            this.fuseHighByteBit0.UseVisualStyleBackColor = true;
            this.fuseHighByteBit0.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseHighByteBit1
            // 
            this.fuseHighByteBit1.AutoSize = true;
            this.fuseHighByteBit1.Checked = true;
            this.fuseHighByteBit1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseHighByteBit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteBit1.ForeColor = System.Drawing.Color.White;
            this.fuseHighByteBit1.Location = new System.Drawing.Point(16, 300);
            this.fuseHighByteBit1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteBit1.Name = "fuseHighByteBit1";
            this.fuseHighByteBit1.Size = new System.Drawing.Size(103, 21);
            this.fuseHighByteBit1.TabIndex = 5;
            this.fuseHighByteBit1.Text = "Null/此位无效";
            this.fuseHighByteBit1.UseVisualStyleBackColor = true;
            this.fuseHighByteBit1.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseHighByteBit2
            // 
            this.fuseHighByteBit2.AutoSize = true;
            this.fuseHighByteBit2.Checked = true;
            this.fuseHighByteBit2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseHighByteBit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteBit2.ForeColor = System.Drawing.Color.White;
            this.fuseHighByteBit2.Location = new System.Drawing.Point(16, 253);
            this.fuseHighByteBit2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteBit2.Name = "fuseHighByteBit2";
            this.fuseHighByteBit2.Size = new System.Drawing.Size(103, 21);
            this.fuseHighByteBit2.TabIndex = 8;
            this.fuseHighByteBit2.Text = "Null/此位无效";
            this.fuseHighByteBit2.UseVisualStyleBackColor = true;
            this.fuseHighByteBit2.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseHighByteBit3
            // 
            this.fuseHighByteBit3.AutoSize = true;
            this.fuseHighByteBit3.Checked = true;
            this.fuseHighByteBit3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseHighByteBit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteBit3.ForeColor = System.Drawing.Color.White;
            this.fuseHighByteBit3.Location = new System.Drawing.Point(16, 206);
            this.fuseHighByteBit3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteBit3.Name = "fuseHighByteBit3";
            this.fuseHighByteBit3.Size = new System.Drawing.Size(103, 21);
            this.fuseHighByteBit3.TabIndex = 7;
            this.fuseHighByteBit3.Text = "Null/此位无效";
            this.fuseHighByteBit3.UseVisualStyleBackColor = true;
            this.fuseHighByteBit3.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseHighByteBit4
            // 
            this.fuseHighByteBit4.AutoSize = true;
            this.fuseHighByteBit4.Checked = true;
            this.fuseHighByteBit4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseHighByteBit4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteBit4.ForeColor = System.Drawing.Color.White;
            this.fuseHighByteBit4.Location = new System.Drawing.Point(16, 159);
            this.fuseHighByteBit4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteBit4.Name = "fuseHighByteBit4";
            this.fuseHighByteBit4.Size = new System.Drawing.Size(103, 21);
            this.fuseHighByteBit4.TabIndex = 2;
            this.fuseHighByteBit4.Text = "Null/此位无效";
            this.fuseHighByteBit4.UseVisualStyleBackColor = true;
            this.fuseHighByteBit4.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseHighByteBit5
            // 
            this.fuseHighByteBit5.AutoSize = true;
            this.fuseHighByteBit5.Checked = true;
            this.fuseHighByteBit5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseHighByteBit5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteBit5.ForeColor = System.Drawing.Color.White;
            this.fuseHighByteBit5.Location = new System.Drawing.Point(16, 112);
            this.fuseHighByteBit5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteBit5.Name = "fuseHighByteBit5";
            this.fuseHighByteBit5.Size = new System.Drawing.Size(103, 21);
            this.fuseHighByteBit5.TabIndex = 1;
            this.fuseHighByteBit5.Text = "Null/此位无效";
            this.fuseHighByteBit5.UseVisualStyleBackColor = true;
            this.fuseHighByteBit5.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseHighByteBit6
            // 
            this.fuseHighByteBit6.AutoSize = true;
            this.fuseHighByteBit6.Checked = true;
            this.fuseHighByteBit6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseHighByteBit6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteBit6.ForeColor = System.Drawing.Color.White;
            this.fuseHighByteBit6.Location = new System.Drawing.Point(16, 65);
            this.fuseHighByteBit6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteBit6.Name = "fuseHighByteBit6";
            this.fuseHighByteBit6.Size = new System.Drawing.Size(103, 21);
            this.fuseHighByteBit6.TabIndex = 4;
            this.fuseHighByteBit6.Text = "Null/此位无效";
            this.fuseHighByteBit6.UseVisualStyleBackColor = true;
            this.fuseHighByteBit6.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseHighByteBit7
            // 
            this.fuseHighByteBit7.AutoSize = true;
            this.fuseHighByteBit7.Checked = true;
            this.fuseHighByteBit7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseHighByteBit7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteBit7.ForeColor = System.Drawing.Color.White;
            this.fuseHighByteBit7.Location = new System.Drawing.Point(16, 18);
            this.fuseHighByteBit7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteBit7.Name = "fuseHighByteBit7";
            this.fuseHighByteBit7.Size = new System.Drawing.Size(103, 21);
            this.fuseHighByteBit7.TabIndex = 3;
            this.fuseHighByteBit7.Text = "Null/此位无效";
            this.fuseHighByteBit7.UseVisualStyleBackColor = true;
            this.fuseHighByteBit7.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.LightGray;
            this.groupBox4.Controls.Add(this.fuseLockByteBit0);
            this.groupBox4.Controls.Add(this.fuseLockByteBit1);
            this.groupBox4.Controls.Add(this.fuseLockByteBit2);
            this.groupBox4.Controls.Add(this.fuseLockByteBit3);
            this.groupBox4.Controls.Add(this.fuseLockByteBit4);
            this.groupBox4.Controls.Add(this.fuseLockByteBit5);
            this.groupBox4.Controls.Add(this.fuseLockByteBit6);
            this.groupBox4.Controls.Add(this.fuseLockByteBit7);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(415, 4);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox4.Size = new System.Drawing.Size(132, 377);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "加密字节";
            // 
            // fuseLockByteBit0
            // 
            this.fuseLockByteBit0.AutoSize = true;
            this.fuseLockByteBit0.Checked = true;
            this.fuseLockByteBit0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLockByteBit0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteBit0.ForeColor = System.Drawing.Color.White;
            this.fuseLockByteBit0.Location = new System.Drawing.Point(17, 347);
            this.fuseLockByteBit0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteBit0.Name = "fuseLockByteBit0";
            this.fuseLockByteBit0.Size = new System.Drawing.Size(103, 21);
            this.fuseLockByteBit0.TabIndex = 6;
            this.fuseLockByteBit0.Text = "Null/此位无效";
            this.fuseLockByteBit0.UseVisualStyleBackColor = true;
            this.fuseLockByteBit0.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLockByteBit1
            // 
            this.fuseLockByteBit1.AutoSize = true;
            this.fuseLockByteBit1.Checked = true;
            this.fuseLockByteBit1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLockByteBit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteBit1.ForeColor = System.Drawing.Color.White;
            this.fuseLockByteBit1.Location = new System.Drawing.Point(17, 300);
            this.fuseLockByteBit1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteBit1.Name = "fuseLockByteBit1";
            this.fuseLockByteBit1.Size = new System.Drawing.Size(103, 21);
            this.fuseLockByteBit1.TabIndex = 5;
            this.fuseLockByteBit1.Text = "Null/此位无效";
            this.fuseLockByteBit1.UseVisualStyleBackColor = true;
            this.fuseLockByteBit1.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLockByteBit2
            // 
            this.fuseLockByteBit2.AutoSize = true;
            this.fuseLockByteBit2.Checked = true;
            this.fuseLockByteBit2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLockByteBit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteBit2.ForeColor = System.Drawing.Color.White;
            this.fuseLockByteBit2.Location = new System.Drawing.Point(17, 253);
            this.fuseLockByteBit2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteBit2.Name = "fuseLockByteBit2";
            this.fuseLockByteBit2.Size = new System.Drawing.Size(103, 21);
            this.fuseLockByteBit2.TabIndex = 8;
            this.fuseLockByteBit2.Text = "Null/此位无效";
            this.fuseLockByteBit2.UseVisualStyleBackColor = true;
            this.fuseLockByteBit2.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLockByteBit3
            // 
            this.fuseLockByteBit3.AutoSize = true;
            this.fuseLockByteBit3.Checked = true;
            this.fuseLockByteBit3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLockByteBit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteBit3.ForeColor = System.Drawing.Color.White;
            this.fuseLockByteBit3.Location = new System.Drawing.Point(17, 206);
            this.fuseLockByteBit3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteBit3.Name = "fuseLockByteBit3";
            this.fuseLockByteBit3.Size = new System.Drawing.Size(103, 21);
            this.fuseLockByteBit3.TabIndex = 7;
            this.fuseLockByteBit3.Text = "Null/此位无效";
            this.fuseLockByteBit3.UseVisualStyleBackColor = true;
            this.fuseLockByteBit3.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLockByteBit4
            // 
            this.fuseLockByteBit4.AutoSize = true;
            this.fuseLockByteBit4.Checked = true;
            this.fuseLockByteBit4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLockByteBit4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteBit4.ForeColor = System.Drawing.Color.White;
            this.fuseLockByteBit4.Location = new System.Drawing.Point(17, 159);
            this.fuseLockByteBit4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteBit4.Name = "fuseLockByteBit4";
            this.fuseLockByteBit4.Size = new System.Drawing.Size(103, 21);
            this.fuseLockByteBit4.TabIndex = 2;
            this.fuseLockByteBit4.Text = "Null/此位无效";
            this.fuseLockByteBit4.UseVisualStyleBackColor = true;
            this.fuseLockByteBit4.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLockByteBit5
            // 
            this.fuseLockByteBit5.AutoSize = true;
            this.fuseLockByteBit5.Checked = true;
            this.fuseLockByteBit5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLockByteBit5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteBit5.ForeColor = System.Drawing.Color.White;
            this.fuseLockByteBit5.Location = new System.Drawing.Point(17, 112);
            this.fuseLockByteBit5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteBit5.Name = "fuseLockByteBit5";
            this.fuseLockByteBit5.Size = new System.Drawing.Size(103, 21);
            this.fuseLockByteBit5.TabIndex = 1;
            this.fuseLockByteBit5.Text = "Null/此位无效";
            this.fuseLockByteBit5.UseVisualStyleBackColor = true;
            this.fuseLockByteBit5.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLockByteBit6
            // 
            this.fuseLockByteBit6.AutoSize = true;
            this.fuseLockByteBit6.Checked = true;
            this.fuseLockByteBit6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLockByteBit6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteBit6.ForeColor = System.Drawing.Color.White;
            this.fuseLockByteBit6.Location = new System.Drawing.Point(17, 65);
            this.fuseLockByteBit6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteBit6.Name = "fuseLockByteBit6";
            this.fuseLockByteBit6.Size = new System.Drawing.Size(103, 21);
            this.fuseLockByteBit6.TabIndex = 4;
            this.fuseLockByteBit6.Text = "Null/此位无效";
            this.fuseLockByteBit6.UseVisualStyleBackColor = true;
            this.fuseLockByteBit6.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLockByteBit7
            // 
            this.fuseLockByteBit7.AutoSize = true;
            this.fuseLockByteBit7.Checked = true;
            this.fuseLockByteBit7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLockByteBit7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteBit7.ForeColor = System.Drawing.Color.White;
            this.fuseLockByteBit7.Location = new System.Drawing.Point(17, 18);
            this.fuseLockByteBit7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteBit7.Name = "fuseLockByteBit7";
            this.fuseLockByteBit7.Size = new System.Drawing.Size(103, 21);
            this.fuseLockByteBit7.TabIndex = 3;
            this.fuseLockByteBit7.Text = "Null/此位无效";
            this.fuseLockByteBit7.UseVisualStyleBackColor = true;
            this.fuseLockByteBit7.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Silver;
            this.groupBox3.Controls.Add(this.fuseExtendByteBit0);
            this.groupBox3.Controls.Add(this.fuseExtendByteBit1);
            this.groupBox3.Controls.Add(this.fuseExtendByteBit2);
            this.groupBox3.Controls.Add(this.fuseExtendByteBit3);
            this.groupBox3.Controls.Add(this.fuseExtendByteBit4);
            this.groupBox3.Controls.Add(this.fuseExtendByteBit5);
            this.groupBox3.Controls.Add(this.fuseExtendByteBit6);
            this.groupBox3.Controls.Add(this.fuseExtendByteBit7);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(277, 3);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox3.Size = new System.Drawing.Size(132, 377);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "熔丝扩展字节";
            // 
            // fuseExtendByteBit0
            // 
            this.fuseExtendByteBit0.AutoSize = true;
            this.fuseExtendByteBit0.Checked = true;
            this.fuseExtendByteBit0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseExtendByteBit0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendByteBit0.ForeColor = System.Drawing.Color.White;
            this.fuseExtendByteBit0.Location = new System.Drawing.Point(17, 348);
            this.fuseExtendByteBit0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendByteBit0.Name = "fuseExtendByteBit0";
            this.fuseExtendByteBit0.Size = new System.Drawing.Size(103, 21);
            this.fuseExtendByteBit0.TabIndex = 6;
            this.fuseExtendByteBit0.Text = "Null/此位无效";
            this.fuseExtendByteBit0.UseVisualStyleBackColor = true;
            this.fuseExtendByteBit0.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseExtendByteBit1
            // 
            this.fuseExtendByteBit1.AutoSize = true;
            this.fuseExtendByteBit1.Checked = true;
            this.fuseExtendByteBit1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseExtendByteBit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendByteBit1.ForeColor = System.Drawing.Color.White;
            this.fuseExtendByteBit1.Location = new System.Drawing.Point(17, 301);
            this.fuseExtendByteBit1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendByteBit1.Name = "fuseExtendByteBit1";
            this.fuseExtendByteBit1.Size = new System.Drawing.Size(103, 21);
            this.fuseExtendByteBit1.TabIndex = 5;
            this.fuseExtendByteBit1.Text = "Null/此位无效";
            this.fuseExtendByteBit1.UseVisualStyleBackColor = true;
            this.fuseExtendByteBit1.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseExtendByteBit2
            // 
            this.fuseExtendByteBit2.AutoSize = true;
            this.fuseExtendByteBit2.Checked = true;
            this.fuseExtendByteBit2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseExtendByteBit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendByteBit2.ForeColor = System.Drawing.Color.White;
            this.fuseExtendByteBit2.Location = new System.Drawing.Point(17, 254);
            this.fuseExtendByteBit2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendByteBit2.Name = "fuseExtendByteBit2";
            this.fuseExtendByteBit2.Size = new System.Drawing.Size(103, 21);
            this.fuseExtendByteBit2.TabIndex = 8;
            this.fuseExtendByteBit2.Text = "Null/此位无效";
            this.fuseExtendByteBit2.UseVisualStyleBackColor = true;
            this.fuseExtendByteBit2.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseExtendByteBit3
            // 
            this.fuseExtendByteBit3.AutoSize = true;
            this.fuseExtendByteBit3.Checked = true;
            this.fuseExtendByteBit3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseExtendByteBit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendByteBit3.ForeColor = System.Drawing.Color.White;
            this.fuseExtendByteBit3.Location = new System.Drawing.Point(17, 207);
            this.fuseExtendByteBit3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendByteBit3.Name = "fuseExtendByteBit3";
            this.fuseExtendByteBit3.Size = new System.Drawing.Size(103, 21);
            this.fuseExtendByteBit3.TabIndex = 7;
            this.fuseExtendByteBit3.Text = "Null/此位无效";
            this.fuseExtendByteBit3.UseVisualStyleBackColor = true;
            this.fuseExtendByteBit3.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseExtendByteBit4
            // 
            this.fuseExtendByteBit4.AutoSize = true;
            this.fuseExtendByteBit4.Checked = true;
            this.fuseExtendByteBit4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseExtendByteBit4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendByteBit4.ForeColor = System.Drawing.Color.White;
            this.fuseExtendByteBit4.Location = new System.Drawing.Point(17, 160);
            this.fuseExtendByteBit4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendByteBit4.Name = "fuseExtendByteBit4";
            this.fuseExtendByteBit4.Size = new System.Drawing.Size(103, 21);
            this.fuseExtendByteBit4.TabIndex = 2;
            this.fuseExtendByteBit4.Text = "Null/此位无效";
            this.fuseExtendByteBit4.UseVisualStyleBackColor = true;
            this.fuseExtendByteBit4.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseExtendByteBit5
            // 
            this.fuseExtendByteBit5.AutoSize = true;
            this.fuseExtendByteBit5.Checked = true;
            this.fuseExtendByteBit5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseExtendByteBit5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendByteBit5.ForeColor = System.Drawing.Color.White;
            this.fuseExtendByteBit5.Location = new System.Drawing.Point(17, 113);
            this.fuseExtendByteBit5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendByteBit5.Name = "fuseExtendByteBit5";
            this.fuseExtendByteBit5.Size = new System.Drawing.Size(103, 21);
            this.fuseExtendByteBit5.TabIndex = 1;
            this.fuseExtendByteBit5.Text = "Null/此位无效";
            this.fuseExtendByteBit5.UseVisualStyleBackColor = true;
            this.fuseExtendByteBit5.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseExtendByteBit6
            // 
            this.fuseExtendByteBit6.AutoSize = true;
            this.fuseExtendByteBit6.Checked = true;
            this.fuseExtendByteBit6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseExtendByteBit6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendByteBit6.ForeColor = System.Drawing.Color.White;
            this.fuseExtendByteBit6.Location = new System.Drawing.Point(17, 66);
            this.fuseExtendByteBit6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendByteBit6.Name = "fuseExtendByteBit6";
            this.fuseExtendByteBit6.Size = new System.Drawing.Size(103, 21);
            this.fuseExtendByteBit6.TabIndex = 4;
            this.fuseExtendByteBit6.Text = "Null/此位无效";
            this.fuseExtendByteBit6.UseVisualStyleBackColor = true;
            this.fuseExtendByteBit6.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseExtendByteBit7
            // 
            this.fuseExtendByteBit7.AutoSize = true;
            this.fuseExtendByteBit7.Checked = true;
            this.fuseExtendByteBit7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseExtendByteBit7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendByteBit7.ForeColor = System.Drawing.Color.White;
            this.fuseExtendByteBit7.Location = new System.Drawing.Point(17, 19);
            this.fuseExtendByteBit7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendByteBit7.Name = "fuseExtendByteBit7";
            this.fuseExtendByteBit7.Size = new System.Drawing.Size(103, 21);
            this.fuseExtendByteBit7.TabIndex = 3;
            this.fuseExtendByteBit7.Text = "Null/此位无效";
            this.fuseExtendByteBit7.UseVisualStyleBackColor = true;
            this.fuseExtendByteBit7.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Gray;
            this.groupBox1.Controls.Add(this.fuseLowByteBit0);
            this.groupBox1.Controls.Add(this.fuseLowByteBit1);
            this.groupBox1.Controls.Add(this.fuseLowByteBit2);
            this.groupBox1.Controls.Add(this.fuseLowByteBit3);
            this.groupBox1.Controls.Add(this.fuseLowByteBit4);
            this.groupBox1.Controls.Add(this.fuseLowByteBit5);
            this.groupBox1.Controls.Add(this.fuseLowByteBit6);
            this.groupBox1.Controls.Add(this.fuseLowByteBit7);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(1, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(132, 377);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "熔丝低字节";
            // 
            // fuseLowByteBit0
            // 
            this.fuseLowByteBit0.AutoSize = true;
            this.fuseLowByteBit0.Checked = true;
            this.fuseLowByteBit0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLowByteBit0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteBit0.ForeColor = System.Drawing.Color.White;
            this.fuseLowByteBit0.Location = new System.Drawing.Point(21, 347);
            this.fuseLowByteBit0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteBit0.Name = "fuseLowByteBit0";
            this.fuseLowByteBit0.Size = new System.Drawing.Size(103, 21);
            this.fuseLowByteBit0.TabIndex = 0;
            this.fuseLowByteBit0.Text = "Null/此位无效";
            this.fuseLowByteBit0.UseVisualStyleBackColor = true;
            this.fuseLowByteBit0.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLowByteBit1
            // 
            this.fuseLowByteBit1.AutoSize = true;
            this.fuseLowByteBit1.Checked = true;
            this.fuseLowByteBit1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLowByteBit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteBit1.ForeColor = System.Drawing.Color.White;
            this.fuseLowByteBit1.Location = new System.Drawing.Point(21, 300);
            this.fuseLowByteBit1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteBit1.Name = "fuseLowByteBit1";
            this.fuseLowByteBit1.Size = new System.Drawing.Size(103, 21);
            this.fuseLowByteBit1.TabIndex = 0;
            this.fuseLowByteBit1.Text = "Null/此位无效";
            this.fuseLowByteBit1.UseVisualStyleBackColor = true;
            this.fuseLowByteBit1.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLowByteBit2
            // 
            this.fuseLowByteBit2.AutoSize = true;
            this.fuseLowByteBit2.Checked = true;
            this.fuseLowByteBit2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLowByteBit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteBit2.ForeColor = System.Drawing.Color.White;
            this.fuseLowByteBit2.Location = new System.Drawing.Point(21, 253);
            this.fuseLowByteBit2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteBit2.Name = "fuseLowByteBit2";
            this.fuseLowByteBit2.Size = new System.Drawing.Size(99, 21);
            this.fuseLowByteBit2.TabIndex = 0;
            this.fuseLowByteBit2.Text = "芯片此位无效";
            this.fuseLowByteBit2.UseVisualStyleBackColor = true;
            this.fuseLowByteBit2.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLowByteBit3
            // 
            this.fuseLowByteBit3.AutoSize = true;
            this.fuseLowByteBit3.Checked = true;
            this.fuseLowByteBit3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLowByteBit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteBit3.ForeColor = System.Drawing.Color.White;
            this.fuseLowByteBit3.Location = new System.Drawing.Point(21, 206);
            this.fuseLowByteBit3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteBit3.Name = "fuseLowByteBit3";
            this.fuseLowByteBit3.Size = new System.Drawing.Size(103, 21);
            this.fuseLowByteBit3.TabIndex = 0;
            this.fuseLowByteBit3.Text = "Null/此位无效";
            this.fuseLowByteBit3.UseVisualStyleBackColor = true;
            this.fuseLowByteBit3.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLowByteBit4
            // 
            this.fuseLowByteBit4.AutoSize = true;
            this.fuseLowByteBit4.Checked = true;
            this.fuseLowByteBit4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLowByteBit4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteBit4.ForeColor = System.Drawing.Color.White;
            this.fuseLowByteBit4.Location = new System.Drawing.Point(21, 159);
            this.fuseLowByteBit4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteBit4.Name = "fuseLowByteBit4";
            this.fuseLowByteBit4.Size = new System.Drawing.Size(103, 21);
            this.fuseLowByteBit4.TabIndex = 0;
            this.fuseLowByteBit4.Text = "Null/此位无效";
            this.fuseLowByteBit4.UseVisualStyleBackColor = true;
            this.fuseLowByteBit4.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLowByteBit5
            // 
            this.fuseLowByteBit5.AutoSize = true;
            this.fuseLowByteBit5.Checked = true;
            this.fuseLowByteBit5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLowByteBit5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteBit5.ForeColor = System.Drawing.Color.White;
            this.fuseLowByteBit5.Location = new System.Drawing.Point(21, 112);
            this.fuseLowByteBit5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteBit5.Name = "fuseLowByteBit5";
            this.fuseLowByteBit5.Size = new System.Drawing.Size(103, 21);
            this.fuseLowByteBit5.TabIndex = 0;
            this.fuseLowByteBit5.Text = "Null/此位无效";
            this.fuseLowByteBit5.UseVisualStyleBackColor = true;
            this.fuseLowByteBit5.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLowByteBit6
            // 
            this.fuseLowByteBit6.AutoSize = true;
            this.fuseLowByteBit6.Checked = true;
            this.fuseLowByteBit6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLowByteBit6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteBit6.ForeColor = System.Drawing.Color.White;
            this.fuseLowByteBit6.Location = new System.Drawing.Point(21, 65);
            this.fuseLowByteBit6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteBit6.Name = "fuseLowByteBit6";
            this.fuseLowByteBit6.Size = new System.Drawing.Size(103, 21);
            this.fuseLowByteBit6.TabIndex = 0;
            this.fuseLowByteBit6.Text = "Null/此位无效";
            this.fuseLowByteBit6.UseVisualStyleBackColor = true;
            this.fuseLowByteBit6.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // fuseLowByteBit7
            // 
            this.fuseLowByteBit7.AutoSize = true;
            this.fuseLowByteBit7.Checked = true;
            this.fuseLowByteBit7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fuseLowByteBit7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteBit7.ForeColor = System.Drawing.Color.White;
            this.fuseLowByteBit7.Location = new System.Drawing.Point(21, 18);
            this.fuseLowByteBit7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteBit7.Name = "fuseLowByteBit7";
            this.fuseLowByteBit7.Size = new System.Drawing.Size(103, 21);
            this.fuseLowByteBit7.TabIndex = 0;
            this.fuseLowByteBit7.Text = "Null/此位无效";
            this.fuseLowByteBit7.UseVisualStyleBackColor = true;
            this.fuseLowByteBit7.CheckedChanged += new System.EventHandler(this.fuseLockStateChanged);
            // 
            // chipInf
            // 
            this.chipInf.Controls.Add(this.textBoxChipInf);
            this.chipInf.Location = new System.Drawing.Point(4, 22);
            this.chipInf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chipInf.Name = "chipInf";
            this.chipInf.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chipInf.Size = new System.Drawing.Size(690, 386);
            this.chipInf.TabIndex = 3;
            this.chipInf.Text = "芯片信息";
            this.chipInf.UseVisualStyleBackColor = true;
            this.chipInf.Enter += new System.EventHandler(this.chipInf_Enter);
            // 
            // textBoxChipInf
            // 
            this.textBoxChipInf.BackColor = System.Drawing.Color.Black;
            this.textBoxChipInf.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxChipInf.ForeColor = System.Drawing.Color.Blue;
            this.textBoxChipInf.Location = new System.Drawing.Point(7, 7);
            this.textBoxChipInf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxChipInf.Multiline = true;
            this.textBoxChipInf.Name = "textBoxChipInf";
            this.textBoxChipInf.ReadOnly = true;
            this.textBoxChipInf.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxChipInf.Size = new System.Drawing.Size(679, 376);
            this.textBoxChipInf.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.linkLabel1);
            this.tabPage3.Controls.Add(this.textBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage3.Size = new System.Drawing.Size(690, 386);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "CopyRight";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.linkLabel1.Font = new System.Drawing.Font("幼圆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.ForeColor = System.Drawing.Color.Red;
            this.linkLabel1.Location = new System.Drawing.Point(545, 361);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(109, 19);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "vendor.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(6, 6);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(676, 374);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "Version 1.0\r\nCopyRight(c)vendor.example";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox6.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.groupBox6.Controls.Add(this.buttonWriteFuse);
            this.groupBox6.Controls.Add(this.fuseToDefaultButton);
            this.groupBox6.Controls.Add(this.buttonReadFuse);
            this.groupBox6.Controls.Add(this.fuseExtendedByteTextBox);
            this.groupBox6.Controls.Add(this.fuseHighByteTextBox);
            this.groupBox6.Controls.Add(this.fuseLowByteTextBox);
            this.groupBox6.Controls.Add(this.fuseExtendedByteLabel);
            this.groupBox6.Controls.Add(this.fuseHighByteLabel);
            this.groupBox6.Controls.Add(this.fuseLowByteLabel);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(4, 415);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox6.Size = new System.Drawing.Size(413, 100);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "熔丝值/fuse bytes";
            // 
            // buttonWriteFuse
            // 
            this.buttonWriteFuse.Location = new System.Drawing.Point(293, 74);
            this.buttonWriteFuse.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonWriteFuse.Name = "buttonWriteFuse";
            this.buttonWriteFuse.Size = new System.Drawing.Size(112, 23);
            this.buttonWriteFuse.TabIndex = 6;
            this.buttonWriteFuse.Text = "写熔丝/write";
            this.toolTip1.SetToolTip(this.buttonWriteFuse, "Write fuse bytes.\r\n写熔丝值到芯片内.");
            this.buttonWriteFuse.UseVisualStyleBackColor = true;
            // 
            // fuseToDefaultButton
            // 
            this.fuseToDefaultButton.Location = new System.Drawing.Point(293, 44);
            this.fuseToDefaultButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseToDefaultButton.Name = "fuseToDefaultButton";
            this.fuseToDefaultButton.Size = new System.Drawing.Size(112, 23);
            this.fuseToDefaultButton.TabIndex = 6;
            this.fuseToDefaultButton.Text = "归默认/factory";
            this.toolTip1.SetToolTip(this.fuseToDefaultButton, "Config to factory fuse value.\r\n配置为新芯片的熔丝配置值.");
            this.fuseToDefaultButton.UseVisualStyleBackColor = true;
            this.fuseToDefaultButton.Click += new System.EventHandler(this.fuseToDefaultButton_Click);
            // 
            // buttonReadFuse
            // 
            this.buttonReadFuse.Location = new System.Drawing.Point(293, 13);
            this.buttonReadFuse.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonReadFuse.Name = "buttonReadFuse";
            this.buttonReadFuse.Size = new System.Drawing.Size(112, 23);
            this.buttonReadFuse.TabIndex = 6;
            this.buttonReadFuse.Text = "读熔丝/read";
            this.toolTip1.SetToolTip(this.buttonReadFuse, "Read fuse bytes out.\r\n读出芯片的熔丝值.");
            this.buttonReadFuse.UseVisualStyleBackColor = true;
            // 
            // fuseExtendedByteTextBox
            // 
            this.fuseExtendedByteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.fuseExtendedByteTextBox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendedByteTextBox.ForeColor = System.Drawing.SystemColors.Info;
            this.fuseExtendedByteTextBox.Location = new System.Drawing.Point(139, 72);
            this.fuseExtendedByteTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseExtendedByteTextBox.Name = "fuseExtendedByteTextBox";
            this.fuseExtendedByteTextBox.ReadOnly = true;
            this.fuseExtendedByteTextBox.Size = new System.Drawing.Size(110, 26);
            this.fuseExtendedByteTextBox.TabIndex = 5;
            this.fuseExtendedByteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fuseHighByteTextBox
            // 
            this.fuseHighByteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.fuseHighByteTextBox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteTextBox.ForeColor = System.Drawing.SystemColors.Info;
            this.fuseHighByteTextBox.Location = new System.Drawing.Point(139, 43);
            this.fuseHighByteTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseHighByteTextBox.Name = "fuseHighByteTextBox";
            this.fuseHighByteTextBox.ReadOnly = true;
            this.fuseHighByteTextBox.Size = new System.Drawing.Size(110, 26);
            this.fuseHighByteTextBox.TabIndex = 4;
            this.fuseHighByteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fuseLowByteTextBox
            // 
            this.fuseLowByteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.fuseLowByteTextBox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteTextBox.ForeColor = System.Drawing.SystemColors.Info;
            this.fuseLowByteTextBox.Location = new System.Drawing.Point(139, 12);
            this.fuseLowByteTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLowByteTextBox.Name = "fuseLowByteTextBox";
            this.fuseLowByteTextBox.ReadOnly = true;
            this.fuseLowByteTextBox.Size = new System.Drawing.Size(110, 26);
            this.fuseLowByteTextBox.TabIndex = 3;
            this.fuseLowByteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fuseExtendedByteLabel
            // 
            this.fuseExtendedByteLabel.AutoSize = true;
            this.fuseExtendedByteLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseExtendedByteLabel.ForeColor = System.Drawing.Color.Blue;
            this.fuseExtendedByteLabel.Location = new System.Drawing.Point(257, 75);
            this.fuseExtendedByteLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.fuseExtendedByteLabel.Name = "fuseExtendedByteLabel";
            this.fuseExtendedByteLabel.Size = new System.Drawing.Size(28, 22);
            this.fuseExtendedByteLabel.TabIndex = 9;
            this.fuseExtendedByteLabel.Text = "FF";
            // 
            // fuseHighByteLabel
            // 
            this.fuseHighByteLabel.AutoSize = true;
            this.fuseHighByteLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseHighByteLabel.ForeColor = System.Drawing.Color.Blue;
            this.fuseHighByteLabel.Location = new System.Drawing.Point(257, 45);
            this.fuseHighByteLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.fuseHighByteLabel.Name = "fuseHighByteLabel";
            this.fuseHighByteLabel.Size = new System.Drawing.Size(28, 22);
            this.fuseHighByteLabel.TabIndex = 8;
            this.fuseHighByteLabel.Text = "FF";
            // 
            // fuseLowByteLabel
            // 
            this.fuseLowByteLabel.AutoSize = true;
            this.fuseLowByteLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLowByteLabel.ForeColor = System.Drawing.Color.Blue;
            this.fuseLowByteLabel.Location = new System.Drawing.Point(257, 14);
            this.fuseLowByteLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.fuseLowByteLabel.Name = "fuseLowByteLabel";
            this.fuseLowByteLabel.Size = new System.Drawing.Size(28, 22);
            this.fuseLowByteLabel.TabIndex = 7;
            this.fuseLowByteLabel.Text = "FF";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Location = new System.Drawing.Point(8, 77);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "扩展字节(extend byte)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label2.Location = new System.Drawing.Point(8, 47);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "高字节(high byte)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "低字节(low byte)";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.groupBox7.Controls.Add(this.fuseLockByteTextBox);
            this.groupBox7.Controls.Add(this.fuseLockByteLabel);
            this.groupBox7.Controls.Add(this.buttonWriteLock);
            this.groupBox7.Controls.Add(this.lockToDefaultButton);
            this.groupBox7.Controls.Add(this.buttonReadLock);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.Location = new System.Drawing.Point(420, 415);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox7.Size = new System.Drawing.Size(278, 100);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "加密字节/Lock byte";
            // 
            // fuseLockByteTextBox
            // 
            this.fuseLockByteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.fuseLockByteTextBox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteTextBox.ForeColor = System.Drawing.SystemColors.Info;
            this.fuseLockByteTextBox.Location = new System.Drawing.Point(106, 17);
            this.fuseLockByteTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fuseLockByteTextBox.Name = "fuseLockByteTextBox";
            this.fuseLockByteTextBox.ReadOnly = true;
            this.fuseLockByteTextBox.Size = new System.Drawing.Size(125, 26);
            this.fuseLockByteTextBox.TabIndex = 4;
            this.fuseLockByteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fuseLockByteLabel
            // 
            this.fuseLockByteLabel.AutoSize = true;
            this.fuseLockByteLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fuseLockByteLabel.ForeColor = System.Drawing.Color.Blue;
            this.fuseLockByteLabel.Location = new System.Drawing.Point(239, 19);
            this.fuseLockByteLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.fuseLockByteLabel.Name = "fuseLockByteLabel";
            this.fuseLockByteLabel.Size = new System.Drawing.Size(28, 22);
            this.fuseLockByteLabel.TabIndex = 10;
            this.fuseLockByteLabel.Text = "FF";
            // 
            // buttonWriteLock
            // 
            this.buttonWriteLock.Location = new System.Drawing.Point(145, 72);
            this.buttonWriteLock.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonWriteLock.Name = "buttonWriteLock";
            this.buttonWriteLock.Size = new System.Drawing.Size(128, 23);
            this.buttonWriteLock.TabIndex = 9;
            this.buttonWriteLock.Text = "写入加密字节/Write";
            this.toolTip1.SetToolTip(this.buttonWriteLock, "Write lock byte to chip.写入加密字.");
            this.buttonWriteLock.UseVisualStyleBackColor = true;
            // 
            // lockToDefaultButton
            // 
            this.lockToDefaultButton.Location = new System.Drawing.Point(11, 72);
            this.lockToDefaultButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lockToDefaultButton.Name = "lockToDefaultButton";
            this.lockToDefaultButton.Size = new System.Drawing.Size(126, 23);
            this.lockToDefaultButton.TabIndex = 8;
            this.lockToDefaultButton.Text = "恢复默认/toDefault";
            this.toolTip1.SetToolTip(this.lockToDefaultButton, "to default value.恢复默认值.");
            this.lockToDefaultButton.UseVisualStyleBackColor = true;
            this.lockToDefaultButton.Click += new System.EventHandler(this.lockToDefaultButton_Click);
            // 
            // buttonReadLock
            // 
            this.buttonReadLock.Location = new System.Drawing.Point(82, 45);
            this.buttonReadLock.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonReadLock.Name = "buttonReadLock";
            this.buttonReadLock.Size = new System.Drawing.Size(115, 23);
            this.buttonReadLock.TabIndex = 7;
            this.buttonReadLock.Text = "读加密字节/Read";
            this.toolTip1.SetToolTip(this.buttonReadLock, "Read lock byte.读加密字节.");
            this.buttonReadLock.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(5, 22);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "加密配置/Value";
            // 
            // FuseConfigToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(701, 519);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FuseConfigToolForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fusebytes ,lockbyte Config,RCOSC calibration value read out.";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FuseConfigToolForm_Load);
            this.VisibleChanged += new System.EventHandler(this.FuseConfigToolForm_VisibleChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.chipInf.ResumeLayout(false);
            this.chipInf.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// buttonWriteFuse, buttonReadFuse, buttonWriteLock and buttonReadLock get no Click handler
        /// in this class, and the handler of buttonReadClockCalibratedValue is empty.
        /// </summary>
        public System.Windows.Forms.Button buttonReadClockCalibratedValue;
        public System.Windows.Forms.Button buttonWriteFuse;
        public System.Windows.Forms.Button buttonReadFuse;
        public System.Windows.Forms.Button buttonWriteLock;
        public System.Windows.Forms.Button buttonReadLock;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.CheckBox fuseHighByteBit0;
        public System.Windows.Forms.CheckBox fuseHighByteBit1;
        public System.Windows.Forms.CheckBox fuseHighByteBit2;
        public System.Windows.Forms.CheckBox fuseHighByteBit3;
        public System.Windows.Forms.CheckBox fuseHighByteBit4;
        public System.Windows.Forms.CheckBox fuseHighByteBit5;
        public System.Windows.Forms.CheckBox fuseHighByteBit6;
        public System.Windows.Forms.CheckBox fuseHighByteBit7;
        public System.Windows.Forms.CheckBox fuseLowByteBit0;
        public System.Windows.Forms.CheckBox fuseLowByteBit1;
        public System.Windows.Forms.CheckBox fuseLowByteBit2;
        public System.Windows.Forms.CheckBox fuseLowByteBit3;
        public System.Windows.Forms.CheckBox fuseLowByteBit4;
        public System.Windows.Forms.CheckBox fuseLowByteBit5;
        public System.Windows.Forms.CheckBox fuseLowByteBit6;
        public System.Windows.Forms.CheckBox fuseLowByteBit7;
        public System.Windows.Forms.CheckBox fuseLockByteBit0;
        public System.Windows.Forms.CheckBox fuseLockByteBit1;
        public System.Windows.Forms.CheckBox fuseLockByteBit2;
        public System.Windows.Forms.CheckBox fuseLockByteBit3;
        public System.Windows.Forms.CheckBox fuseLockByteBit4;
        public System.Windows.Forms.CheckBox fuseLockByteBit5;
        public System.Windows.Forms.CheckBox fuseLockByteBit6;
        public System.Windows.Forms.CheckBox fuseLockByteBit7;
        public System.Windows.Forms.CheckBox fuseExtendByteBit0;
        public System.Windows.Forms.CheckBox fuseExtendByteBit1;
        public System.Windows.Forms.CheckBox fuseExtendByteBit2;
        public System.Windows.Forms.CheckBox fuseExtendByteBit3;
        public System.Windows.Forms.CheckBox fuseExtendByteBit4;
        public System.Windows.Forms.CheckBox fuseExtendByteBit5;
        public System.Windows.Forms.CheckBox fuseExtendByteBit6;
        public System.Windows.Forms.CheckBox fuseExtendByteBit7;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox fuseExtendedByteTextBox;
        public System.Windows.Forms.TextBox fuseHighByteTextBox;
        public System.Windows.Forms.TextBox fuseLowByteTextBox;
        public System.Windows.Forms.Button fuseToDefaultButton;
        public System.Windows.Forms.TextBox fuseLockByteTextBox;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Button lockToDefaultButton;
        public System.Windows.Forms.CheckedListBox checkedListBox1;
        public System.Windows.Forms.TabPage chipInf;
        public System.Windows.Forms.TextBox textBoxChipInf;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.LinkLabel linkLabel1;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBoxOscCal00;
        public System.Windows.Forms.Label labelOscCal00;
        public System.Windows.Forms.TextBox textBoxOscCal03;
        public System.Windows.Forms.Label labelOscCal03;
        public System.Windows.Forms.TextBox textBoxOscCal02;
        public System.Windows.Forms.Label labelOscCal02;
        public System.Windows.Forms.TextBox textBoxOscCal01;
        public System.Windows.Forms.Label labelOscCal01;
        public System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label fuseExtendedByteLabel;
        public System.Windows.Forms.Label fuseHighByteLabel;
        public System.Windows.Forms.Label fuseLowByteLabel;
        public System.Windows.Forms.Label fuseLockByteLabel;
    }

}
