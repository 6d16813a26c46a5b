/*
 * Serializes a bill-of-materials entry tied to an external load circuit, using the same pattern as
 * the segment-based entry. The layout is a base header with the entry ID and version, then a
 * "bomexternalloadentry" element that starts with ExternalLoadCircuitID and continues with the
 * property elements. ReadXml and WriteXml handle the same elements in the same order, which the
 * forward-only reader requires. The ExternalLoadCircuit navigation property is not written, so
 * only the circuit's ID links the entry to it.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class BillOfMaterialsExternalLoadEntry : CtXmlBase
    {
        public enum PropertyMembers
        {
            BillOfMaterialsExternalLoadEntryID,
            ItemNumber,
            PartNumber,
            CatalogNumber,
            Description,
            DescriptionShort,
            Quantity,
            Unit,
            Comment
        }

        private const string c_BoMExternalLoadEntry = "bomexternalloadentry";
        /// <summary>
        /// Defaults to 1, is overwritten by the header's version on read, and is emitted again on
        /// write.
        /// </summary>
        private int m_nObjectVersion = 1;

        /// <summary>
        /// The segment this BoM entry belongs to
        /// </summary>
        public ExternalLoadCircuit ExternalLoadCircuit { get; set; }
        public Guid BillOfMaterialsExternalLoadEntryID { get; set; }
        public Guid ExternalLoadCircuitID { get; set; }

        public int ItemNumber { get; set; }
        public string PartNumber { get; set; }
        public string CatalogNumber { get; set; }
        public string Description { get; set; }
        public string DescriptionShort { get; set; }
        public double Quantity { get; set; }
        public string Unit { get; set; }
        public string Comment { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            // Taken before Read() moves on. For an empty wrapper there is nothing to parse, so the
            // entry keeps its default values.
            var isEmptyElement = reader.IsEmptyElement;
            reader.Read(); // Advance to the next node; this is mandatory for XmlSerializer subclasses
            if (isEmptyElement) { return; } // Empty element, nothing to read

            // read base class props
            string IdAsString;
            int ObjectVersion;
            reader.ReadXml(out IdAsString, out ObjectVersion);
            m_nObjectVersion = ObjectVersion;
            // The header is the only source of this ID, since the element body carries no ID
            // child. new Guid throws FormatException on bad text.
            BillOfMaterialsExternalLoadEntryID = new Guid(IdAsString);
            SetBaseFields(IdAsString, ObjectVersion);

            reader.ReadStartElement(c_BoMExternalLoadEntry);

            // Uses a literal element name because the circuit ID has no PropertyMembers entry.
            // ReadElementString requires this element to come first in the body.
            ExternalLoadCircuitID = new Guid(reader.ReadElementString("ExternalLoadCircuitID"));
            // The read order is ItemNumber, PartNumber, Description, Quantity, Unit, Comment,
            // CatalogNumber. It is the same order WriteXml uses, and any insertion must go in the
            // same place on both sides.
            ItemNumber = reader.ReadPropertyMember<Int32>(PropertyMembers.ItemNumber, ItemNumber);
            PartNumber = reader.ReadPropertyMember(PropertyMembers.PartNumber, PartNumber);
            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);
            Quantity = reader.ReadPropertyMember<double>(PropertyMembers.Quantity, Quantity);
            Unit = reader.ReadPropertyMember(PropertyMembers.Unit, Unit);
            Comment = reader.ReadPropertyMember(PropertyMembers.Comment, Comment);
            CatalogNumber = reader.ReadPropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);

            // Done and done... done
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // write base class props
            string IdAsString = Convert.ToString(BillOfMaterialsExternalLoadEntryID, CultureInfo.InvariantCulture);
            writer.WriteXml(IdAsString, m_nObjectVersion);

            writer.WriteStartElement(c_BoMExternalLoadEntry);

            // Written first to match ReadXml, which parses the circuit ID before any property
            // member.
            writer.WriteElementString("ExternalLoadCircuitID", ExternalLoadCircuitID.ToString());
            writer.WritePropertyMember(PropertyMembers.ItemNumber, ItemNumber);
            writer.WritePropertyMember(PropertyMembers.PartNumber, PartNumber);
            writer.WritePropertyMember(PropertyMembers.Description, Description);
            writer.WritePropertyMember(PropertyMembers.Quantity, Quantity);
            writer.WritePropertyMember(PropertyMembers.Unit, Unit);
            writer.WritePropertyMember(PropertyMembers.Comment, Comment);
            writer.WritePropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);

            writer.WriteEndElement();
        }

    }
}
