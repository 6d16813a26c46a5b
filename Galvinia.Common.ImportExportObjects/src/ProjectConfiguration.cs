/*
 * Round-trips one project's component configuration through XML. WriteXml emits an id/version
 * header, then a projectconfiguration element holding a ProjectID element and six list sections,
 * and ReadXml consumes that same sequence. The header's version is kept in m_nObjectVersion, so a
 * later write reproduces the version that was read. The project id is written twice, in the header
 * and as an element. ReadXml takes ProjectID from the element; the header id only reaches
 * SetBaseFields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Newtonsoft.Json;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Per-project component configuration, keyed by its project. Every list starts out empty, so
    /// callers can AddRange on a new instance. It is read inside the project element, so ReadXml
    /// also consumes the caller's outer end element.
    /// </summary>
    public class ProjectConfiguration : CtXmlBase
    {
        /// <summary>
        /// Starts at 1 for new instances; ReadXml replaces it with the header version and WriteXml
        /// writes it back out.
        /// </summary>
        private int m_nObjectVersion = 1;

        private const string mc_ProjectConfiguration = "projectconfiguration";

        public Guid ProjectID { get; set; }

        public List<AvailableComponent> AvailableComponents { get; set; } = new List<AvailableComponent>();

        [JsonProperty("ProjectCatalogPartExtraRequirements")]
        public List<ProjectCatalogPartExtraRequirement> CatalogPartExtraRequirements { get; set; } = new List<ProjectCatalogPartExtraRequirement>();

        public List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; } = new List<CircuitReferenceDrawing>();

        [JsonProperty("BillOfMaterialsCustomEntries")]
        public List<BillOfMaterialsCustomEntry> CustomBomEntries { get; set; } = new List<BillOfMaterialsCustomEntry>();

        public List<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; } = new List<ProjectDefaultTagName>();

        public List<SelectableCatalogPart> SelectableCatalogParts { get; set; } = new List<SelectableCatalogPart>();

        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read moves off the element. An empty element returns with ProjectID
            // left as it was and every list untouched.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            SetBaseFields(sId, nVersion);

            reader.ReadStartElement(mc_ProjectConfiguration);
            // ReadElementString needs the next element to be named ProjectID, and missing or
            // malformed text makes the Guid constructor throw.
            ProjectID = new Guid(reader.ReadElementString("ProjectID"));
            // The lists must be read in the order WriteXml writes them.
            AvailableComponents = GenericSerializer.DeserializeEntitySet(reader, AvailableComponents);
            CatalogPartExtraRequirements = GenericSerializer.DeserializeEntitySet(reader, CatalogPartExtraRequirements);
            CircuitReferenceDrawings = GenericSerializer.DeserializeEntitySet(reader, CircuitReferenceDrawings);
            CustomBomEntries = GenericSerializer.DeserializeEntitySet(reader, CustomBomEntries);
            ProjectDefaultTagNames = GenericSerializer.DeserializeEntitySet(reader, ProjectDefaultTagNames);
            SelectableCatalogParts = GenericSerializer.DeserializeEntitySet(reader, SelectableCatalogParts);
            reader.ReadEndElement();
            // WriteXml writes only its own end element. This second call is right only when the
            // caller opened an enclosing element that nothing else closes.
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Same value as the ProjectID element written below. It becomes the header id that
            // ReadXml hands to SetBaseFields.
            string sId = Convert.ToString(ProjectID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_ProjectConfiguration);
            writer.WriteElementString("ProjectID", ProjectID.ToString());
            GenericSerializer.Serialize(AvailableComponents, writer);
            GenericSerializer.Serialize(CatalogPartExtraRequirements, writer);
            GenericSerializer.Serialize(CircuitReferenceDrawings, writer);
            GenericSerializer.Serialize(CustomBomEntries, writer);
            GenericSerializer.Serialize(ProjectDefaultTagNames, writer);
            GenericSerializer.Serialize(SelectableCatalogParts, writer);
            writer.WriteEndElement();
        }
    }
}
