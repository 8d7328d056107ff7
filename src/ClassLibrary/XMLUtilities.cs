using System.IO;
using System.Xml.Serialization;

namespace ClassLibrary.IO
{
    /// <summary>
    /// XML through XmlSerializer, over the runtime type of the object given.
    /// </summary>
    public class XMLUtilities
    {
        private XMLUtilities() { }

        public static string toXMLString(object o)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(o.GetType()).Serialize(writer, o);
            return writer.ToString();
        }

        /// <summary>
        /// Returns a new object of o's type read from reader; o itself is left unchanged.
        /// </summary>
        public static object toObject(TextReader reader, object o)
        {
            return new XmlSerializer(o.GetType()).Deserialize(reader);
        }
    }
}
