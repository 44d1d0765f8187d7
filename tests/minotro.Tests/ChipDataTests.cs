using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DrataRo;
using Xunit;

namespace minotro.Tests
{
    public class ChipDataTests
    {
        // name -> signature, flash, EEPROM, flash page, default fuse bytes (low, high, extended, lock),
        // lock read cmd/pos, lock write cmd/pos, fuse low read cmd/pos, fuse high write cmd/pos
        static readonly Dictionary<string, object[]> expected = new Dictionary<string, object[]>
        {
            { "AT89S51",    new object[] { "1E5106", 4096,   0,    256, "FFFFFFFF", "24-00-00-00", 3, "AC-E0-00-00", 1, "00-00-00-00", "00-00-00-00" } },
            { "AT89S52",    new object[] { "1E5206", 8192,   0,    256, "FFFFFFFF", "24-00-00-00", 3, "AC-E0-00-00", 1, "00-00-00-00", "00-00-00-00" } },
            { "ATmega8",    new object[] { "1E9307", 8192,   512,  64,  "E1D9FFFF", "58-00-00-00", 3, "AC-E0-00-00", 3, "50-00-00-00", "AC-A8-00-00" } },
            { "ATmega2560", new object[] { "1E9801", 262144, 4096, 256, "6299FFFF", "58-00-00-00", 3, "AC-E0-00-00", 3, "50-00-00-00", "AC-A8-00-00" } },
        };

        [Fact]
        public void CatalogueListsTheFourChipsAndEachChipFileReads()
        {
            ChipConfigXmlReader reader = new ChipConfigXmlReader();
            reader.initItems();
            List<string> names = new List<string>();
            foreach (ChipConfig c in reader.Items)
            {
                names.Add(c.PartName);
                // looked up as updateFuseEditInf does
                string xml = (string)typeof(minotro.Properties.Resources).GetProperty(c.XmlName.Replace(".xml", "")).GetValue(null, null);
                ChipInf chip = new ChipInf(XDocument.Parse(xml));
                object[] e = expected[c.PartName];
                CmdAndDataPositionForProg cmd = chip.cmdAndDataPositionForProg;
                Assert.Equal(c.PartName, chip.chipName);
                Assert.Equal(e[0], chip.chipSignature);
                Assert.Equal(e[1], chip.chipFlashSize);
                Assert.Equal(c.Flashsize, chip.chipFlashSize.ToString());
                Assert.Equal(e[2], chip.chipEepromSize);
                Assert.Equal(e[3], chip.chipFlashPageSize);
                Assert.Equal(c.Pagesize, chip.chipFlashPageSize.ToString());
                Assert.Equal(c.ChipClass, chip.chipType.type.ToString());
                Assert.Equal(e[4], chip.fuseLowByteInHexString + chip.fuseHighByteInHexString + chip.fuseExtendedByteInHexString + chip.lockByteInHexString);
                Assert.Equal(e[5], BitConverter.ToString(cmd.readLockByteCmd));
                Assert.Equal(e[6], cmd.lockByteReadPosition);
                Assert.Equal(e[7], BitConverter.ToString(cmd.writeLockByteCmd));
                Assert.Equal(e[8], cmd.lockByteWritePosition);
                Assert.Equal(e[9], BitConverter.ToString(cmd.readFuseLowByteCmd));
                Assert.Equal(e[10], BitConverter.ToString(cmd.writeFuseHighByteCmd));
                Assert.Equal(8, chip.lockByte.Count);
            }
            Assert.Equal(new[] { "AT89S51", "AT89S52", "ATmega8", "ATmega2560" }, names);
        }

        [Fact]
        public void AvrFilesCarryFuseBitsPositionsAndOscCal()
        {
            ChipInf m8 = new ChipInf(XDocument.Parse(minotro.Properties.Resources.ATmega8));
            ChipInf m2560 = new ChipInf(XDocument.Parse(minotro.Properties.Resources.ATmega2560));
            Assert.Equal(8, m8.fuseLowByte.Count);
            Assert.Equal(8, m8.fuseHighByte.Count);
            Assert.Empty(m8.fuseExtendedByte);
            Assert.Equal(8, m2560.fuseExtendedByte.Count);
            FuseBit spien = m8.fuseHighByte.Find(b => b.name == "SPIEN");
            Assert.Equal(5, spien.bit);
            Assert.False(spien.defaultValue);
            Assert.Equal(3, m2560.cmdAndDataPositionForProg.fuseExtendedByteReadPosition);
            Assert.Equal("AC-A4-00-00", BitConverter.ToString(m2560.cmdAndDataPositionForProg.writeFuseExtendedByteCmd));
            // ATmega8: four calibration bytes (1/2/4/8 MHz) at signature-row addresses 0..3
            List<OscCal> osc = m8.chipOscCal;
            Assert.Equal(new[] { 0, 1, 2, 3 }, osc.ConvertAll(o => o.address).ToArray());
            Assert.Equal("8.0MHz", osc[3].speed);
        }
    }
}
