using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Be.Windows.Forms;
using LibUsbDotNet.Simulation;

namespace minotro.Tests
{
    /// <summary>
    /// Builds the main window on the test thread the way the program starts it, with timer1
    /// stopped, in a fresh empty working directory (no settings file), on a freshly reset board.
    /// While a test runs, any message box is closed and its text kept in Boxes.
    /// </summary>
    static class WindowHarness
    {
        public static readonly List<string> Boxes = new List<string>();
        static Timer closer;

        public static RenroLioProgPlatform Open()
        {
            string dir = Path.Combine(Path.GetTempPath(), "minotro-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            UsbaspBoard.Reset();
            Boxes.Clear();
            StartCloser();
            RenroLioProgPlatform w = new RenroLioProgPlatform();
            w.timer1.Stop();
            // a closed test window stops listening to the board's plug events
            w.Disposed += delegate { typeof(RenroLioUsbClass).GetField("onDeviceArriveEventHandler", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Field(w, "usbDevice"), null); };
            Call(w, "OnLoad", EventArgs.Empty); // Load -> softStart
            return w;
        }

        /// <summary>Puts the chip on the board and selects it in the window's chip list.</summary>
        public static void SelectChip(RenroLioProgPlatform w, string partName)
        {
            UsbaspBoard.Chip = partName;
            foreach (ChipConfig chip in w.comboBoxChipSelect.Items)
            {
                if (chip.PartName == partName) w.comboBoxChipSelect.SelectedItem = chip;
            }
        }

        /// <summary>The bytes a hex view holds.</summary>
        public static byte[] Data(HexBox box)
        {
            return ((DynamicByteProvider)box.ByteProvider).Bytes.ToArray();
        }

        /// <summary>Answers the next file dialog with path (clicks its Open/Save button).</summary>
        public static void PickFile(FileDialog dialog, string path)
        {
            dialog.FileName = path;
            pickNext = true;
        }

        /// <summary>Calls a non-public method of the window (or of Form).</summary>
        public static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>Reads a non-public field of the window.</summary>
        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        static bool pickNext;

        static void StartCloser()
        {
            if (closer != null) closer.Dispose(); // a new one on this test's thread
            closer = new Timer();
            closer.Interval = 200;
            closer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        Boxes.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.Close();
                    }
                    else if (pickNext && f.GetType().FullName.Contains("CommonDialog"))
                    {
                        Button b = FindButton(f);
                        if (b != null) { pickNext = false; b.PerformClick(); }
                    }
                }
            };
            closer.Start();
        }

        static Button FindButton(Control c)
        {
            foreach (Control x in c.Controls)
            {
                Button b = x as Button;
                if (b != null && (b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save")) return b;
                b = FindButton(x);
                if (b != null) return b;
            }
            return null;
        }
    }
}
