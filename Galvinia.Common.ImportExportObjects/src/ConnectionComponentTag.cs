/*
 * Maps one tag record of a connection component to and from XML. A header carries the tag's own ID
 * and version, followed by the owning component's ID, the tag text, its number and an optional
 * component type ID, read in the same order they are written.
 */
using System;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.Base.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class ConnectionComponentTag : CtXmlBase
    {
        private int m_nObjectVersion = 1;
        /// <summary>
        /// ReadXml requires and WriteXml emits this element name; because both use the constant,
        /// they stay in step.
        /// </summary>
        private const string mc_ConnectionComponentTag = "connectioncomponentag";

        public ConnectionComponent ConnectionComponent { get; set; }

        public Guid ConnectionComponentTagID { get; set; }

        public Guid ConnectionComponentID { get; set; }

        public string Tag { get; set; }

        public int TagNumber { get; set; }

        public int? ComponentTypeID { get; set; }

        public enum PropertyMembers
        {
            ConnectionComponentTagID,
            Tag,
            TagNumber,
            ComponentType,
            ConnectionComponent
        }

        public override void ReadXml(XmlReader reader)
        {
            var isEmpty = reader.IsEmptyElement;

            reader.Read();
            if (isEmpty) return;

            var inputId = string.Empty;
            var inputVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out inputId, out inputVersion);
            // The version read replaces the default of 1 outright, so a re-export writes back
            // whatever version came in, whether higher or lower.
            m_nObjectVersion = inputVersion;

            ConnectionComponentTagID = new Guid(inputId);
            SetBaseFields(inputId, inputVersion);

            reader.ReadStartElement(mc_ConnectionComponentTag);

            // The owning component ID is required: new Guid throws FormatException on an empty or
            // malformed element.
            ConnectionComponentID = new Guid(reader.ReadElementString("ConnectionComponentID"));
            Tag = reader.ReadPropertyMember(PropertyMembers.Tag, Tag);
            TagNumber = reader.ReadPropertyMember(PropertyMembers.TagNumber, TagNumber);
            ComponentTypeID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("ComponentTypeID"));

            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            var inputId = Convert.ToString(ConnectionComponentTagID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, inputId, m_nObjectVersion);

            writer.WriteStartElement(mc_ConnectionComponentTag);
            writer.WriteElementString("ConnectionComponentID", ConnectionComponentID.ToString());
            writer.WritePropertyMember(PropertyMembers.Tag, Tag);
            writer.WritePropertyMember(PropertyMembers.TagNumber, TagNumber);
            // The null-conditional passes a null string when ComponentTypeID has no value, rather
            // than the empty string that Nullable ToString would give.
            writer.WriteElementString("ComponentTypeID", ComponentTypeID?.ToString());

            writer.WriteEndElement();
        }
    }
}
