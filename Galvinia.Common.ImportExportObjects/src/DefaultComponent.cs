/*
 * Maps a default-component record to and from XML: a GUID key plus optional references to catalog
 * parts, a local control, a sensor and a control-type selection number. WriteXml writes a shared
 * header holding the key and an object version, then a defaultcomponent element with one child per
 * nullable field in a fixed order. ReadXml consumes the same header, restores the key and version
 * through SetBaseFields, and then reads the children back in that same order. The version read
 * from the input is kept in m_nObjectVersion, so writing an object that was read reproduces the
 * input's version.
 */
using System;
using System.Data.Linq;
using System.Xml;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class DefaultComponent : CtXmlBase
    {
        #region Enumerator

        public enum PropertyMembers
        {
            DefaultComponentID,
            CatalogPartLocalControl,
            CatalogPartSensor,
            EndComponentCatalogPart,
            PowerComponentCatalogPart,
            SpliceComponentCatalogPart,
            TeeComponentCatalogPart,
            ComponentControlTypeSelection
        }
        #endregion

        #region Private Constants

        private const string mc_DefaultComponent = "defaultcomponent";

        /// <summary>
        /// Version that the header carries for a new object; ReadXml replaces it with the version
        /// found in the input, so a read-then-write round trip keeps the original version.
        /// </summary>
        private int m_nObjectVersion = 1;

        #endregion Private Constants

        #region Relationships
#nullable enable
        /// <summary>
        /// ReadXml and WriteXml leave this collection out, so it does not travel with the XML.
        /// </summary>
        public System.Data.Linq.EntitySet<ProjectDefaultComponent> ProjectDefaultComponents_DefaultComponentID { get; set; }

        #endregion Relationships

        #region Primary Key

        public Guid DefaultComponentID { get; set; }

        #endregion Primary Key
        #region Columns with Data Type and Nullable
        
        public Guid? LocalControlID { get; set; }

        public Guid? SensorID { get; set; }

        public Guid? PowerComponentCatalogPartID { get; set; }

        public Guid? SpliceComponentCatalogPartID { get; set; }

        public Guid? TeeComponentCatalogPartID { get; set; }

        public Guid? EndComponentCatalogPartID { get; set; }

        public int? LocalControlTypeSelectionID { get; set; }
        #endregion Columns with Data Type and Nullable
        #region "IXmlSerializable Implementation"
        /// <summary>
        /// ReadXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.readxml(v=vs.110).aspx
        /// </summary>
        /// <param name="reader"/>
        public override void ReadXml(XmlReader reader)
        {
            // IsEmptyElement must be taken before Read(), which moves past the start tag; for an
            // empty element all properties keep their current values.
            bool bIsEmpty = reader.IsEmptyElement;

            reader.Read();

            if (bIsEmpty)
            {
                return;
            }
            string sPrimaryKey = string.Empty;
            int   nObjectVersion = 0;
            // Reads the common header and returns the key text and the version; the key must be
            // GUID text, or the Guid constructor below throws FormatException.
            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.ReadXml(reader, out sPrimaryKey, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            
            DefaultComponentID = new Guid(sPrimaryKey);

            SetBaseFields(sPrimaryKey, nObjectVersion);

            // ReadElementString checks each element's name, so the children must appear exactly in
            // the order WriteXml writes them; a reordered or missing element throws XmlException.
            reader.ReadStartElement(mc_DefaultComponent);
            EndComponentCatalogPartID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("EndComponentCatalogPartID"));
            LocalControlID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("LocalControlID"));
            // The control-type selection is a nullable int, not a GUID, so it goes through the int
            // converter rather than the Guid one.
            LocalControlTypeSelectionID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("LocalControlTypeSelectionID"));
            PowerComponentCatalogPartID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("PowerComponentCatalogPartID"));
            SensorID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("SensorID"));
            SpliceComponentCatalogPartID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("SpliceComponentCatalogPartID"));
            TeeComponentCatalogPartID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("TeeComponentCatalogPartID"));
            
            // The first end tag closes defaultcomponent; the second closes the outer element that
            // the Read() at the top stepped into.
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        /// <summary>
        /// WriteXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.writexml(v=vs.110).aspx
        /// </summary>
        /// <param name="writer"/>
        public override void WriteXml(XmlWriter writer)
        {
            // The key is written as Guid text with the invariant culture, which ReadXml turns back
            // into a Guid with the Guid constructor.
            string sPrimaryKey = Convert.ToString(DefaultComponentID, System.Globalization.CultureInfo.InvariantCulture);

            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml(writer, sPrimaryKey, m_nObjectVersion);

            writer.WriteStartElement(mc_DefaultComponent);

// The null-conditional ToString passes null when a field has no value, but the element is still
// written, so the read order stays intact.
writer.WriteElementString("EndComponentCatalogPartID", EndComponentCatalogPartID?.ToString());
writer.WriteElementString("LocalControlID", LocalControlID?.ToString());
writer.WriteElementString("LocalControlTypeSelectionID", LocalControlTypeSelectionID?.ToString());
writer.WriteElementString("PowerComponentCatalogPartID", PowerComponentCatalogPartID?.ToString());
writer.WriteElementString("SensorID", SensorID?.ToString());
writer.WriteElementString("SpliceComponentCatalogPartID", SpliceComponentCatalogPartID?.ToString());
writer.WriteElementString("TeeComponentCatalogPartID", TeeComponentCatalogPartID?.ToString());
            // Under IXmlSerializable the caller writes the wrapper element, so only
            // defaultcomponent is closed here.
            writer.WriteEndElement();
        }
        #endregion
    }
}
