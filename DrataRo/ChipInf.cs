/*
 * Reads a chip description XML document whose root element is AVRPART. It turns the ADMIN,
 * PROGRAMMING, FUSE, LOCKBIT and optional CHINESE sections into strings, numbers, lists and
 * parameter objects. A constructor supplies the document once in chipInfFile, and each property
 * then walks the tree again on every read, so nothing is cached and edits to the document show up
 * at once. Most getters catch their own exceptions and return a default: null, 0, an empty or
 * partial list, or an object with untouched fields. They show a message box only when showDebug is
 * set. The InHexString properties are built from the fuse and lock lists, and inChinese chooses
 * which section the SetList properties read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DrataRo
{
    /// <summary>
    /// 目标芯片信息类,该类解析出来芯片AVRStudio的XML芯片信息文件
    /// </summary>
    public class ChipInf
    {
        /// <summary>
        /// 是否打印调试信息
        /// </summary>
        public bool showDebug = false;

        /// <summary>
        /// 是否使用中文描述
        /// </summary>
        public bool inChinese = false;

        /// <summary>
        /// 文件类型
        /// </summary>
        public XDocument chipInfFile;

        /// <summary>
        /// Loads the file with XDocument.Load. On any load or parse failure the message box appears
        /// whether or not showDebug is set, and chipInfFile stays null. The object is still
        /// created, but every property then either throws or falls back to its default value.
        /// </summary>
        public ChipInf(string chipInfXmlFile)//由XML文件构造
        {
            try
            {
                chipInfFile = XDocument.Load(chipInfXmlFile);
            }
            catch (Exception e)
            {
                MessageBox.Show("DrataRo->ChipInf->ChipInf error" + e.ToString());
            }
        }
        /// <summary>
        /// Keeps a reference to the caller's XDocument rather than a copy, so later changes made
        /// through that reference are seen by every property read.
        /// </summary>
        public ChipInf(XDocument chipInfXmlFile)//由XDocument构造
        {
            try
            {
                chipInfFile = chipInfXmlFile;
            }
            catch (Exception e)
            {
                MessageBox.Show("DrataRo->ChipInf->ChipInf error" + e.ToString());
            }
        }

        /// <summary>
        /// 获取目标芯片型号
        /// </summary>
        public string chipName
        {
            // Unlike the other getters this one has no try block. Element returns null for a
            // missing node, so a missing AVRPART, ADMIN or PART_NAME, or a null chipInfFile, makes
            // .Value throw NullReferenceException out to the caller.
            get
            {
                return chipInfFile.Element("AVRPART").Element("ADMIN").Element("PART_NAME").Value;
            }
        }

        /// <summary>
        /// 获取目标芯片的最高速度信息
        /// </summary>
        public string chipHighSpeed
        {
            get
            {
                // Stays null when SPEED or any parent element is absent, because the
                // NullReferenceException from .Value is caught below; the text is returned as
                // stored, with no parsing.
                string highSpeed = null;
                try
                {
                    highSpeed = chipInfFile.Element("AVRPART").Element("ADMIN").Element("SPEED").Value;
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("芯片最高速度不存在" + e.ToString());
                    }
                }
                return highSpeed;
            }
        }

        /// <summary>
        /// 获取目标芯片的标识字信息
        /// </summary>
        public string chipSignature
        {
            get
            {
                string signature = null;
                try
                {
                    // Each byte is uppercased first, so both "0x" and "0X" prefixes match the "0X"
                    // removal, and any "$" is dropped. For ADDR000 "0x1e", ADDR001 "$95" and
                    // ADDR002 "0x0F" the result is "1E950F". If any of the three is missing, the
                    // exception skips the assignment and the whole result stays null rather than
                    // partial.
                    signature = chipInfFile.Element("AVRPART").Element("ADMIN").Element("SIGNATURE").Element("ADDR000").Value.ToUpper().Replace("0X", "").Replace("$", "")
                            + chipInfFile.Element("AVRPART").Element("ADMIN").Element("SIGNATURE").Element("ADDR001").Value.ToUpper().Replace("0X", "").Replace("$", "")
                            + chipInfFile.Element("AVRPART").Element("ADMIN").Element("SIGNATURE").Element("ADDR002").Value.ToUpper().Replace("0X", "").Replace("$", "");
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("芯片标识字不存在" + e.ToString());
                    }
                }
                return signature;
            }
        }

        /// <summary>
        /// 获取目标芯片的标识字的高字节
        /// </summary>
        public byte chipSignatureExtended
        {
            get
            {
                // Zero is returned when ADDR000 is missing, when its cleaned text is not hex, and
                // when it holds a real 00. The empty catch shows nothing even with showDebug set.
                byte data = 0;
                try
                {
                    // Uses the same cleaning as chipSignature, then parses in base 16, so "0x1E"
                    // becomes "1E" and then 30. Text above FF throws OverflowException, which also
                    // yields 0.
                    data = Convert.ToByte(chipInfFile.Element("AVRPART").Element("ADMIN").Element("SIGNATURE").Element("ADDR000").Value.ToUpper().Replace("0X", "").Replace("$", ""), 16);
                }
                catch { }
                return data;
            }
        }

        /// <summary>
        /// 获取目标芯片的标识字的中字节
        /// </summary>
        public byte chipSignatureHigh
        {
            get
            {
                // Same rules as chipSignatureExtended, but reads ADDR001; a missing element or
                // unparsable text gives 0 with no message.
                byte data = 0;
                try
                {
                    // For example "$95" loses its "$" and parses to 149.
                    data = Convert.ToByte(chipInfFile.Element("AVRPART").Element("ADMIN").Element("SIGNATURE").Element("ADDR001").Value.ToUpper().Replace("0X", "").Replace("$", ""), 16);
                }
                catch { }
                return data;
            }
        }

        /// <summary>
        /// 获取目标芯片的标识字的低字节
        /// </summary>
        public byte chipSignatureLow
        {
            get
            {
                // Same rules again for ADDR002, the third part of the chipSignature string.
                byte data = 0;
                try
                {
                    data = Convert.ToByte(chipInfFile.Element("AVRPART").Element("ADMIN").Element("SIGNATURE").Element("ADDR002").Value.ToUpper().Replace("0X", "").Replace("$", ""), 16);
                }
                catch { }
                return data;
            }
        }

        /// <summary>
        /// 芯片类型及子类型
        /// </summary>
        public ChipType chipType
        {
            get
            {
                // Any field not parsed below keeps the value the ChipType constructor gives it.
                ChipType chipType = new ChipType();
                try
                {
                    // TYPE and SUBCLASS are parsed as decimal integers. TYPE is assigned before
                    // SUBCLASS is read, so if only SUBCLASS is missing or non-numeric, the result
                    // carries the parsed type and the default subClass.
                    chipType.type = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("TYPE").Value);
                    chipType.subClass = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("SUBCLASS").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无芯片类型定义" + e.ToString());
                    }
                }
                return chipType;
            }
        }

        /// <summary>
        /// RC振荡器较准参数
        /// </summary>
        public List<OscCal> chipOscCal
        {
            get
            {
                // A new list is built on each read, so callers may change it without affecting
                // later reads.
                List<OscCal> oscCalList = new List<OscCal>();
                OscCal tmp = null;
                try
                {
                    // Every child of OscCal is used, whatever its element name.
                    foreach (XElement i in chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("OscCal").Elements())
                    {
                        // Splits each value by position. The first four characters, uppercased
                        // with "0X" removed, form the first argument; everything from index 5 on
                        // forms the second; the character at index 4 is skipped. "0xAB,rest" gives
                        // "AB" and "rest". A value shorter than five characters throws, which ends
                        // the loop, and the entries added before it are still returned.
                        tmp = new OscCal(i.Value.Substring(0, 4).ToUpper().Replace("0X", ""), i.Value.Substring(5));
                        oscCalList.Add(tmp);
                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("RC较准字不存在" + e.ToString());
                    }
                }
                return oscCalList;
            }
        }

        /// <summary>
        /// 获取FLASH的大小
        /// </summary>
        public int chipFlashSize
        {
            get
            {
                int size = 0;
                try
                {
                    // PROG_FLASH is parsed as a decimal integer, so "0x2000" would throw and give
                    // 0. The value 0 therefore covers an absent element, unparsable text and a
                    // stored zero.
                    size = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("PROG_FLASH").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无芯片无FLASH" + e.ToString());
                    }
                }
                return size;
            }
        }

        /// <summary>
        /// 获取EEPROM的大小
        /// </summary>
        public int chipEepromSize
        {
            get
            {
                int size = 0;
                try
                {
                    // Same decimal parse as chipFlashSize, applied to PROGRAMMING/EEPROM; failure
                    // gives 0.
                    size = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("EEPROM").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("EEPROM不存在" + e.ToString());
                    }
                }
                return size;
            }
        }

        /// <summary>
        /// FLASH字节数
        /// </summary>
        public int chipFlashPageSize
        {
            get
            {
                int size = 0;
                try
                {
                    // Reads FlashPageSize as a decimal integer; 0 means missing, unparsable or
                    // stored as zero.
                    size = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FlashPageSize").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("芯片无FLASH" + e.ToString());
                    }
                }
                return size;
            }
        }

        /// <summary>
        /// EEPROM字节数
        /// </summary>
        public int chipEepromPageSize
        {
            get
            {
                int size = 0;
                try
                {
                    // Reads EepromPageSize the same way; a chip whose file has no such entry
                    // yields 0.
                    size = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("EepromPageSize").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("EEPROM分页不存在" + e.ToString());
                    }
                }
                return size;
            }
        }

        /// <summary>
        /// 熔丝低字节
        /// </summary>
        public List<FuseBit> fuseLowByte
        {
            get
            {
                List<FuseBit> fuLow = new List<FuseBit>();
                try
                {
                    string eName; FuseBit tmp;
                    // Takes only children named FUSE0 to FUSE7. Other children of LOW, such as the
                    // TEXTn entries read by fuseLowByteSetList, are skipped. List order follows
                    // document order, not bit order.
                    foreach (XElement i in chipInfFile.Element("AVRPART").Element("FUSE").Element("LOW").Elements())
                    {
                        eName = i.Name.LocalName;
                        if (eName == "FUSE7" || eName == "FUSE6" || eName == "FUSE5" || eName == "FUSE4" || eName == "FUSE3" || eName == "FUSE2" || eName == "FUSE1" || eName == "FUSE0")
                        {
                            // Remove(0, 4) strips "FUSE", so "FUSE5" passes "5". NAME, TEXT and
                            // DEFAULT must all exist under the FUSEn element. If one is missing,
                            // the NullReferenceException ends the loop and only the bits added
                            // earlier are returned.
                            tmp = new FuseBit(eName.Remove(0, 4),
                                                i.Element("NAME").Value,
                                                i.Element("TEXT").Value,
                                                i.Element("DEFAULT").Value);
                            fuLow.Add(tmp);
                        }
                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("熔丝低字节不存在" + e.ToString());
                    }
                }
                return fuLow;
            }
        }

        /// <summary>
        /// 熔丝高字节
        /// </summary>
        public List<FuseBit> fuseHighByte
        {
            get
            {
                List<FuseBit> fuHigh = new List<FuseBit>();
                try
                {
                    string eName; FuseBit tmp;
                    // Same filtering and construction as fuseLowByte, applied to FUSE/HIGH; a
                    // missing HIGH section gives an empty list.
                    foreach (XElement i in chipInfFile.Element("AVRPART").Element("FUSE").Element("HIGH").Elements())
                    {
                        eName = i.Name.LocalName;
                        if (eName == "FUSE7" || eName == "FUSE6" || eName == "FUSE5" || eName == "FUSE4" || eName == "FUSE3" || eName == "FUSE2" || eName == "FUSE1" || eName == "FUSE0")
                        {
                            // "FUSE3" becomes "3"; a FUSEn entry missing NAME, TEXT or DEFAULT
                            // stops the loop as in fuseLowByte.
                            tmp = new FuseBit(eName.Remove(0, 4),
                                                i.Element("NAME").Value,
                                                i.Element("TEXT").Value,
                                                i.Element("DEFAULT").Value);
                            fuHigh.Add(tmp);
                        }

                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("熔丝高字节不存在" + e.ToString());
                    }
                }
                return fuHigh;
            }
        }

        /// <summary>
        /// 扩展熔丝字节
        /// </summary>
        public List<FuseBit> fuseExtendedByte
        {
            get
            {
                List<FuseBit> fuExt = new List<FuseBit>();
                try
                {
                    string eName; FuseBit tmp;
                    // Same as fuseLowByte for FUSE/EXTENDED. Chips whose file has no EXTENDED
                    // section get an empty list, which fuseExtendedByteInHexString then turns into
                    // "FF".
                    foreach (XElement i in chipInfFile.Element("AVRPART").Element("FUSE").Element("EXTENDED").Elements())
                    {
                        eName = i.Name.LocalName;
                        if (eName == "FUSE7" || eName == "FUSE6" || eName == "FUSE5" || eName == "FUSE4" || eName == "FUSE3" || eName == "FUSE2" || eName == "FUSE1" || eName == "FUSE0")
                        {
                            tmp = new FuseBit(eName.Remove(0, 4),
                                                i.Element("NAME").Value,
                                                i.Element("TEXT").Value,
                                                i.Element("DEFAULT").Value);
                            fuExt.Add(tmp);
                        }

                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("没有扩展熔丝位字节" + e.ToString());
                    }
                }
                return fuExt;
            }
        }

        /// <summary>
        /// 加密字节
        /// </summary>
        public List<FuseBit> lockByte
        {
            get
            {
                List<FuseBit> loTmp = new List<FuseBit>();
                try
                {
                    string eName; FuseBit tmp;
                    // Lock bits sit directly under LOCKBIT, not under a FUSE subsection, and only
                    // LOCKBIT0 to LOCKBIT7 are taken.
                    foreach (XElement i in chipInfFile.Element("AVRPART").Element("LOCKBIT").Elements())
                    {
                        eName = i.Name.LocalName;
                        if (eName == "LOCKBIT7" || eName == "LOCKBIT6" || eName == "LOCKBIT5" || eName == "LOCKBIT4" || eName == "LOCKBIT3" || eName == "LOCKBIT2" || eName == "LOCKBIT1" || eName == "LOCKBIT0")
                        {
                            // Remove(0, 7) strips "LOCKBIT" and leaves the digit. No DEFAULT
                            // element is read; the literal "1" is passed in the default position
                            // for each lock bit.
                            tmp = new FuseBit(eName.Remove(0, 7),
                                                i.Element("NAME").Value,
                                                i.Element("TEXT").Value,
                                                "1");
                            loTmp.Add(tmp);
                        }

                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("LOCK字节读取出错" + e.ToString());
                    }
                }
                return loTmp;
            }
        }

        /// <summary>
        /// 获取熔丝低字节字符串
        /// </summary>
        public string fuseLowByteInHexString
        {
            get
            {
                // Starts from 0xFF, so any bit not described in fuseLowByte stays 1, and each
                // listed bit is then set or cleared from its defaultValue. With bits 7 and 6 true
                // and bits 5 to 0 false, cal becomes 0xC0 and the result is "C0".
                int cal = 0xFF;
                // Calls fuseLowByte, which reparses the XML; if that read failed or stopped early,
                // the unlisted bits remain 1.
                foreach (FuseBit i in this.fuseLowByte)
                {
                    if (i.defaultValue == true)
                    {
                        cal |= 1 << i.bit;
                    }
                    else
                    {
                        cal &= ~(1 << i.bit);
                    }
                }
                // Values below 16 get a leading zero so a byte value prints as two digits: 0x0A
                // becomes "0A", and an all-cleared byte gives "00". ToUpper capitalises the hex
                // letters in both branches.
                if (cal >= 16)
                {
                    return Convert.ToString(cal, 16).ToUpper();
                }
                else
                {
                    return ("0" + Convert.ToString(cal, 16)).ToUpper();
                }
            }
        }

        /// <summary>
        /// 获取熔丝高字节字符串
        /// </summary>
        public string fuseHighByteInHexString
        {
            get
            {
                // Same build as fuseLowByteInHexString over fuseHighByte; an empty list leaves cal
                // at 0xFF and returns "FF".
                int cal = 0xFF;
                foreach (FuseBit i in this.fuseHighByte)
                {
                    if (i.defaultValue == true)
                    {
                        cal |= 1 << i.bit;
                    }
                    else
                    {
                        cal &= ~(1 << i.bit);
                    }
                }
                // For example, only bit 7 true and the other seven bits false gives 0x80, so "80".
                if (cal >= 16)
                {
                    return Convert.ToString(cal, 16).ToUpper();
                }
                else
                {
                    return ("0" + Convert.ToString(cal, 16)).ToUpper();
                }
            }
        }

        /// <summary>
        /// 获取扩展熔丝字节字符串
        /// </summary>
        public string fuseExtendedByteInHexString
        {
            get
            {
                // Same build over fuseExtendedByte; when the file has no EXTENDED section the list
                // is empty and the result is "FF".
                int cal = 0xFF;
                foreach (FuseBit i in this.fuseExtendedByte)
                {
                    if (i.defaultValue == true)
                    {
                        cal |= 1 << i.bit;
                    }
                    else
                    {
                        cal &= ~(1 << i.bit);
                    }
                }
                // For example, bits 2 to 0 false and the upper bits unlisted give 0xF8, so "F8".
                if (cal >= 16)
                {
                    return Convert.ToString(cal, 16).ToUpper();
                }
                else
                {
                    return ("0" + Convert.ToString(cal, 16)).ToUpper();
                }
            }
        }

        /// <summary>
        /// 加密字节字符串
        /// </summary>
        public string lockByteInHexString
        {
            get
            {
                // Same build over lockByte, so the result depends on how FuseBit turns the literal
                // "1" default into defaultValue for each listed lock bit.
                int cal = 0xFF;
                foreach (FuseBit i in this.lockByte)
                {
                    if (i.defaultValue == true)
                    {
                        cal |= 1 << i.bit;
                    }
                    else
                    {
                        cal &= ~(1 << i.bit);
                    }
                }
                if (cal >= 16)
                {
                    return Convert.ToString(cal, 16).ToUpper();
                }
                else
                {
                    return ("0" + Convert.ToString(cal, 16)).ToUpper();
                }
            }
        }

        /// <summary>
        /// 熔丝低字节配置表
        /// </summary>
        public List<FuseByteSetElement> fuseLowByteSetList
        {
            get
            {
                List<FuseByteSetElement> fuLowSetList = new List<FuseByteSetElement>();
                try
                {
                    IEnumerable<XElement> xeleL = null;
                    // With inChinese set, CHINESE/FUSE/LOW is tried first. If any element on that
                    // path is missing, Element returns null and the chained call throws, and the
                    // inner catch falls back to the plain FUSE/LOW section.
                    if (inChinese)
                    {
                        try
                        {
                            xeleL = chipInfFile.Element("AVRPART").Element("CHINESE").Element("FUSE").Element("LOW").Elements();
                        }
                        catch
                        {
                            // If the plain section is also missing, this throws again, and the
                            // outer catch returns the empty list.
                            xeleL = chipInfFile.Element("AVRPART").Element("FUSE").Element("LOW").Elements();
                            if (showDebug)
                            {
                                MessageBox.Show("无中文配置信息,改用英文.");
                            }
                        }
                    }
                    else
                    {
                        xeleL = chipInfFile.Element("AVRPART").Element("FUSE").Element("LOW").Elements();
                    }

                    string eName; FuseByteSetElement tmp;
                    foreach (XElement i in xeleL)
                    {
                        eName = i.Name.LocalName;
                        // Accepts only names longer than four characters that start with "TEXT"
                        // and whose remainder parses as an integer below 200. "TEXT3" qualifies,
                        // while "TEXT" (too short) and "TEXT250" do not. Because &&
                        // short-circuits, only TEXT-prefixed names are parsed, but a non-numeric
                        // suffix such as "TEXTA" throws and ends the loop with the entries
                        // gathered so far.
                        if (eName.Length > 4 && eName.Substring(0, 4) == "TEXT" && Convert.ToInt32(eName.Replace("TEXT", "")) < 200)
                        {
                            // Each qualifying element must hold MASK, VALUE and TEXT children.
                            // Their raw strings are handed over unparsed, tagged with the low-byte
                            // category.
                            tmp = new FuseByteSetElement(FuseSetClass.FUSE_LOW_BYTE_SET_ELEMENT,
                                i.Element("MASK").Value,
                                i.Element("VALUE").Value,
                                i.Element("TEXT").Value);
                            fuLowSetList.Add(tmp);
                        }
                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("熔丝低字节配置表不存在" + e.ToString());
                    }
                }
                return fuLowSetList;
            }
        }

        /// <summary>
        /// 熔丝高字节配置表
        /// </summary>
        public List<FuseByteSetElement> fuseHighByteSetList
        {
            get
            {
                List<FuseByteSetElement> fuHighSetList = new List<FuseByteSetElement>();
                try
                {
                    IEnumerable<XElement> xeleL = null;
                    // Same language choice as fuseLowByteSetList, using CHINESE/FUSE/HIGH, with
                    // FUSE/HIGH as the fallback.
                    if (inChinese)
                    {
                        try
                        {
                            xeleL = chipInfFile.Element("AVRPART").Element("CHINESE").Element("FUSE").Element("HIGH").Elements();
                        }
                        catch
                        {
                            xeleL = chipInfFile.Element("AVRPART").Element("FUSE").Element("HIGH").Elements();
                            if (showDebug)
                            {
                                MessageBox.Show("无中文配置信息,改用英文.");
                            }
                        }
                    }
                    else
                    {
                        xeleL = chipInfFile.Element("AVRPART").Element("FUSE").Element("HIGH").Elements();
                    }

                    string eName; FuseByteSetElement tmp;
                    foreach (XElement i in xeleL)
                    {
                        eName = i.Name.LocalName;
                        // Same TEXTn filter with the limit below 200; a non-numeric suffix ends
                        // the loop early.
                        if (eName.Length > 4 && eName.Substring(0, 4) == "TEXT" && Convert.ToInt32(eName.Replace("TEXT", "")) < 200)
                        {
                            // Entries are tagged as high-byte set elements so callers can tell
                            // them apart from the other categories.
                            tmp = new FuseByteSetElement(FuseSetClass.FUSE_HIGH_BYTE_SET_ELEMENT,
                                i.Element("MASK").Value,
                                i.Element("VALUE").Value,
                                i.Element("TEXT").Value);
                            fuHighSetList.Add(tmp);
                        }
                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("熔丝高字节配置表不存在" + e.ToString());
                    }
                }
                return fuHighSetList;
            }
        }

        /// <summary>
        /// 扩展熔丝字节配置表
        /// </summary>
        public List<FuseByteSetElement> fuseExtendedByteSetList
        {
            get
            {
                List<FuseByteSetElement> fuExtSetList = new List<FuseByteSetElement>();
                try
                {
                    IEnumerable<XElement> xeleL = null;
                    // Tries CHINESE/FUSE/EXTENDED when inChinese is set, otherwise FUSE/EXTENDED;
                    // if neither exists, the empty list is returned.
                    if (inChinese)
                    {
                        try
                        {
                            xeleL = chipInfFile.Element("AVRPART").Element("CHINESE").Element("FUSE").Element("EXTENDED").Elements();
                        }
                        catch
                        {
                            xeleL = chipInfFile.Element("AVRPART").Element("FUSE").Element("EXTENDED").Elements();
                            if (showDebug)
                            {
                                MessageBox.Show("无中文配置信息,改用英文.");
                            }
                        }
                    }
                    else
                    {
                        xeleL = chipInfFile.Element("AVRPART").Element("FUSE").Element("EXTENDED").Elements();
                    }

                    string eName; FuseByteSetElement tmp;
                    foreach (XElement i in xeleL)
                    {
                        eName = i.Name.LocalName;
                        // Same TEXTn filter as the other set lists.
                        if (eName.Length > 4 && eName.Substring(0, 4) == "TEXT" && Convert.ToInt32(eName.Replace("TEXT", "")) < 200)
                        {
                            // Tagged with the extended-byte category; MASK, VALUE and TEXT must
                            // each be present or the loop stops.
                            tmp = new FuseByteSetElement(FuseSetClass.FUSE_EXTENDED_BYTE_SET_ELEMENT,
                                i.Element("MASK").Value,
                                i.Element("VALUE").Value,
                                i.Element("TEXT").Value);
                            fuExtSetList.Add(tmp);
                        }
                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("没有扩展熔丝字节配置表不存在" + e.ToString());
                    }
                }
                return fuExtSetList;
            }
        }

        /// <summary>
        /// 加密字节配置表
        /// </summary>
        public List<FuseByteSetElement> lockByteSetList
        {
            get
            {
                List<FuseByteSetElement> lockSetList = new List<FuseByteSetElement>();
                try
                {
                    IEnumerable<XElement> xeleL = null;
                    // For lock bits the Chinese path is CHINESE/LOCKBIT and the fallback is
                    // LOCKBIT directly under AVRPART.
                    if (inChinese)
                    {
                        try
                        {
                            xeleL = chipInfFile.Element("AVRPART").Element("CHINESE").Element("LOCKBIT").Elements();
                        }
                        catch
                        {
                            xeleL = chipInfFile.Element("AVRPART").Element("LOCKBIT").Elements();
                            if (showDebug)
                            {
                                MessageBox.Show("无中文配置信息,改用英文.");
                            }
                        }
                    }
                    else
                    {
                        xeleL = chipInfFile.Element("AVRPART").Element("LOCKBIT").Elements();
                    }

                    string eName; FuseByteSetElement tmp;
                    foreach (XElement i in xeleL)
                    {
                        eName = i.Name.LocalName;
                        // Same TEXTn filter. Here it picks entries out of the same LOCKBIT element
                        // whose LOCKBITn children feed lockByte.
                        if (eName.Length > 4 && eName.Substring(0, 4) == "TEXT" && Convert.ToInt32(eName.Replace("TEXT", "")) < 200)
                        {
                            // Tagged with the lock-byte category; the strings are passed as
                            // stored.
                            tmp = new FuseByteSetElement(FuseSetClass.LOCK_BYTE_SET_ELEMENT,
                                i.Element("MASK").Value,
                                i.Element("VALUE").Value,
                                i.Element("TEXT").Value);
                            lockSetList.Add(tmp);
                        }
                    }
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("加密字节配置表不存在" + e.ToString());
                    }
                }
                return lockSetList;
            }
        }

        /// <summary>
        /// 编程器通用延时配置
        /// </summary>
        public DelayForProg delayForProg
        {
            get
            {
                // Fields are filled in order: WD_Flash, WD_EEPROM, WD_FUSE, WD_LOCK, WD_ERASE,
                // WD_RESET, all inside one try block. The first missing or non-decimal entry
                // leaves it and every later field at the DelayForProg defaults.
                DelayForProg delay = new DelayForProg();
                try
                {
                    delay.delayForWriteFLASH = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("WD_Flash").Value);
                    delay.delayForWriteEEPROM = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("WD_EEPROM").Value);
                    delay.delayForWriteFUSE = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("WD_FUSE").Value);
                    delay.delayForWriteLOCK = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("WD_LOCK").Value);
                    delay.delayForERASER = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("WD_ERASE").Value);
                    delay.delayForRESET = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("WD_RESET").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("编程器各操作延时不存在" + e.ToString());
                    }
                }
                return delay;
            }
        }

        /// <summary>
        /// 读写熔丝指令结构及返回数据字节所在位置
        /// </summary>
        public CmdAndDataPositionForProg cmdAndDataPositionForProg
        {
            get
            {
                CmdAndDataPositionForProg progParameter = new CmdAndDataPositionForProg();
                string tmp = "";
                try
                {
                    // After uppercasing and stripping "0X", each command string must have at least
                    // eight hex digits. Four two-digit slices become the four command bytes, so
                    // "0x12345678" gives 0x12, 0x34, 0x56, 0x78. Shorter text throws partway and
                    // leaves the later bytes and the position unset.
                    tmp = chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseRCMD0").Value.ToUpper().Replace("0X", "");
                    progParameter.readFuseLowByteCmd[0] = Convert.ToByte(tmp.Substring(0, 2), 16);
                    progParameter.readFuseLowByteCmd[1] = Convert.ToByte(tmp.Substring(2, 2), 16);
                    progParameter.readFuseLowByteCmd[2] = Convert.ToByte(tmp.Substring(4, 2), 16);
                    progParameter.readFuseLowByteCmd[3] = Convert.ToByte(tmp.Substring(6, 2), 16);
                    // The position is parsed as a decimal integer, and only after all four command
                    // bytes succeed.
                    progParameter.fuseLowByteReadPosition = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseRPos").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无低熔丝字节读指令" + e.ToString());
                    }
                }
                // Each command has its own try block, so a chip lacking one entry, such as
                // FuseRCMD2, still gets the others filled in.
                try
                {
                    tmp = chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseRCMD1").Value.ToUpper().Replace("0X", "");
                    progParameter.readFuseHighByteCmd[0] = Convert.ToByte(tmp.Substring(0, 2), 16);
                    progParameter.readFuseHighByteCmd[1] = Convert.ToByte(tmp.Substring(2, 2), 16);
                    progParameter.readFuseHighByteCmd[2] = Convert.ToByte(tmp.Substring(4, 2), 16);
                    progParameter.readFuseHighByteCmd[3] = Convert.ToByte(tmp.Substring(6, 2), 16);
                    // Reads the same FuseRPos element as the low-byte read, so all three fuse
                    // reads share one position value.
                    progParameter.fuseHighByteReadPosition = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseRPos").Value); 
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无高熔丝字节读指令" + e.ToString());
                    }
                }
                try
                {
                    tmp = chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseRCMD2").Value.ToUpper().Replace("0X", "");
                    progParameter.readFuseExtendedByteCmd[0] = Convert.ToByte(tmp.Substring(0, 2), 16);
                    progParameter.readFuseExtendedByteCmd[1] = Convert.ToByte(tmp.Substring(2, 2), 16);
                    progParameter.readFuseExtendedByteCmd[2] = Convert.ToByte(tmp.Substring(4, 2), 16);
                    progParameter.readFuseExtendedByteCmd[3] = Convert.ToByte(tmp.Substring(6, 2), 16);
                    // Again takes FuseRPos, so the extended read position equals the low and high
                    // ones.
                    progParameter.fuseExtendedByteReadPosition = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseRPos").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无扩展熔丝字节读指令" + e.ToString());
                    }
                }
                try
                {
                    tmp = chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseWCMD0").Value.ToUpper().Replace("0X", "");
                    progParameter.writeFuseLowByteCmd[0] = Convert.ToByte(tmp.Substring(0, 2), 16);
                    progParameter.writeFuseLowByteCmd[1] = Convert.ToByte(tmp.Substring(2, 2), 16);
                    progParameter.writeFuseLowByteCmd[2] = Convert.ToByte(tmp.Substring(4, 2), 16);
                    progParameter.writeFuseLowByteCmd[3] = Convert.ToByte(tmp.Substring(6, 2), 16);
                    // All three fuse writes take their position from FuseWPos, parsed after the
                    // four bytes from FuseWCMD0.
                    progParameter.fuseLowByteWritePosition = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseWPos").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无低熔丝字节写指令" + e.ToString());
                    }
                }
                try
                {
                    tmp = chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseWCMD1").Value.ToUpper().Replace("0X", "");
                    progParameter.writeFuseHighByteCmd[0] = Convert.ToByte(tmp.Substring(0, 2), 16);
                    progParameter.writeFuseHighByteCmd[1] = Convert.ToByte(tmp.Substring(2, 2), 16);
                    progParameter.writeFuseHighByteCmd[2] = Convert.ToByte(tmp.Substring(4, 2), 16);
                    progParameter.writeFuseHighByteCmd[3] = Convert.ToByte(tmp.Substring(6, 2), 16);
                    // FuseWCMD1 is sliced the same way, with FuseWPos shared with the other
                    // writes.
                    progParameter.fuseHighByteWritePosition = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseWPos").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无高熔丝字节写指令" + e.ToString());
                    }
                }
                try
                {
                    tmp = chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseWCMD2").Value.ToUpper().Replace("0X", "");
                    progParameter.writeFuseExtendedByteCmd[0] = Convert.ToByte(tmp.Substring(0, 2), 16);
                    progParameter.writeFuseExtendedByteCmd[1] = Convert.ToByte(tmp.Substring(2, 2), 16);
                    progParameter.writeFuseExtendedByteCmd[2] = Convert.ToByte(tmp.Substring(4, 2), 16);
                    progParameter.writeFuseExtendedByteCmd[3] = Convert.ToByte(tmp.Substring(6, 2), 16);
                    // FuseWCMD2 is handled the same way; if it is absent, the message appears only
                    // with showDebug set.
                    progParameter.fuseExtendedByteWritePosition = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("FuseWPos").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无扩展熔丝字节写指令" + e.ToString());
                    }
                }
                try
                {
                    tmp = chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("LockRCMD").Value.ToUpper().Replace("0X", "");
                    progParameter.readLockByteCmd[0] = Convert.ToByte(tmp.Substring(0, 2), 16);
                    progParameter.readLockByteCmd[1] = Convert.ToByte(tmp.Substring(2, 2), 16);
                    progParameter.readLockByteCmd[2] = Convert.ToByte(tmp.Substring(4, 2), 16);
                    progParameter.readLockByteCmd[3] = Convert.ToByte(tmp.Substring(6, 2), 16);
                    // The lock read has its own position element, LockRPos, separate from the fuse
                    // positions.
                    progParameter.lockByteReadPosition = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("LockRPos").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无加密字节读指令" + e.ToString());
                    }
                }
                try
                {
                    tmp = chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("LockWCMD").Value.ToUpper().Replace("0X", "");
                    progParameter.writeLockByteCmd[0] = Convert.ToByte(tmp.Substring(0, 2), 16);
                    progParameter.writeLockByteCmd[1] = Convert.ToByte(tmp.Substring(2, 2), 16);
                    progParameter.writeLockByteCmd[2] = Convert.ToByte(tmp.Substring(4, 2), 16);
                    progParameter.writeLockByteCmd[3] = Convert.ToByte(tmp.Substring(6, 2), 16);
                    // The lock write likewise uses LockWPos.
                    progParameter.lockByteWritePosition = Convert.ToInt32(chipInfFile.Element("AVRPART").Element("PROGRAMMING").Element("LockWPos").Value);
                }
                catch (Exception e)
                {
                    if (showDebug)
                    {
                        MessageBox.Show("无加密字节写指令" + e.ToString());
                    }
                }
                // A new object is built on every read; fields whose block failed keep whatever the
                // CmdAndDataPositionForProg constructor set.
                return progParameter;
            }
        }
    }
}
