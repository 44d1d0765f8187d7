using System.Drawing;
using System.IO;

namespace minotro.Properties
{
    /// <summary>
    /// The chip catalogue and the chip files, embedded as "minotro.Resources.&lt;file name&gt;".
    /// Callers look the properties up by name (GetProperty), so each chip file's property is
    /// named as the catalogue's XmlName without ".xml".
    /// </summary>
    public class Resources
    {
        public Resources()
        {
        }

        private static string readText(string fileName)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("minotro.Resources." + fileName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 芯片目录(CONFIG > class > type > device).
        /// </summary>
        public static string config
        {
            get { return readText("config.xml"); }
        }

        public static string AT89S51
        {
            get { return readText("AT89S51.xml"); }
        }

        public static string AT89S52
        {
            get { return readText("AT89S52.xml"); }
        }

        public static string ATmega8
        {
            get { return readText("ATmega8.xml"); }
        }

        public static string ATmega2560
        {
            get { return readText("ATmega2560.xml"); }
        }

        /// <summary>
        /// 编程器图片:没有原图,是一张空白的占位图.
        /// </summary>
        public static Image VISIONA7
        {
            get { return new Bitmap(64, 64); }
        }
    }
}
