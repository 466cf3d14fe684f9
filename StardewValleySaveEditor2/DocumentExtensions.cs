/*
 * Converts between the LINQ to XML XDocument and the DOM XmlDocument by streaming one document
 * through a reader into the other.
 */
using System.Xml;
using System.Xml.Linq;

namespace Stardew_Valley_Save_Editor2
{
    internal static class DocumentExtensions
    {
        public static XmlDocument ToXmlDocument(this XDocument xDocument)
        {
            var xmlDocument = new XmlDocument();
            using (var xmlReader = xDocument.CreateReader())
            {
                xmlDocument.Load(xmlReader);
            }
            return xmlDocument;
        }

        public static XDocument ToXDocument(this XmlDocument xmlDocument)
        {
            using (var nodeReader = new XmlNodeReader(xmlDocument))
            {
                // Moves past the declaration, whitespace and comments before the root, so these
                // are not copied into the XDocument.
                nodeReader.MoveToContent();
                return XDocument.Load(nodeReader);
            }
        }
    }
}
