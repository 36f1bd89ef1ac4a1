/*
 * Provides lookup helpers over LINQ to XML that turn missing elements or attributes into null
 * instead of exceptions. It also converts objects to and from an XElement through XmlSerializer,
 * using the type argument rather than the object's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO;
using System.Xml.Serialization;


namespace IPCData
{
    public static class XElementExtensions
    {
        public static string getValue(this XElement root, string name)
        { 
            try
            {
                // Descendants searches every depth, not only direct children, and takes the first
                // match in document order. First throws when there is no match, and the catch
                // turns that into null.
                return root.Descendants(name).First().Value;
            }
            catch
            {
               return null;
            }
        }

        public static bool? getBooleanValue(this XElement root, string name)
        {
            try
            {
                bool d;
                // The TryParse result is ignored, so a present but unparsable value such as "yes"
                // returns false. The method returns null only when the element is missing.
                bool.TryParse(root.Descendants(name).First().Value, out d);
                return d;
            }
            catch
            {
                return null;
            }
        }

        public static string getAttributeValue(this XElement root, string element, string attribute)
        {
            try
            {                
                // If the element is missing, First throws; if the attribute is missing, Attribute
                // returns null and .Value throws. Both cases return null.
                return root.Descendants(element).First().Attribute(attribute).Value;
            }
            catch
            {
                return null;
            }
        }

        public static string getAttributeValue(this XElement target, string attribute)
        {
            try
            {
                // A missing attribute yields a null XAttribute, and dereferencing it throws; the
                // catch maps that to null.
                return target.Attribute(attribute).Value;
            }
            catch
            {
                return null;
            }
        }

        public static bool? getAttributeBooleanValue(this XElement target, string attribute)
        {
            try
            {
                bool d;
                // This behaves like getBooleanValue: an absent attribute gives null, but a present
                // value that is not "true" or "false" gives false.
                bool.TryParse(target.Attribute(attribute).Value, out d);
                return d;
            }
            catch
            {
                return null;
            }
        }

        public static List<XElement> getElements(this XElement root, string element)
        {
            try
            {
                // When nothing matches, the result is an empty list, not null.
                return root.Descendants(element).ToList();
            }
            catch
            {
                return null;
            }
        }

        public static XElement getElement(this XElement root, string element)
        {           
            try
            {
                // FirstOrDefault already returns null when nothing matches, without throwing.
                return root.Descendants(element).FirstOrDefault();
            }
            catch
            {
                return null;
            }
        }

        public static XElement ToXElement<T>(this object obj)
        {
            using (var memoryStream = new MemoryStream())
            {
                using (TextWriter streamWriter = new StreamWriter(memoryStream))
                {
                    // Serialization uses typeof(T), so T must be the object's type or a base type
                    // that the serializer accepts.
                    var xmlSerializer = new XmlSerializer(typeof(T));
                    xmlSerializer.Serialize(streamWriter, obj);
                    // StreamWriter defaults to UTF-8, which matches the UTF8 decoding of the
                    // buffer here.
                    return XElement.Parse(Encoding.UTF8.GetString(memoryStream.ToArray()));
                }
            }
        }

        public static T FromXElement<T>(this XElement xElement)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            // CreateReader lets the serializer read the element directly, without rendering it to
            // text first.
            return (T)xmlSerializer.Deserialize(xElement.CreateReader());
        }
    }
}
