/*
 * Holds a circuit within a project and moves it to and from XML. After a BaseXmlSerializable
 * header holding the circuit ID and object version, both methods walk a circuit element in one
 * fixed sequence: ProjectID, naming and ordering fields, type IDs, setpoints and temperatures,
 * electrical standards IDs, process fluid, electrical ratings, then the equipment coordinate,
 * reference drawing and connection sets, and IsTemplate from version 4. Some values go through the
 * PropertyMembers helpers and others through plain element strings. Whichever form one side uses,
 * the other must match, because XmlReader reads strictly forward. The Project and ProcessFluid
 * objects are not written here; only ProjectID and ProcessFluidID are.
 */
namespace Galvinia.Common.ImportExportObjects.Models
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Serialization;

    using Galvinia.Common.Base.Serialization;
    using System.Xml;
    using Galvinia.Common.Base.Utils;
    using System.Globalization;
    using Galvinia.Common.Base.Serialization.Hidden;

    public class Circuit : CtXmlBase
    {
        /// <summary>
        /// Header version for circuits built in code; ReadXml replaces it with the input's version,
        /// which then gates IsTemplate in both directions.
        /// </summary>
        private int m_nObjectVersion = 4;

        /// <summary>
        /// Passed to the ReadPropertyMember, TryReadPropertyMember and WritePropertyMember helpers
        /// to identify which value is being read or written.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>A circuit's circuit ID.</summary>
            CircuitID,

            /// <summary>A circuit's name.</summary>
            CircuitName,

            CustomerCircuitNumber,

            /// <summary>The circuit's order in the project.</summary>
            CircuitOrder,

            Voltage,

            CircuitBreakerSize,

            AllowSpiraling,

            AllHeaterSetsOnSingleBreaker,

            AmbientSensingSetpoint,

            ControlLimitedSetpoint,

            MaintenanceTemp,

            OperatingTemp,

            AutoignitionTemp,

            HeatUpInitialTemp,

            HeatUpFinalTemp,

            CoolDownInitialTemp,

            CoolDownFinalTemp,

            IsProjectDefault,

            ExtraWireFieldFactor,

            ExternalReferenceNumber,

            LastModified,

            CircuitOwner,

            DesignCircuit,

            AnalysisType,

            CircuitBreakerType,

            CircuitConfiguration,

            ElectricalStandardsClass,

            ElectricalStandardsDivisionOrZone,

            ElectricalStandardsGroup,

            ProcessFluid,

            Project,

            TClass,

            TemperatureControlType,

            ParentCircuit,

            IsTemplate
        };

        /// <summary>
        /// ReadXml replaces this set and the reference drawing and connection sets with new
        /// EntitySet instances on every non-empty read, so references held to the old sets no
        /// longer belong to the circuit.
        /// </summary>
        public System.Data.Linq.EntitySet<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }

        public System.Data.Linq.EntitySet<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }

        public DesignCircuit DesignCircuit { get; set; }

        public System.Data.Linq.EntitySet<Circuit> Circuits { get; set; }

        public System.Data.Linq.EntitySet<Connection> Connections { get; set; }

        public ProcessFluid ProcessFluid { get; set; }

        public Project Project { get; set; }

        public Circuit Circuit1 { get; set; }

        public System.Guid CircuitID { get; set; }

        public System.Guid ProjectID { get; set; }

        public string CircuitName { get; set; }

        public string CustomerCircuitNumber { get; set; }

        public int CircuitOrder { get; set; }

        public int AnalysisTypeID { get; set; }

        public int CircuitConfigurationID { get; set; }

        public double Voltage { get; set; }

        public int CircuitBreakerSize { get; set; }

        public int CircuitBreakerTypeID { get; set; }

        public bool AllowSpiraling { get; set; }

        public bool AllHeaterSetsOnSingleBreaker { get; set; }

        public int TemperatureControlTypeID { get; set; }

        public Nullable<int> AmbientSensingSetpoint { get; set; }

        public Nullable<int> ControlLimitedSetpoint { get; set; }

        public int MaintenanceTemp { get; set; }

        public int OperatingTemp { get; set; }

        public Nullable<int> ElectricalStandardsClassID { get; set; }

        public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }

        public Nullable<int> ElectricalStandardsGroupID { get; set; }

        public Nullable<int> TClassID { get; set; }

        public Nullable<int> AutoignitionTemp { get; set; }

        public Nullable<int> HeatUpInitialTemp { get; set; }

        public Nullable<int> HeatUpFinalTemp { get; set; }

        public Nullable<int> CoolDownInitialTemp { get; set; }

        public Nullable<int> CoolDownFinalTemp { get; set; }

        public Nullable<System.Guid> ProcessFluidID { get; set; }
        public bool IsProjectDefault { get; set; }

        public int ExtraWireFieldFactor { get; set; }

        public string ExternalReferenceNumber { get; set; }

        public DateTime LastModified { get; set; }

        public Nullable<System.Guid> ParentCircuitID { get; set; }

        public bool IsTemplate { get; set; }

        public bool IsConflict { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            // Taken before Read moves on; an empty <item/> returns with no fields set, so
            // CircuitID stays Guid.Empty and the three sets stay null.
            bool isEmptyElement = reader.IsEmptyElement;

            reader.Read(); // Read past <item>
            if (isEmptyElement)
                return;

            string itemId = string.Empty;
            int objectVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out itemId, out objectVersion);
            // Stored so that the version gate below, and WriteXml later, use the version of the
            // input.
            m_nObjectVersion = objectVersion;

            // new Guid throws FormatException when the header ID is not a GUID, so a malformed ID
            // stops the read with an exception.
            CircuitID = new Guid(itemId);
            SetBaseFields(itemId, objectVersion);

            // Each following call expects its element at the reader's current position; adding,
            // removing or reordering one here without the same change in WriteXml shifts every
            // later read.
            reader.ReadStartElement("circuit");
            ProjectID = new Guid(reader.ReadElementString("ProjectID"));

            CircuitName = reader.ReadPropertyMember(PropertyMembers.CircuitName, CircuitName);
            CustomerCircuitNumber = reader.ReadPropertyMember(PropertyMembers.CustomerCircuitNumber, CustomerCircuitNumber);

            CircuitOrder = reader.ReadPropertyMember(PropertyMembers.CircuitOrder, CircuitOrder);

            // Type IDs are plain elements parsed with the invariant culture; int.Parse throws on
            // empty or non-numeric text, so these elements cannot be left blank.
            AnalysisTypeID = int.Parse(reader.ReadElementString("AnalysisTypeID"), System.Globalization.CultureInfo.InvariantCulture);

            TemperatureControlTypeID = int.Parse(reader.ReadElementString("TemperatureControlTypeID"), System.Globalization.CultureInfo.InvariantCulture);

            // Nullable setpoints go through TryReadPropertyMember, the same helper used for the
            // nullable temperatures further down.
            AmbientSensingSetpoint = reader.TryReadPropertyMember(PropertyMembers.AmbientSensingSetpoint, AmbientSensingSetpoint);
            ControlLimitedSetpoint = reader.TryReadPropertyMember(PropertyMembers.ControlLimitedSetpoint, ControlLimitedSetpoint);

            MaintenanceTemp = reader.ReadPropertyMember(PropertyMembers.MaintenanceTemp, MaintenanceTemp);

            // WriteXml stores these nullable IDs with Nullable.ToString, which yields an empty
            // string when there is no value; the text is turned back into an int? here by
            // FromStringToNullableInt.
            ElectricalStandardsClassID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("ElectricalStandardsClassID"));

            ElectricalStandardsDivisionOrZoneID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("ElectricalStandardsDivisionOrZoneID"));

            ElectricalStandardsGroupID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("ElectricalStandardsGroupID"));

            TClassID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("TClassID"));

            AutoignitionTemp = reader.TryReadPropertyMember(PropertyMembers.AutoignitionTemp, AutoignitionTemp);

            HeatUpInitialTemp = reader.TryReadPropertyMember(PropertyMembers.HeatUpInitialTemp, HeatUpInitialTemp);

            HeatUpFinalTemp = reader.TryReadPropertyMember(PropertyMembers.HeatUpFinalTemp, HeatUpFinalTemp);

            CoolDownInitialTemp = reader.TryReadPropertyMember(PropertyMembers.CoolDownInitialTemp, CoolDownInitialTemp);

            CoolDownFinalTemp = reader.TryReadPropertyMember(PropertyMembers.CoolDownFinalTemp, CoolDownFinalTemp);

            // Same round trip as the nullable IDs above, but for a GUID.
            ProcessFluidID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("ProcessFluidID"));

            IsProjectDefault = reader.ReadPropertyMember(PropertyMembers.IsProjectDefault, IsProjectDefault);

            ExtraWireFieldFactor = reader.ReadPropertyMember(PropertyMembers.ExtraWireFieldFactor, ExtraWireFieldFactor);

            ExternalReferenceNumber = reader.ReadPropertyMember(PropertyMembers.ExternalReferenceNumber, ExternalReferenceNumber);

            CircuitConfigurationID = int.Parse(reader.ReadElementString("CircuitConfigurationID"), System.Globalization.CultureInfo.InvariantCulture);

            Voltage = reader.ReadPropertyMember(PropertyMembers.Voltage, Voltage);

            CircuitBreakerSize = reader.ReadPropertyMember(PropertyMembers.CircuitBreakerSize, CircuitBreakerSize);

            CircuitBreakerTypeID = int.Parse(reader.ReadElementString("CircuitBreakerTypeID"), System.Globalization.CultureInfo.InvariantCulture);

            // AllHeaterSetsOnSingleBreaker is read before AllowSpiraling, the reverse of their
            // declaration order, because WriteXml writes them in that order.
            AllHeaterSetsOnSingleBreaker = reader.ReadPropertyMember(PropertyMembers.AllHeaterSetsOnSingleBreaker, AllHeaterSetsOnSingleBreaker);

            AllowSpiraling = reader.ReadPropertyMember(PropertyMembers.AllowSpiraling, AllowSpiraling);

            // LastModified is not part of the XML; an imported circuit is stamped with the current
            // UTC time instead.
            LastModified = DateTime.UtcNow;

            // Each set is replaced by a fresh EntitySet, so earlier contents are dropped; Assign
            // loads the deserialized items only when the list is not null.
            CircuitEquipmentCoordinates = new EntitySet<CircuitEquipmentCoordinate>();
            List<CircuitEquipmentCoordinate> circuitEquipmentCoordinates = GenericSerializer.DeserializeEntitySet(reader, (List<CircuitEquipmentCoordinate>)null);
            if (circuitEquipmentCoordinates != null)
            {
                CircuitEquipmentCoordinates.Assign(circuitEquipmentCoordinates);
            }

            CircuitReferenceDrawings = new EntitySet<CircuitReferenceDrawing>();
            List<CircuitReferenceDrawing> circuitReferenceDrawings = GenericSerializer.DeserializeEntitySet(reader, (List<CircuitReferenceDrawing>)null);
            if (circuitReferenceDrawings != null)
            {
                CircuitReferenceDrawings.Assign(circuitReferenceDrawings);
            }

            Connections = new EntitySet<Connection>();
            List<Connection> connections = GenericSerializer.DeserializeEntitySet(reader, (List<Connection>)null);
            if (connections != null)
            {
                Connections.Assign(connections);
            }

            reader.TryReadPropertyMember<int>(Circuit.PropertyMembers.OperatingTemp, 0);

            // IsTemplate exists only from object version 4; for older input it is not read and
            // keeps its current value, which is false on a new instance.
            if(m_nObjectVersion >= 4)
            {
              IsTemplate = reader.ReadPropertyMember(PropertyMembers.IsTemplate, IsTemplate);
            }

            // Consumes the closing circuit tag, leaving the reader just past this circuit for the
            // caller.
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Convert.ToString with the invariant culture formats the GUID through its
            // IFormattable implementation, giving the hyphenated form that new Guid parses back in
            // ReadXml.
            string itemId = Convert.ToString(CircuitID, CultureInfo.InvariantCulture);

            // The header must come before the circuit element, because ReadXml calls
            // BaseXmlSerializable.ReadXml before ReadStartElement("circuit").
            BaseXmlSerializable.WriteXml(writer, itemId, m_nObjectVersion);

            writer.WriteStartElement("circuit");
            
            writer.WriteElementString("ProjectID", ProjectID.ToString());

            writer.WritePropertyMember(PropertyMembers.CircuitName, CircuitName);

            writer.WritePropertyMember(PropertyMembers.CustomerCircuitNumber, CustomerCircuitNumber);

            writer.WritePropertyMember(PropertyMembers.CircuitOrder, CircuitOrder);

            // Non-null type IDs are written as plain element text to match the int.Parse reads in
            // ReadXml; for example, AnalysisTypeID 2 becomes element text 2.
            writer.WriteElementString("AnalysisTypeID", AnalysisTypeID.ToString());

            writer.WriteElementString("TemperatureControlTypeID", TemperatureControlTypeID.ToString());

            writer.WritePropertyMember(PropertyMembers.AmbientSensingSetpoint, AmbientSensingSetpoint);

            writer.WritePropertyMember(PropertyMembers.ControlLimitedSetpoint, ControlLimitedSetpoint);

            writer.WritePropertyMember(PropertyMembers.MaintenanceTemp, MaintenanceTemp);

            // Nullable.ToString returns an empty string when the ID is null, so the element is
            // written either way. For example, TClassID 3 writes text 3, and TClassID null writes
            // an empty TClassID element. This keeps every element at the position ReadXml expects.
            writer.WriteElementString("ElectricalStandardsClassID", ElectricalStandardsClassID.ToString());

            writer.WriteElementString("ElectricalStandardsDivisionOrZoneID", ElectricalStandardsDivisionOrZoneID.ToString());

            writer.WriteElementString("ElectricalStandardsGroupID", ElectricalStandardsGroupID.ToString());

            writer.WriteElementString("TClassID", TClassID.ToString());

            writer.WritePropertyMember(PropertyMembers.AutoignitionTemp, AutoignitionTemp);

            writer.WritePropertyMember(PropertyMembers.HeatUpInitialTemp, HeatUpInitialTemp);

            writer.WritePropertyMember(PropertyMembers.HeatUpFinalTemp, HeatUpFinalTemp);

            writer.WritePropertyMember(PropertyMembers.CoolDownInitialTemp, CoolDownInitialTemp);

            writer.WritePropertyMember(PropertyMembers.CoolDownFinalTemp, CoolDownFinalTemp);

            // A null ProcessFluidID is written as an empty element, and a set one as its
            // hyphenated GUID text.
            writer.WriteElementString("ProcessFluidID", ProcessFluidID.ToString());

            writer.WritePropertyMember(PropertyMembers.IsProjectDefault, IsProjectDefault);

            writer.WritePropertyMember(PropertyMembers.ExtraWireFieldFactor, ExtraWireFieldFactor);

            writer.WritePropertyMember(PropertyMembers.ExternalReferenceNumber, ExternalReferenceNumber);

            writer.WriteElementString("CircuitConfigurationID", CircuitConfigurationID.ToString());

            writer.WritePropertyMember(PropertyMembers.Voltage, Voltage);

            writer.WritePropertyMember(PropertyMembers.CircuitBreakerSize, CircuitBreakerSize);

            writer.WriteElementString("CircuitBreakerTypeID", CircuitBreakerTypeID.ToString());

            writer.WritePropertyMember(PropertyMembers.AllHeaterSetsOnSingleBreaker, AllHeaterSetsOnSingleBreaker);

            writer.WritePropertyMember(PropertyMembers.AllowSpiraling, AllowSpiraling);

            // The sets follow AllowSpiraling in the order ReadXml deserializes them: equipment
            // coordinates, reference drawings, then connections.
            GenericSerializer.Serialize(CircuitEquipmentCoordinates, writer);

            GenericSerializer.Serialize(CircuitReferenceDrawings, writer);

            GenericSerializer.Serialize(Connections, writer);

            // Written only from version 4, matching the gate in ReadXml. A circuit imported from
            // an older file re-exports with the old version number and without this element.
            if (m_nObjectVersion >= 4)
            {
                writer.WritePropertyMember(PropertyMembers.IsTemplate, IsTemplate);
            }

            writer.WriteEndElement();
        }
    }
}
