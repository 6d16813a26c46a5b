/*
 * Holds a reference drawing tied to a circuit or project (number, type, revision, received date)
 * and converts it to and from XML by overriding CtXmlBase. Both directions share a
 * BaseXmlSerializable header holding the id and object version, then a circuitreferencedrawing
 * element whose children ReadXml takes in the order WriteXml writes them. The nullable fields are
 * read with TryReadPropertyMember. The Circuit object is neither written nor read, so only
 * CircuitID crosses the XML.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class CircuitReferenceDrawing : CtXmlBase
    {
        public Circuit Circuit { set; get; }
        public Guid CircuitReferenceDrawingID { set; get; }
        public Nullable<Guid> CircuitID { set; get; }
        public Nullable<Guid> ProjectID { set; get; }
        public string Number { set; get; }
        public Nullable<int> CircuitReferenceDrawingTypeID { set; get; }
        public string UserReferenceDrawingType { set; get; }
        public string Revision { set; get; }
        public Nullable<DateTime> Received { set; get; }

        private const string c_CircuitReferenceDrawing = "circuitreferencedrawing";
        public override void ReadXml(System.Xml.XmlReader reader)
        {

            // The flag must be taken before Read advances the reader; for a self-closing element
            // every property keeps its current value.
            bool emptyElement = reader.IsEmptyElement;
            reader.Read();
            if (emptyElement) return;

            string sObjectID = string.Empty;
            int nObjectVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sObjectID, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            // The header id becomes the drawing id; a string that is not a GUID makes new Guid
            // throw FormatException.
            CircuitReferenceDrawingID = new Guid(sObjectID); 
            this.SetBaseFields(sObjectID, nObjectVersion);
            reader.ReadStartElement(c_CircuitReferenceDrawing);
            // Nullable ids, the type id and Received go through TryReadPropertyMember, while the
            // strings go through ReadPropertyMember; each call is given the current value.
            this.CircuitID = reader.TryReadPropertyMember(PropertyMembers.CircuitID, this.CircuitID);
            this.ProjectID = reader.TryReadPropertyMember(PropertyMembers.ProjectID, this.ProjectID);
            this.Number = reader.ReadPropertyMember(PropertyMembers.Number, this.Number);
            this.CircuitReferenceDrawingTypeID = reader.TryReadPropertyMember(PropertyMembers.CircuitReferenceDrawingTypeID, this.CircuitReferenceDrawingTypeID);
            this.UserReferenceDrawingType = reader.ReadPropertyMember(PropertyMembers.UserReferenceDrawingType, this.UserReferenceDrawingType);
	        this.Revision = reader.ReadPropertyMember(PropertyMembers.Revision, this.Revision);
	        this.Received = reader.TryReadPropertyMember(PropertyMembers.Received, this.Received);

            reader.ReadEndElement();
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            string sObjectID = Convert.ToString(CircuitReferenceDrawingID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sObjectID, m_nObjectVersion);
            writer.WriteStartElement(c_CircuitReferenceDrawing);
            // When the id is null, ?. passes a null string and XmlWriter still writes the element
            // with no content, so the child sequence that ReadXml walks stays intact.
            writer.WriteElementString("CircuitID", this.CircuitID?.ToString());
            writer.WriteElementString("ProjectID", this.ProjectID?.ToString());
            writer.WritePropertyMember(PropertyMembers.Number, this.Number);
            writer.WriteElementString("CircuitReferenceDrawingTypeID", this.CircuitReferenceDrawingTypeID?.ToString());
            writer.WritePropertyMember(PropertyMembers.UserReferenceDrawingType, this.UserReferenceDrawingType);
            writer.WritePropertyMember(PropertyMembers.Revision, this.Revision);
            // Received is the last child, and ReadXml reads it just before ReadEndElement.
            writer.WritePropertyMember(PropertyMembers.Received, this.Received);
            writer.WriteEndElement();
        }

        public enum PropertyMembers
        {
            CircuitReferenceDrawingID,
            Number,
            UserReferenceDrawingType,
            Revision,
            Received,
            CircuitReferenceDrawingType,
            CircuitReferenceDrawingTypeID,
            Circuit,
            CircuitID,
            ProjectID,
        }
        /// <summary>
        /// Starts at 1 for drawings built in code; ReadXml overwrites it with the header version,
        /// and WriteXml writes it back unchanged.
        /// </summary>
        private int m_nObjectVersion = 1;
    }
}
