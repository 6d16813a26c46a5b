/*
 * Serializes one pipe segment to and from XML in a fixed order: an id/version header carrying
 * SegmentID, a "segment" element holding the scalar members, then the heat sink, bill of materials
 * and special bill of materials sets through GenericSerializer. Required reference ids and the two
 * integer ids use explicit TagNames elements and are parsed directly. The other members go through
 * the PropertyMembers-keyed extension readers and writers. ReadXml and WriteXml share
 * m_nObjectVersion, so a segment read from data writes back with the version it came with.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Pipe segment of a connection with its heat sinks and bill of materials, serialized as
    /// versioned XML. Reading is strictly positional: ReadXml follows the order of WriteXml.
    /// </summary>
    public class Segment : CtXmlBase
    {
        /// <summary>
        /// Version sent in the id header. ReadXml replaces it with the version found in the data,
        /// so a read followed by a write keeps the incoming value; a new segment writes 1.
        /// </summary>
        private int m_nObjectVersion = 1;

        /// <summary>
        /// Name of the element wrapping the members, written after the header; ReadStartElement on
        /// read requires exactly this name.
        /// </summary>
        private const string c_Segment = "segment";

        /// <summary>
        /// Keys passed to ReadPropertyMember, TryReadPropertyMember and WritePropertyMember.
        /// Reference ids are not members here: they use TagNames element names and are parsed by
        /// hand.
        /// </summary>
        public enum PropertyMembers
        {
            SegmentName,
            SegmentOrder,
            PipeLength,
            SafetyFactor,
            Overvoltage,
            TerminationAllowance,
            ConstructionAllowance,
            MiscAllowance,
            AdditionalPowerRequired,
            IsTemperatureSensingSegment,
            IsCableUserSelected,
            Module,
            WorkPackage,
            Area,
            CustomerLineNumber,
            TagNumber,
            ExternalReferenceNumber,
            DrawingNumber,
            DrawingRevision,
            DrawingSheet,
            DrawingSheets,
            CustomerDrawingNumber
        }

        /// <summary>
        /// Child collections, written after all scalar members in this order and read back in the
        /// same order.
        /// </summary>
        public EntitySet<SegmentHeatSink> SegmentHeatSinks { get; set; }
        public EntitySet<BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }
        public EntitySet<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }

        /// <summary>
        /// Not a member element: it travels as the id of the header and is rebuilt from it on read.
        /// </summary>
        public Guid SegmentID { get; set; }
        public Guid NodeStartID { get; set; }
        public Guid NodeEndID { get; set; }
        public string SegmentName { get; set; }
        public int SegmentOrder { get; set; }
        public Guid PipeTypeID { get; set; }
        public Guid PipeSizeID { get; set; }
        public double PipeLength { get; set; }
        public Guid PipeTouchingInsulationTypeID { get; set; }
        public Guid PipeTouchingInsulationDimensionID { get; set; }
        /// <summary>
        /// Null is written as an empty element, since a null Nullable&lt;Guid&gt; gives an empty
        /// string from ToString, and is read back through FromStringToNullableGuid.
        /// </summary>
        public Guid? NonPipeTouchingInsulationTypeID { get; set; }
        public Guid? NonPipeTouchingInsulationDimensionID { get; set; }
        /// <summary>
        /// Non-nullable integer ids are written and parsed with the invariant culture, so an empty
        /// element fails int.Parse on read.
        /// </summary>
        public int InsulationSizeID { get; set; }
        public int WeatherBarrierID { get; set; }
        public int? CableID { get; set; }
        public int? SafetyFactor { get; set; }
        public double? Overvoltage { get; set; }
        public double? TerminationAllowance { get; set; }
        public double? ConstructionAllowance { get; set; }
        public double? MiscAllowance { get; set; }
        public int? AdditionalPowerRequired { get; set; }
        public bool IsTemperatureSensingSegment { get; set; }
        public bool IsCableUserSelected { get; set; }
        public string Module { get; set; }
        public string WorkPackage { get; set; }
        public string Area { get; set; }
        public string CustomerLineNumber { get; set; }
        public string TagNumber { get; set; }
        public string ExternalReferenceNumber { get; set; }
        public string DrawingNumber { get; set; }
        public string DrawingRevision { get; set; }
        public int? DrawingSheet { get; set; }
        public int? DrawingSheets { get; set; }
        public string CustomerDrawingNumber { get; set; }

        /// <summary>
        /// The reference ids are required and throw when empty or malformed; nullable ids and
        /// values are written as empty elements when null. The three child sets are never null
        /// after a read.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Taken before Read, because once the reader moves IsEmptyElement describes the next
            // node.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            // An empty container carries no header, so nothing is assigned and the properties keep
            // their current values.
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            // Reads the header written by BaseXmlSerializable.WriteXml, which comes before the
            // member element.
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            // new Guid throws on a null or malformed id, which stops the whole read before any
            // member element is read.
            SegmentID = new Guid(sId);
            SetBaseFields(sId, nVersion);

            // Throws XmlException when the next element is not "segment", so the header and
            // wrapper must come in this order.
            reader.ReadStartElement(c_Segment);

            // Required ids use ReadElementString, which checks the element name and throws on a
            // mismatch; an empty value then fails in new Guid.
            NodeStartID = new Guid(reader.ReadElementString(TagNames.NodeStartID));
            NodeEndID = new Guid(reader.ReadElementString(TagNames.NodeEndID));
            SegmentName = reader.ReadPropertyMember(PropertyMembers.SegmentName, SegmentName);
            SegmentOrder = reader.ReadPropertyMember(PropertyMembers.SegmentOrder, SegmentOrder);
            PipeTypeID = new Guid(reader.ReadElementString(TagNames.PipeTypeID));
            PipeSizeID = new Guid(reader.ReadElementString(TagNames.PipeSizeID));
            PipeLength = reader.ReadPropertyMember(PropertyMembers.PipeLength, PipeLength);
            PipeTouchingInsulationTypeID = new Guid(reader.ReadElementString(TagNames.PipeTouchingInsulationTypeID));
            PipeTouchingInsulationDimensionID = new Guid(reader.ReadElementString(TagNames.PipeTouchingInsulationDimensionID));
            // The nullable ids accept an empty element, unlike the required ids above.
            NonPipeTouchingInsulationTypeID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString(TagNames.NonPipeTouchingInsulationTypeID));
            NonPipeTouchingInsulationDimensionID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString(TagNames.NonPipeTouchingInsulationDimensionID));
            InsulationSizeID = int.Parse(reader.ReadElementString(TagNames.InsulationSizeID), CultureInfo.InvariantCulture);
            WeatherBarrierID = int.Parse(reader.ReadElementString(TagNames.WeatherBarrierID), CultureInfo.InvariantCulture);
            // CableID is read through FromStringToNullableInt, the counterpart of the empty string
            // that CableID.ToString() writes for null.
            CableID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString(TagNames.CableID));

            // Nullable values use TryReadPropertyMember, matching the empty element written for
            // null; strings and non-nullable values use ReadPropertyMember.
            SafetyFactor = reader.TryReadPropertyMember(PropertyMembers.SafetyFactor, SafetyFactor);
            Overvoltage = reader.TryReadPropertyMember(PropertyMembers.Overvoltage, Overvoltage);
            TerminationAllowance = reader.TryReadPropertyMember(PropertyMembers.TerminationAllowance, TerminationAllowance);
            ConstructionAllowance = reader.TryReadPropertyMember(PropertyMembers.ConstructionAllowance, ConstructionAllowance);
            MiscAllowance = reader.TryReadPropertyMember(PropertyMembers.MiscAllowance, MiscAllowance);
            AdditionalPowerRequired = reader.TryReadPropertyMember(PropertyMembers.AdditionalPowerRequired, AdditionalPowerRequired);
            IsTemperatureSensingSegment = reader.ReadPropertyMember(PropertyMembers.IsTemperatureSensingSegment, IsTemperatureSensingSegment);
            IsCableUserSelected = reader.ReadPropertyMember(PropertyMembers.IsCableUserSelected, IsCableUserSelected);
            Module = reader.ReadPropertyMember(PropertyMembers.Module, Module);
            WorkPackage = reader.ReadPropertyMember(PropertyMembers.WorkPackage, WorkPackage);
            Area = reader.ReadPropertyMember(PropertyMembers.Area, Area);
            CustomerLineNumber = reader.ReadPropertyMember(PropertyMembers.CustomerLineNumber, CustomerLineNumber);
            TagNumber = reader.ReadPropertyMember(PropertyMembers.TagNumber, TagNumber);
            ExternalReferenceNumber = reader.ReadPropertyMember(PropertyMembers.ExternalReferenceNumber, ExternalReferenceNumber);
            DrawingNumber = reader.ReadPropertyMember(PropertyMembers.DrawingNumber, DrawingNumber);
            DrawingRevision = reader.ReadPropertyMember(PropertyMembers.DrawingRevision, DrawingRevision);
            DrawingSheet = reader.TryReadPropertyMember(PropertyMembers.DrawingSheet, DrawingSheet);
            DrawingSheets = reader.TryReadPropertyMember(PropertyMembers.DrawingSheets, DrawingSheets);
            CustomerDrawingNumber = reader.ReadPropertyMember(PropertyMembers.CustomerDrawingNumber, CustomerDrawingNumber);

            // Each set is filled into a new EntitySet, so existing children are replaced rather
            // than merged; the three calls follow the Serialize calls in WriteXml.
            SegmentHeatSinks = GenericSerializer.DeserializeEntitySet(reader, new EntitySet<SegmentHeatSink>());
            BillOfMaterialsEntries = GenericSerializer.DeserializeEntitySet(reader, new EntitySet<BillOfMaterialsEntry>());
            BillOfMaterialsSpecialEntries = GenericSerializer.DeserializeEntitySet(reader, new EntitySet<BillOfMaterialsSpecialEntry>());

            // Closes the segment element opened by ReadStartElement.
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // SegmentID is written only in the header, ahead of the wrapper element, matching the
            // order ReadXml expects.
            string sId = Convert.ToString(SegmentID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(c_Segment);

            // Guid.ToString gives the default hyphenated form, which new Guid parses back on read.
            writer.WriteElementString(TagNames.NodeStartID, NodeStartID.ToString());
            writer.WriteElementString(TagNames.NodeEndID, NodeEndID.ToString());
            writer.WritePropertyMember(PropertyMembers.SegmentName, SegmentName);
            writer.WritePropertyMember(PropertyMembers.SegmentOrder, SegmentOrder);
            writer.WriteElementString(TagNames.PipeTypeID, PipeTypeID.ToString());
            writer.WriteElementString(TagNames.PipeSizeID, PipeSizeID.ToString());
            writer.WritePropertyMember(PropertyMembers.PipeLength, PipeLength);
            writer.WriteElementString(TagNames.PipeTouchingInsulationTypeID, PipeTouchingInsulationTypeID.ToString());
            writer.WriteElementString(TagNames.PipeTouchingInsulationDimensionID, PipeTouchingInsulationDimensionID.ToString());
            // For null these write an empty element, because Nullable<Guid>.ToString returns an
            // empty string.
            writer.WriteElementString(TagNames.NonPipeTouchingInsulationTypeID, NonPipeTouchingInsulationTypeID.ToString());
            writer.WriteElementString(TagNames.NonPipeTouchingInsulationDimensionID, NonPipeTouchingInsulationDimensionID.ToString());
            // Invariant culture matches the int.Parse call on read.
            writer.WriteElementString(TagNames.InsulationSizeID, InsulationSizeID.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(TagNames.WeatherBarrierID, WeatherBarrierID.ToString(CultureInfo.InvariantCulture));
            // An absent cable gives an empty element in the same way.
            writer.WriteElementString(TagNames.CableID, CableID.ToString());

            // Written in the same order as the TryReadPropertyMember and ReadPropertyMember calls
            // in ReadXml; inserting a member means adding it at the same place on both sides.
            writer.WritePropertyMember(PropertyMembers.SafetyFactor, SafetyFactor);
            writer.WritePropertyMember(PropertyMembers.Overvoltage, Overvoltage);
            writer.WritePropertyMember(PropertyMembers.TerminationAllowance, TerminationAllowance);
            writer.WritePropertyMember(PropertyMembers.ConstructionAllowance, ConstructionAllowance);
            writer.WritePropertyMember(PropertyMembers.MiscAllowance, MiscAllowance);
            writer.WritePropertyMember(PropertyMembers.AdditionalPowerRequired, AdditionalPowerRequired);
            writer.WritePropertyMember(PropertyMembers.IsTemperatureSensingSegment, IsTemperatureSensingSegment);
            writer.WritePropertyMember(PropertyMembers.IsCableUserSelected, IsCableUserSelected);
            writer.WritePropertyMember(PropertyMembers.Module, Module);
            writer.WritePropertyMember(PropertyMembers.WorkPackage, WorkPackage);
            writer.WritePropertyMember(PropertyMembers.Area, Area);
            writer.WritePropertyMember(PropertyMembers.CustomerLineNumber, CustomerLineNumber);
            writer.WritePropertyMember(PropertyMembers.TagNumber, TagNumber);
            writer.WritePropertyMember(PropertyMembers.ExternalReferenceNumber, ExternalReferenceNumber);
            writer.WritePropertyMember(PropertyMembers.DrawingNumber, DrawingNumber);
            writer.WritePropertyMember(PropertyMembers.DrawingRevision, DrawingRevision);
            writer.WritePropertyMember(PropertyMembers.DrawingSheet, DrawingSheet);
            writer.WritePropertyMember(PropertyMembers.DrawingSheets, DrawingSheets);
            writer.WritePropertyMember(PropertyMembers.CustomerDrawingNumber, CustomerDrawingNumber);

            // Child sets go last and in this order; DeserializeEntitySet reads them back in the
            // same sequence.
            GenericSerializer.Serialize(SegmentHeatSinks, writer);
            GenericSerializer.Serialize(BillOfMaterialsEntries, writer);
            GenericSerializer.Serialize(BillOfMaterialsSpecialEntries, writer);

            // Closes the segment element opened above.
            writer.WriteEndElement();
        }
    }
}
