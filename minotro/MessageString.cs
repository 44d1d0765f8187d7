/*
 * Turns one stored language setting into display strings and writes them onto Windows Forms
 * controls or string variables. The public field targetLanguage is the only state. Each property
 * getter compares it with the enum members and returns a literal, working the text out afresh on
 * every read, so changing the field changes what the next read returns. The expected sequence is:
 * construct with a language or assign the field, read the properties, then pass each result to a
 * ChangeLanguage overload, which puts it into a control's Text or a caller's variable. Text
 * already on a control stays as it was after the field changes until it is read and assigned
 * again. Several properties are partial sentences, or labels ending in ':', that callers complete
 * with sizes, times, names or the status words.
 */
using System.Windows.Forms;

namespace minotro
{
    /// <summary>
    /// Supplies all user-facing text, chosen by targetLanguage. Every property follows the same
    /// pattern: Simplified Chinese or English text, and an empty string for ChineseM, Japanese and
    /// any other value. A new entry needs all five branches to keep that rule.
    /// </summary>
    public class MessageString
    {
        /// <summary>
        /// ChineseS is 0 and English is 1, because members take their values from their order. Any
        /// code that stores or casts the language as an integer depends on this order, so new
        /// members must go after Japanese.
        /// </summary>
        public enum TARGET_LANGUAGE
        {
            ChineseS,
            English,
            ChineseM,
            /// <summary>
            /// Value 3 and the last member. An integer of 4 or more, or a negative one, cast to the
            /// enum matches no member and drops to the final else of each getter.
            /// </summary>
            Japanese,
        };
        /// <summary>
        /// Public and writable at any time. No property caches its result, so assigning this field
        /// is the whole of a language switch inside this class. Controls still show their old text
        /// until each property is read again and passed to ChangeLanguage. C# allows any integer to
        /// be stored here through a cast, and such a value gives empty text.
        /// </summary>
        public TARGET_LANGUAGE targetLanguage;
        /// <summary>
        /// Full window title. The getter tests the field against ChineseS, English, ChineseM and
        /// Japanese in that order and returns the first match. Each test is an equality on the same
        /// field, so at most one branch can match, and reordering the branches would not change any
        /// result.
        /// </summary>
        public string RenroLioProgPlatform 
        {
            get
            {
                // ChineseS is the member with value 0, so an instance built with ChineseS, or with
                // the integer 0 cast to the enum, returns the text in this first branch.
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // This title mentions support for more than 64K, but the property named ...64k
                    // below returns the shorter title. Choose the property by its text, not by its
                    // name.
                    return "minotro_V3.0_增强版 完美支持64K以上大程序下载";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The English long title is the English short title from
                    // RenroLioProgPlatform64k followed by a second sentence about the 64K size. A
                    // caller can therefore tell which title is shown from that suffix alone.
                    return "RenroLioProgPlatform V3.0. Support more than 64K DataSize";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    // ChineseM and Japanese are members of the enum but have no text anywhere in
                    // this class. Choosing either one blanks every label that is set from here.
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    // Japanese has its own branch even though it returns the same empty string as
                    // the final else. Putting text in this branch is all it takes to give Japanese
                    // a title here, with no effect on the other languages.
                    return "";
                }
                else 
                {
                    // The final else catches values that are not named in the enum, such as an
                    // integer cast to TARGET_LANGUAGE. They get empty text rather than an
                    // exception.
                    return "";
                }
            }
        }

        /// <summary>
        /// Short window title. It reads the same field as RenroLioProgPlatform, so both titles
        /// follow a language switch together on their next read.
        /// </summary>
        public string RenroLioProgPlatform64k
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // A shorter title without the 64K remark, otherwise the same as
                    // RenroLioProgPlatform.
                    return "minotro_V3.0";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // Ends right after the version number with no trailing punctuation or space,
                    // so anything appended is joined directly to 'V3.0'.
                    return "RenroLioProgPlatform V3.0";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Heading for the file menu. Like the other menu headings here, it is a word followed by
        /// one letter in parentheses, with no space before the bracket in either language.
        /// </summary>
        public string File
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The letter in parentheses is plain text only. There is no '&', so Windows
                    // Forms creates no access key from it. The Chinese and English letters differ
                    // (Z against F), so a shortcut in code must not be taken from this text.
                    return "文件(Z)";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "File(F)";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Heading for the command menu. Chinese and English share the bracketed letter Y, so a
        /// user who has learned the letter keeps it after a language switch.
        /// </summary>
        public string CMD
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The "(Y)" is shown text only. It becomes a mnemonic only if a '&' is added.
                    return "命令(Y)";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The English word is kept in capitals, exactly as the property name is
                    // spelled.
                    return "CMD(Y)";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Heading for the language menu. A switch only changes targetLanguage, so this heading
        /// keeps its old word order on screen until it is read and assigned again. For example,
        /// '语言(Language)' stays visible after a switch to English until the caller refreshes it.
        /// </summary>
        public string Language
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Both language names appear in both versions, so a user who cannot read the
                    // current language can still find this menu to switch back.
                    return "语言(Language)";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The English label also keeps the Chinese word, for the same reason as above.
                    return "Language(语言)";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Heading for the about menu, with the same word-plus-letter shape as File and CMD.
        /// </summary>
        public string About
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The same letter W is used in both languages, unlike File.
                    return "关于(W)";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "About(W)";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for chip programming. The Chinese text lists three verbs separated by '/', while
        /// the English text is one word, so the two differ greatly in length wherever the label is
        /// placed.
        /// </summary>
        public string PROGMMER
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "芯片烧录/编程/下载";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The English literal is spelled exactly as the property name. Any comparison
                    // against it must use this same spelling.
                    return "PROGMMER";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for data editing. From here on, most English branches return the property name
        /// itself, while the Chinese branch gives a translated phrase.
        /// </summary>
        public string DateEdit
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "数据编辑";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "DateEdit";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for testing the programmer device. The Chinese text names the programmer, and the
        /// English text keeps the property name.
        /// </summary>
        public string DeviceTest
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "编程器测试";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "DeviceTest";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for an information page. The Chinese text contains a name rather than a
        /// translation of the English literal, so the two languages do not say the same thing word
        /// for word.
        /// </summary>
        public string RenroLioInf
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "轩微科技说明";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "RenroLioInf";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string CopyRight
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "软件版权说明";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "CopyRight";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for user feedback. The English text is the property name, which speaks of
        /// questions and answers, while the Chinese text speaks of feedback.
        /// </summary>
        public string UserQAndA
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "用户信息回馈";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "UserQAndA";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for extended functions. Both languages give a short noun with no trailing
        /// punctuation.
        /// </summary>
        public string ExFuction
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "功能扩展";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "ExFuction";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for choosing the target chip. str5 is the matching sentence that introduces the
        /// name of a chosen chip.
        /// </summary>
        public string ChipTypeSelect
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "选择芯片";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "ChipTypeSelect";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for the programmer's state. Status, OK and dropped further down supply the pieces
        /// of a status line.
        /// </summary>
        public string DeviceStatus
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "编程器状态";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "DeviceStatus";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for programmer settings. The English literal keeps the underscore from the
        /// property name.
        /// </summary>
        public string PROG_Option
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "编程器设置";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "PROG_Option";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for offline data. The Chinese text says 'data' explicitly, while the English text
        /// is a single word.
        /// </summary>
        public string OffLine
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "脱机数据";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "OffLine";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for skipping blank areas while writing. The Chinese text says to write while
        /// skipping empty parts, and the English text keeps the property name.
        /// </summary>
        public string SkipNull
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "跳空写入";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "SkipNull";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for the sound option. Both texts name the on state.
        /// </summary>
        public string VoiceOn
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "打开声音";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "VoiceOn";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for high-voltage programming. The English text is the two-letter abbreviation and
        /// the Chinese text is spelled out, so English is far shorter.
        /// </summary>
        public string HV
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "高压编程";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "HV";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Prefix for the Flash size figure. Appending 2048 gives 'FlashSize:2048' or
        /// 'FLASH用量:2048'. No space or unit appears unless the caller adds one.
        /// </summary>
        public string FlashSize
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with ':' so a size value can be appended.
                    return "FLASH用量:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // No space comes between the word and the colon, matching the Chinese form.
                    return "FlashSize:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Prefix for the EEPROM size figure, built like FlashSize: appending 512 gives
        /// 'EepromSize:512' or 'EEPROM用量:512'.
        /// </summary>
        public string EepromSize
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with ':' so a size value can be appended.
                    return "EEPROM用量:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "EepromSize:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for the program action. Both languages give the shortest form of the word.
        /// </summary>
        public string Prog
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "编程";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Prog";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for downloading when data changes. The English literal is not identical to
        /// the property name, so code that matches on text must use the returned string, not the
        /// property name.
        /// </summary>
        public string DateChangedWrite
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The Chinese text is about automatic download. DataAutoLoad, further down, is
                    // about automatic reload.
                    return "数据改变自动下载";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "DateChangWrite";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for comparing the chip's identifier. The Chinese text speaks of comparing
        /// the identification word.
        /// </summary>
        public string CheckID
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "比较标识字";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "CheckID";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for erasing the whole chip. Erase further down is a separate, shorter label, and
        /// the two can be changed independently.
        /// </summary>
        public string ChipErase
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "擦除芯片";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "ChipErase";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for writing the fuses beforehand. The Chinese text says pre-write fuses.
        /// </summary>
        public string PreFuse
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // PreFuse and WriteFuse are two separate options with their own labels.
                    return "预写熔丝";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "PreFuse";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for confirming again that the chip is blank. The Chinese text says
        /// re-confirm empty chip.
        /// </summary>
        public string EmptyCHK
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "空片重确认";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "EmptyCHK";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for writing Flash. The Chinese text writes FLASH in capitals, while
        /// LoadFlash, SaveFlash and ReadFlash use 'Flash'. String equality in C# is case-sensitive
        /// by default, so the two forms do not match each other.
        /// </summary>
        public string WriteFlash
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "写入FLASH";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "WriteFlash";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for writing EEPROM. It pairs with WriteFlash and is written in capitals the
        /// same way in Chinese.
        /// </summary>
        public string WriteEeprom
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "写入EEPROM";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "WriteEeprom";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Its Chinese text differs from DateChangedWrite in only one character, the seventh of
        /// eight, so the two labels look alike at a glance.
        /// </summary>
        public string DataAutoLoad
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Reload after a data change, as opposed to DateChangedWrite, which writes.
                    return "数据改变自动重载";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "DataAutoLoad";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for verifying Flash contents. VerifyEeprom is its EEPROM counterpart, built
        /// the same way.
        /// </summary>
        public string VerifyFlash
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "校验FLASH";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "VerifyFlash";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string VerifyEeprom
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "校验EEPROM";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "VerifyEeprom";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for programming the fuses. The Chinese text here says program fuses, which
        /// differs from PreFuse's pre-write wording.
        /// </summary>
        public string WriteFuse
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "编程熔丝";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "WriteFuse";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for encrypting the chip. The Chinese text says encrypt chip, and the
        /// English text is the property name.
        /// </summary>
        public string Encrypt
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "加密芯片";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Encrypt";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Option label for the clock output. str17 and str18 are the messages for this same output
        /// being turned off and on.
        /// </summary>
        public string ClockOutput
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The Chinese text states the clock frequency (3M), but the English text does
                    // not. Keep both in line if the frequency changes.
                    return "提供3M时钟方波";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "ClockOutput";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Heading for the speed choice. HighSpeed and LowSpeed give the texts of the two choices.
        /// </summary>
        public string Rate
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "速度";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Rate";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string HighSpeed
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // One character in both languages, as is LowSpeed, so the text stays short
                    // where it is shown.
                    return "快";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // English uses the single letter H. Chinese uses a single character meaning
                    // fast.
                    return "H";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string LowSpeed
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // One character, matching HighSpeed.
                    return "慢";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "L";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for the fuse settings. It is a noun only, unlike PreFuse and WriteFuse, which name
        /// actions.
        /// </summary>
        public string Fuse
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "熔丝";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Fuse";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for the monitor view. Both languages give one short word.
        /// </summary>
        public string Monitor
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "监控";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Monitor";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string Clr
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The clear command label. The English text stays abbreviated as "Clr".
                    return "清空";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Clr";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for loading Flash data. LoadFlash, LoadEeprom and LoadProject share the Chinese
        /// prefix 载入 and the English prefix Load, so the three labels form a matching set.
        /// </summary>
        public string LoadFlash
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Chinese keeps 'Flash' in mixed case after 载入, unlike the capitals in
                    // WriteFlash.
                    return "载入Flash";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "LoadFlash";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string LoadEeprom
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "载入Eeprom";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "LoadEeprom";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string LoadProject
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "载入工程";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "LoadProject";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for saving Flash data. SaveFlash, SaveEeprom and SaveProject mirror the three Load
        /// labels, using 保存 and Save.
        /// </summary>
        public string SaveFlash
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "保存Flash";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "SaveFlash";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string SaveEeprom
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "保存Eeprom";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "SaveEeprom";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string SaveProject
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "保存工程";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "SaveProject";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for the automatic run. str16 and str19 are the messages for the start and the end
        /// of such a run.
        /// </summary>
        public string AUTO
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "自动";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "AUTO";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Short erase label, separate from ChipErase. The Chinese text is the bare verb without
        /// the word for chip.
        /// </summary>
        public string Erase
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "擦除";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Erase";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for reading Flash. The Chinese text uses the single character 读 as the verb,
        /// followed by 'Flash' in mixed case.
        /// </summary>
        public string ReadFlash
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "读Flash";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "ReadFlash";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string ReadEeprom
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "读Eeprom";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "ReadEeprom";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Label for a notes area. The Chinese text means memo or quick notes.
        /// </summary>
        public string Note
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "备忘速记";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Note";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Prefix for the hardware version. The English text drops the word Version that the
        /// property name has, so appending 2 gives 'HardWare:2'.
        /// </summary>
        public string HardWareVersion
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with ':' so a version value is expected to follow.
                    return "设备硬件版本:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "HardWare:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Prefix for the device serial number. English shortens it to 'Device SN:', so appending
        /// 1001 gives 'Device SN:1001'.
        /// </summary>
        public string DeviceSerialNum
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with ':' so a serial number is expected to follow.
                    return "设备序列号:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Device SN:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Prefix for the connection state. Appending OK gives 'Status:OK' or '状态:正常', and
        /// appending dropped gives 'Status:dropped' or '状态:断联'.
        /// </summary>
        public string Status
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with ':' and is followed by OK or dropped.
                    return "状态:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Status:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string OK
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // This status word is paired with dropped. Code that compares a label against
                    // it must use the text for the current language.
                    return "正常";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "OK";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string dropped
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The opposite state to OK; it is shown after Status.
                    return "断联";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "dropped";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Prefix for elapsed time. Appending 350 gives 'Timer:350' or '操作耗时:350'. The unit is
        /// whatever the caller writes after it.
        /// </summary>
        public string timeConsume
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The same text as str20 in both languages; either property gives the same
                    // result.
                    return "操作耗时:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Timer:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string str1
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with ':' so a start time is appended after it.
                    return "程序开启,启动时间为:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The English literal is returned as written, and any appended time string is
                    // joined to its colon with no space.
                    return "Platfrom Setup.Time:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Greeting line with no value to append. The Chinese text is a full sentence of good
        /// wishes that includes a name, while the English text is two words.
        /// </summary>
        public string str2
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "轩微科技全体员工祝福您.希望您一切顺利.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Good luck!";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Message for a connected device. str4 is the matching message for when no device is
        /// found.
        /// </summary>
        public string str3
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "设备已连接到计算机了,一切就绪,我们开始吧^^";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Device is connected.Let's gogogo!";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Message for when no device is found. Both versions ask the user to check the connection
        /// to the computer and the driver installation.
        /// </summary>
        public string str4
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "没有检测到设备,请检查是否设备与计算机连接正常,并保证驱动程序安装正常.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The English sentence ends with a trailing space. Text that is appended after
                    // it relies on that space.
                    return "No device is connected to this platform.Please check whether the device connected to the computer, and ensure the driver installed correctly. ";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Prefix for the chosen chip. Appending a name X gives 'Chip you Selected is:X' in
        /// English. No space follows the colon unless the caller adds one.
        /// </summary>
        public string str5
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with a colon because the chip name is appended after it.
                    return "您选中的目标芯片为:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Chip you Selected is:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string str6
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // This Chinese text stops in the middle of a sentence before a chip name, and
                    // str7 carries on from there. The three pieces must stay in the order str6,
                    // name, str7.
                    return "对不起,本版本的编程器对芯片";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // Start of the unsupported-chip message in English. It ends with ':', so the
                    // chip name comes straight after it, as in '...support:X'.
                    return "Sorry,the version of this device is nop support:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Tail of the unsupported-chip message begun by str6. With a chip name X in between, the
        /// English reads '...support:X.The target chip will reset to', followed by the fallback
        /// chip and a final ':'.
        /// </summary>
        public string str7
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // This text names AT89S51 as the chip that is selected instead. The wording
                    // has to change if that fallback chip changes.
                    return "暂不支持,目标芯片选项复位到AT89S51.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The leading "." ends the sentence that str6 and the chip name begin in
                    // English. Removing it runs the two sentences together.
                    return ".The target chip will reset to AT89S51:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Prefix for a Flash buffer change. Appending 4096 gives 'FlashBuffer has
        /// changed,DataSize:4096'.
        /// </summary>
        public string str8
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with ':' so the data size is appended after it.
                    return "FLASH缓冲区数据己改变.数据量为:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "FlashBuffer has changed,DataSize:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Error message for a failed Flash buffer change. It is complete as it stands and ends
        /// with a full stop.
        /// </summary>
        public string str9
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // str9 and str11 are the matching FLASH and EEPROM error messages.
                    return "FLASH缓冲区数据变更操作出现异常.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "An error occurred when changing the FlashBuffer.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// EEPROM counterpart of str8. Appending 256 gives '...数据量为256' in Chinese, with no colon,
        /// and 'EepromBuffer has changed,DataSize:256' in English.
        /// </summary>
        public string str10
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "EEPROM缓冲区数据己改变.数据量为";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The English text ends with ':' so the data size is appended after it.
                    return "EepromBuffer has changed,DataSize:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// EEPROM counterpart of str9. The two are the same word for word apart from the buffer
        /// name.
        /// </summary>
        public string str11
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "EEPROM缓冲区数据变更操作出现异常.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "An error occurred when changing the EepromBuffer.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string str12
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // str12 and str13 are matching messages for saving the FLASH and EEPROM
                    // buffers.
                    return "您进行了保存FLASH缓冲区数据的操作.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Save FlashBuffer operation";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// EEPROM counterpart of str12. The English texts of both have no final full stop, while
        /// the Chinese texts do.
        /// </summary>
        public string str13
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "您进行了保存EEPROM缓冲区数据的操作.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Save EepromBuffer operation";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        public string str14
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Shown when saving the configuration fails for lack of permission on the
                    // folder.
                    return "保存本次软件配置失败,原因为没有足够的目录操作权限.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Save The software configuration failed because the platform does not have enough authority to operate.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Lead-in for a reminder, whose text follows the colon. Both versions contain a name
        /// before the colon.
        /// </summary>
        public string str15
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // Ends with ':' so a message is expected to follow.
                    return "轩微科技提醒您:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Welretia to remind you:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Opening banner of an automatic run. Both versions start and end with '^' and pad the
        /// title with '*' on each side.
        /// </summary>
        public string str16
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The Chinese characters are wider than ASCII, so this banner uses fewer '*'
                    // than the English one to keep a similar width.
                    return "^**********************开始自动进程**********************^";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    // The banner marks the start of an automatic run. str19 reports its end.
                    return "^*******************AUTO Thread Start********************^";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Off message for the clock output, a complete sentence that ends with a full stop.
        /// </summary>
        public string str17
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // str17 and str18 are the off and on messages for the same clock output, so
                    // they should be changed together.
                    return "编程时钟输出已关闭.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "ClockOut has turned off.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// On message for the clock output. In both languages it differs from str17 only in the
        /// final verb.
        /// </summary>
        public string str18
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    return "编程时钟输出已打开.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "ClockOut has turned on.";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// End message of an automatic run. Appending 1500 gives 'AUTO thread has
        /// completed.TimeConsume:1500' in English and '自动操作批处理完成,共耗时1500' in Chinese, which has no
        /// colon.
        /// </summary>
        public string str19
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The elapsed time follows this text. The English version ends with ':'.
                    return "自动操作批处理完成,共耗时";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "AUTO thread has completed.TimeConsume:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Second elapsed-time prefix. It returns the same literals as timeConsume, so changing one
        /// without the other makes the two disagree.
        /// </summary>
        public string str20
        {
            get
            {
                if (targetLanguage == TARGET_LANGUAGE.ChineseS)
                {
                    // The same text as timeConsume.
                    return "操作耗时:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.English)
                {
                    return "Timer:";
                }
                else if (targetLanguage == TARGET_LANGUAGE.ChineseM)
                {
                    return "";
                }
                else if (targetLanguage == TARGET_LANGUAGE.Japanese)
                {
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }
        #region 
        /// <summary>
        /// The starting language comes only from this argument; nothing here loads or saves it.
        /// </summary>
        public MessageString(TARGET_LANGUAGE targetLanguage)
        {
            // The only assignment made on construction. There is no other field, so the instance
            // is ready at once and each getter reads this value.
            this.targetLanguage = targetLanguage;
        }

        /// <summary>
        /// Writes the text straight into Control.Text, so the change shows as soon as the control
        /// repaints. A null control throws NullReferenceException. Call it on the UI thread that
        /// owns the control.
        /// </summary>
        public void ChangeLanguage(Control obj, string str) 
        {
            // The control keeps only the string, not the property it came from. After a language
            // switch the caller must read the property again and call this again for each control.
            obj.Text = str;
        }

        /// <summary>
        /// Overload for text held in a string variable rather than a control. Because obj is passed
        /// by ref, the caller's own variable or field is replaced. The call site must write ref,
        /// and C# requires that variable to be definitely assigned before the call.
        /// </summary>
        public void ChangeLanguage(ref string obj, string str)
        {
            // Strings cannot be changed in place, so only this variable is pointed at the new
            // text. Any other variable that held the old text still holds it.
            obj = str;
        }
        #endregion
    }
}
