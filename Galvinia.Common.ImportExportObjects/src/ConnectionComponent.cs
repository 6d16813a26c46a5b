/*
 * Maps one connection's component settings to and from XML: a versioned header, then a fixed
 * sequence of child elements, then a nested list of tag records. ReadXml and WriteXml must keep
 * the same element order. Each ReadElementString or ReadPropertyMember call consumes the next
 * element, and ReadElementString throws XmlException when the name doesn't match. The object
 * version is state shared by both methods: import raises it to at least the version read, and
 * export writes it back. So elements added in version 2 are read only from version 2 or later
 * input, but they are always written. Tags are read and written through GenericSerializer as
 * ConnectionComponentTag records.
 */
using System;
using System.Data.Linq;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Newtonsoft.Json;
using Galvinia.Common.Base.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class ConnectionComponent : CtXmlBase
    {
        /// <summary>
        /// Version written on export; import raises it to the version read if that is higher; version 2 adds
        /// UseCustomProvidedComponents and ComponentControlTypeSelection.
        /// </summary>
        private int m_nObjectVersion = 2;
        private const string mc_ConnectionComponent = "connectioncomponent";

        /// <summary>
        /// In JSON, Newtonsoft.Json uses the name ConnectionComponentTags for this property; the
        /// XML methods below fill it and write it directly.
        /// </summary>
        [JsonProperty("ConnectionComponentTags")]
        public EntitySet<ConnectionComponentTag> ConnectionComponentTags_ConnectionComponentID { get; set; }

        public Connection Connection { get; set; }

        public Guid ConnectionID { get; set; }

        public bool IsPowerKitOverridden { get; set; }

        public bool IsSpliceKitOverridden { get; set; }

        public bool IsTeeKitOverridden { get; set; }

        public bool IsEndTerminationOverridden { get; set; }

        public bool IsLocalControlOverridden { get; set; }

        public bool IsSensorOverridden { get; set; }

        public bool IsPowerKitApplicable { get; set; }

        public bool IsSpliceKitApplicable { get; set; }

        public bool IsTeeKitApplicable { get; set; }

        public bool IsEndSealKitApplicable { get; set; }

        public bool IsLocalControlApplicable { get; set; }

        public string LocalControlTag { get; set; }

        public string SensorTag1 { get; set; }

        public string SensorTag2 { get; set; }

        public int? DesignControllerSelectionResultID { get; set; }

        public int? LocalControlTypeSelectionID { get; set; }

        public bool? IsUnderTheInsulationEndSealIncluded { get; set; }

        public Guid? PowerComponentCatalogPartID { get; set; }

        public Guid? SpliceComponentCatalogPartID { get; set; }

        public Guid? TeeComponentCatalogPartID { get; set; }

        public Guid? EndComponentCatalogPartID { get; set; }

        public bool UseCustomProvidedComponents { get; set; }

        public bool? ControllerAsPowerComponent { get; set; }

        public string LocalControlTag2 { get; set; }

        public Guid? CatalogPartLocalControlID { get; set; }

        public Guid? CatalogPartSensorID { get; set; }

        public int? ComponentControlTypeSelectionID { get; set; }

        /// <summary>
        /// Keys passed to the reader and writer helpers. Members such as Connection,
        /// ControllerAsPowerComponent and the catalog part names are never passed in this class;
        /// the ID fields go through ReadElementString and WriteElementString with literal names
        /// instead.
        /// </summary>
        public enum PropertyMembers
        {
            IsPowerKitOverridden,
            IsSpliceKitOverridden,
            IsTeeKitOverridden,
            IsEndTerminationOverridden,
            IsLocalControlOverridden,
            IsSensorOverridden,
            IsPowerKitApplicable,
            IsSpliceKitApplicable,
            IsTeeKitApplicable,
            IsEndSealKitApplicable,
            IsLocalControlApplicable,
            LocalControlTag,
            SensorTag1,
            SensorTag2,
            IsUnderTheInsulationEndSealIncluded,
            UseCustomProvidedComponents,
            ControllerAsPowerComponent,
            LocalControlTag2,
            CatalogPartLocalControl,
            CatalogPartSensor,
            EndComponentCatalogPart,
            PowerComponentCatalogPart,
            SpliceComponentCatalogPart,
            TeeComponentCatalogPart,
            ComponentControlTypeSelection,
            DesignControllerSelectionResult,
            Connection
        }

        public override void ReadXml(XmlReader reader)
        {
            // Must be captured before Read, which moves past the start tag. An empty element
            // leaves every property at its current value and the version unchanged.
            var isEmpty = reader.IsEmptyElement;

            reader.Read();
            if (isEmpty) return;

            var inputId = string.Empty;
            var inputVersion = 0;
            // The header gives the ID string and version. With input version 1, m_nObjectVersion
            // becomes Math.Max(1, 2) = 2; with input 3 it becomes 3. So a re-export never writes a
            // lower version than this class knows.
            BaseXmlSerializable.ReadXml(reader, out inputId, out inputVersion);
            m_nObjectVersion = Math.Max(inputVersion, m_nObjectVersion);

            // The header ID is the connection ID. A value that new Guid can't parse throws
            // FormatException before any child element is read.
            ConnectionID = new Guid(inputId);
            SetBaseFields(inputId, inputVersion);

            reader.ReadStartElement(mc_ConnectionComponent);

            // From here the sequence must mirror WriteXml; reordering either side shifts every
            // later element.
            EndComponentCatalogPartID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("EndComponentCatalogPartID"));
            IsEndSealKitApplicable = reader.ReadPropertyMember(PropertyMembers.IsEndSealKitApplicable, IsEndSealKitApplicable);
            IsEndTerminationOverridden = reader.ReadPropertyMember(PropertyMembers.IsEndTerminationOverridden, IsEndTerminationOverridden);
            IsLocalControlApplicable = reader.ReadPropertyMember(PropertyMembers.IsLocalControlApplicable, IsLocalControlApplicable);
            IsLocalControlOverridden = reader.ReadPropertyMember(PropertyMembers.IsLocalControlOverridden, IsLocalControlOverridden);
            IsPowerKitApplicable = reader.ReadPropertyMember(PropertyMembers.IsPowerKitApplicable, IsPowerKitApplicable);
            IsPowerKitOverridden = reader.ReadPropertyMember(PropertyMembers.IsPowerKitOverridden, IsPowerKitOverridden);
            IsSensorOverridden = reader.ReadPropertyMember(PropertyMembers.IsSensorOverridden, IsSensorOverridden);
            IsSpliceKitApplicable = reader.ReadPropertyMember(PropertyMembers.IsSpliceKitApplicable, IsSpliceKitApplicable);
            IsSpliceKitOverridden = reader.ReadPropertyMember(PropertyMembers.IsSpliceKitOverridden, IsSpliceKitOverridden);
            IsTeeKitApplicable = reader.ReadPropertyMember(PropertyMembers.IsTeeKitApplicable, IsTeeKitApplicable);
            IsTeeKitOverridden = reader.ReadPropertyMember(PropertyMembers.IsTeeKitOverridden, IsTeeKitOverridden);

            SensorTag1 = reader.ReadPropertyMember(PropertyMembers.SensorTag1, SensorTag1);
            SensorTag2 = reader.ReadPropertyMember(PropertyMembers.SensorTag2, SensorTag2);

            DesignControllerSelectionResultID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("DesignControllerSelectionResultID"));
            // Only this nullable flag is read through TryReadPropertyMember. On export, the writer
            // is passed the bool? itself rather than a string.
            IsUnderTheInsulationEndSealIncluded = reader.TryReadPropertyMember(PropertyMembers.IsUnderTheInsulationEndSealIncluded, IsUnderTheInsulationEndSealIncluded);
            // Element names differ from property names here: LocalControlID fills
            // CatalogPartLocalControlID, and SensorID fills CatalogPartSensorID.
            CatalogPartLocalControlID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("LocalControlID"));
            LocalControlTypeSelectionID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("LocalControlTypeSelectionID"));
            PowerComponentCatalogPartID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("PowerComponentCatalogPartID"));
            CatalogPartSensorID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("SensorID"));
            SpliceComponentCatalogPartID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("SpliceComponentCatalogPartID"));
            TeeComponentCatalogPartID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("TeeComponentCatalogPartID"));
            LocalControlTag = reader.ReadElementString("LocalControlTag");

            // Version 1 input lacks these two elements, so UseCustomProvidedComponents and
            // ComponentControlTypeSelectionID keep their current values. The test uses
            // inputVersion because m_nObjectVersion is already at least 2 by this point.
            if(inputVersion >= 2)
            {
                UseCustomProvidedComponents = reader.ReadPropertyMember(PropertyMembers.UseCustomProvidedComponents, UseCustomProvidedComponents);
                ComponentControlTypeSelectionID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("ComponentControlTypeSelection"));
            }

            // The deserialized tags are copied through Assign into a fresh EntitySet, replacing
            // any set held before.
            var tmpConnectionComponentTag = GenericSerializer.DeserializeEntitySet<ConnectionComponentTag>(reader);
            ConnectionComponentTags_ConnectionComponentID = new EntitySet<ConnectionComponentTag>();
            ConnectionComponentTags_ConnectionComponentID.Assign(tmpConnectionComponentTag);

            // The first end tag closes connectioncomponent; the second closes the element that the
            // initial Read entered.
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // The version written is m_nObjectVersion, which after an import is the higher of the
            // version read and 2.
            var inputId = Convert.ToString(ConnectionID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, inputId, m_nObjectVersion);

            writer.WriteStartElement(mc_ConnectionComponent);

            // Nullable ToString yields an empty string when there is no value, so a null ID is
            // written as an empty element.
            writer.WriteElementString("EndComponentCatalogPartID", EndComponentCatalogPartID.ToString());
            // Booleans are handed to the helper as their ToString text, "True" or "False".
            writer.WritePropertyMember(PropertyMembers.IsEndSealKitApplicable, IsEndSealKitApplicable.ToString());
            writer.WritePropertyMember(PropertyMembers.IsEndTerminationOverridden, IsEndTerminationOverridden.ToString());
            writer.WritePropertyMember(PropertyMembers.IsLocalControlApplicable, IsLocalControlApplicable.ToString());
            writer.WritePropertyMember(PropertyMembers.IsLocalControlOverridden, IsLocalControlOverridden.ToString());
            writer.WritePropertyMember(PropertyMembers.IsPowerKitApplicable, IsPowerKitApplicable.ToString());
            writer.WritePropertyMember(PropertyMembers.IsPowerKitOverridden, IsPowerKitOverridden.ToString());
            writer.WritePropertyMember(PropertyMembers.IsSensorOverridden, IsSensorOverridden.ToString());
            writer.WritePropertyMember(PropertyMembers.IsSpliceKitApplicable, IsSpliceKitApplicable.ToString());
            writer.WritePropertyMember(PropertyMembers.IsSpliceKitOverridden, IsSpliceKitOverridden.ToString());
            writer.WritePropertyMember(PropertyMembers.IsTeeKitApplicable, IsTeeKitApplicable.ToString());
            writer.WritePropertyMember(PropertyMembers.IsTeeKitOverridden, IsTeeKitOverridden.ToString());

            writer.WritePropertyMember(PropertyMembers.SensorTag1, SensorTag1);
            writer.WritePropertyMember(PropertyMembers.SensorTag2, SensorTag2);

            writer.WriteElementString("DesignControllerSelectionResultID", DesignControllerSelectionResultID.ToString());
            writer.WritePropertyMember(PropertyMembers.IsUnderTheInsulationEndSealIncluded, IsUnderTheInsulationEndSealIncluded);
            writer.WriteElementString("LocalControlID", CatalogPartLocalControlID.ToString());
            writer.WriteElementString("LocalControlTypeSelectionID", LocalControlTypeSelectionID.ToString());
            writer.WriteElementString("PowerComponentCatalogPartID", PowerComponentCatalogPartID.ToString());
            writer.WriteElementString("SensorID", CatalogPartSensorID.ToString());
            writer.WriteElementString("SpliceComponentCatalogPartID", SpliceComponentCatalogPartID.ToString());
            writer.WriteElementString("TeeComponentCatalogPartID", TeeComponentCatalogPartID.ToString());
            // With the null fallback the element is written with empty content. After re-import
            // the property holds an empty string, not null.
            writer.WriteElementString("LocalControlTag", LocalControlTag ?? string.Empty);
            // These version 2 elements are written unconditionally, which fits the header version
            // above never being below 2.
            writer.WritePropertyMember(PropertyMembers.UseCustomProvidedComponents, UseCustomProvidedComponents);
            writer.WriteElementString("ComponentControlTypeSelection", ComponentControlTypeSelectionID.ToString());

            // Each tag is written by GenericSerializer after the scalar elements and before the
            // end tag that closes connectioncomponent. This is the same place ReadXml expects the
            // set.
            GenericSerializer.Serialize(ConnectionComponentTags_ConnectionComponentID, writer);
            writer.WriteEndElement();
        }
    }
}
