/*
 * Turns a value into XML text held in memory.
 */
using System.IO;
using System.Xml.Serialization;

namespace IxdeNia.Registries.BusinessManager.Utilities
{
    public static class SerializerUtil
    {
        /// <summary>An object as XML text.</summary>
        public static string Serialize<T>(T value)
        {
            // The serializer is built from the compile-time type T, not from the value's runtime
            // type.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }
    }
}
