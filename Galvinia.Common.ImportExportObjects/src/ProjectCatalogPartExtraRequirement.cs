/*
 * Carries a Numerator/Denominator pair, a RoundUp flag and three Guid ids, and turns them to and
 * from XML. WriteXml writes the id and version through the shared base writer, then an inner
 * element with one child per remaining property; ReadXml walks the same layout forward in the same
 * order. Child names come from PropertyMembers, so the enum and both methods must stay in step.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using Galvinia.Common.Base.Serialization;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// This class represents a ProjectCatalogPartExtraRequirement and the
    /// associated properties in an easily serialized format.
    /// </summary>
    public class ProjectCatalogPartExtraRequirement : CtXmlBase
    {
        #region Private Fields

        /// <summary>
        /// Inner element name; ReadStartElement in ReadXml requires exactly this name after the id
        /// and version record.
        /// </summary>
        const string mc_ProjectCatalogPartExtraRequirement = "projectcatalogpartextrarequirement";

        #endregion

        #region Members

        /// <summary>
        /// ToString() of each member becomes a child element name, so renaming a member changes the
        /// XML; the declaration order here does not set the order in the XML.
        /// </summary>
        public enum PropertyMembers
        {
            ProjectCatalogPartExtraRequirementID,
            Numerator,
            Denominator,
            RequiredCatalogPartID,
            ParentCatalogPartID,
            RoundUp,
        }

        #endregion

        #region Public Fields

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProjectCatalogPartExtraRequirement()
        {
        }

        #endregion

        #region Public Properties

        public Guid ProjectCatalogPartExtraRequirementID { get; set; }

        public int Numerator { get; set; }

        public int Denominator { get; set; }

        public Guid RequiredCatalogPartID { get; set; }

        public Guid ParentCatalogPartID { get; set; }

        public bool RoundUp { get; set; }

        #endregion

        #region IXmlSerializable

        /// <summary>
        /// Replaced by the version read in ReadXml, and WriteXml writes whatever is held, so a read
        /// object is written back with the same version.
        /// </summary>
        int m_nObjectVersion = 1;

        /// <summary>
        /// Read the serialized information specific to this object.
        /// </summary>
        /// <param name="reader">Xml reader used for reading data.</param>
        public override void ReadXml( XmlReader reader )
        {
            // Taken before Read() because the reader then no longer sits on the container element.
            bool bIsEmptyElement = reader.IsEmptyElement;

            // Move past container element
            reader.Read();
            
            // Empty container: there is nothing to read, so every property keeps its current
            // value.
            if ( bIsEmptyElement ) 
                return;

            string sId = string.Empty;
            int nVer = 0;

            // Reads the id and version record that WriteXml writes first; new Guid below throws
            // FormatException if the id is not Guid text.
            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.ReadXml( reader, out sId, out nVer );

            // Set the field we have
            m_nObjectVersion = nVer;
            this.ProjectCatalogPartExtraRequirementID = new Guid( sId );

            SetBaseFields( sId, nVer );

            // Move to next element
            reader.ReadStartElement( mc_ProjectCatalogPartExtraRequirement );
                        
            // Class Members
            this.Numerator = XmlSerializationExtensions.ReadPropertyMember<int>( reader, PropertyMembers.Numerator, this.Numerator );
            // The reader moves forward only, so these reads keep WriteXml's order: Numerator,
            // Denominator, parent id, required id, RoundUp.
            this.Denominator = XmlSerializationExtensions.ReadPropertyMember<int>( reader, PropertyMembers.Denominator, this.Denominator );
            this.ParentCatalogPartID = XmlSerializationExtensions.ReadPropertyMember<Guid>( reader, PropertyMembers.ParentCatalogPartID, this.ParentCatalogPartID );
            this.RequiredCatalogPartID = XmlSerializationExtensions.ReadPropertyMember<Guid>( reader, PropertyMembers.RequiredCatalogPartID, this.RequiredCatalogPartID );
            this.RoundUp = XmlSerializationExtensions.ReadPropertyMember<bool>( reader, PropertyMembers.RoundUp, this.RoundUp );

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
            string sId = Convert.ToString( this.ProjectCatalogPartExtraRequirementID, System.Globalization.CultureInfo.InvariantCulture );
            // The id is written only in this base record, not as a child element; ReadXml recovers
            // it from there.
            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml( writer, sId, this.m_nObjectVersion );
            
            writer.WriteStartElement( mc_ProjectCatalogPartExtraRequirement );

            // Write Members
            writer.WriteElementString( PropertyMembers.Numerator.ToString(), this.Numerator.ToString() );
            writer.WriteElementString( PropertyMembers.Denominator.ToString(), this.Denominator.ToString() );
            // Guid.ToString() gives the hyphenated 8-4-4-4-12 digit form, which new Guid(string)
            // parses.
            writer.WriteElementString( PropertyMembers.ParentCatalogPartID.ToString(), this.ParentCatalogPartID.ToString() );
            writer.WriteElementString( PropertyMembers.RequiredCatalogPartID.ToString(), this.RequiredCatalogPartID.ToString() );
            // bool.ToString() writes True or False.
            writer.WriteElementString( PropertyMembers.RoundUp.ToString(), this.RoundUp.ToString() );

            // Required: End of ProjectCatalogPartExtraRequirement
            writer.WriteEndElement();
        }

        #endregion
    }
}
