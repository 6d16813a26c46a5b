/*
 * Writes an external load circuit's scalar fields and its bill-of-materials entries to XML, and
 * reads them back into the same properties. WriteXml first emits a header through
 * BaseXmlSerializable carrying the circuit ID and an object version. It then writes an
 * "externalload" element whose children follow one fixed order. ReadXml consumes that header,
 * restores the ID and version, and reads the children in exactly the same order. The related
 * Project and ExternalLoadCircuitBreaker objects are not written; only ProjectID links the circuit
 * to its project. The object version is the one piece of state a read passes on to a later write.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// The properties are plain auto-properties. The two overrides below are what tie them to the
    /// XML layout, so a new property is not serialized until both methods handle it.
    /// </summary>
    public class ExternalLoadCircuit : CtXmlBase
    {
        #region Members and Properties

        /// <summary>
        /// Local name of the element that wraps every field after the header. ReadXml's
        /// ReadStartElement throws if the incoming element has any other name.
        /// </summary>
        private const string c_ExternalLoad = "externalload";

        /// <summary>
        /// Keys passed with each value to ReadPropertyMember, TryReadPropertyMember and
        /// WritePropertyMember to identify the field.
        /// </summary>
        public enum PropertyMembers
        {
            ExternalLoadCircuitID,
            PipeIDNumber,
            ProjectHeaterNumber,
            PowerBoxTag,
            RTDTag,
            TeeSpliceTag,
            InlineSpliceTag,
            CustomerReferenceDrawing,
            GalviniaISODrawing,
            PIDNumber,
            InsulationType,
            ProductDescription,
            MaintenanceTemp,
            MinAmbientTemp,
            DesignExposureTemp,
            InsulationThickness,
            TotalHeaterLength,
            OperatingAmps,
            MaxAmps,
            OperatingWatts,
            MaxWatts,
            Volts,
            AutoignitionTemp,
            OverVoltage,
            MaxAmbientTemp,
            HiLimitSetPoint,
            Name,
            EntityOrder,
            LastModified,
            IsProjectDefault,
            DrawingNumber,
            DrawingRevision,
            DrawingSheet,
            DrawingSheets,
            Module,
            WorkPackage,
            Area,
            CircuitBreakerSize,
            ExternalLoadCircuitOwner,
            ElectricalStandardsClass,
            ElectricalStandardsDivisionOrZone,
            ElectricalStandardsGroup,
            Project,
            TClass
        }

        /// <summary>
        /// After a non-empty ReadXml this is never null: it becomes a fresh empty list when
        /// DeserializeEntitySet returns null.
        /// </summary>
        public List<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }
        /// <summary>
        /// Neither override reads or writes these two navigation objects. Across XML, only the
        /// ProjectID value carries the link to the project.
        /// </summary>
        public ExternalLoadCircuitBreaker ExternalLoadCircuitBreaker { get; set; }
        public Project Project { get; set; }

        /// <summary>
        /// Carried in the header written by BaseXmlSerializable, not in a child element, and
        /// restored from the header's ID text on read.
        /// </summary>
        public Guid ExternalLoadCircuitID { get; set; }
        /// <summary>
        /// First child of the externalload element. Text that is not a GUID makes new Guid throw
        /// during ReadXml.
        /// </summary>
        public Guid ProjectID { get; set; }
        public String PipeIDNumber { get; set; }
        public String ProjectHeaterNumber { get; set; }
        public String PowerBoxTag { get; set; }
        public String RTDTag { get; set; }
        public String TeeSpliceTag { get; set; }
        public String InlineSpliceTag { get; set; }
        public String CustomerReferenceDrawing { get; set; }
        public String GalviniaISODrawing { get; set; }
        public String PIDNumber { get; set; }
        public String InsulationType { get; set; }
        public String ProductDescription { get; set; }
        public Int32? MaintenanceTemp { get; set; }
        public Int32? MinAmbientTemp { get; set; }
        public Int32? DesignExposureTemp { get; set; }
        public Double? InsulationThickness { get; set; }
        public Double? TotalHeaterLength { get; set; }
        public Double? OperatingAmps { get; set; }
        public Double? MaxAmps { get; set; }
        public Double? OperatingWatts { get; set; }
        public Double? MaxWatts { get; set; }
        public Double? Volts { get; set; }
        public Int32? AutoignitionTemp { get; set; }
        public Double? OverVoltage { get; set; }
        public Int32? MaxAmbientTemp { get; set; }
        public Int32? HiLimitSetPoint { get; set; }
        public Int32? TClassID { get; set; }
        public String Name { get; set; }
        public Int32 EntityOrder { get; set; }
        public DateTime LastModified { get; set; }
        public Boolean IsProjectDefault { get; set; }
        /// <summary>
        /// These three IDs and TClassID go through WriteElementString and FromStringToNullableInt
        /// rather than the property-member helpers. As a result, a null value travels as an empty
        /// element.
        /// </summary>
        public Int32? ElectricalStandardsClassID { get; set; }
        public Int32? ElectricalStandardsDivisionOrZoneID { get; set; }
        public Int32? ElectricalStandardsGroupID { get; set; }
        public String DrawingNumber { get; set; }
        public String DrawingRevision { get; set; }
        public Int32? DrawingSheet { get; set; }
        public Int32? DrawingSheets { get; set; }
        public String Module { get; set; }
        public String WorkPackage { get; set; }
        public String Area { get; set; }
        public Int32? CircuitBreakerSize { get; set; }

        #endregion

        #region Serialization

        /// <summary>
        /// Starts at 1 for a new object. ReadXml replaces it with the header's version, so an
        /// object that is read and then written again keeps the version it came in with.
        /// </summary>
        Int32 m_nObjectVersion = 1;

        /// <summary>
        /// Expects the reader on the wrapper start element. An empty wrapper is consumed and every
        /// property, including the bill-of-materials list, is left as it was. Otherwise the
        /// children are read in the same order WriteXml writes them. ReadStartElement and
        /// ReadElementString check element names, so reordering either method breaks reading.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Must be captured before Read(), because after Read() the reader has moved past the
            // wrapper start tag.
            Boolean isElementEmpty = reader.IsEmptyElement;
            reader.Read();

            if (isElementEmpty)
            {
                return;
            }

            string strId;
            Int32 nVersion;
            // Consumes the header that BaseXmlSerializable.WriteXml emits at the start of
            // WriteXml, yielding the ID text and the stored version.
            BaseXmlSerializable.ReadXml(reader, out strId, out nVersion);
            m_nObjectVersion = nVersion;
            // new Guid throws FormatException when strId is not a GUID, and it does so before
            // SetBaseFields runs. The text written by WriteXml parses back here.
            ExternalLoadCircuitID = new Guid(strId);


            SetBaseFields(strId, nVersion);

            reader.ReadStartElement(c_ExternalLoad);

            ProjectID = new Guid(reader.ReadElementString("ProjectID"));

            // Strings and non-nullable fields use ReadPropertyMember, while nullable numeric
            // fields use TryReadPropertyMember. Each call passes the property's current value
            // along with its key.
            Name = reader.ReadPropertyMember(PropertyMembers.Name, Name);
            EntityOrder = reader.ReadPropertyMember(PropertyMembers.EntityOrder, EntityOrder);
            IsProjectDefault = reader.ReadPropertyMember(PropertyMembers.IsProjectDefault, IsProjectDefault);
            LastModified = reader.ReadPropertyMember(PropertyMembers.LastModified, LastModified);

            ElectricalStandardsClassID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("ElectricalStandardsClassID"));
            ElectricalStandardsDivisionOrZoneID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("ElectricalStandardsDivisionOrZoneID"));
            ElectricalStandardsGroupID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("ElectricalStandardsGroupID"));
            TClassID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("TClassID"));

            // AutoignitionTemp sits between TClassID and PipeIDNumber in both methods, and it has
            // to keep that position on both sides.
            AutoignitionTemp = reader.TryReadPropertyMember(PropertyMembers.AutoignitionTemp, AutoignitionTemp);

            PipeIDNumber = reader.ReadPropertyMember(PropertyMembers.PipeIDNumber, PipeIDNumber);
            Area = reader.ReadPropertyMember(PropertyMembers.Area, Area);
            Module = reader.ReadPropertyMember(PropertyMembers.Module, Module);
            WorkPackage = reader.ReadPropertyMember(PropertyMembers.WorkPackage, WorkPackage);
            ProjectHeaterNumber = reader.ReadPropertyMember(PropertyMembers.ProjectHeaterNumber, ProjectHeaterNumber);
            PowerBoxTag = reader.ReadPropertyMember(PropertyMembers.PowerBoxTag, PowerBoxTag);
            RTDTag = reader.ReadPropertyMember(PropertyMembers.RTDTag, RTDTag);
            TeeSpliceTag = reader.ReadPropertyMember(PropertyMembers.TeeSpliceTag, TeeSpliceTag);
            InlineSpliceTag = reader.ReadPropertyMember(PropertyMembers.InlineSpliceTag, InlineSpliceTag);
            PIDNumber = reader.ReadPropertyMember(PropertyMembers.PIDNumber, PIDNumber);
            InsulationType = reader.ReadPropertyMember(PropertyMembers.InsulationType, InsulationType);
            InsulationThickness = reader.TryReadPropertyMember(PropertyMembers.InsulationThickness, InsulationThickness);
            ProductDescription = reader.ReadPropertyMember(PropertyMembers.ProductDescription, ProductDescription);
            TotalHeaterLength = reader.TryReadPropertyMember(PropertyMembers.TotalHeaterLength, TotalHeaterLength);
            OperatingAmps = reader.TryReadPropertyMember(PropertyMembers.OperatingAmps, OperatingAmps);
            MaxAmps = reader.TryReadPropertyMember(PropertyMembers.MaxAmps, MaxAmps);
            OperatingWatts = reader.TryReadPropertyMember(PropertyMembers.OperatingWatts, OperatingWatts);
            MaxWatts = reader.TryReadPropertyMember(PropertyMembers.MaxWatts, MaxWatts);
            Volts = reader.TryReadPropertyMember(PropertyMembers.Volts, Volts);
            OverVoltage = reader.TryReadPropertyMember(PropertyMembers.OverVoltage, OverVoltage);
            HiLimitSetPoint = reader.TryReadPropertyMember(PropertyMembers.HiLimitSetPoint, HiLimitSetPoint);
            CircuitBreakerSize = reader.TryReadPropertyMember(PropertyMembers.CircuitBreakerSize, CircuitBreakerSize);
            MaintenanceTemp = reader.TryReadPropertyMember(PropertyMembers.MaintenanceTemp, MaintenanceTemp);
            MinAmbientTemp = reader.TryReadPropertyMember(PropertyMembers.MinAmbientTemp, MinAmbientTemp);
            MaxAmbientTemp = reader.TryReadPropertyMember(PropertyMembers.MaxAmbientTemp, MaxAmbientTemp);
            DesignExposureTemp = reader.TryReadPropertyMember(PropertyMembers.DesignExposureTemp, DesignExposureTemp);
            DrawingNumber = reader.ReadPropertyMember(PropertyMembers.DrawingNumber, DrawingNumber);
            DrawingRevision = reader.ReadPropertyMember(PropertyMembers.DrawingRevision, DrawingRevision);
            DrawingSheet = reader.TryReadPropertyMember(PropertyMembers.DrawingSheet, DrawingSheet);
            DrawingSheets = reader.TryReadPropertyMember(PropertyMembers.DrawingSheets, DrawingSheets);
            CustomerReferenceDrawing = reader.ReadPropertyMember(PropertyMembers.CustomerReferenceDrawing, CustomerReferenceDrawing);
            GalviniaISODrawing = reader.ReadPropertyMember(PropertyMembers.GalviniaISODrawing, GalviniaISODrawing);

            // The local variable shadows the property name, so the this. prefix is what assigns
            // the property. The property is set to an empty list first and is replaced only by a
            // non-null result.
            List<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries = GenericSerializer.DeserializeEntitySet(reader, (List<BillOfMaterialsExternalLoadEntry>)null);
            this.BillOfMaterialsExternalLoadEntries = new List<BillOfMaterialsExternalLoadEntry>();
            if (BillOfMaterialsExternalLoadEntries != null) this.BillOfMaterialsExternalLoadEntries = BillOfMaterialsExternalLoadEntries;

            // Closes the externalload element opened by ReadStartElement, after the
            // bill-of-materials entries have been read.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the header, then the externalload element with its children in the fixed order
        /// ReadXml expects. Any field added here needs a matching read at the same position in
        /// ReadXml.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            // Convert.ToString of a Guid gives the standard hyphenated form, which new Guid(strId)
            // in ReadXml parses back into the same value.
            String sId = Convert.ToString(ExternalLoadCircuitID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);
            writer.WriteStartElement(c_ExternalLoad);

            writer.WriteElementString("ProjectID", ProjectID.ToString());

            writer.WritePropertyMember(PropertyMembers.Name, Name);
            writer.WritePropertyMember(PropertyMembers.EntityOrder, EntityOrder);
            writer.WritePropertyMember(PropertyMembers.IsProjectDefault, IsProjectDefault);
            writer.WritePropertyMember(PropertyMembers.LastModified, LastModified);

            // When there is no value, Nullable<int>.ToString() returns an empty string and
            // WriteElementString writes no text for null. Either way, a missing ID becomes an
            // empty element, for example <TClassID />.
            writer.WriteElementString("ElectricalStandardsClassID", ElectricalStandardsClassID.ToString());
            writer.WriteElementString("ElectricalStandardsDivisionOrZoneID", ElectricalStandardsDivisionOrZoneID.HasValue ? ElectricalStandardsDivisionOrZoneID.Value.ToString() : null);
            writer.WriteElementString("ElectricalStandardsGroupID", ElectricalStandardsGroupID.ToString());
            writer.WriteElementString("TClassID", TClassID.ToString());

            // Nullable numeric fields are handed to WritePropertyMember as they are, null
            // included, mirroring the TryReadPropertyMember calls in ReadXml.
            writer.WritePropertyMember(PropertyMembers.AutoignitionTemp, AutoignitionTemp);
            writer.WritePropertyMember(PropertyMembers.PipeIDNumber, PipeIDNumber);
            writer.WritePropertyMember(PropertyMembers.Area, Area);
            writer.WritePropertyMember(PropertyMembers.Module, Module);
            writer.WritePropertyMember(PropertyMembers.WorkPackage, WorkPackage);
            writer.WritePropertyMember(PropertyMembers.ProjectHeaterNumber, ProjectHeaterNumber);
            writer.WritePropertyMember(PropertyMembers.PowerBoxTag, PowerBoxTag);
            writer.WritePropertyMember(PropertyMembers.RTDTag, RTDTag);
            writer.WritePropertyMember(PropertyMembers.TeeSpliceTag, TeeSpliceTag);
            writer.WritePropertyMember(PropertyMembers.InlineSpliceTag, InlineSpliceTag);
            writer.WritePropertyMember(PropertyMembers.PIDNumber, PIDNumber);
            writer.WritePropertyMember(PropertyMembers.InsulationType, InsulationType);
            writer.WritePropertyMember(PropertyMembers.InsulationThickness, InsulationThickness);
            writer.WritePropertyMember(PropertyMembers.ProductDescription, ProductDescription);
            writer.WritePropertyMember(PropertyMembers.TotalHeaterLength, TotalHeaterLength);
            writer.WritePropertyMember(PropertyMembers.OperatingAmps, OperatingAmps);
            writer.WritePropertyMember(PropertyMembers.MaxAmps, MaxAmps);
            writer.WritePropertyMember(PropertyMembers.OperatingWatts, OperatingWatts);
            writer.WritePropertyMember(PropertyMembers.MaxWatts, MaxWatts);
            writer.WritePropertyMember(PropertyMembers.Volts, Volts);
            writer.WritePropertyMember(PropertyMembers.OverVoltage, OverVoltage);
            writer.WritePropertyMember(PropertyMembers.HiLimitSetPoint, HiLimitSetPoint);
            writer.WritePropertyMember(PropertyMembers.CircuitBreakerSize, CircuitBreakerSize);
            writer.WritePropertyMember(PropertyMembers.MaintenanceTemp, MaintenanceTemp);
            writer.WritePropertyMember(PropertyMembers.MinAmbientTemp, MinAmbientTemp);
            writer.WritePropertyMember(PropertyMembers.MaxAmbientTemp, MaxAmbientTemp);
            writer.WritePropertyMember(PropertyMembers.DesignExposureTemp, DesignExposureTemp);
            writer.WritePropertyMember(PropertyMembers.DrawingNumber, DrawingNumber);
            writer.WritePropertyMember(PropertyMembers.DrawingRevision, DrawingRevision);
            writer.WritePropertyMember(PropertyMembers.DrawingSheet, DrawingSheet);
            writer.WritePropertyMember(PropertyMembers.DrawingSheets, DrawingSheets);
            writer.WritePropertyMember(PropertyMembers.CustomerReferenceDrawing, CustomerReferenceDrawing);
            writer.WritePropertyMember(PropertyMembers.GalviniaISODrawing, GalviniaISODrawing);

            // The bill-of-materials entries are the last child, after every field, matching the
            // DeserializeEntitySet call that ends ReadXml.
            GenericSerializer.Serialize(BillOfMaterialsExternalLoadEntries, writer);

            // Closes the externalload element opened after the header.
            writer.WriteEndElement();
        }

        #endregion
    }
}
