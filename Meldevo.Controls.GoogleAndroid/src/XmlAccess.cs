/*
 * Loads an XML file from the app's Assets folder and deserializes it with XmlSerializer into the
 * type the caller asks for. LoadFile passes that type down and casts the returned object back to
 * it, so the XML root must match the requested type.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Android.App;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class XmlAccess
    {
        /// <summary>
        /// Reads the file.
        /// </summary>
        /// <param name="filePath">Имя файла относительно папки Assets. Например: "Data/ConfigFile.xml"</param>
        public static KeyType LoadFile <KeyType>(string filePath)
        {
            return (KeyType)XMLDeserializeObject(filePath, typeof(KeyType));
        }

        private static object XMLDeserializeObject(string FileName, Type typeof_object)
        {
            try
            {
                // The path is relative to Assets, for example "Data/ConfigFile.xml"; the using
                // block disposes the stream even when Deserialize throws, and open or parse errors
                // reach the caller.
                using (Stream stream = Application.Context.Resources.Assets.Open(FileName))
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof_object);
                    object ob = deserializer.Deserialize(stream);

                    stream.Close();

                    return ob;
                }
            }
            catch (Exception e) { throw e; }
        }
    }
}
