using System;
using System.IO;
using System.Xml.Serialization;

namespace dalveLix.CommonLibs
{
    /// <summary>
    /// Writes an object to an XML file and reads it back, with XmlSerializer.
    /// </summary>
    public static class Xml_Serializer
    {
        /// <summary>
        /// Writes obj to path as XML, creating the folder when it is missing.
        /// </summary>
        public static void serialize_to_xml(string path, object obj)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                serializer.Serialize(writer, obj);
            }
        }

        /// <summary>
        /// Reads a T from the XML file at path; a missing file gives a new T.
        /// </summary>
        public static T deserialize_from_xml<T>(string path) where T : new()
        {
            if (!File.Exists(path))
            {
                return new T();
            }
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamReader reader = new StreamReader(path))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
