/*
 * Turns an XML string into a T with XmlSerializer, returning default(T) for null or empty input.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Meldevo.PayOnline
{
    public static class Serialization<T>
    {
        public static T XmlToObject(string xmlString, Encoding encoding)
        {
            if (string.IsNullOrEmpty(xmlString))
            {
                return default(T);
            }
            var xmlSerializer = new XmlSerializer(typeof(T));
            // The string is encoded with the given encoding and read with DTDs prohibited, so a
            // document containing a DTD throws instead of parsing.
            using (var stm = new MemoryStream(StringToUtf8ByteArray(xmlString, encoding)))
            using (var reader = XmlReader.Create(stm, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
            {
                return (T)xmlSerializer.Deserialize(reader);
            }
        }

        static byte[] StringToUtf8ByteArray(string xmlString, Encoding encoding)
        {
            return encoding.GetBytes(xmlString);
        }
    }
}
