using System.IO;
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
            this.Config = new XmlMelverenConfigValues();
        }

        public static XmlMelverenConfig LoadFromXml(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (XmlMelverenConfig)new XmlSerializer(typeof(XmlMelverenConfig)).Deserialize(stream);
            }
        }

        public void SaveToXml(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(XmlMelverenConfig)).Serialize(stream, this);
            }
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
