// Stand-in for the hardware: a simulated USBasp-type programmer (VID 0x16C0, PID 0x05DC) with one target chip
// on its board, reached through the LibUsbDotNet stand-in. The programmer answers the USBasp vendor requests
// (1 connect, 2 disconnect, 3 transmit, 4 read flash, 5 enable programming, 6 write flash, 7 read EEPROM,
// 8 write EEPROM, 9 set long address, with the usual wValue/wIndex layout) by sending serial-programming
// instructions to the chip, and holds ADC readings (104) and a temperature probe reading (0x6B/0x6C).
// The chip answers the AVR (ATmega8, ATmega2560) or AT89S5x serial programming instruction set of its
// datasheet. Requests it does not know, among them 105 and 106, fail and leave the buffer untouched.
// Settings: env USBASP_SIM_CHIP (catalogue part name, default ATmega8) and USBASP_SIM_STATE
// (plugged | nodriver | absent, default plugged), read by Reset(); tests use Chip, Plug, Unplug, ...
using System;
using LibUsbDotNet.DeviceNotify;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;

namespace LibUsbDotNet.Simulation
{
    public enum BoardState { Plugged, NoDriver, Absent }

    public static class UsbaspBoard
    {
        public const int VID = 0x16C0;
        public const int PID = 0x05DC;

        private class Part
        {
            public string name; public bool is51; public int flashSize; public int pageSize; public int eepromSize;
            public byte[] signature; public byte[] fuses; public byte[] calibration;
            public Part(string name, bool is51, int flashSize, int pageSize, int eepromSize, byte[] signature, byte[] fuses, byte[] calibration)
            {
                this.name = name; this.is51 = is51; this.flashSize = flashSize; this.pageSize = pageSize; this.eepromSize = eepromSize;
                this.signature = signature; this.fuses = fuses; this.calibration = calibration;
            }
        }

        // Datasheet values: sizes, page size in bytes, signature, fuse defaults (low, high, extended); the
        // calibration bytes are this board's factory values (ATmega8: 1, 2, 4, 8 MHz).
        private static readonly Part[] parts = {
            new Part("ATmega8", false, 8192, 64, 512, new byte[] { 0x1E, 0x93, 0x07 }, new byte[] { 0xE1, 0xD9, 0xFF }, new byte[] { 0xA9, 0xAC, 0xAF, 0xB3 }),
            new Part("ATmega2560", false, 262144, 256, 4096, new byte[] { 0x1E, 0x98, 0x01 }, new byte[] { 0x62, 0x99, 0xFF }, new byte[] { 0xA4 }),
            new Part("AT89S51", true, 4096, 0, 0, new byte[] { 0x1E, 0x51, 0x06 }, new byte[] { 0xFF, 0xFF, 0xFF }, new byte[0]),
            new Part("AT89S52", true, 8192, 0, 0, new byte[] { 0x1E, 0x52, 0x06 }, new byte[] { 0xFF, 0xFF, 0xFF }, new byte[0])
        };

        private static readonly object gate = new object();
        private static Part part;
        private static BoardState state;

        public static byte[] Flash;
        public static byte[] Eeprom;
        /// <summary>low, high, extended</summary>
        public static byte[] Fuses;
        /// <summary>AVR: the lock byte, 1 = unprogrammed (0xFF erased). AT89S5x: as instruction 0x24 reads it,
        /// LB1/LB2/LB3 in bits 2/3/4, 1 = programmed (0x00 erased).</summary>
        public static byte Lock;
        /// <summary>RC-oscillator calibration bytes (instruction 0x38), AVR only.</summary>
        public static byte[] Calibration;
        /// <summary>9 channels, request 104; channel 8 is the programmer CPU's temperature sensor.</summary>
        public static ushort[] Adc;
        /// <summary>integer and fraction part, requests 0x6B (start) / 0x6C (fetch)</summary>
        public static byte[] Temperature;

        // programmer state
        private static bool connected;
        private static bool target51;
        private static bool newAddressMode;
        private static long address;
        private static int pageSize;
        private static int pageCounter;
        // chip state
        private static bool chipEnabled;
        private static byte extendedAddress;
        private static byte[] pageBuffer;

        // driver: handles opened before an unplug stay dead (PlugCount), the installed libusb0 driver's data
        internal static int PlugCount;
        internal static string DriverManufacturer;
        internal static LibUsbKernelVersion DriverVersion;

        static UsbaspBoard()
        {
            Reset();
        }

        /// <summary>Setting it puts a fresh, erased chip of that catalogue part on the board.</summary>
        public static string Chip
        {
            get { return part.name; }
            set
            {
                Part p = Array.Find(parts, x => string.Equals(x.name, value, StringComparison.OrdinalIgnoreCase));
                if (p == null)
                    throw new ArgumentException("no such chip on the simulated board: " + value);
                lock (gate)
                {
                    part = p;
                    Flash = filled(p.flashSize);
                    Eeprom = filled(p.eepromSize);
                    Fuses = (byte[])p.fuses.Clone();
                    Calibration = (byte[])p.calibration.Clone();
                    Lock = p.is51 ? (byte)0x00 : (byte)0xFF;
                    pageBuffer = filled(p.pageSize);
                    chipEnabled = false;
                    extendedAddress = 0;
                }
            }
        }

        public static BoardState State
        {
            get { return state; }
        }

        /// <summary>Between a connect (request 1) and a disconnect (request 2).</summary>
        public static bool Connected
        {
            get { return connected; }
        }

        /// <summary>Back to the settings of the environment (USBASP_SIM_CHIP, USBASP_SIM_STATE).</summary>
        public static void Reset()
        {
            string chip = Environment.GetEnvironmentVariable("USBASP_SIM_CHIP");
            Chip = string.IsNullOrEmpty(chip) ? "ATmega8" : chip;
            string s = (Environment.GetEnvironmentVariable("USBASP_SIM_STATE") ?? "").ToLower();
            state = s == "absent" ? BoardState.Absent : s == "nodriver" ? BoardState.NoDriver : BoardState.Plugged;
            DriverManufacturer = null;
            DriverVersion = new LibUsbKernelVersion();
            if (state == BoardState.Plugged)
                presetDriver();
            Adc = new ushort[] { 0, 0, 0, 0, 0, 0, 0, 0, 380 };
            Temperature = new byte[] { 25, 5 };
            connected = false;
        }

        /// <summary>Plugged in with its driver: reachable; raises the device notifier's arrival.</summary>
        public static void Plug()
        {
            if (DriverManufacturer == null)
                presetDriver();
            plugIn(BoardState.Plugged);
        }

        /// <summary>Plugged in without a driver: listed by the InfWizard stand-in, not openable.</summary>
        public static void PlugWithoutDriver()
        {
            DriverManufacturer = null;
            DriverVersion = new LibUsbKernelVersion();
            plugIn(BoardState.NoDriver);
        }

        public static void Unplug()
        {
            lock (gate)
            {
                state = BoardState.Absent;
                PlugCount++;
                connected = false;
            }
            DeviceNotifier.Raise(EventType.DeviceRemoveComplete, VID, PID);
        }

        /// <summary>The InfWizard stand-in installed the libusb0 driver of an .inf: the device restarts with it.</summary>
        internal static void InstallDriver(string manufacturer, LibUsbKernelVersion version)
        {
            DriverManufacturer = manufacturer;
            DriverVersion = version;
            plugIn(BoardState.Plugged);
        }

        // a programmer that came with a libusb-win32 driver already on this computer
        private static void presetDriver()
        {
            DriverManufacturer = "libusb-win32";
            DriverVersion = new LibUsbKernelVersion(1, 2, 6, 0);
        }

        private static void plugIn(BoardState newState)
        {
            lock (gate)
            {
                state = newState;
                PlugCount++;
                connected = false;
            }
            DeviceNotifier.Raise(EventType.DeviceArrival, VID, PID);
        }

        private static byte[] filled(int size)
        {
            byte[] b = new byte[size];
            for (int i = 0; i < size; i++)
                b[i] = 0xFF;
            return b;
        }

        #region the programmer's firmware
        internal static bool ControlTransfer(UsbSetupPacket setup, byte[] buffer, int length, out int lengthTransferred)
        {
            lock (gate)
            {
                lengthTransferred = 0;
                byte[] d = { (byte)setup.Value, (byte)(setup.Value >> 8), (byte)setup.Index, (byte)(setup.Index >> 8) };
                switch (setup.Request)
                {
                    case 1: // connect: wValue carries the speed (low) and the chip type (high, 1 = AT89S5x); resets the target
                        connected = true;
                        target51 = d[1] == 1;
                        newAddressMode = false;
                        chipEnabled = false;
                        extendedAddress = 0;
                        return true;
                    case 2: // disconnect
                        connected = false;
                        chipEnabled = false;
                        return true;
                    case 3: // transmit one 4-byte instruction, 4 reply bytes
                        lengthTransferred = Math.Min(4, length);
                        Array.Copy(isp(d[0], d[1], d[2], d[3]), buffer, lengthTransferred);
                        return true;
                    case 4: // read flash
                    case 7: // read EEPROM
                        if (!newAddressMode)
                            address = d[0] | d[1] << 8;
                        for (int i = 0; i < length; i++, address++)
                        {
                            buffer[i] = setup.Request == 4
                                ? isp(0x20 | (int)(address & 1) << 3, (int)(address >> 9), (int)(address >> 1), 0)[3]
                                : isp(0xA0, (int)(address >> 8), (int)address, 0)[3];
                        }
                        lengthTransferred = length;
                        return true;
                    case 5: // enable programming: 0 = target answered
                        buffer[0] = enterProgrammingMode() ? (byte)0 : (byte)1;
                        lengthTransferred = 1;
                        return true;
                    case 6: // write flash: wIndex low = page size low byte, high = page size bits 8..11 (high nibble) | block flags
                        if (!newAddressMode)
                            address = d[0] | d[1] << 8;
                        pageSize = d[2] | (d[3] & 0xF0) << 4;
                        if ((d[3] & 0x01) != 0)
                            pageCounter = pageSize;
                        for (int i = 0; i < length; i++, address++)
                        {
                            isp(0x40 | (int)(address & 1) << 3, (int)(address >> 9), (int)(address >> 1), buffer[i]);
                            if (pageSize != 0 && --pageCounter == 0)
                            {
                                isp(0x4C, (int)(address >> 9), (int)(address >> 1), 0);
                                pageCounter = pageSize;
                            }
                            // last block with a page still pending: flush it
                            if (i == length - 1 && (d[3] & 0x02) != 0 && pageSize != 0 && pageCounter != pageSize)
                                isp(0x4C, (int)(address >> 9), (int)(address >> 1), 0);
                        }
                        lengthTransferred = length;
                        return true;
                    case 8: // write EEPROM, byte by byte
                        if (!newAddressMode)
                            address = d[0] | d[1] << 8;
                        for (int i = 0; i < length; i++, address++)
                            isp(0xC0, (int)(address >> 8), (int)address, buffer[i]);
                        lengthTransferred = length;
                        return true;
                    case 9: // set long address (32 bits, least significant first); block requests then ignore their own address
                        newAddressMode = true;
                        address = (long)(uint)(d[0] | d[1] << 8 | d[2] << 16 | d[3] << 24);
                        return true;
                    case 104: // ADC channel wValue low, 2 bytes least significant first
                        if (d[0] >= Adc.Length)
                            return false;
                        buffer[0] = (byte)Adc[d[0]];
                        buffer[1] = (byte)(Adc[d[0]] >> 8);
                        lengthTransferred = 2;
                        return true;
                    case 0x6B: // start a temperature reading
                        return true;
                    case 0x6C: // fetch it
                        lengthTransferred = Math.Min(2, length);
                        Array.Copy(Temperature, buffer, lengthTransferred);
                        return true;
                    default:
                        return false;
                }
            }
        }

        private static bool enterProgrammingMode()
        {
            for (int i = 0; i < 32; i++)
            {
                byte[] r = isp(0xAC, 0x53, 0, 0);
                if (target51 ? r[3] == 0x69 : r[2] == 0x53)
                    return true;
                chipEnabled = false; // pulse reset, try again
            }
            return false;
        }
        #endregion

        #region the target chip
        private static byte[] isp(int c0, int c1, int c2, int c3)
        {
            byte b0 = (byte)c0, b1 = (byte)c1, b2 = (byte)c2, b3 = (byte)c3;
            byte[] r = new byte[4];
            if (!connected)
                return r;
            if (b0 == 0xAC && b1 == 0x53)
                chipEnabled = true;
            if (!chipEnabled)
                return r;
            if (part.is51)
            {
                int a = (b1 << 8 | b2) % Flash.Length;
                switch (b0)
                {
                    case 0xAC:
                        if (b1 == 0x53)
                            r[3] = 0x69;
                        else if ((b1 & 0xE0) == 0x80)
                        {
                            Flash = filled(Flash.Length);
                            Lock = 0x00;
                        }
                        else if ((b1 & 0xFC) == 0xE0 && (b1 & 0x03) != 0)
                            Lock |= (byte)(0x02 << (b1 & 0x03)); // mode 2/3/4 program LB1/LB2/LB3 (bits 2/3/4)
                        break;
                    case 0x20: r[3] = Flash[a]; break;
                    case 0x40: Flash[a] &= b3; break;
                    case 0x24: r[3] = Lock; break;
                    case 0x28: r[3] = (b1 & 0x03) < 3 ? part.signature[b1 & 0x03] : (byte)0xFF; break;
                }
                return r;
            }
            // AVR: bytes 0, 1, 2 come back one byte later; reads put their data in byte 3
            r[1] = b0; r[2] = b1; r[3] = b2;
            long word = (long)extendedAddress << 16 | (long)(b1 << 8 | b2);
            int high = (b0 & 0x08) >> 3;
            switch (b0)
            {
                case 0xAC:
                    if (b1 == 0x80)
                    {
                        Flash = filled(Flash.Length);
                        Lock = 0xFF;
                        if ((Fuses[1] & 0x08) != 0) // EESAVE unprogrammed
                            Eeprom = filled(Eeprom.Length);
                    }
                    else if (b1 == 0xA0) Fuses[0] = b3;
                    else if (b1 == 0xA8) Fuses[1] = b3;
                    else if (b1 == 0xA4) Fuses[2] = b3;
                    else if ((b1 & 0xE0) == 0xE0) Lock &= (byte)(b3 | 0xC0);
                    break;
                case 0x30: r[3] = (b2 & 0x03) < 3 ? part.signature[b2 & 0x03] : (byte)0xFF; break;
                case 0x38: r[3] = Calibration[b2 & (Calibration.Length - 1)]; break;
                case 0x50: r[3] = b1 == 0x08 ? Fuses[2] : Fuses[0]; break;
                case 0x58: r[3] = b1 == 0x08 ? Fuses[1] : Lock; break;
                case 0x20:
                case 0x28: r[3] = Flash[(word * 2 + high) % Flash.Length]; break;
                case 0x40:
                case 0x48: pageBuffer[(word * 2 + high) % pageBuffer.Length] = b3; break;
                case 0x4C:
                    long start = word * 2 % Flash.Length / pageBuffer.Length * pageBuffer.Length;
                    for (int k = 0; k < pageBuffer.Length; k++)
                        Flash[start + k] &= pageBuffer[k];
                    pageBuffer = filled(pageBuffer.Length);
                    break;
                case 0x4D: extendedAddress = b2; break;
                case 0xA0: r[3] = Eeprom[(b1 << 8 | b2) % Eeprom.Length]; break;
                case 0xC0: Eeprom[(b1 << 8 | b2) % Eeprom.Length] = b3; break;
            }
            return r;
        }
        #endregion
    }
}
