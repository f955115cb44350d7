/*
 * Checks how XmlSerializer handles XmlBookInfo. Item content with markup characters is written as
 * CDATA and reads back unchanged, and an unset Visible reads back as no. An item holding more than
 * one text node is refused.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using GalroTix.Xml;
using Xunit;

namespace GalroTix.Tests
{
    public class XmlBookInfoTests
    {
        [Fact]
        public void ItemContentIsWrittenAsCDataAndReadsBack()
        {
            XmlBookInfo info = new XmlBookInfo();
            info.Items.Add(new XmlBookInfoItem { Type = "text", Label = "About", Content = "a < b & c" });
            XmlSerializer serializer = new XmlSerializer(typeof(XmlBookInfo));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, info);

            Assert.Contains("<![CDATA[a < b & c]]>", writer.ToString());
            XmlBookInfo read = (XmlBookInfo)serializer.Deserialize(new StringReader(writer.ToString()));
            // Visible was never set, so no comes from a newly constructed XmlBookInfo.
            Assert.Equal("no", read.Visible);
            Assert.Equal("About", read.Items[0].Label);
            Assert.Equal("a < b & c", read.Items[0].Content);
        }

        [Fact]
        public void MoreThanOneTextNodeFails()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(XmlBookInfo));
            string xml = "<bookInfo visible=\"yes\"><item type=\"text\">before<br/>after</item></bookInfo>";

            Exception error = Assert.Throws<InvalidOperationException>(() => serializer.Deserialize(new StringReader(xml)));
            // The br element splits the item into two text nodes. The serializer wraps the
            // resulting error, so the length message is read from the inner exception.
            Assert.Contains("Invalid array length 2", error.InnerException.Message);
        }
    }
}
