/*
 * Reads and writes one project as XML. Under the outer element come an ID and version header from
 * BaseXmlSerializable, then a "project" element with the text fields, five integer reference ids,
 * four numeric settings, the configuration and three child collections, which are handled by
 * GenericSerializer. The object version read from a file is kept and written back in the header.
 * Adding or moving a field means changing ReadXml and WriteXml at the same position.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Project header with its configuration, circuits, panels and external loads, serialized as
    /// versioned XML. ReadXml reads strictly in the order WriteXml writes.
    /// </summary>
    public class Project : CtXmlBase
    {
        /// <summary>
        /// Starts at 1 for a project built in code; ReadXml replaces it with the header version,
        /// and WriteXml writes whatever it holds.
        /// </summary>
        private int m_nObjectVersion = 1;

        /// <summary>
        /// Names the element that wraps every field after the header; ReadStartElement in ReadXml
        /// expects exactly this name.
        /// </summary>
        private const string c_Project = "project";

        /// <summary>
        /// Each member is passed to ReadPropertyMember and WritePropertyMember to name its element.
        /// The reference ids have no member here and are named through TagNames instead.
        /// </summary>
        public enum PropertyMembers
        {
            ProjectName,
            ProjectNumber,
            LastModified,
            JobNumber,
            Customer,
            Location,
            SBU,
            ProjectManager,
            Designer,
            PurchaseOrder,
            POAmount,
            DateEntered,
            DateDue,
            ForCustomer,
            ForLocation,
            ByCustomer,
            ByLocation,
            Remarks,
            WarningLabelInterval,
            MaxSpiralRatio,
            DefaultTerminationAllowance,
            DefaultConstructionAllowance
        }

        /// <summary>
        /// After a non-empty read, Panels and ExternalLoadCircuits are never null because of the ??
        /// fallbacks in ReadXml. Circuits holds whatever DeserializeEntitySet returns.
        /// </summary>
        public ProjectConfiguration ProjectConfiguration { get; set; }
        public EntitySet<Circuit> Circuits { get; set; }
        public List<Panel> Panels { get; set; }
        public List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }

        public Guid ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string ProjectNumber { get; set; }
        public DateTime LastModified { get; set; }
        public string JobNumber { get; set; }
        public string Customer { get; set; }
        public string Location { get; set; }
        public string SBU { get; set; }
        public string ProjectManager { get; set; }
        public string Designer { get; set; }
        public string PurchaseOrder { get; set; }
        /// <summary>
        /// POAmount and DateDue are the only nullable scalars, and ReadXml reads these two with
        /// TryReadPropertyMember instead of ReadPropertyMember.
        /// </summary>
        public decimal? POAmount { get; set; }
        public DateTime DateEntered { get; set; }
        public DateTime? DateDue { get; set; }
        public string ForCustomer { get; set; }
        public string ForLocation { get; set; }
        public string ByCustomer { get; set; }
        public string ByLocation { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// These five ids are parsed with int.Parse, so an element holding "abc" or nothing throws
        /// instead of keeping the current value.
        /// </summary>
        public int UnitID { get; set; }
        public int CultureID { get; set; }
        public int ElectricalStandardsAgencyID { get; set; }
        public int AluminumTapeID { get; set; }
        public int CircumferentialFixingTapeID { get; set; }
        public double WarningLabelInterval { get; set; }
        public double MaxSpiralRatio { get; set; }
        public double DefaultTerminationAllowance { get; set; }
        public double DefaultConstructionAllowance { get; set; }

        /// <summary>
        /// The reference ids are required and throw when empty; a missing child list becomes an
        /// empty one.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Must be taken before Read() moves past the start tag; an empty outer element returns
            // early and leaves every property, collections included, as it was.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            // Throws FormatException when the header ID is not a valid GUID, after
            // m_nObjectVersion has already been overwritten.
            ProjectID = new Guid(sId);
            // Passes the same id string and version on to the base class state.
            SetBaseFields(sId, nVersion);

            // Throws if the next element after the header is not "project", for example when the
            // header was missing.
            reader.ReadStartElement(c_Project);

            ProjectName = reader.ReadPropertyMember(PropertyMembers.ProjectName, ProjectName);
            ProjectNumber = reader.ReadPropertyMember(PropertyMembers.ProjectNumber, ProjectNumber);
            LastModified = reader.ReadPropertyMember(PropertyMembers.LastModified, LastModified);
            JobNumber = reader.ReadPropertyMember(PropertyMembers.JobNumber, JobNumber);
            Customer = reader.ReadPropertyMember(PropertyMembers.Customer, Customer);
            Location = reader.ReadPropertyMember(PropertyMembers.Location, Location);
            SBU = reader.ReadPropertyMember(PropertyMembers.SBU, SBU);
            ProjectManager = reader.ReadPropertyMember(PropertyMembers.ProjectManager, ProjectManager);
            Designer = reader.ReadPropertyMember(PropertyMembers.Designer, Designer);
            PurchaseOrder = reader.ReadPropertyMember(PropertyMembers.PurchaseOrder, PurchaseOrder);
            // POAmount and DateDue pass their current values as the fallback, like the other
            // fields.
            POAmount = reader.TryReadPropertyMember(PropertyMembers.POAmount, POAmount);
            DateEntered = reader.ReadPropertyMember(PropertyMembers.DateEntered, DateEntered);
            DateDue = reader.TryReadPropertyMember(PropertyMembers.DateDue, DateDue);
            ForCustomer = reader.ReadPropertyMember(PropertyMembers.ForCustomer, ForCustomer);
            ForLocation = reader.ReadPropertyMember(PropertyMembers.ForLocation, ForLocation);
            ByCustomer = reader.ReadPropertyMember(PropertyMembers.ByCustomer, ByCustomer);
            ByLocation = reader.ReadPropertyMember(PropertyMembers.ByLocation, ByLocation);
            Remarks = reader.ReadPropertyMember(PropertyMembers.Remarks, Remarks);

            // Parsed with the invariant culture to match the writer, so "42" always gives 42
            // whatever the machine locale.
            UnitID = int.Parse(reader.ReadElementString(TagNames.UnitID), CultureInfo.InvariantCulture);
            CultureID = int.Parse(reader.ReadElementString(TagNames.CultureID), CultureInfo.InvariantCulture);
            ElectricalStandardsAgencyID = int.Parse(reader.ReadElementString(TagNames.ElectricalStandardsAgencyID), CultureInfo.InvariantCulture);
            AluminumTapeID = int.Parse(reader.ReadElementString(TagNames.AluminumTapeID), CultureInfo.InvariantCulture);
            CircumferentialFixingTapeID = int.Parse(reader.ReadElementString(TagNames.CircumfrentialFixingTapeID), CultureInfo.InvariantCulture);

            WarningLabelInterval = reader.ReadPropertyMember(PropertyMembers.WarningLabelInterval, WarningLabelInterval);
            MaxSpiralRatio = reader.ReadPropertyMember(PropertyMembers.MaxSpiralRatio, MaxSpiralRatio);
            DefaultTerminationAllowance = reader.ReadPropertyMember(PropertyMembers.DefaultTerminationAllowance, DefaultTerminationAllowance);
            DefaultConstructionAllowance = reader.ReadPropertyMember(PropertyMembers.DefaultConstructionAllowance, DefaultConstructionAllowance);

            // The configuration must come right after the four numeric settings and before the
            // collections, as in WriteXml.
            ProjectConfiguration = GenericSerializer.Deserialize<ProjectConfiguration>(reader);

            // A fresh EntitySet is passed in, so this read does not add to the set the project
            // held before.
            Circuits = GenericSerializer.DeserializeEntitySet(reader, new EntitySet<Circuit>());
            // The null casts pick the List type for the generic call; when the call returns null,
            // ?? replaces it with an empty list.
            Panels = GenericSerializer.DeserializeEntitySet(reader, (List<Panel>)null) ?? new List<Panel>();
            ExternalLoadCircuits = GenericSerializer.DeserializeEntitySet(reader, (List<ExternalLoadCircuit>)null) ?? new List<ExternalLoadCircuit>();

            // Closes the "project" element; any element left unread before it makes this throw.
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // The GUID text written here is what ReadXml later passes to new Guid.
            string sId = Convert.ToString(ProjectID, CultureInfo.InvariantCulture);
            // The header goes before the "project" element, matching where ReadXml reads it.
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(c_Project);

            writer.WritePropertyMember(PropertyMembers.ProjectName, ProjectName);
            writer.WritePropertyMember(PropertyMembers.ProjectNumber, ProjectNumber);
            writer.WritePropertyMember(PropertyMembers.LastModified, LastModified);
            writer.WritePropertyMember(PropertyMembers.JobNumber, JobNumber);
            writer.WritePropertyMember(PropertyMembers.Customer, Customer);
            writer.WritePropertyMember(PropertyMembers.Location, Location);
            writer.WritePropertyMember(PropertyMembers.SBU, SBU);
            writer.WritePropertyMember(PropertyMembers.ProjectManager, ProjectManager);
            writer.WritePropertyMember(PropertyMembers.Designer, Designer);
            writer.WritePropertyMember(PropertyMembers.PurchaseOrder, PurchaseOrder);
            // Written with the same WritePropertyMember as the other fields; only the read side
            // uses the Try variant for these two.
            writer.WritePropertyMember(PropertyMembers.POAmount, POAmount);
            writer.WritePropertyMember(PropertyMembers.DateEntered, DateEntered);
            writer.WritePropertyMember(PropertyMembers.DateDue, DateDue);
            writer.WritePropertyMember(PropertyMembers.ForCustomer, ForCustomer);
            writer.WritePropertyMember(PropertyMembers.ForLocation, ForLocation);
            writer.WritePropertyMember(PropertyMembers.ByCustomer, ByCustomer);
            writer.WritePropertyMember(PropertyMembers.ByLocation, ByLocation);
            writer.WritePropertyMember(PropertyMembers.Remarks, Remarks);

            // Element names come from TagNames, so they must agree with the names ReadXml passes
            // to ReadElementString.
            writer.WriteElementString(TagNames.UnitID, UnitID.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(TagNames.CultureID, CultureID.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(TagNames.ElectricalStandardsAgencyID, ElectricalStandardsAgencyID.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(TagNames.AluminumTapeID, AluminumTapeID.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(TagNames.CircumfrentialFixingTapeID, CircumferentialFixingTapeID.ToString(CultureInfo.InvariantCulture));

            writer.WritePropertyMember(PropertyMembers.WarningLabelInterval, WarningLabelInterval);
            writer.WritePropertyMember(PropertyMembers.MaxSpiralRatio, MaxSpiralRatio);
            writer.WritePropertyMember(PropertyMembers.DefaultTerminationAllowance, DefaultTerminationAllowance);
            writer.WritePropertyMember(PropertyMembers.DefaultConstructionAllowance, DefaultConstructionAllowance);

            // The configuration is written first, then Circuits, Panels and ExternalLoadCircuits,
            // which is the order ReadXml deserializes them.
            GenericSerializer.Serialize(ProjectConfiguration, writer);
            GenericSerializer.Serialize(Circuits, writer);
            GenericSerializer.Serialize(Panels, writer);
            GenericSerializer.Serialize(ExternalLoadCircuits, writer);

            // Closes "project"; the header stays outside it, under the element that the caller
            // wrote or opened.
            writer.WriteEndElement();
        }
    }
}
