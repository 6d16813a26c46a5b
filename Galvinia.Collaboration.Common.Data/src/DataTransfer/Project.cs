/*
 * Data transfer objects for a project and the records tied to it. A Project carries scalar job
 * details, lists of circuits, panels and external load circuits, optional one-to-one records
 * (default component, default MIQ specification, owner), and references to lookup entities. Each
 * one-to-one record is keyed by the same ProjectID as its Project and links back to it, so a
 * populated graph can contain cycles. Classes named in MetadataType attach further
 * DtoSerialization markings to properties by matching their names. ReportTemplate stands apart
 * from the project graph and is keyed by an integer.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.Resources;

#endregion

namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// ProjectMeta marks Unit and ProjectOwner, so those two properties carry markings from both
    /// this class and the metadata class, and the two sets can differ.
    /// </summary>
    [MetadataType(typeof(ProjectMeta))]
    public class Project : ICompuTraceDataTransferEntity, ICollaborationEntity
    {
        /// <summary>
        /// The three child lists start empty, so callers can add to a new Project without null
        /// checks. The one-to-one records start null, and so do the lookup references, which are
        /// never set here.
        /// </summary>
        public Project()
        {
            _ExternalLoadCircuits_ProjectID = new List<ExternalLoadCircuit>();
            _Panels_ProjectID = new List<Panel>();
            // These null assignments match the fields' defaults. A new Project has no default
            // component, MIQ specification or owner until one is assigned.
            _ProjectDefaultComponent = null;
            _ProjectDefaultMIQSpecification = null;
            _ProjectOwner = null;
            _Circuits_ProjectID = new List<Circuit>();
        }

        /// <summary>
        /// ProjectID is the only scalar marked Full, with a second argument of 1. The Key property
        /// below exposes the same value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid ProjectID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string ProjectName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string ProjectNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public System.DateTime LastModified { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string JobNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string Customer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string Location { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string SBU { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public string ProjectManager { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public string Designer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public string PurchaseOrder { get; set; }

        /// <summary>
        /// Nullable, so an unset purchase order amount stays distinct from an amount of zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public Nullable<decimal> POAmount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public System.DateTime DateEntered { get; set; }

        /// <summary>
        /// Unlike DateEntered, the due date is optional and may be null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public Nullable<System.DateTime> DateDue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public string ForCustomer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public string ForLocation { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public string ByCustomer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public string ByLocation { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public string Remarks { get; set; }

        /// <summary>
        /// This and the next two doubles default to 0 on a new Project; nothing here assigns them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public double WarningLabelInterval { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public double MaxSpiralRatio { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public double DefaultTerminationAllowance { get; set; }

        /// <summary>
        /// The setter accepts any list, including null. With EmitDefaultValue false, a null list is
        /// left out of the serialized data, but an empty list is still written.
        /// </summary>
        private List<ExternalLoadCircuit> _ExternalLoadCircuits_ProjectID;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 23, EmitDefaultValue = false)]
        public List<ExternalLoadCircuit> ExternalLoadCircuits_ProjectID
        {
            get { return _ExternalLoadCircuits_ProjectID; }
            set { _ExternalLoadCircuits_ProjectID = value; }
        }

        private List<Panel> _Panels_ProjectID;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 24, EmitDefaultValue = false)]
        public List<Panel> Panels_ProjectID
        {
            get { return _Panels_ProjectID; }
            set { _Panels_ProjectID = value; }
        }

        /// <summary>
        /// This record points back to this Project through its own Project property, so a filled-in
        /// pair refers to each other.
        /// </summary>
        private ProjectDefaultComponent _ProjectDefaultComponent;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 25, EmitDefaultValue = false)]
        public ProjectDefaultComponent ProjectDefaultComponent
        {
            get { return _ProjectDefaultComponent; }
            set { _ProjectDefaultComponent = value; }
        }

        private ProjectDefaultMIQSpecification _ProjectDefaultMIQSpecification;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 26, EmitDefaultValue = false)]
        public ProjectDefaultMIQSpecification ProjectDefaultMIQSpecification
        {
            get { return _ProjectDefaultMIQSpecification; }
            set { _ProjectDefaultMIQSpecification = value; }
        }

        private ProjectOwner _ProjectOwner;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 27, EmitDefaultValue = false)]
        public ProjectOwner ProjectOwner
        {
            get { return _ProjectOwner; }
            set { _ProjectOwner = value; }
        }

        private List<Circuit> _Circuits_ProjectID;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 28, EmitDefaultValue = false)]
        public List<Circuit> Circuits_ProjectID
        {
            get { return _Circuits_ProjectID; }
            set { _Circuits_ProjectID = value; }
        }

        /// <summary>
        /// This reference and the four after it carry the KeyOnly marking, while the child lists
        /// and one-to-one records above carry no DtoSerialization marking in this class.
        /// </summary>
        private AluminumTape _AluminumTape;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 29, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public AluminumTape AluminumTape
        {
            get { return _AluminumTape; }
            set { _AluminumTape = value; }
        }

        private CircumferentialFixingTape _CircumferentialFixingTape;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 30, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public CircumferentialFixingTape CircumferentialFixingTape
        {
            get { return _CircumferentialFixingTape; }
            set { _CircumferentialFixingTape = value; }
        }

        private Culture _Culture;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 31, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public Culture Culture
        {
            get { return _Culture; }
            set { _Culture = value; }
        }

        private ElectricalStandardsAgency _ElectricalStandardsAgency;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 32, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public ElectricalStandardsAgency ElectricalStandardsAgency
        {
            get { return _ElectricalStandardsAgency; }
            set { _ElectricalStandardsAgency = value; }
        }

        /// <summary>
        /// Unit is also marked in ProjectMeta, which adds 1.1 as a second argument to the same
        /// KeyOnly type.
        /// </summary>
        private Unit _Unit;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 33, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public Unit Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        #region ICollaborationEntity Members

        /// <summary>
        /// Key and Name are read-only views of ProjectID and ProjectName that satisfy
        /// ICollaborationEntity. They carry no DataMember attribute and add no state of their own.
        /// </summary>
        public Guid Key
        {
            get { return ProjectID; }
        }

        public string Name
        {
            get { return ProjectName; }
        }

        #endregion
    }

    /// <summary>
    /// ProjectMeta is never filled with data. Its properties exist only to carry attributes, and
    /// their names must match Project's properties for MetadataType to apply them.
    /// </summary>
    public class ProjectMeta
    {
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.1)]
        public Unit Unit { get; set; }

        /// <summary>
        /// ProjectOwner is marked Ignore here, even though Project still declares it as DataMember
        /// order 27.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public ProjectOwner ProjectOwner { get; set; }
    }

    /// <summary>
    /// The one-to-one default-component record. It shares its ProjectID with the owning Project and
    /// links back to it.
    /// </summary>
    [MetadataType(typeof(ProjectDefaultComponentMeta))]
    public class ProjectDefaultComponent : ICompuTraceDataTransferEntity
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid ProjectID { get; set; }

        private DefaultComponent _DefaultComponent;

        /// <summary>
        /// A null DefaultComponent is left out of the output because EmitDefaultValue is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2, EmitDefaultValue = false)]
        public DefaultComponent DefaultComponent
        {
            get { return _DefaultComponent; }
            set { _DefaultComponent = value; }
        }

        private Project _Project;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3, EmitDefaultValue = false)]
        public Project Project
        {
            get { return _Project; }
            set { _Project = value; }
        }
    }

    public class ProjectDefaultComponentMeta
    {
        /// <summary>
        /// The back-reference to Project is marked KeyOnly here, with 1 as the second argument.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1)]
        public Project Project { get; set; }
    }

    /// <summary>
    /// Same shape as ProjectDefaultComponent, but its metadata class is empty, so its Project
    /// back-reference gets no DtoSerialization marking.
    /// </summary>
    [MetadataType(typeof(ProjectDefaultMIQSpecificationMeta))]
    public class ProjectDefaultMIQSpecification : ICompuTraceDataTransferEntity
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid ProjectID { get; set; }

        private DefaultMIQSpecification _DefaultMIQSpecification;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2, EmitDefaultValue = false)]
        public DefaultMIQSpecification DefaultMIQSpecification
        {
            get { return _DefaultMIQSpecification; }
            set { _DefaultMIQSpecification = value; }
        }

        private Project _Project;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3, EmitDefaultValue = false)]
        public Project Project
        {
            get { return _Project; }
            set { _Project = value; }
        }
    }

    public class ProjectDefaultMIQSpecificationMeta
    {
    }

    /// <summary>
    /// Per-project owner record that holds revision and synchronization state for both the server
    /// side and the client side. Every field except ProjectID is nullable, so a new owner starts
    /// with no revisions, no dates and no deactivation state.
    /// </summary>
    [MetadataType(typeof(ProjectOwnerMeta))]
    public class ProjectOwner : ICompuTraceDataTransferEntity
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid ProjectID { get; set; }

        /// <summary>
        /// Revisions are Guids rather than counters, so two revisions can be compared for equality
        /// but not ordered. The paired dates give the timing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public Nullable<System.Guid> ServerRevision { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }

        /// <summary>
        /// System.Data.Linq.Binary wraps a byte array. The property may be null when no hash has
        /// been stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public System.Data.Linq.Binary HashValue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public Nullable<System.Guid> ClientRevision { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public Nullable<System.DateTime> ClientLastSynchronizedDate { get; set; }

        /// <summary>
        /// Nullable, so three states are possible: deactivated, not deactivated, and not recorded.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public Nullable<bool> IsDeactivated { get; set; }

        private Project _Project;

        /// <summary>
        /// The back-reference to the owning Project. Together with Project.ProjectOwner it forms a
        /// cycle when both sides are set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8, EmitDefaultValue = false)]
        public Project Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        /// <summary>
        /// The user linked to this owner record. It is omitted from the output when null.
        /// </summary>
        private User _User;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 9, EmitDefaultValue = false)]
        public User User
        {
            get { return _User; }
            set { _User = value; }
        }
    }

    public class ProjectOwnerMeta
    {
    }

    /// <summary>
    /// A report template keyed by an integer TemplateID, unlike the Guid keys used elsewhere in
    /// this file. It has no link to Project.
    /// </summary>
    [MetadataType(typeof(ReportTemplateMeta))]
    public class ReportTemplate : ICompuTraceDataTransferEntity
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int TemplateID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string TemplateName { get; set; }

        /// <summary>
        /// The template body is held as a single string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string TemplateData { get; set; }
    }

    /// <summary>
    /// An empty metadata class, so ReportTemplate's properties carry only the markings declared on
    /// them directly.
    /// </summary>
    public class ReportTemplateMeta
    {
    }
}
