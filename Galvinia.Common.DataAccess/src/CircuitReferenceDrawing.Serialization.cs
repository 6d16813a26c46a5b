/*
 * Writes a drawing to XML and reads it back through IXmlSerializable. The output is a
 * BaseXmlSerializable header carrying the ID and an object version, then a circuitreferencedrawing
 * element with one child per scalar column, named by PropertyMembers. ReadXml reads the children
 * in the order WriteXml writes them. The Circuit and CircuitReferenceDrawingType associations are
 * not written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.DataAccess.Serialization;
using System.Globalization;
using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
	public partial class  CircuitReferenceDrawing : IXmlSerializable
	{
	    /// <summary>
	    /// Written in the header; ReadXml replaces it with the version found in the input, so a
	    /// drawing that is read and then written again keeps that version.
	    /// </summary>
	    private int m_nObjectVersion = 1;
		private const string c_CircuitReferenceDrawing = "circuitreferencedrawing";


		//IF THE PROPERTY NAME IS CHANGED YOU MUST UPDATE THE m_nObectVersion value and the ReadXML must be updated to support the older naming convention.
		public enum PropertyMembers
		{
			CircuitReferenceDrawingID,
			CircuitID,
			Number,
			CircuitReferenceDrawingTypeID,
			UserReferenceDrawingType,
			Revision,
			Received,
			CircuitReferenceDrawingType,
			Circuit
		}

		public virtual void ReadXml(XmlReader reader)
    {
      // The flag must be taken before Read() moves past the wrapper element; an empty wrapper
      // returns with every property unchanged.
      bool _isEmptyElement = reader.IsEmptyElement; //an XML has empty element default, need to record this.
            reader.Read();

      if (_isEmptyElement)
        return;
      //record the version, and advance to recall empty element.
      String strKey;
			Int32 nVersion;
      BaseXmlSerializable.ReadXml(reader, out strKey, out nVersion);
      m_nObjectVersion = nVersion;
      CircuitReferenceDrawingID = new Guid(strKey);

      // Events stay off while fields are filled and come back on only after the end element is
      // read, so a read that throws leaves them disabled.
      PropertyChangeEventsEnabled = false;
			reader.ReadStartElement(c_CircuitReferenceDrawing);

			// Assigning CircuitID or CircuitReferenceDrawingTypeID throws when the matching
			// association is already loaded or assigned and the value differs, so read into a
			// drawing whose references are unset.
			CircuitID = reader.ReadPropertyMember<System.Guid>(PropertyMembers.CircuitID, CircuitID);
			Number = reader.ReadPropertyMember(PropertyMembers.Number, Number);
			// Only the two nullable columns use TryReadPropertyMember, with null as its third
			// argument.
			CircuitReferenceDrawingTypeID = reader.TryReadPropertyMember<System.Int32>(PropertyMembers.CircuitReferenceDrawingTypeID, CircuitReferenceDrawingTypeID, null);
			UserReferenceDrawingType = reader.ReadPropertyMember(PropertyMembers.UserReferenceDrawingType, UserReferenceDrawingType);
			Revision = reader.ReadPropertyMember(PropertyMembers.Revision, Revision);
			Received = reader.TryReadPropertyMember<System.DateTime>(PropertyMembers.Received, Received, null);
			reader.ReadEndElement();//Ends the circuitreferencedrawing element
      PropertyChangeEventsEnabled = true;
    }  // End ReadXml

    public virtual void WriteXml(XmlWriter writer)
    {

      // The invariant-culture Guid string is what ReadXml turns back into the ID with new Guid.
      String strKey = Convert.ToString(CircuitReferenceDrawingID, CultureInfo.InvariantCulture);
			BaseXmlSerializable.WriteXml(writer, strKey, m_nObjectVersion);
			writer.WriteStartElement(c_CircuitReferenceDrawing);

			writer.WritePropertyMember(PropertyMembers.CircuitID, CircuitID);
			writer.WritePropertyMember(PropertyMembers.Number, Number);
			writer.WritePropertyMember(PropertyMembers.CircuitReferenceDrawingTypeID, CircuitReferenceDrawingTypeID);
			writer.WritePropertyMember(PropertyMembers.UserReferenceDrawingType, UserReferenceDrawingType);
			writer.WritePropertyMember(PropertyMembers.Revision, Revision);
			writer.WritePropertyMember(PropertyMembers.Received, Received);
			writer.WriteEndElement();
    }  // End WriteXml

		public System.Xml.Schema.XmlSchema GetSchema()
		{
		  return null;
		}
  }
}
