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
    /// Catalog pipe type entry that writes an ID and version header, a field block, and its
    /// pipe-size list.
    /// </summary>
    public class PipeType : CtXmlBase, IUDEImportExportEntity, IXmlSerializable
    {
        #region Fields
        /// <summary>
        /// Element name that wraps the field block, used by both ReadXml and WriteXml.
        /// </summary>
        private const string mc_PipeType = "pipetype";

        /// <summary>
        /// Replaced by the version read from the file and written back as it is.
        /// </summary>
        private int m_nObjectVersion = 1;
        #endregion

        #region PropertyMembers
        /// <summary>
        /// The enum member names are the XML element names, so changing one changes the file
        /// format.
        /// </summary>
        public enum PropertyMembers
        {
            PipeTypeID,
            PipeTypeName,
            UserDefined,
            Description,
            Density,
            SpecificHeat,
            MaxTemp,
            ThermalConductivity,
            LastModified,
            PipeSizes,
            PipeTypeOwner,
            Unit,
            ParentID,
            ProjectID,
        }
        #endregion
        #region Entity Properties
        /// <summary>
        /// Gets or sets the resource "PipeSizeList" which is a list of PipeSize objects,containing the PipeSize objects for each iteration of the selected PipeSize entity
        /// </summary>        
        public EntitySet<PipeSize> PipeSizes
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the resource "ConnectionList" which is a list of Connection objects,containing the Connection objects for each iteration of the selected Connection entity
        /// </summary>        
        public EntitySet<Connection> Connections
        {
            // Connections is neither read nor written by the methods below.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the Identifier of the "PipeType" resource, used to address a single instance of a PipeType
        /// </summary>        
        public Guid PipeTypeID
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the PipeTypeName
        /// </summary>        
        public string PipeTypeName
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
        /// Gets or sets the Density
        /// </summary>        
        public double Density
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the SpecificHeat
        /// </summary>        
        public double SpecificHeat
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
        /// Gets or sets the ThermalConductivity
        /// </summary>        
        public double ThermalConductivity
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
            // This must be read before Read() advances; an empty element leaves all properties and
            // PipeSizes unchanged.
            bool xmlEmpty = reader.IsEmptyElement;
            reader.Read();

            if (xmlEmpty)
                return;

            //---base class properties-----------------
            String sId = String.Empty;
            int nObjectVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            // Throws when the header ID is not a valid GUID.
            PipeTypeID = new Guid(sId);
            SetBaseFields(sId, nObjectVersion);
            //---class specific properties-------------

            reader.ReadStartElement(mc_PipeType);

            PipeTypeName = reader.ReadPropertyMember(PropertyMembers.PipeTypeName, PipeTypeName);

            UserDefined = reader.ReadPropertyMember<bool>(PropertyMembers.UserDefined, UserDefined);

            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);

            // Parsed with the invariant culture so that "7850.5" keeps its decimal point whatever
            // the machine locale, matching the writer.
            Density = double.Parse(reader.ReadElementString(PropertyMembers.Density.ToString()), System.Globalization.CultureInfo.InvariantCulture);

            SpecificHeat = double.Parse(reader.ReadElementString(PropertyMembers.SpecificHeat.ToString()), System.Globalization.CultureInfo.InvariantCulture);

            MaxTemp = reader.ReadPropertyMember<int>(PropertyMembers.MaxTemp, MaxTemp);

            // Elements must appear in exactly this sequence, which follows the order written in
            // WriteXml.
            UnitID = int.Parse(reader.ReadElementString("UnitID"), System.Globalization.CultureInfo.InvariantCulture);

            ThermalConductivity = reader.ReadPropertyMember<double>(PropertyMembers.ThermalConductivity, ThermalConductivity);


            // ParentID is cleared and then overwritten with the value read on the next line.
            ParentID = null;
            ParentID = reader.ReadElementString(PropertyMembers.ParentID.ToString()).FromStringToNullableGuid();
            ProjectID = reader.ReadElementString(PropertyMembers.ProjectID.ToString()).FromStringToNullableGuid();
            LastModified = reader.ReadElementString(PropertyMembers.LastModified.ToString()).FromStringToDateTime();

            // Only PipeSizes is read back; a fresh set means an absent list gives an empty set,
            // not null.
            PipeSizes = new EntitySet<PipeSize>();

            var _pipeSizes = reader.DeserializeEntitySet<PipeSize>();

            if (_pipeSizes != null)
                PipeSizes.Assign(_pipeSizes);

            // This closes the "pipetype" element.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the XML associated with the entity
        /// </summary>
        /// <param name="writer">the XML writer</param>
        public override void WriteXml(XmlWriter writer)
        {
            string sId = Convert.ToString(PipeTypeID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_PipeType);

            writer.WritePropertyMember(PropertyMembers.PipeTypeName, PipeTypeName);

            writer.WritePropertyMember(PropertyMembers.UserDefined, UserDefined.ToString());

            writer.WritePropertyMember(PropertyMembers.Description, Description);

            // Doubles are written with the invariant culture so that double.Parse in ReadXml reads
            // back the same value.
            writer.WritePropertyMember(PropertyMembers.Density, Density.ToString(System.Globalization.CultureInfo.InvariantCulture));

            writer.WritePropertyMember(PropertyMembers.SpecificHeat, SpecificHeat.ToString(System.Globalization.CultureInfo.InvariantCulture));

            writer.WritePropertyMember(PropertyMembers.MaxTemp, MaxTemp.ToString(System.Globalization.CultureInfo.InvariantCulture));

            writer.WriteElementString("UnitID", UnitID.ToString(System.Globalization.CultureInfo.InvariantCulture));

            writer.WritePropertyMember(PropertyMembers.ThermalConductivity, ThermalConductivity.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // string.Format writes an empty string for a null Guid?, which the reader maps back to
            // null.
            writer.WriteElementString(PropertyMembers.ParentID.ToString(), string.Format("{0}", ParentID));
            writer.WriteElementString(PropertyMembers.ProjectID.ToString(), string.Format("{0}", ProjectID));

            writer.WritePropertyMember(PropertyMembers.LastModified, LastModified.FromDateTimeToString());

            //Serialize List
            PipeSizes.Serialize(writer);


            writer.WriteEndElement();
        }
        #endregion
    }
}
