using System.IO;
using Be.Windows.Forms;
using RenroLioHexEditControler;
using Xunit;

namespace minotro.Tests
{
    public class HexFileEditerTests
    {
        static byte[] open(string path)
        {
            using (RenroLioHexFileEditer editer = new RenroLioHexFileEditer())
            {
                editer.FileName(path, false);
                editer.fileSystemWatcher.EnableRaisingEvents = false;
                return ((DynamicByteProvider)editer.hexBox.ByteProvider).Bytes.ToArray();
            }
        }

        [Fact]
        public void IntelHexWithExtendedAddressOpensAndSavesBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "hexeditertest.hex");
            File.WriteAllLines(path, new[] { ":040000000C94340028", ":020000040001F9", ":02001000AA55EF", ":00000001FF" });
            byte[] data = open(path);
            Assert.Equal(0x10012, data.Length);
            Assert.Equal(new byte[] { 0x0C, 0x94, 0x34, 0x00, 0xFF }, new[] { data[0], data[1], data[2], data[3], data[4] });
            Assert.Equal(0xAA, data[0x10010]);
            Assert.Equal(0x55, data[0x10011]);

            using (RenroLioHexFileEditer editer = new RenroLioHexFileEditer())
            {
                editer.FileName(path, false);
                editer.SaveFile();
                editer.fileSystemWatcher.EnableRaisingEvents = false;
            }
            Assert.Contains(":020000040001F9", File.ReadAllText(path));
            Assert.Equal(data, open(path));
        }

        [Fact]
        public void BinaryOpensAndBufferSavesBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "hexeditertest.bin");
            File.WriteAllBytes(path, new byte[] { 0x3A, 0x00, 0xFF, 0x12 });
            Assert.Equal(new byte[] { 0x3A, 0x00, 0xFF, 0x12 }, open(path));

            using (RenroLioHexFileEditer editer = new RenroLioHexFileEditer())
            {
                editer.FileName(path, false);
                editer.hexBox.ByteProvider = new DynamicByteProvider(new byte[] { 1, 2, 3 });
                editer.SaveFile();
                editer.fileSystemWatcher.EnableRaisingEvents = false;
            }
            Assert.Equal(new byte[] { 1, 2, 3 }, open(path));
        }
    }
}
