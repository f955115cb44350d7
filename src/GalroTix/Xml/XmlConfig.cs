/*
 * Keeps the user's FTP and web login settings, serialized as a "config" element in config.xml
 * under a GalroTix folder in ApplicationData. Instance loads the file lazily the first time it is
 * read, or starts empty when there is no file. After that, callers change properties in memory and
 * call SaveToXml, which rewrites the whole file from this one object.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace GalroTix.Xml
{

    /// <summary>
    /// The program's own saved settings, kept in the user's application data folder.
    /// </summary>
    [XmlType(TypeName = "config")]
    public class XmlConfig
    {
        /// <summary>
        /// Set on the first Instance read; later reads reuse it, so changes made to the file
        /// afterwards are not seen while the process runs.
        /// </summary>
        private static XmlConfig instance;
        private bool _ftpIsDataSaved;
        private string _ftpHostname;
        private string _ftpUsername;
        private string _ftpPassword;
        private bool _webIsDataSaved;
        private string _webEmail;
        private string _webPassword;

        private static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GalroTix", "config.xml"); }
        }

        /// <summary>
        /// Loaded once from the settings file, or new when there is none yet.
        /// </summary>
        public static XmlConfig Instance
        {
            get
            {
                if (instance == null)
                {
                    // A malformed file makes the serializer throw out of Instance; instance stays
                    // null, so the next read tries to load again.
                    instance = File.Exists(FilePath) ? XmlFile.Load<XmlConfig>(FilePath) : new XmlConfig();
                }
                return instance;
            }
        }

        [XmlElement("ftpIsDataSaved")]
        public bool FTPIsDataSaved
        {
            get { return _ftpIsDataSaved; }
            set { _ftpIsDataSaved = value; }
        }

        [XmlElement("ftpHostname")]
        public string FTPHostname
        {
            get { return _ftpHostname; }
            set { _ftpHostname = value; }
        }

        [XmlElement("ftpUsername")]
        public string FTPUsername
        {
            get { return _ftpUsername; }
            set { _ftpUsername = value; }
        }

        [XmlElement("ftpPassword")]
        public string FTPPassword
        {
            get { return _ftpPassword; }
            set { _ftpPassword = value; }
        }

        [XmlElement("webIsDataSaved")]
        public bool WEBIsDataSaved
        {
            get { return _webIsDataSaved; }
            set { _webIsDataSaved = value; }
        }

        [XmlElement("webEmail")]
        public string WEBEmail
        {
            get { return _webEmail; }
            set { _webEmail = value; }
        }

        [XmlElement("webPassword")]
        public string WEBPassword
        {
            get { return _webPassword; }
            set { _webPassword = value; }
        }

        public void SaveToXml()
        {
            // File.Create does not make folders, so the GalroTix folder is created here before the
            // first save.
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            XmlFile.Save(FilePath, this);
        }
    }
}
