/*
 * Base for the import/export models: IXmlSerializable with no schema, plus id and ver fields that
 * subclasses fill from the header through SetBaseFields during ReadXml.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Every inherited class must implement ReadXml and WriteXml methods.
    /// </summary>
    public abstract class CtXmlBase : IXmlSerializable
    {
        public Guid id { get; set; }
        public int ver { get; set; }

        public abstract void ReadXml(XmlReader reader);

        public abstract void WriteXml(XmlWriter writer);

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// inputId must be a GUID string; otherwise new Guid throws FormatException, and ver is
        /// left unset.
        /// </summary>
        public void SetBaseFields(string inputId, int inputVersion)
        {
            id = new Guid(inputId);
            ver = inputVersion;
        }
    }
}
