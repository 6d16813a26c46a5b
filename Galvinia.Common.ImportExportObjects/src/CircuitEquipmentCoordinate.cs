/*
 * Holds one circuit's equipment coordinate record (heater number, east, north, elevation, user
 * tag) and converts it to and from XML by overriding CtXmlBase. WriteXml emits a
 * BaseXmlSerializable header with the id and object version, then a circuitequipmentcoordinate
 * element with children in a fixed order. ReadXml consumes that header and those children in the
 * same order, so the two methods must change together.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
	public class CircuitEquipmentCoordinate : CtXmlBase
	{
        /// <summary>
        /// Backing field for both id properties, so setting either one changes both.
        /// </summary>
        private Guid _id;
        public Guid CircuitEquipmentCoordinateID { set { _id = value; } get { return _id; } }
		 /// <summary>
		 /// Same value as CircuitEquipmentCoordinateID under another spelling; it is left out of
		 /// JSON so the id appears there once, while the XML methods use this name.
		 /// </summary>
		 [JsonIgnore] 
		public Guid CircuitEquipmentCoordinatesID { set { _id = value; } get { return _id; } }
		public Guid CircuitID { set; get; }
		public int CircuitEquipmentCoordinatesTypeID { set; get; }
		public string HeaterNumber { set; get; }
		public string East { set; get; }
		public string North { get; set; }
		public string Elevation { set; get; }
		public string UserTag { set; get; }
		private const string c_CircuitEquipmentCoordinate = "circuitequipmentcoordinate";
        public override void ReadXml(System.Xml.XmlReader reader)
        {

            // The flag must be taken before Read moves the reader; for a self-closing element
            // every property keeps its current value.
            bool emptyElement = reader.IsEmptyElement;
            reader.Read();
            if (emptyElement) return;

            string sObjectID = string.Empty;
            int nObjectVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sObjectID, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            // new Guid throws FormatException when the header id is not a GUID string, which
            // aborts the read.
            CircuitEquipmentCoordinatesID = new Guid(sObjectID); 
            this.SetBaseFields(sObjectID, nObjectVersion);
            // ReadStartElement and ReadElementString throw XmlException on a name mismatch, so the
            // children must arrive in WriteXml's order.
            reader.ReadStartElement(c_CircuitEquipmentCoordinate);
            CircuitID = new Guid(reader.ReadElementString("CircuitID"));

            this.CircuitEquipmentCoordinatesTypeID = Int32.Parse(reader.ReadElementString("CircuitEquipmentCoordinatesTypeID"), NumberStyles.Integer, CultureInfo.InvariantCulture);

            this.HeaterNumber = reader.ReadPropertyMember(PropertyMembers.HeaterNumber, this.HeaterNumber);
            this.East = reader.ReadPropertyMember(PropertyMembers.East, this.East);
            this.North = reader.ReadPropertyMember(PropertyMembers.North, this.North);
            this.Elevation = reader.ReadPropertyMember(PropertyMembers.Elevation, this.Elevation);
            this.UserTag = reader.ReadPropertyMember(PropertyMembers.UserTag, this.UserTag);

            reader.ReadEndElement();
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            string sObjectID = Convert.ToString(CircuitEquipmentCoordinatesID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sObjectID, m_nObjectVersion);
            writer.WriteStartElement(c_CircuitEquipmentCoordinate);
            writer.WriteElementString("CircuitID", CircuitID.ToString());
            writer.WriteElementString("CircuitEquipmentCoordinatesTypeID", CircuitEquipmentCoordinatesTypeID.ToString());
            writer.WritePropertyMember(PropertyMembers.HeaterNumber, this.HeaterNumber);
            writer.WritePropertyMember(PropertyMembers.East, this.East);
            writer.WritePropertyMember(PropertyMembers.North, this.North);
            writer.WritePropertyMember(PropertyMembers.Elevation, this.Elevation);
            writer.WritePropertyMember(PropertyMembers.UserTag, UserTag);

            writer.WriteEndElement();
        }

        public enum PropertyMembers
        {
            CircuitEquipmentCoordinatesID,
            HeaterNumber,
            East,
            North,
            Elevation,
            UserTag,
            CircuitEquipmentCoordinatesType,
            Circuit,
        }
        /// <summary>
        /// Starts at 1 for objects built in code; ReadXml replaces it with the header version so a
        /// round trip keeps it.
        /// </summary>
        private int m_nObjectVersion = 1;
	}
}
