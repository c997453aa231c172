// Stand-in for the maker's QuavoVio.Serialization: an object's DataContractSerializer XML.
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace QuavoVio.Serialization
{
    public static class SerializationExtensions
    {
        public static XElement ToXElement(this object value)
        {
            return XElement.Parse(value.ToXml());
        }

        public static string ToXml(this object value)
        {
            using (var writer = new StringWriter())
            {
                using (var xml = System.Xml.XmlWriter.Create(writer, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
                    new DataContractSerializer(value.GetType()).WriteObject(xml, value);
                return writer.ToString();
            }
        }
    }
}
