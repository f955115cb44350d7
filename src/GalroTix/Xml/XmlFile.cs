/*
 * Round-trips whole objects through XML files: Load deserializes a file into T, and Save creates
 * or truncates the file and writes T. Both close the stream before returning. T must be a public
 * type with a parameterless constructor so XmlSerializer can handle it.
 */
using System.IO;
using System.Xml.Serialization;

namespace GalroTix.Xml
{

    /// <summary>
    /// Reads and writes the XML model classes as files.
    /// </summary>
    internal static class XmlFile
    {
        public static T Load<T>(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static void Save<T>(string path, T value)
        {
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, value);
            }
        }
    }
}
