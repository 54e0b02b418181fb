/*
 * Converts objects to and from XML text with XmlSerializer, in memory or through files. The string
 * methods do the work, and the file methods read or write the whole text and delegate to them.
 * Text passes between strings and MemoryStreams as UTF-8 bytes in both directions.
 */
namespace EvtaRix.NET.Base.Helper
{
    using System;
    using System.Text;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class Serializer
    {                       
        /// <summary>
        /// A UTF8Encoding built with the default constructor replaces invalid byte sequences with a
        /// replacement character instead of throwing.
        /// </summary>
        private static string UTF8ByteArrayToString(byte[] characters)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(characters);
        }

        private static Byte[] StringToUTF8ByteArray(string xmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(xmlString);
        }

        /// <summary>
        /// The serializer is built from the runtime type, so a derived object passed as its base
        /// type is written with the derived type's root element. The output is indented.
        /// </summary>
        public static string SerializeToXml(object obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj", "obj is null");
            }

            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, new UTF8Encoding(false));
                xmlTextWriter.Formatting = Formatting.Indented;

                XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                xmlSerializer.Serialize(xmlTextWriter, obj);

                // The stream is read after Serialize returns. The encoding writes no UTF-8 byte
                // order mark, so none ends up in the string.
                return UTF8ByteArrayToString(memoryStream.ToArray());
            }
        }

        /// <summary>
        /// A null obj throws ArgumentNullException inside SerializeToXml, before the file is
        /// opened.
        /// </summary>
        public static void SerializeToXmlFile(object obj, string fileName)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName", "fileName is null");
            }

            // Serialization runs before the file is created, or overwritten, so a failure leaves
            // the existing file untouched.
            string serializedString = Serializer.SerializeToXml(obj);
            // StreamWriter(string) overwrites any existing file and writes UTF-8 without a byte
            // order mark.
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                sw.Write(serializedString);
            }
        }

        /// <summary>
        /// An empty string is rejected with the same ArgumentNullException as null. Malformed XML,
        /// or a root element that does not match T, makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        public static T DeserializeFromXml<T>(string xmlString)
        {
            if (String.IsNullOrEmpty(xmlString))
            {
                throw new ArgumentNullException("xmlString", "XML string is null or empty.");
            }

            using (MemoryStream memStream = new MemoryStream(StringToUTF8ByteArray(xmlString)))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(memStream);
            }
        }

        public static T DeserializeFromXmlFile<T>(string fileName)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName", "File name is null or empty.");
            }

            // The existence check gives a FileNotFoundException that names the path.
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("File does not exists.", fileName);
            }
            
            // StreamReader honours a byte order mark and otherwise reads UTF-8. An empty file
            // reaches DeserializeFromXml as "" and throws ArgumentNullException.
            using (StreamReader sr = new StreamReader(fileName))
            {
                String xmlString = sr.ReadToEnd();
                return Serializer.DeserializeFromXml<T>(xmlString);                
            }
        }
    }
}
