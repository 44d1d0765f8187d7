using DrataRo;
using Xunit;

namespace minotro.Tests
{
    public class FuseConfigToolFormTests
    {
        // As updateFuseEditInf does: a new dialog for the chip file, shown and hidden once so
        // that its Load fills the bit lists and the guided list.
        static FuseEditer editorFor(string chipXml)
        {
            FuseEditer editer = new FuseEditer();
            editer.fileString = chipXml;
            editer.fuseConfigToolForm.Opacity = 0;
            editer.fuseConfigToolForm.Visible = true;
            editer.fuseConfigToolForm.Visible = false;
            return editer;
        }

        static int indexOf(FuseConfigToolForm form, string textStart)
        {
            for (int i = 0; i < form.checkedListBox1.Items.Count; i++)
                if (form.checkedListBox1.Items[i].ToString().StartsWith(textStart)) return i;
            return -1;
        }

        [Fact]
        public void GuidedRowSetsOnlyItsMaskBitsAndReplacesItsAlternative()
        {
            FuseEditer editer = editorFor(minotro.Properties.Resources.ATmega8);
            FuseConfigToolForm form = editer.fuseConfigToolForm;
            Assert.Equal(0xE1, form.fuseLowByte);
            int rc1 = indexOf(form, "Int. RC Osc. 1 MHz"), rc8 = indexOf(form, "Int. RC Osc. 8 MHz");
            Assert.True(form.checkedListBox1.GetItemChecked(rc1));

            form.checkedListBox1.SetItemChecked(rc8, true);               // mask 0x3F, value 0x24
            Assert.Equal(0xE4, form.fuseLowByte);
            Assert.Equal(0xD9, form.fuseHighByte);
            Assert.False(form.checkedListBox1.GetItemChecked(rc1));
            Assert.True(form.checkedListBox1.GetItemChecked(rc8));
            Assert.Equal("E4", form.fuseLowByteLabel.Text);

            form.checkedListBox1.SetItemChecked(rc8, false);              // the group's choice stays
            Assert.True(form.checkedListBox1.GetItemChecked(rc8));
            Assert.Equal(0xE4, form.fuseLowByte);

            int boden = indexOf(form, "Brown-out detection enabled");     // single-bit row: uncheck flips it
            form.checkedListBox1.SetItemChecked(boden, true);
            Assert.Equal(0xA4, form.fuseLowByte);
            form.checkedListBox1.SetItemChecked(boden, false);
            Assert.Equal(0xE4, form.fuseLowByte);
            Assert.Equal("0xE4 0xD9 0xFF", editer.textBox1.Text);
            form.Dispose();
        }

        [Fact]
        public void ByteAndBitBoxesFollowEachOther()
        {
            FuseEditer editer = editorFor(minotro.Properties.Resources.ATmega8);
            FuseConfigToolForm form = editer.fuseConfigToolForm;

            form.setFuseValueFromByte(FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT, 0xC9);
            Assert.False(form.fuseHighByteBit4.Checked);
            Assert.True(form.fuseHighByteBit3.Checked);
            Assert.Equal(0xC9, form.fuseHighByte);
            Assert.Equal("11001001", form.fuseHighByteTextBox.Text);

            form.fuseLockByteBit0.Checked = false;                         // LB1 programmed: mode 2
            Assert.Equal(0xFE, form.LockByte);
            Assert.Equal("FE", form.fuseLockByteLabel.Text);
            Assert.True(form.checkedListBox1.GetItemChecked(indexOf(form, "Mode 2:")));
            Assert.False(form.checkedListBox1.GetItemChecked(indexOf(form, "Mode 1:")));
            form.Dispose();
        }
    }
}
