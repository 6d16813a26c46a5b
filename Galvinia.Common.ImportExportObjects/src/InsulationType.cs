using System;
using System.Collections.Generic;
using System.Data.Linq;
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
    /// Catalog insulation type entry that writes an ID and version header, a field block, and then
    /// its dimension and k-value lists, in that order.
    /// </summary>
    public class InsulationType : CtXmlBase, IUDEImportExportEntity, IXmlSerializable
    {
        #region Fields
        /// <summary>
        /// Element name that wraps the field block; it must match in both ReadXml and WriteXml.
        /// </summary>
        private const string mc_InsulationType = "insulationtype";

        /// <summary>
        /// ReadXml overwrites this value with the version from the file, and WriteXml writes it
        /// back unchanged.
        /// </summary>
        private int m_nObjectVersion = 1;
        #endregion

        #region PropertyMembers
        /// <summary>
        /// The member names here double as XML element names, so renaming one breaks existing
        /// files.
        /// </summary>
        public enum PropertyMembers
        {
            InsulationTypeID,
            InsulationTypeName,
            UserDefined,
            Description,
            MaxTemp,
            MinTemp,
            UseStandardDimensions,
            LastModified,
            InsulationDimensions,
            InsulationKValues,
            InsulationTypeOwner,
            Unit,
            ParentID,
            ProjectID,
        }
        #endregion
        #region Entity Properties
        /// <summary>
        /// Gets or sets the resource "InsulationDimensionList" which is a list of InsulationDimension objects,containing the InsulationDimension objects for each iteration of the selected InsulationDimension entity
        /// </summary>        
        public EntitySet<InsulationDimension> InsulationDimensions
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the resource "InsulationKValueList" which is a list of InsulationKValue objects,containing the InsulationKValue objects for each iteration of the selected InsulationKValue entity
        /// </summary>        
        public EntitySet<InsulationKValue> InsulationKValues
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Identifier of the "InsulationType" resource, used to address a single instance of a InsulationType
        /// </summary>        
        public Guid InsulationTypeID
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the InsulationTypeName
        /// </summary>        
        public string InsulationTypeName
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
        /// Gets or sets the Description
        /// </summary>        
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the MaxTemp
        /// </summary>        
        public int MaxTemp
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the MinTemp
        /// </summary>        
        public int? MinTemp
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the UseStandardDimensions
        /// </summary>        
        public bool UseStandardDimensions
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
            // Captured before Read() moves the reader; an empty element leaves every property
            // unchanged, including both lists.
            bool xmlEmpty = reader.IsEmptyElement;
            reader.Read();

            if (xmlEmpty)
                return;

            //---base class properties-----------------
            String sId = String.Empty;
            int nObjectVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            // Throws FormatException when the header ID is not a valid GUID.
            InsulationTypeID = new Guid(sId);
            SetBaseFields(sId, nObjectVersion);
            //---class specific properties-------------

            reader.ReadStartElement(mc_InsulationType);

            InsulationTypeName = reader.ReadPropertyMember(PropertyMembers.InsulationTypeName, InsulationTypeName);

            UserDefined = reader.ReadPropertyMember<bool>(PropertyMembers.UserDefined, UserDefined);

            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);

            MaxTemp = reader.ReadPropertyMember<int>(PropertyMembers.MaxTemp, MaxTemp);

            // MinTemp is nullable, so an empty element reads back as null; MaxTemp is not nullable
            // and must hold a value.
            MinTemp = reader.ReadElementString("MinTemp").FromStringToNullableInt();

            // int.Parse throws on an empty value, unlike the MinTemp read above.
            UnitID = int.Parse(reader.ReadElementString("UnitID"), System.Globalization.CultureInfo.InvariantCulture);

            UseStandardDimensions = reader.ReadPropertyMember<bool>(PropertyMembers.UseStandardDimensions, UseStandardDimensions);

            // ParentID is cleared and then overwritten with the value read on the next line.
            ParentID = null;
            ParentID = reader.ReadElementString(PropertyMembers.ParentID.ToString()).FromStringToNullableGuid();
            ProjectID = reader.ReadElementString(PropertyMembers.ProjectID.ToString()).FromStringToNullableGuid();
            LastModified = reader.ReadElementString(PropertyMembers.LastModified.ToString()).FromStringToDateTime();

            // The dimensions are read before the k-values to match the write order; swapping them
            // in only one of the two methods breaks round-tripping.
            InsulationDimensions = new EntitySet<InsulationDimension>();

            var _insulationDimensions = reader.DeserializeEntitySet<InsulationDimension>();

            // A missing list leaves an empty set rather than null.
            if (_insulationDimensions != null)
                InsulationDimensions.Assign(_insulationDimensions);

            InsulationKValues = new EntitySet<InsulationKValue>();

            var _insulationKValues = reader.DeserializeEntitySet<InsulationKValue>();

            if (_insulationKValues != null)
                InsulationKValues.Assign(_insulationKValues);

            // This closes the "insulationtype" element.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the XML associated with the entity
        /// </summary>
        /// <param name="writer">the XML writer</param>
        public override void WriteXml(XmlWriter writer)
        {
            string sId = Convert.ToString(InsulationTypeID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_InsulationType);

            writer.WritePropertyMember(PropertyMembers.InsulationTypeName, InsulationTypeName);

            writer.WritePropertyMember(PropertyMembers.UserDefined, UserDefined.ToString());

            writer.WritePropertyMember(PropertyMembers.Description, Description);

            writer.WritePropertyMember(PropertyMembers.MaxTemp, MaxTemp.FromNumberToString());
            // When MinTemp is null this is meant to write an empty element, which the nullable
            // read maps back to null.
            writer.WritePropertyMember(PropertyMembers.MinTemp, MinTemp.FromNumberToString());

            writer.WriteElementString("UnitID", UnitID.FromNumberToString());

            writer.WritePropertyMember(PropertyMembers.UseStandardDimensions, UseStandardDimensions.ToString());

            // The null-conditional operator passes null for a missing ID, and WriteElementString
            // then writes an empty element.
            writer.WriteElementString(PropertyMembers.ParentID.ToString(), ParentID?.ToString());
            writer.WriteElementString(PropertyMembers.ProjectID.ToString(), ProjectID?.ToString());

            writer.WritePropertyMember(PropertyMembers.LastModified, LastModified.FromDateTimeToString());

            //Serialize List
            InsulationDimensions.Serialize(writer);

            //Serialize List
            InsulationKValues.Serialize(writer);

            writer.WriteEndElement();
        }
        #endregion
    }
}
