/*
 * Holds one chip's descriptive settings as plain text fields. Each field has a get/set property
 * with no checks or conversion. An instance appears as its part name whenever it is turned into a
 * string.
 */
using System;

namespace minotro
{
   internal class ChipConfig
    {
        private String className;

        public String ClassName
        {
            get { return className; }
            set { className = value; }
        }
        private String typeName;

        public String TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
        private String partName;

        public String PartName
        {
            get { return partName; }
            set { partName = value; }
        }
        private String prgClass;

        public String PrgClass
        {
            get { return prgClass; }
            set { prgClass = value; }
        }
        private String chipClass;

        public String ChipClass
        {
            get { return chipClass; }
            set { chipClass = value; }
        }
        private String subClass;

        public String SubClass
        {
            get { return subClass; }
            set { subClass = value; }
        }
        private String zifno;

        public String ZIFNO
        {
            get { return zifno; }
            set { zifno = value; }
        }
        /// <summary>
        /// The sizes are kept as raw strings, so any caller that needs a number must parse them.
        /// Nothing here rejects empty or non-numeric text.
        /// </summary>
        private String flashsize;

        public String Flashsize
        {
            get { return flashsize; }
            set { flashsize = value; }
        }
        private String pagesize;

        public String Pagesize
        {
            get { return pagesize; }
            set { pagesize = value; }
        }

        private String xmlName;

        public String XmlName
        {
            get { return xmlName; }
            set { xmlName = value; }
        }

        /// <summary>
        /// Returns PartName directly, so an instance with no part name set yields null rather than
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            return PartName;
        }
    }
}
