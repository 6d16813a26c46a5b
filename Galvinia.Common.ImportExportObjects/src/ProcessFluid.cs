/*
 * Serializes a process fluid definition to and from XML for import and export: its physical and
 * thermal values, a user-defined flag, unit, parent and project links, and modification time.
 * WriteXml emits the base header (ID and object version) followed by a "processfluid" element, and
 * ReadXml consumes the same children in the same order. On read, numbers, GUIDs and dates go
 * through GenericSerializer; on write, they go through the FromNumberToString and
 * FromDateTimeToString extensions. The text format on one side must therefore agree with its
 * counterpart on the other. The Circuits_ProcessFluidID collection is not serialized.
 */
using System;
using System.Data.Linq;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Interfaces;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class ProcessFluid : CtXmlBase, IUDEImportExportEntity
    {
        private const string mc_ProcessFluid = "processfluid";
        /// <summary>
        /// Begins at 1 for new fluids. ReadXml replaces it with the header's version, and WriteXml
        /// writes it back.
        /// </summary>
        private int m_nObjectVersion = 1;

        #region Enum's

        /// <summary>
        /// ToString() of these members supplies the child element names. Their declaration order
        /// does not set the element order, and the unit element uses the literal name UnitID rather
        /// than an enum name.
        /// </summary>
        public enum PropertyMembers
        {
            ProcessFluidID,
            ProcessFluidName,
            Description,
            MeltingPoint,
            Density,
            SpecificHeat,
            HeatOfFusion,
            HeatOfVaporization,
            BoilingPoint,
            MaxTemp,
            UserDefined,
            LastModified,

            ProcessFluidOwner,
            Unit,
            ParentID,
            ProjectID,
        }
        #endregion Enum's

        public EntitySet<Circuit> Circuits_ProcessFluidID { get; set; }
        public Guid ProcessFluidID { get; set; }
        public string ProcessFluidName { get; set; }
        public string Description { get; set; }
        public double? MeltingPoint { get; set; }
        public double Density { get; set; }
        public double SpecificHeat { get; set; }
        public double? HeatOfFusion { get; set; }
        public double? HeatOfVaporization { get; set; }
        public double? BoilingPoint { get; set; }
        public double? MaxTemp { get; set; }
        public bool UserDefined { get; set; }
        public DateTime LastModified { get; set; }
        public int UnitID { get; set; }
        public Guid? ParentID { get; set; }
        public Guid? ProjectID { get; set; }

        /*
         * OVERRIDE ReadXml
         */
        public override void ReadXml(XmlReader reader)
        {
            // Read before Read() advances past the wrapper. An empty wrapper returns immediately
            // and leaves all values at their defaults.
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
            // The fluid ID comes only from the header, since no ProcessFluidID child is written or
            // read. new Guid throws FormatException on malformed text.
            ProcessFluidID = new Guid(IdAsString);
            SetBaseFields(IdAsString, ObjectVersion);

            reader.ReadStartElement(mc_ProcessFluid);

            // set all properties
            ProcessFluidName = reader.ReadPropertyMember(PropertyMembers.ProcessFluidName, ProcessFluidName);
            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);
            // Nullable doubles are parsed with FromStringToNullableDouble and non-nullable ones
            // (Density, SpecificHeat) with FromStringToDouble. Each pairs with FromNumberToString
            // in WriteXml.
            MeltingPoint = GenericSerializer.FromStringToNullableDouble(reader.ReadElementString(PropertyMembers.MeltingPoint.ToString()));
            Density = GenericSerializer.FromStringToDouble(reader.ReadElementString(PropertyMembers.Density.ToString()));
            SpecificHeat = GenericSerializer.FromStringToDouble(reader.ReadElementString(PropertyMembers.SpecificHeat.ToString()));
            HeatOfFusion = GenericSerializer.FromStringToNullableDouble(reader.ReadElementString(PropertyMembers.HeatOfFusion.ToString()));
            HeatOfVaporization = GenericSerializer.FromStringToNullableDouble(reader.ReadElementString(PropertyMembers.HeatOfVaporization.ToString()));
            BoilingPoint = GenericSerializer.FromStringToNullableDouble(reader.ReadElementString(PropertyMembers.BoilingPoint.ToString()));
            MaxTemp = GenericSerializer.FromStringToNullableDouble(reader.ReadElementString(PropertyMembers.MaxTemp.ToString()));
            UserDefined = reader.ReadPropertyMember<bool>(PropertyMembers.UserDefined, UserDefined);
            // Int32.Parse with the invariant culture throws FormatException on empty or
            // non-numeric text, so a UnitID element without a number stops the read.
            UnitID = Int32.Parse(reader.ReadElementString("UnitID"), CultureInfo.InvariantCulture);


            ParentID = null;
            // WriteXml writes a null ParentID or ProjectID as an element with no text. The element
            // is therefore present in both cases, and the reads that follow stay in step.
            ParentID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString(PropertyMembers.ParentID.ToString()));
            ProjectID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString(PropertyMembers.ProjectID.ToString()));

            // Read last, immediately before the closing element, matching its final position in
            // WriteXml.
            LastModified = GenericSerializer.FromStringToDateTime(reader.ReadElementString(PropertyMembers.LastModified.ToString()));

            reader.ReadEndElement();
        }

        /*
        * OVERRIDE WriteXml
        */
        public override void WriteXml(XmlWriter writer)
        {
            // write base class props
            string IdAsString = Convert.ToString(ProcessFluidID, CultureInfo.InvariantCulture);
            writer.WriteXml(IdAsString, m_nObjectVersion);

            writer.WriteStartElement(mc_ProcessFluid);

            // write all properties
            writer.WriteElementString(PropertyMembers.ProcessFluidName.ToString(), ProcessFluidName);
            writer.WriteElementString(PropertyMembers.Description.ToString(), Description);
            writer.WriteElementString(PropertyMembers.MeltingPoint.ToString(), MeltingPoint.FromNumberToString());
            writer.WriteElementString(PropertyMembers.Density.ToString(), Density.FromNumberToString());
            writer.WriteElementString(PropertyMembers.SpecificHeat.ToString(), SpecificHeat.FromNumberToString());
            writer.WriteElementString(PropertyMembers.HeatOfFusion.ToString(), HeatOfFusion.FromNumberToString());
            writer.WriteElementString(PropertyMembers.HeatOfVaporization.ToString(), HeatOfVaporization.FromNumberToString());
            writer.WriteElementString(PropertyMembers.BoilingPoint.ToString(), BoilingPoint.FromNumberToString());
            writer.WriteElementString(PropertyMembers.MaxTemp.ToString(), MaxTemp.FromNumberToString());
            writer.WriteElementString(PropertyMembers.UserDefined.ToString(), UserDefined.ToString());
            // Uses the literal name UnitID so that it matches the ReadElementString("UnitID") call
            // in ReadXml.
            writer.WriteElementString("UnitID", UnitID.FromNumberToString());


            // ParentID?.ToString() yields null when ParentID is unset, and
            // XmlWriter.WriteElementString still writes the element, just with no text.
            writer.WriteElementString(PropertyMembers.ParentID.ToString(), ParentID?.ToString());
            writer.WriteElementString(PropertyMembers.ProjectID.ToString(), ProjectID?.ToString());

            // Must remain the last child, because ReadXml parses it just before ReadEndElement.
            writer.WriteElementString(PropertyMembers.LastModified.ToString(), LastModified.FromDateTimeToString());

            writer.WriteEndElement();
        }
    }
}
