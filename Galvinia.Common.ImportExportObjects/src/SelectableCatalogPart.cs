/*
 * Carries a selectable catalog entry (catalog number, description, part number, display name, an
 * optional CatalogPartID and a ComponentFieldID) and turns it to and from XML. WriteXml puts the
 * id and version in a leading base record, then an inner element with one child per property,
 * ending with the id again; ReadXml reads that layout forward in the same order. Because the id is
 * read twice, the value in the last child element is the one that stays.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using Galvinia.Common.Base.Serialization;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// This class represents a SelectableCatalogPart and the
    /// associated properties in an easily serialized format.
    /// </summary>
    public class SelectableCatalogPart : CtXmlBase
    {
        #region Private Fields

        /// <summary>
        /// Inner element name; ReadStartElement in ReadXml requires exactly this name.
        /// </summary>
        const string mc_SelectableCatalogPart = "selectablecatalogpart";

        #endregion

        #region Members

        /// <summary>
        /// ToString() of each member is used as a child element name, so renaming a member changes
        /// the XML.
        /// </summary>
        public enum PropertyMembers
        {
            SelectableCatalogPartID,
            CatalogNumber,
            CatalogPartID,
            ComponentFieldID,
            Description,
            PartNumber,
            SelectableCatalogPartDisplayName,
        }

        #endregion

        #region Public Fields

        /// <summary>
        /// Default constructor
        /// </summary>
        public SelectableCatalogPart()
        {
        }

        #endregion

        #region Public Properties

        public Guid SelectableCatalogPartID { get; set; }

        public string CatalogNumber { get; set; }

        /// <summary>
        /// Nullable, unlike the other numbers: when null it is written as empty text, because
        /// Nullable&lt;int&gt;.ToString() returns an empty string.
        /// </summary>
        public int? CatalogPartID { get; set; }

        public int ComponentFieldID { get; set; }

        public string Description { get; set; }

        public string PartNumber { get; set; }

        public string SelectableCatalogPartDisplayName { get; set; }

        #endregion

        #region IXmlSerializable

        /// <summary>
        /// Replaced by the version read in ReadXml and written back unchanged by WriteXml.
        /// </summary>
        int m_nObjectVersion = 1;

        /// <summary>
        /// Read the serialized information specific to this object.
        /// </summary>
        /// <param name="reader">Xml reader used for reading data.</param>
        public override void ReadXml( XmlReader reader )
        {
            // Taken before Read() because the reader moves off the container element.
            bool bIsEmptyElement = reader.IsEmptyElement;

            // Move past container element
            reader.Read();
            
            // Empty container: nothing more to read, and all properties keep their current values.
            if ( bIsEmptyElement ) 
                return;

            string sId = string.Empty;
            int nVer = 0;

            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.ReadXml( reader, out sId, out nVer );

            // Set the field we have
            m_nObjectVersion = nVer;
            // Throws FormatException if the id from the base record is not Guid text.
            this.SelectableCatalogPartID = new Guid( sId );

            SetBaseFields( sId, nVer );

            // Move to next element
            reader.ReadStartElement( mc_SelectableCatalogPart );
                        
            // Class Members
            this.CatalogNumber = XmlSerializationExtensions.ReadPropertyMember( reader, PropertyMembers.CatalogNumber, this.CatalogNumber );
            // TryReadPropertyMember is used for the nullable CatalogPartID, whose element holds
            // empty text when it was written from null.
            this.CatalogPartID = XmlSerializationExtensions.TryReadPropertyMember<int>( reader, PropertyMembers.CatalogPartID, this.CatalogPartID );
            this.ComponentFieldID = XmlSerializationExtensions.ReadPropertyMember<int>( reader, PropertyMembers.ComponentFieldID, this.ComponentFieldID );
            this.Description = XmlSerializationExtensions.ReadPropertyMember( reader, PropertyMembers.Description, this.Description );
            this.PartNumber = XmlSerializationExtensions.ReadPropertyMember( reader, PropertyMembers.PartNumber, this.PartNumber );
            // The reader moves forward only, so these reads follow WriteXml's order exactly; the
            // next read takes the id element written last and overwrites the id set from the base
            // record.
            this.SelectableCatalogPartDisplayName = XmlSerializationExtensions.ReadPropertyMember( reader, PropertyMembers.SelectableCatalogPartDisplayName, this.SelectableCatalogPartDisplayName );

            // Read Ids
            this.SelectableCatalogPartID = XmlSerializationExtensions.ReadPropertyMember<Guid>( reader, PropertyMembers.SelectableCatalogPartID, this.SelectableCatalogPartID );

            // Read End Element
            reader.ReadEndElement();
        }

        /// <summary>
        /// Write the serialized information specific to this object.
        /// </summary>
        /// <param name="writer">Xml writer used for writing data.</param>
        public override void WriteXml( XmlWriter writer )
        {
            // Write out Id and version first
            string sId = Convert.ToString( this.SelectableCatalogPartID, System.Globalization.CultureInfo.InvariantCulture );
            // The id goes into this base record and again as the last child element.
            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml( writer, sId, this.m_nObjectVersion );
            
            writer.WriteStartElement( mc_SelectableCatalogPart );

            // Write Members
            writer.WriteElementString( PropertyMembers.CatalogNumber.ToString(), this.CatalogNumber );
            // For a null CatalogPartID this writes the element with empty text.
            writer.WriteElementString( PropertyMembers.CatalogPartID.ToString(), this.CatalogPartID.ToString() );
            writer.WriteElementString( PropertyMembers.ComponentFieldID.ToString(), this.ComponentFieldID.ToString() );
            writer.WriteElementString( PropertyMembers.Description.ToString(), this.Description );
            writer.WriteElementString( PropertyMembers.PartNumber.ToString(), this.PartNumber );
            writer.WriteElementString( PropertyMembers.SelectableCatalogPartDisplayName.ToString(), this.SelectableCatalogPartDisplayName );

            // Write Ids
            writer.WriteElementString( PropertyMembers.SelectableCatalogPartID.ToString(), this.SelectableCatalogPartID.ToString() );

            // Required: End of SelectableCatalogPart
            writer.WriteEndElement();
        }

        #endregion
    }
}
