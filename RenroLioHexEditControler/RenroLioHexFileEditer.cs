using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Be.Windows.Forms;

namespace RenroLioHexEditControler
{
    /// <summary>
    /// 数据文件编辑器: shows one data file in hexBox and watches that file for changes.
    /// .hex and .eep are read and written as Intel HEX (records 00, 01, 02, 04; gaps are 0xFF),
    /// any other file as raw binary.
    /// </summary>
    public class RenroLioHexFileEditer : UserControl
    {
        public HexBox hexBox;
        public FileSystemWatcher fileSystemWatcher;
        public OpenFileDialog openFileDialog1;
        public LinkLabel linkLabel1;
        private string fileName = "";

        public RenroLioHexFileEditer()
        {
            hexBox = new HexBox();
            hexBox.Dock = DockStyle.Fill;
            linkLabel1 = new LinkLabel();
            linkLabel1.Dock = DockStyle.Top;
            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "HEX文件|*.hex|二进制文件|*.bin|所有文件|*.*";
            fileSystemWatcher = new FileSystemWatcher();
            fileSystemWatcher.NotifyFilter = NotifyFilters.LastWrite;
            fileSystemWatcher.SynchronizingObject = this;//事件回到界面线程
            Controls.Add(hexBox);
            Controls.Add(linkLabel1);
        }

        /// <summary>
        /// 当前打开的文件,未打开时为"".
        /// </summary>
        public string FileName()
        {
            return fileName;
        }

        /// <summary>
        /// 打开文件装入hexBox,并监视该文件.
        /// </summary>
        /// <param name="showError">为真时打开失败弹出提示,为假时失败不提示(缓冲区不变).</param>
        public void FileName(string path, bool showError)
        {
            try
            {
                byte[] data = isIntelHex(path) ? readIntelHex(path) : File.ReadAllBytes(path);
                watchFile(path);
                hexBox.ByteProvider = new DynamicByteProvider(data);
            }
            catch (Exception ex)
            {
                if (showError)
                {
                    MessageBox.Show("打开文件" + path + "失败:" + ex.Message);
                }
            }
        }

        public void openFile(bool showError)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileName(openFileDialog1.FileName, showError);
            }
        }

        /// <summary>
        /// 把缓冲区写回打开的文件;没有打开文件时先询问文件名.缓冲区为空时不写.
        /// </summary>
        public void SaveFile()
        {
            DynamicByteProvider provider = hexBox.ByteProvider as DynamicByteProvider;
            if (provider == null)
            {
                return;
            }
            string path = fileName;
            if (path == "")
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = openFileDialog1.Filter;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                path = saveFileDialog.FileName;
            }
            try
            {
                if (isIntelHex(path))
                {
                    File.WriteAllText(path, intelHexString(provider.Bytes.ToArray()));
                }
                else
                {
                    File.WriteAllBytes(path, provider.Bytes.ToArray());
                }
                watchFile(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存文件" + path + "失败:" + ex.Message);
            }
        }

        private void watchFile(string path)
        {
            fileName = path;
            linkLabel1.Text = path;
            fileSystemWatcher.EnableRaisingEvents = false;
            fileSystemWatcher.Path = Path.GetDirectoryName(Path.GetFullPath(path));
            fileSystemWatcher.Filter = Path.GetFileName(path);
            fileSystemWatcher.EnableRaisingEvents = true;
        }

        private static bool isIntelHex(string path)
        {
            string ext = Path.GetExtension(path).ToLower();
            return ext == ".hex" || ext == ".eep";
        }

        /// <summary>
        /// Intel HEX转为从地址0开始的数据,未给出的地址填0xFF.
        /// </summary>
        private static byte[] readIntelHex(string path)
        {
            List<byte> data = new List<byte>();
            int baseAddress = 0;
            foreach (string text in File.ReadAllLines(path))
            {
                string line = text.Trim();
                if (line == "")
                {
                    continue;
                }
                if (line[0] != ':' || line.Length < 11)
                {
                    throw new FormatException("不是Intel HEX记录: " + line);
                }
                byte[] record = new byte[(line.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < record.Length; i++)
                {
                    record[i] = Convert.ToByte(line.Substring(1 + i * 2, 2), 16);
                    sum += record[i];
                }
                if (sum != 0 || record.Length != record[0] + 5)
                {
                    throw new FormatException("Intel HEX记录校验错误: " + line);
                }
                int address = record[1] << 8 | record[2];
                switch (record[3])
                {
                    case 0x00:
                        int start = baseAddress + address;
                        while (data.Count < start + record[0])
                        {
                            data.Add(0xFF);
                        }
                        for (int i = 0; i < record[0]; i++)
                        {
                            data[start + i] = record[4 + i];
                        }
                        break;
                    case 0x01: return data.ToArray();
                    case 0x02: baseAddress = (record[4] << 8 | record[5]) << 4; break;
                    case 0x04: baseAddress = (record[4] << 8 | record[5]) << 16; break;
                }
            }
            return data.ToArray();
        }

        /// <summary>
        /// 数据转为Intel HEX文本:每行16字节,每过64K加一条04扩展线性地址记录.
        /// </summary>
        private static string intelHexString(byte[] data)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < data.Length; i += 16)
            {
                if (i > 0 && i % 0x10000 == 0)
                {
                    text.Append(hexRecord(0, 0x04, new byte[] { (byte)(i >> 24), (byte)(i >> 16) }));
                }
                byte[] line = new byte[Math.Min(16, data.Length - i)];
                Array.Copy(data, i, line, 0, line.Length);
                text.Append(hexRecord(i & 0xFFFF, 0x00, line));
            }
            text.Append(hexRecord(0, 0x01, new byte[0]));
            return text.ToString();
        }

        private static string hexRecord(int address, byte type, byte[] data)
        {
            byte[] record = new byte[data.Length + 4];
            record[0] = (byte)data.Length;
            record[1] = (byte)(address >> 8);
            record[2] = (byte)address;
            record[3] = type;
            data.CopyTo(record, 4);
            StringBuilder text = new StringBuilder(":");
            byte sum = 0;
            foreach (byte b in record)
            {
                text.Append(b.ToString("X2"));
                sum += b;
            }
            text.Append(((byte)(0x100 - sum)).ToString("X2"));
            return text.ToString() + "\r\n";
        }
    }
}
