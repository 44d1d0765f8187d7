using Xunit;

namespace minotro.Tests
{
    public class StringDesTests
    {
        [Fact]
        public void SettingsTextSurvivesEncryptThenDecrypt()
        {
            string text = "<config><comboBoxChipSelectIndex>2</comboBoxChipSelectIndex><log>芯片为空.</log></config>";
            string stored = RenroLioStringDes.DesEncrypt(text);
            Assert.DoesNotContain("config", stored);
            Assert.Equal(text, RenroLioStringDes.DesDecrypt(stored));
        }

        [Fact]
        public void TextThatIsNoCipherDecryptsToEmpty()
        {
            Assert.Equal("", RenroLioStringDes.DesDecrypt(""));
            Assert.Equal("", RenroLioStringDes.DesDecrypt("<config/>"));
        }
    }
}
