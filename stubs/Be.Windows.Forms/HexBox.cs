// A stand-in for the Be.Windows.Forms.HexBox library (not served by any registry), written from
// minotro's calls: HexBox with ByteProvider and ByteProviderChanged, IByteProvider (Length) and
// DynamicByteProvider(byte[]) with Bytes and Length. HexBox draws the bytes as lines of
// "address: 16 hex bytes  text" with a vertical scroll bar.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Be.Windows.Forms
{
    public interface IByteProvider
    {
        long Length { get; }
    }

    public class DynamicByteProvider : IByteProvider
    {
        private List<byte> bytes;

        public DynamicByteProvider(byte[] data)
        {
            bytes = new List<byte>(data);
        }

        public List<byte> Bytes
        {
            get { return bytes; }
        }

        public long Length
        {
            get { return bytes.Count; }
        }
    }

    public class HexBox : Control
    {
        private IByteProvider byteProvider;
        private VScrollBar scrollBar = new VScrollBar();

        public event EventHandler ByteProviderChanged;

        public HexBox()
        {
            Font = new Font(FontFamily.GenericMonospace, 9f);
            BackColor = SystemColors.Window;
            DoubleBuffered = true;
            scrollBar.Dock = DockStyle.Right;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
        }

        public IByteProvider ByteProvider
        {
            get { return byteProvider; }
            set
            {
                if (byteProvider == value)
                    return;
                byteProvider = value;
                scrollBar.Value = 0;
                updateScrollBar();
                Invalidate();
                if (ByteProviderChanged != null)
                    ByteProviderChanged(this, EventArgs.Empty);
            }
        }

        private void updateScrollBar()
        {
            int lines = byteProvider == null ? 0 : (int)((byteProvider.Length + 15) / 16);
            scrollBar.LargeChange = Math.Max(1, ClientSize.Height / Font.Height);
            scrollBar.Maximum = Math.Max(0, lines - 1);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            updateScrollBar();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int value = scrollBar.Value - e.Delta / 40;
            scrollBar.Value = Math.Max(0, Math.Min(value, Math.Max(0, scrollBar.Maximum - scrollBar.LargeChange + 1)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DynamicByteProvider provider = byteProvider as DynamicByteProvider;
            if (provider == null)
                return;
            List<byte> bytes = provider.Bytes;
            for (int line = scrollBar.Value, y = 0; y < ClientSize.Height && line * 16 < bytes.Count; line++, y += Font.Height)
            {
                StringBuilder hex = new StringBuilder((line * 16).ToString("X8") + ": ");
                StringBuilder text = new StringBuilder();
                for (int i = line * 16; i < line * 16 + 16; i++)
                {
                    hex.Append(i < bytes.Count ? bytes[i].ToString("X2") + " " : "   ");
                    if (i < bytes.Count)
                        text.Append(bytes[i] >= 0x20 && bytes[i] < 0x7F ? (char)bytes[i] : '.');
                }
                TextRenderer.DrawText(e.Graphics, hex.ToString() + " " + text.ToString(), Font, new Point(2, y), ForeColor);
            }
        }
    }
}
