/*
 * Serializes a bill-of-materials entry that belongs to a segment. The layout is a base header with
 * the entry ID and version, then a "bomentry" element whose first child is the owning SegmentID,
 * followed by property elements in a fixed order that ReadXml and WriteXml share. Properties are
 * written with WritePropertyMember and read with ReadPropertyMember, both keyed by PropertyMembers
 * names. The Segment navigation property is not serialized, so only SegmentID links the entry to
 * its segment. CatalogPartID and CablePartID are read with TryReadPropertyMember, and WriteXml
 * emits no elements for them.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class BillOfMaterialsEntry : CtXmlBase
    {
        public enum PropertyMembers
        {
            BillOfMaterialsEntryID,
            ItemNumber,
            PartNumber,
            CatalogNumber,
            Description,
            DescriptionShort,
            Quantity,
            Unit,
            Comment,

            CatalogPartID,
            CablePartID
        }
        
        private const string c_BoMEntry = "bomentry";
        /// <summary>
        /// Starts at 1 and takes the version found in the header during ReadXml. WriteXml writes it
        /// back out, so the version survives a round trip.
        /// </summary>
        private int m_nObjectVersion = 1;

        /// <summary>
        /// The segment this BoM entry belongs to
        /// </summary>
        public Segment Segment { get; set; }
        /// <summary>
        /// Filled only from the header ID in ReadXml. The bomentry element has no separate ID
        /// child.
        /// </summary>
        public Guid BillOfMaterialsEntryID { get; set; }
        public Guid SegmentID { get; set; }

        public int ItemNumber { get; set; }
        public string PartNumber { get; set; }
        public string CatalogNumber { get; set; }
        public string Description { get; set; }
        public string DescriptionShort { get; set; }
        public double Quantity { get; set; }
        public string Unit { get; set; }
        public string Comment { get; set; }
        public virtual int? CatalogPartID { get; set; }
        public virtual int? CablePartID { get; set; }


        public override void ReadXml(XmlReader reader)
        {
            // Checked before Read() advances. An empty wrapper carries no header, so returning
            // here leaves every field at its default.
            var isEmptyElement = reader.IsEmptyElement;
            reader.Read(); // Advance to the next node; this is mandatory for XmlSerializer subclasses
            if (isEmptyElement) { return; } // Empty element, nothing to read

            // read base class props
            string IdAsString;
            int ObjectVersion;
            reader.ReadXml(out IdAsString, out ObjectVersion);
            m_nObjectVersion = ObjectVersion;
            BillOfMaterialsEntryID = new Guid(IdAsString);
            SetBaseFields(IdAsString, ObjectVersion);

            reader.ReadStartElement(c_BoMEntry);

            // SegmentID uses a literal element name because it is not a PropertyMembers value.
            // ReadElementString throws if the next element has another name, and new Guid throws
            // FormatException on empty or malformed text.
            SegmentID = new Guid(reader.ReadElementString("SegmentID"));
            // Each read takes the next element in document order, so this sequence matches
            // WriteXml: ItemNumber, PartNumber, Description, DescriptionShort, Quantity, Unit,
            // Comment, CatalogNumber.
            ItemNumber = reader.ReadPropertyMember<Int32>(PropertyMembers.ItemNumber, ItemNumber);
            PartNumber = reader.ReadPropertyMember(PropertyMembers.PartNumber, PartNumber);
            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);
            DescriptionShort = reader.ReadPropertyMember(PropertyMembers.DescriptionShort, DescriptionShort);
            Quantity = reader.ReadPropertyMember<double>(PropertyMembers.Quantity, Quantity);
            Unit = reader.ReadPropertyMember(PropertyMembers.Unit, Unit);
            Comment = reader.ReadPropertyMember(PropertyMembers.Comment, Comment);
            CatalogNumber = reader.ReadPropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);
            // The two part IDs use TryReadPropertyMember, are nullable, and come last, just before
            // the closing element. WriteXml writes neither of them.
            CatalogPartID = reader.TryReadPropertyMember<Int32>(PropertyMembers.CatalogPartID, CatalogPartID);
            CablePartID = reader.TryReadPropertyMember<Int32>(PropertyMembers.CablePartID, CablePartID);

            // Done and done... done
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // write base class props
            string IdAsString = Convert.ToString(BillOfMaterialsEntryID, CultureInfo.InvariantCulture);
            writer.WriteXml(IdAsString, m_nObjectVersion);

            writer.WriteStartElement(c_BoMEntry);

            // Written first so that ReadXml can parse the segment link before any property member.
            writer.WriteElementString("SegmentID", SegmentID.ToString());
            // ItemNumber and Quantity are passed as int and double. The matching reads use
            // ReadPropertyMember<Int32> and ReadPropertyMember<double>, so changing a property
            // type means changing both sides.
            writer.WritePropertyMember(PropertyMembers.ItemNumber, ItemNumber);
            writer.WritePropertyMember(PropertyMembers.PartNumber, PartNumber);
            writer.WritePropertyMember(PropertyMembers.Description, Description);
            writer.WritePropertyMember(PropertyMembers.DescriptionShort, DescriptionShort);
            writer.WritePropertyMember(PropertyMembers.Quantity, Quantity);
            writer.WritePropertyMember(PropertyMembers.Unit, Unit);
            writer.WritePropertyMember(PropertyMembers.Comment, Comment);
            writer.WritePropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);

            writer.WriteEndElement();
        }

    }
}
