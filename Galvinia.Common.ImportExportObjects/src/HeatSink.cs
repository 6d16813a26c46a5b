using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Catalog heat sink entry that writes itself as an ID and version header, followed by a
    /// "heatsink" element holding its fields and its pipe-property list.
    /// </summary>
    public class HeatSink : CtXmlBase, IUDEImportExportEntity, IXmlSerializable
    {
        #region Fields
        private const string mc_HeatSink = "heatsink";

        /// <summary>
        /// Starts at 1 for new objects; ReadXml replaces it with the version read from the file, so
        /// WriteXml writes back whatever version was imported.
        /// </summary>
        private int m_nObjectVersion = 1;
        #endregion

        #region PropertyMembers
        /// <summary>
        /// The enum member names are used as XML element names through ToString, so renaming a
        /// member changes the file format.
        /// </summary>
        public enum PropertyMembers
        {
            HeatSinkID,
            HeatSinkName,
            Description,
            UserDefined,
            IsNotchedSupport,
            LastModified,
            DescriptionShort,
            HeatSinkOwner,
            HeatSinkCableCalculation,
            HeatSinkType,
            HeatSinkPipeProperties,
            Unit,
            ParentID,
            ProjectID,
        }
        #endregion

        #region Entity Properties
        /// <summary>
        /// Gets or sets the resource "HeatSinkPipePropertyList" which is a list of HeatSinkPipeProperty objects,containing the HeatSinkPipeProperty objects for each iteration of the selected HeatSinkPipeProperty entity
        /// </summary>        
        public EntitySet<HeatSinkPipeProperty> HeatSinkPipeProperties
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Identifier of the "HeatSink" resource, used to address a single instance of a HeatSink
        /// </summary>        
        public Guid HeatSinkID
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the HeatSinkName
        /// </summary>        
        public string HeatSinkName
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Description
        /// </summary>        
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the UserDefined
        /// </summary>        
        public bool UserDefined
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the HeatSinkTypeID
        /// </summary>        
        public int HeatSinkTypeID
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the HeatSinkCableCalculationID
        /// </summary>        
        public int HeatSinkCableCalculationID
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the IsNotchedSupport
        /// </summary>        
        public bool IsNotchedSupport
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the LastModified
        /// </summary>        
        public DateTime LastModified
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the UnitID
        /// </summary>        
        public int UnitID
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the DescriptionShort
        /// </summary>        
        public string DescriptionShort
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ParentID
        /// </summary>        
        public Guid? ParentID { get; set; }
        /// <summary>
        /// Gets or sets the ProjectID
        /// </summary>        
        public Guid? ProjectID { get; set; }


        #endregion

        #region IXmlSerializable:
        /// <summary>
        /// Reads the XML associated with the entity
        /// </summary>
        /// <param name="reader">the XML reader</param>
        public override void ReadXml(XmlReader reader)
        {
            // The empty-element check has to be captured before Read() moves the reader, because
            // afterwards IsEmptyElement describes a different node.
            bool xmlEmpty = reader.IsEmptyElement;
            reader.Read();

            // For an empty element, every property keeps its prior value and
            // HeatSinkPipeProperties is not created.
            if (xmlEmpty)
                return;

            //---base class properties-----------------
            String sId = String.Empty;
            int nObjectVersion = 0;
            // The ID and version header sits before the "heatsink" element, matching the order
            // used in WriteXml.
            BaseXmlSerializable.ReadXml(reader, out sId, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            // The Guid constructor throws when sId is not a valid GUID string, so a malformed
            // header stops the whole read.
            HeatSinkID = new Guid(sId);
            SetBaseFields(sId, nObjectVersion);
            //---class specific properties-------------

            reader.ReadStartElement(mc_HeatSink);

            // This uses the invariant culture to match the writer, so "12" parses the same on
            // every machine locale; an empty value throws here.
            UnitID = int.Parse(reader.ReadElementString("UnitID"), CultureInfo.InvariantCulture);

            HeatSinkName = reader.ReadPropertyMember(PropertyMembers.HeatSinkName, HeatSinkName);
            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);
            DescriptionShort = reader.ReadPropertyMember(PropertyMembers.DescriptionShort, DescriptionShort);

            UserDefined = reader.ReadPropertyMember<bool>(PropertyMembers.UserDefined, UserDefined);

            HeatSinkTypeID = int.Parse(reader.ReadElementString("HeatSinkTypeID"), CultureInfo.InvariantCulture);

            HeatSinkCableCalculationID = int.Parse(reader.ReadElementString("HeatSinkCableCalculationID"), CultureInfo.InvariantCulture);

            IsNotchedSupport = reader.ReadPropertyMember<bool>(PropertyMembers.IsNotchedSupport, IsNotchedSupport);

            // ParentID is cleared and then immediately overwritten with the value read on the next
            // line.
            ParentID = null;
            ParentID = reader.ReadElementString(PropertyMembers.ParentID.ToString()).FromStringToNullableGuid();
            ProjectID = reader.ReadElementString(PropertyMembers.ProjectID.ToString()).FromStringToNullableGuid();
            LastModified = reader.ReadElementString(PropertyMembers.LastModified.ToString()).FromStringToDateTime();

            // A fresh set is created before reading, so no entries from a previous read carry
            // over.
            HeatSinkPipeProperties = new EntitySet<HeatSinkPipeProperty>();

            var _heatSinkPipeProperties = reader.DeserializeEntitySet<HeatSinkPipeProperty>();

            // When the file holds no list, HeatSinkPipeProperties stays as an empty set rather
            // than null.
            if (_heatSinkPipeProperties != null)
                HeatSinkPipeProperties.Assign(_heatSinkPipeProperties);

            // This closes the "heatsink" element opened by ReadStartElement.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the XML associated with the entity
        /// </summary>
        /// <param name="writer">the XML writer</param>
        public override void WriteXml(XmlWriter writer)
        {
            // The ID is written in the Guid's default string form, which new Guid(sId) in ReadXml
            // accepts.
            string sId = Convert.ToString(HeatSinkID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_HeatSink);

            writer.WriteElementString("UnitID", UnitID.ToString(CultureInfo.InvariantCulture));

            writer.WritePropertyMember(PropertyMembers.HeatSinkName, HeatSinkName);
            writer.WritePropertyMember(PropertyMembers.Description, Description);
            writer.WritePropertyMember(PropertyMembers.DescriptionShort, DescriptionShort);

            // Boolean.ToString gives "True" or "False", which the reader has to convert back to a
            // bool.
            writer.WritePropertyMember(PropertyMembers.UserDefined, UserDefined.ToString());

            writer.WriteElementString("HeatSinkTypeID", HeatSinkTypeID.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("HeatSinkCableCalculationID", HeatSinkCableCalculationID.ToString(CultureInfo.InvariantCulture));

            writer.WritePropertyMember(PropertyMembers.IsNotchedSupport, IsNotchedSupport.ToString());

            // A null Guid? gives an empty string here, which the reader turns back into null
            // through FromStringToNullableGuid.
            writer.WriteElementString(PropertyMembers.ParentID.ToString(), ParentID.ToString());
            writer.WriteElementString(PropertyMembers.ProjectID.ToString(), ProjectID.ToString());

            writer.WritePropertyMember(PropertyMembers.LastModified, LastModified.FromDateTimeToString());

            //Serialize List
            HeatSinkPipeProperties.Serialize(writer);

            writer.WriteEndElement();
        }
        #endregion
    }
}
