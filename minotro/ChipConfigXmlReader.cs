/*
 * Fills a Windows Forms combo box with chip entries parsed from an XML configuration text held in
 * the project resources. initItems loads that text into configXDocument and then reads
 * chipConfigList. That property walks the document's four levels (CONFIG root, class, type,
 * device) and builds one ChipConfig per device element. initItems then adds only the entries that
 * pass its class filter. configXDocument is shared state: chipConfigList only yields entries after
 * initItems has loaded it, and each read builds a new list from scratch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace minotro
{
    public class ChipConfigXmlReader : System.Windows.Forms.ComboBox
    {
        private System.ComponentModel.IContainer components;
        private bool ShowDebug;
        private System.Xml.Linq.XDocument configXDocument;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        }

        public ChipConfigXmlReader():base()
        {
            InitializeComponent();
        }

        public ChipConfigXmlReader(System.ComponentModel.IContainer container)
        : base()
        {
            // Registering with the container lets the container dispose this control together with
            // its other components.
            container.Add(this);
            InitializeComponent();
        }

        public bool showDebug
        {
            set
            {
                this.ShowDebug = value;
            }
            get
            {
                return ShowDebug;
            }
        }

        public void initItems()
        {
            try
            {
                // Reads the config property of the resources type by reflection; if no such
                // property exists, GetProperty returns null, the GetValue call throws, and control
                // ends in the catch below.
                minotro.Properties.Resources resources = new minotro.Properties.Resources();
                object configText = "";
                configText = resources.GetType().GetProperty("config").GetValue(configText, null);

                TextReader tr = new StringReader(configText.ToString());
                // XDocument.Load throws on malformed XML, which also lands in the catch, so no
                // items are added on that call.
                configXDocument = XDocument.Load(tr);
                if (configXDocument != null)
                {
                    List<ChipConfig> list = chipConfigList;
                    foreach (ChipConfig chipConfig in list)
                    {
                        // Example: a device with prgClass 1, ChipClass 1, SubClass 0 and NAME
                        // AT89S52 becomes at89s52 after ToLower, contains at89s5 and is added; a
                        // prgClass 3 device is added whatever its other values.
                        if (chipConfig.PrgClass == "1"
                            && chipConfig.ChipClass == "1"
                            && chipConfig.SubClass == "0"
                            && chipConfig.PartName.ToLower().Contains("at89s5"))
                        {
                            this.Items.Add(chipConfig);
                        }
                        else if (chipConfig.PrgClass == "3")
                        {
                            this.Items.Add(chipConfig);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are not rethrown but shown to the user as the full exception text,
                // stack trace included.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a new list on every read by walking configXDocument; with no document loaded, the
        /// first access throws, the catch swallows it and an empty list comes back.
        /// </summary>
        private List<ChipConfig> chipConfigList
        {
            get
            {
                List<ChipConfig> chipConfigList = new List<ChipConfig>();
                ChipConfig chipConfig = new ChipConfig();
                try
                {
                    // These values are declared outside all loops, so a device that lacks a
                    // property keeps the value read for the previous device, and a type without
                    // NAME keeps the previous type's name.
                    string tempClassName = null;
                    string tempTypeName = null;
                    string tempPartName = null;
                    string tempPrgClass = null;
                    string tempChipClass = null;
                    string tempSubClass = null;
                    string tempZIFNO = null;
                    string tempFlashsize = null;
                    string tempPagesize = null;
                    string tempXmlName = null;

                    // Each child of the CONFIG root is treated as a class element; if the root is
                    // not named CONFIG, Element returns null, the call throws and the catch
                    // returns what was gathered so far.
                    var xmlElements = from element in this.configXDocument.Element("CONFIG").Elements() where (element.Name != null) select element;
                    foreach (var xmlElement in xmlElements)
                    {
                        // If a class has several NAME children the last one's value wins.
                        var classNameElements = from child in xmlElement.Elements() where (child.Name == "NAME") select child;
                        foreach (var classNameElement in classNameElements)
                        {
                            tempClassName = classNameElement.Value;
                        }

                        // Every non-NAME child of a class is taken as a type element, itself
                        // holding a NAME and device children.
                        var typeValues = from child in xmlElement.Elements() where (child.Name != "NAME") select child;
                        foreach (var typeValue in typeValues)
                        {
                            var typeNameElements = from child in typeValue.Elements() where (child.Name == "NAME") select child;
                            foreach (var typeNameElement in typeNameElements)
                            {
                                tempTypeName = typeNameElement.Value;
                            }

                            var deviceElements = from child in typeValue.Elements() where (child.Name != "NAME") select child;
                            foreach (var deviceElement in deviceElements)
                            {
                                var properties = from property in deviceElement.Elements() select property;
                                // Matching on element names is case-sensitive, so a child named
                                // PRGCLASS would not set PrgClass; unrecognized names are skipped.
                                foreach (var property in properties)
                                {
                                    if (property.Name == "NAME")
                                    {
                                        tempPartName = property.Value;
                                    }
                                    else if (property.Name == "prgClass")
                                    {
                                        tempPrgClass = property.Value;
                                    }
                                    else if (property.Name == "ChipClass")
                                    {
                                        tempChipClass = property.Value;
                                    }
                                    else if (property.Name == "SubClass")
                                    {
                                        tempSubClass = property.Value;
                                    }
                                    else if (property.Name == "ZIFNO")
                                    {
                                        tempZIFNO = property.Value;
                                    }
                                    else if (property.Name == "flashsize")
                                    {
                                        tempFlashsize = property.Value;
                                    }
                                    else if (property.Name == "pagesize")
                                    {
                                        tempPagesize = property.Value;
                                    }
                                    else if (property.Name == "XmlName")
                                    {
                                        tempXmlName = property.Value;
                                    }
                                }
                                // Copied only after all property children of one device are read,
                                // so the entry reflects the whole device element.
                                chipConfig.ClassName = tempClassName;
                                chipConfig.TypeName = tempTypeName;
                                chipConfig.PartName = tempPartName;
                                chipConfig.PrgClass = tempPrgClass;
                                chipConfig.ChipClass = tempChipClass;
                                chipConfig.SubClass = tempSubClass;
                                chipConfig.ZIFNO = tempZIFNO;
                                chipConfig.Flashsize = tempFlashsize;
                                chipConfig.Pagesize = tempPagesize;
                                chipConfig.XmlName = tempXmlName;
                                if (chipConfig != null)
                                {
                                    chipConfigList.Add(chipConfig);
                                }
                                // A fresh object is made for the next device because the list
                                // holds references; reusing the same object would make every entry
                                // show the last device's values.
                                chipConfig = new ChipConfig();
                            }
                        }
                    }
                }
                catch { }
                // Because the catch swallows every exception, a failure partway through returns
                // the devices collected up to that point.
                return chipConfigList;
            }
        }
    }
}
