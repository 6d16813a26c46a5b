using System.Xml;
using System.Xml.Serialization;

namespace Galvinia.Common.ImportExportObjects.Interfaces
{
    /// <summary>
    /// This interface contains methods for reading and writing to / from XML and is used in the import / export process.
    /// </summary>
    public interface IUDEImportExportEntity : IXmlSerializable
    {
        /// <summary>
        /// Sets all fields based on the passed XmlReader.
        /// </summary>
        /// <param name="reader">XmlReader</param>
        void ReadXml(XmlReader reader);

        /// <summary>
        /// Writes all current field values to XmlWriter.
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        void WriteXml(XmlWriter writer);
    }
}
