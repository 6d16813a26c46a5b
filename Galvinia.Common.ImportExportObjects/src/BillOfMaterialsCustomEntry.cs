/*
 * Serializes a custom bill-of-materials entry to and from XML. The layout is a base header holding
 * the ID and object version, then a "billofmaterialscustomentry" element whose children ReadXml
 * reads in exactly the order WriteXml emits them. The entry's ID appears twice, once in the header
 * and once as the first child, and on read the child value is the one kept. ItemNumber is the only
 * nullable member and is parsed through GenericSerializer rather than ReadPropertyMember.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class BillOfMaterialsCustomEntry : CtXmlBase
    {
        public BillOfMaterialsCustomEntry()
        {
        }

        private const string mc_BillOfMaterialsCustomEntry = "billofmaterialscustomentry";
        /// <summary>
        /// Starts at 1 for new entries. ReadXml replaces it with the header's version, and WriteXml
        /// writes it back, so a read followed by a write keeps the version.
        /// </summary>
        private int m_nObjectVersion = 1;

        public enum PropertyMembers
        {
            BillOfMaterialsCustomEntryID,
            CatalogNumber,
            Comment,
            Description,
            ItemNumber,
            PartNumber,
            Unit,
        }

        public Guid BillOfMaterialsCustomEntryID { get; set; }
        public string CatalogNumber { get; set; }
        public string Comment { get; set; }
        public string Description { get; set; }
        public int? ItemNumber { get; set; }
        public string PartNumber { get; set; }
        public string Unit { get; set; }

        /*
         * OVERRIDE ReadXml
         */
        public override void ReadXml(XmlReader reader)
        {
            // Read before advancing, because afterwards the reader no longer points at the
            // wrapper. For an empty wrapper the method returns with all properties left at their
            // defaults.
            var isEmptyElement = reader.IsEmptyElement;
            reader.Read(); // Advance to the next node; this is mandatory for XmlSerializer subclasses
            if (isEmptyElement)
            {
                return; // Empty element, nothing to read
            }

            // read base class props
            string IdAsString;
            int ObjectVersion;
            reader.ReadXml(out IdAsString, out ObjectVersion);
            m_nObjectVersion = ObjectVersion;
            // Provisional ID from the header. It throws FormatException on malformed text and is
            // then replaced by the BillOfMaterialsCustomEntryID child element read next.
            BillOfMaterialsCustomEntryID = new Guid(IdAsString);
            SetBaseFields(IdAsString, ObjectVersion);

            reader.ReadStartElement(mc_BillOfMaterialsCustomEntry);

            // set all properties
            BillOfMaterialsCustomEntryID = reader.ReadPropertyMember<Guid>(PropertyMembers.BillOfMaterialsCustomEntryID, BillOfMaterialsCustomEntryID);
            CatalogNumber = reader.ReadPropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);
            Comment = reader.ReadPropertyMember(PropertyMembers.Comment, Comment);
            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);
            // The raw element text is handed to GenericSerializer.FromStringToNullableInt. For a
            // null ItemNumber, WriteXml writes an element with no text, so the string passed here
            // is empty in that case; for an ItemNumber of 42 it is "42".
            ItemNumber = GenericSerializer.FromStringToNullableInt(reader.ReadElementString(PropertyMembers.ItemNumber.ToString()));
            PartNumber = reader.ReadPropertyMember(PropertyMembers.PartNumber, PartNumber);
            Unit = reader.ReadPropertyMember(PropertyMembers.Unit, Unit);


            reader.ReadEndElement();
        }

        /*
        * OVERRIDE WriteXml
        */
        public override void WriteXml(XmlWriter writer)
        {
            // write base class props
            string IdAsString = Convert.ToString(BillOfMaterialsCustomEntryID, CultureInfo.InvariantCulture);
            writer.WriteXml(IdAsString, m_nObjectVersion);

            writer.WriteStartElement(mc_BillOfMaterialsCustomEntry);

            // write all properties
            writer.WriteElementString(PropertyMembers.BillOfMaterialsCustomEntryID.ToString(), BillOfMaterialsCustomEntryID.ToString());
            // XmlWriter.WriteElementString writes the element even when the string is null,
            // producing an element with no text. Each property therefore always occupies its slot,
            // and the positional reads in ReadXml stay aligned.
            writer.WriteElementString(PropertyMembers.CatalogNumber.ToString(), CatalogNumber);
            writer.WriteElementString(PropertyMembers.Comment.ToString(), Comment);
            writer.WriteElementString(PropertyMembers.Description.ToString(), Description);
            // ItemNumber?.ToString() gives null when there is no value, which produces an empty
            // ItemNumber element.
            writer.WriteElementString(PropertyMembers.ItemNumber.ToString(), ItemNumber?.ToString());
            writer.WriteElementString(PropertyMembers.PartNumber.ToString(), PartNumber);
            writer.WriteElementString(PropertyMembers.Unit.ToString(), Unit);

            writer.WriteEndElement();
        }
    }
}
