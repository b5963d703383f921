/*
 * Reads an XML file and deserializes it with XmlSerializer into a type the caller requests.
 * LoadFile casts the untyped result of XMLDeserializeObject, which returns null when opening,
 * reading or parsing fails.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Meldevo.Core
{
    public static class XmlAccess
    {
        public static KeyType LoadFile<KeyType>(string filePath)
        {
            // A null from a failed load casts fine to a reference type, but unboxing it to a value
            // type throws NullReferenceException.
            return (KeyType)XMLDeserializeObject(filePath, typeof(KeyType));
        }

        private static object XMLDeserializeObject(string FileName, Type typeof_object)
        {
            FileStream fstream = null;
            try
            {
                var serializer = new XmlSerializer(typeof_object);
                fstream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                // With XmlResolver set to null, external resources that the document references
                // are not fetched.
                XmlReader reader = new XmlTextReader(fstream) { XmlResolver = null };
                var test = serializer.Deserialize(reader);
                reader.Close();
                return test;
            }
            catch (Exception)
            {
                // The stream is closed directly here because the failure may occur before the
                // reader exists.
                if (fstream != null)
                {
                    fstream.Close();
                }
            }

            return null;
        }
    }
}
