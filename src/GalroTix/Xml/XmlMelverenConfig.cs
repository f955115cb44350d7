/*
 * Models a second XML shape: a "melverenConfig" root whose single "config" child holds the
 * closeButton and downloadAllow texts. Unlike XmlMelveren it tracks no open instance; it just
 * loads and saves at a given path. The publish tests read it from configs.xml in the output.
 */
using System.Xml.Serialization;

namespace GalroTix.Xml
{

    [XmlType(TypeName = "melverenConfig")]
    public class XmlMelverenConfig
    {
        private XmlMelverenConfigValues _config;

        [XmlElement("config")]
        public XmlMelverenConfigValues Config
        {
            get { return _config; }
            set { _config = value; }
        }

        public XmlMelverenConfig()
        {
            // Ensures a config element is always written; XmlSerializer leaves out its null
            // strings.
            this.Config = new XmlMelverenConfigValues();
        }

        public static XmlMelverenConfig LoadFromXml(string path)
        {
            return XmlFile.Load<XmlMelverenConfig>(path);
        }

        public void SaveToXml(string path)
        {
            XmlFile.Save(path, this);
        }
    }

    [XmlType(TypeName = "config")]
    public class XmlMelverenConfigValues
    {
        private string _closeButton;
        private string _downloadAllow;

        [XmlElement("closeButton")]
        public string CloseButton
        {
            get { return _closeButton; }
            set { _closeButton = value; }
        }

        [XmlElement("downloadAllow")]
        public string DownloadAllow
        {
            get { return _downloadAllow; }
            set { _downloadAllow = value; }
        }
    }
}
