/*
 * Holds one special bill-of-materials line tied to a segment and moves it in and out of XML.
 * WriteXml first emits the BaseXmlSerializable header with the entry ID and object version, then a
 * bomspecialentry element holding SegmentID and the property members in a fixed order. ReadXml
 * consumes the same header and the same elements in the same order, so the two methods must always
 * change together.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Xml;

using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using System.Xml.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
	public class BillOfMaterialsSpecialEntry : CtXmlBase
	{
		/// <summary>
		/// Version written into the header by WriteXml; ReadXml replaces it with the version found
		/// in the input, so an imported entry is exported again at the version it came in with.
		/// </summary>
		private int m_nObjectVersion = 1;
		private const string c_BoMSpecialEntry = "bomspecialentry";

		public enum PropertyMembers
		{
			BillOfMaterialsSpecialEntryID,
			ItemNumber,
			PartNumber,
			Description,
			Quantity,
			Unit,
			Comment,
			CatalogNumber,
			SystemDefined,
			CustomConnector
		}
		public Segment Segment { get; set; }
		public System.Guid BillOfMaterialsSpecialEntryID { get; set; }
		public System.Guid SegmentID { get; set; }
		public Nullable<int> ItemNumber { get; set; }
		public string PartNumber { get; set; }
		public string Description { get; set; }
		public double Quantity { get; set; }
		public string Unit { get; set; }
		public string Comment { get; set; }
		public string CatalogNumber { get; set; }
		public bool SystemDefined { get; set; }
		public bool CustomConnector { get; set; }

		public override void ReadXml(XmlReader reader)
		{
			// Captured before Read moves the reader off the element; for an empty <item/> the
			// method returns with every property still at its default value.
			bool isEmptyElement = reader.IsEmptyElement;

			reader.Read(); // Read past <item>
			if (isEmptyElement)
				return;

			string itemId = string.Empty;
			int objectVersion = 0;
			BaseXmlSerializable.ReadXml(reader, out itemId, out objectVersion);
			m_nObjectVersion = objectVersion;

			// The header's item ID becomes the entry's own ID; new Guid throws FormatException
			// when the text is not a GUID, so a malformed ID stops the read.
			BillOfMaterialsSpecialEntryID = new Guid(itemId);
			SetBaseFields(itemId, objectVersion);

            // XmlReader reads forward only, so each element below must appear in exactly the order
            // WriteXml writes it.
            reader.ReadStartElement(c_BoMSpecialEntry);
            SegmentID = new Guid(reader.ReadElementString("SegmentID"));
            SystemDefined = reader.ReadPropertyMember(PropertyMembers.SystemDefined, SystemDefined);
            // ItemNumber is nullable and goes through TryReadPropertyMember, where the
            // neighbouring members use ReadPropertyMember.
            ItemNumber = reader.TryReadPropertyMember(PropertyMembers.ItemNumber, ItemNumber);
            PartNumber = reader.ReadPropertyMember(PropertyMembers.PartNumber, PartNumber);
            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);
            Quantity = reader.ReadPropertyMember(PropertyMembers.Quantity, Quantity);
            Unit = reader.ReadPropertyMember(PropertyMembers.Unit, Unit);
            Comment = reader.ReadPropertyMember(PropertyMembers.Comment, Comment);
            CatalogNumber = reader.ReadPropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);

            reader.ReadEndElement(); 

		}

		public override void WriteXml(XmlWriter writer)
		{
			string itemId = Convert.ToString(BillOfMaterialsSpecialEntryID, CultureInfo.InvariantCulture);
			BaseXmlSerializable.WriteXml(writer, itemId, m_nObjectVersion);

            // Element
            writer.WriteStartElement(c_BoMSpecialEntry);
            
            writer.WriteElementString("SegmentID", SegmentID.ToString());
            writer.WritePropertyMember(PropertyMembers.SystemDefined, SystemDefined);
            writer.WritePropertyMember(PropertyMembers.ItemNumber, ItemNumber);
            writer.WritePropertyMember(PropertyMembers.PartNumber, PartNumber);
            writer.WritePropertyMember(PropertyMembers.Description, Description);
            writer.WritePropertyMember(PropertyMembers.Quantity, Quantity);
            writer.WritePropertyMember(PropertyMembers.Unit, Unit);
            writer.WritePropertyMember(PropertyMembers.Comment, Comment);
            writer.WritePropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);

            // End Element
            writer.WriteEndElement();

           
		}
	}
}
