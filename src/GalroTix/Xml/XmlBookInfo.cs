using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace GalroTix.Xml
{

    /// <summary>
    /// Maps a bookInfo element; when its visible attribute is missing, the constructor's default of
    /// "no" stays in place.
    /// </summary>
    [XmlType(TypeName = "bookInfo")]
    public class XmlBookInfo
    {
        private string _visible;
        private List<XmlBookInfoItem> _items;

        [XmlAttribute("visible")]
        public string Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        /// <summary>
        /// Each entry is read and written as a repeated item child directly under bookInfo, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement("item")]
        public List<XmlBookInfoItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public XmlBookInfo()
        {
            // Gives a fresh instance visible="no" and an empty item list rather than nulls.
            this.Visible = "no";
            this.Items = new List<XmlBookInfoItem>();
        }
    }

    [XmlType(TypeName = "item")]
    public class XmlBookInfoItem
    {
        private string _type;
        private string _label;
        private string _link;
        private string _target;
        private string _content;

        [XmlAttribute("type")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [XmlAttribute("label")]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [XmlAttribute("link")]
        public string Link
        {
            get { return _link; }
            set { _link = value; }
        }

        [XmlAttribute("target")]
        public string Target
        {
            get { return _target; }
            set { _target = value; }
        }

        /// <summary>
        /// The serializer never touches this property; its text travels through CDataContent
        /// instead.
        /// </summary>
        [XmlIgnore]
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Marking a node array as XmlText lets the item's text be written as a CDATA section.
        /// </summary>
        [XmlText]
        public System.Xml.XmlNode[] CDataContent
        {
            get
            {
                // The document only serves to create the node and is then discarded.
                System.Xml.XmlDocument dummy = new System.Xml.XmlDocument();
                return new System.Xml.XmlNode[] { dummy.CreateCDataSection(this.Content) };
            }
            set
            {
                // A missing text gives null Content, and a single node supplies its Value. Any
                // other count throws: two text nodes, for example, give "Invalid array length 2".
                if (value == null)
                    this.Content = null;
                else if (value.Length != 1)
                    throw new InvalidOperationException(string.Format(
                        "Invalid array length {0}", value.Length));
                else
                    this.Content = value[0].Value;
            }
        }
    }
}
