/*
 * Models the project's settings file: a "melveren" root with a "properties" child, which holds
 * text flags and "autoPlay" and "pageLogo" elements written as attributes. Open sets the static
 * open project and remembers its path. GetInstance returns null until Open has run, and Save
 * always writes to the remembered path. Constructors fill every nested object, so a new project
 * serializes complete defaults. Elements missing from a loaded file keep those defaults, because
 * XmlSerializer builds through the parameterless constructors and only overwrites what it finds.
 */
using System.IO;
using System.Xml.Serialization;

namespace GalroTix.Xml
{

    [XmlType(TypeName = "melveren")]
    public class XmlMelveren
    {
        private static XmlMelveren instance;
        /// <summary>
        /// Save writes here whichever XmlMelveren it is called on, even one read with LoadFromXml.
        /// </summary>
        private static string instancePath;
        private XmlMelverenProperties _properties;

        [XmlElement("properties")]
        public XmlMelverenProperties Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }

        public XmlMelveren()
        {
            // Keeps Properties non-null even when a loaded file lacks the element.
            this.Properties = new XmlMelverenProperties();
        }

        /// <summary>
        /// The open project's settings, as the start loaded or made them with Open.
        /// </summary>
        public static XmlMelveren GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Makes the project file at path the open project: loaded when present, else new.
        /// </summary>
        public static XmlMelveren Open(string path)
        {
            // A missing file yields defaults without writing anything; the file appears on the
            // first Save.
            instance = File.Exists(path) ? LoadFromXml(path) : new XmlMelveren();
            instancePath = path;
            return instance;
        }

        /// <summary>
        /// Writes the open project's settings back to its project file.
        /// </summary>
        public void Save()
        {
            // Open must have run first; with instancePath still null, File.Create throws.
            SaveToXml(instancePath);
        }

        /// <summary>
        /// Static and separate from the open project; the tests use it to read back what was saved.
        /// </summary>
        public static XmlMelveren LoadFromXml(string path)
        {
            return XmlFile.Load<XmlMelveren>(path);
        }

        public void SaveToXml(string path)
        {
            XmlFile.Save(path, this);
        }
    }

    [XmlType(TypeName = "properties")]
    public class XmlMelverenProperties
    {
        private string _bookname;
        private string _closeButton;
        private string _readBackward;
        private string _renderPdfBackward;
        private XmlMelverenAutoPlay _autoPlay;
        private XmlMelverenPageLogo _pageLogo;

        [XmlElement("bookname")]
        public string Bookname
        {
            get { return _bookname; }
            set { _bookname = value; }
        }

        [XmlElement("closeButton")]
        public string CloseButton
        {
            get { return _closeButton; }
            set { _closeButton = value; }
        }

        [XmlElement("readBackward")]
        public string ReadBackward
        {
            get { return _readBackward; }
            set { _readBackward = value; }
        }

        [XmlElement("renderPdfBackward")]
        public string RenderPdfBackward
        {
            get { return _renderPdfBackward; }
            set { _renderPdfBackward = value; }
        }

        [XmlElement("autoPlay")]
        public XmlMelverenAutoPlay AutoPlay
        {
            get { return _autoPlay; }
            set { _autoPlay = value; }
        }

        [XmlElement("pageLogo")]
        public XmlMelverenPageLogo PageLogo
        {
            get { return _pageLogo; }
            set { _pageLogo = value; }
        }

        public XmlMelverenProperties()
        {
            // Same reason as in XmlMelveren: loaded files without these elements still give
            // non-null defaults.
            this.AutoPlay = new XmlMelverenAutoPlay();
            this.PageLogo = new XmlMelverenPageLogo();
        }
    }

    /// <summary>
    /// Written as attributes, so a new object serializes as an autoPlay element with value "" and
    /// time "10000".
    /// </summary>
    [XmlType(TypeName = "autoPlay")]
    public class XmlMelverenAutoPlay
    {
        private string _value;
        private int _time;

        [XmlAttribute("value")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// The interval between pages in milliseconds.
        /// </summary>
        [XmlAttribute("time")]
        public int Time
        {
            get { return _time; }
            set { _time = value; }
        }

        public XmlMelverenAutoPlay()
        {
            this.Value = "";
            // 10000 ms, that is 10 seconds between pages.
            this.Time = 10000;
        }
    }

    /// <summary>
    /// The tests store a file name from the project folder in value, with the image's pixel size in
    /// width and height.
    /// </summary>
    [XmlType(TypeName = "pageLogo")]
    public class XmlMelverenPageLogo
    {
        private string _value;
        private int _height;
        private int _width;

        [XmlAttribute("value")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        [XmlAttribute("height")]
        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        [XmlAttribute("width")]
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public XmlMelverenPageLogo()
        {
            // An empty logo of 100 x 100, as removing the logo leaves it.
            this.Value = "";
            this.Height = 100;
            this.Width = 100;
        }
    }
}
