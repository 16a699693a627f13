/*
 * Deserializes the XML file at the given path into a T, opening it read-only and closing it after
 * reading.
 */
using System.IO;
using System.Xml.Serialization;

public static class XMLUtils
{
    public static T ImportXml<T>(string path)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
        {
            return (T)serializer.Deserialize(stream);
        }
    }
}
