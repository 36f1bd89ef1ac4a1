/*
 * Writes any object to an XML file and reads it back with XmlSerializer, using the static type
 * argument to choose the serializer.
 */
using System.IO;
using System.Xml.Serialization;

namespace IPCData
{
    public static class IPCHelper
    {
        public static bool SerializeToXML<T>(T obj, string path)
        {           
            XmlSerializer xs = new XmlSerializer(typeof(T));
            // File.Create replaces any existing file at path.
            FileStream fs = File.Create(path);
            xs.Serialize(fs, obj);
            fs.Close();

            // Failures surface as exceptions from Create or Serialize, so the method returns true
            // whenever it returns at all.
            return true;
        }
        public static T DeserializeFromXML<T>(string path)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            // FileMode.Open throws if the file does not exist, and the using block closes the
            // stream even when Deserialize throws.
            using (Stream reader = new FileStream(path, FileMode.Open))
            {
                return (T)xs.Deserialize(reader);
            }
        }
    }
}
