/*
 * Converts a project between the domain Project in Galvinia.Common.DomainObjects.DataObjects and
 * this data-transfer object, in both directions. Three inbound paths fill the DTO from a domain
 * project: the constructor, Map(source) and Copy(source, currentUser). Each copies the same scalar
 * fields, converts nested objects through CreateIfNotNull, puts an empty ProjectConfiguration in
 * place when the source has none, and fills Circuits, ExternalLoadCircuits and Panels through
 * AddToList. The outbound Map() builds a new domain project from the persisted fields and
 * registers it in the instance repository before mapping nested objects and lists. The inherited
 * _isMappingToDomain flag is set false by Map(source) and Copy, set true by Map(), and left alone
 * by the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using DTO = Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Derives from DomainKeyEntity and implements IProject. The new, dirty and deleted flags that
    /// the base type declares are overridden further down as plain auto-properties.
    /// </summary>
    public class Project : DomainKeyEntity, IProject
    {
        #region Copy
        /// <summary>
        /// Fills this existing instance in place and returns it, or returns null without changing
        /// anything when source is null. Unlike Map(source), it records currentUser.UserID in
        /// CurrentUserID, uses CopyTypeIDValue rather than AddTypeIDValue, and also carries the
        /// four lookup lists. currentUser is dereferenced without a check, so a null user with a
        /// non-null source throws NullReferenceException.
        /// </summary>
        public Project Copy(Common.DomainObjects.DataObjects.Project source, Common.DomainObjects.DataObjects.User currentUser)
        {
            if (source == null)
            {
                return null;
            }
            // Sets the direction flag to domain-to-DTO before any nested conversion runs. Map()
            // sets the same flag to true for the opposite direction.
            _isMappingToDomain = false;
            CurrentUserID = currentUser.UserID;
            CopyTypeIDValue(source);
            // Assigns new empty child lists, so children from an earlier fill of this same
            // instance are not carried over. CircuitsDesignedSuccessfully and DesignSegments get
            // empty lists and are not filled anywhere in this class.
            Circuits = new List<Circuit>();
            CircuitsDesignedSuccessfully = new List<Circuit>();
            DesignSegments = new List<DesignSegment>();
            ExternalLoadCircuits = new List<ExternalLoadCircuit>();
            Panels = new List<Panel>();
            // Copy is the only method that adds to these four lookup lists. The constructor and
            // Map(source) leave them at their initial empty values.
            AddToList(source?.InsulationTypes, InsulationTypes);
            AddToList(source?.HeatSinks, HeatSinks);
            AddToList(source?.PipeTypes, PipeTypes);
            AddToList(source?.ProcessFluids, ProcessFluids);
            // These are the same scalar fields, in the same order, as the blocks in the
            // constructor and Map(source). When adding a field, keep all three blocks in step, or
            // one inbound path will silently drop it.
            AluminumTapeID = source.AluminumTapeID;
            ByCustomer = source.ByCustomer;
            ByLocation = source.ByLocation;
            CircuitCount = source.CircuitCount;
            CircuitCountDisplay = source.CircuitCountDisplay;
            CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
            ClassIDiv1CircuitCount = source.ClassIDiv1CircuitCount;
            CultureID = source.CultureID;
            Customer = source.Customer;
            DateDue = source.DateDue;
            DateEntered = source.DateEntered;
            DefaultCircuitName = source.DefaultCircuitName;
            DefaultConstructionAllowance = source.DefaultConstructionAllowance;
            DefaultExternalLoadName = source.DefaultExternalLoadName;
            DefaultTerminationAllowance = source.DefaultTerminationAllowance;
            Designer = source.Designer;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            ExternalLoadCount = source.ExternalLoadCount;
            ExternalLoadCountDisplay = source.ExternalLoadCountDisplay;
            ForCustomer = source.ForCustomer;
            ForLocation = source.ForLocation;
            HasConflicts = source.HasConflicts;
            HasDesignedCircuits = source.HasDesignedCircuits;
            HeatSinkAllocationPerPass = source.HeatSinkAllocationPerPass;
            ID = source.ID;
            InstanceID = source.InstanceID;
            IsCEC = source.IsCEC;
            JobNumber = source.JobNumber;
            Key = source.Key;
            LastModified = source.LastModified;
            LastModifiedLocal = source.LastModifiedLocal;
            Location = source.Location;
            MaxSpiralRatio = source.MaxSpiralRatio;
            Name = source.Name;
            NextCircuitOrder = source.NextCircuitOrder;
            NextExternalLoadOrder = source.NextExternalLoadOrder;
            Owner = source.Owner;
            POAmount = source.POAmount;
            ProjectID = source.ProjectID;
            ProjectManager = source.ProjectManager;
            ProjectName = source.ProjectName;
            ProjectNumber = source.ProjectNumber;
            PurchaseOrder = source.PurchaseOrder;
            Remarks = source.Remarks;
            SBU = source.SBU;
            SuggestedFileName = source.SuggestedFileName;
            UnitID = source.UnitID;
            UpdatedLocally = source.UpdatedLocally;
            WarningLabelInterval = source.WarningLabelInterval;
            WarningLabelIntervalImperial = source.WarningLabelIntervalImperial;
            // Each nested domain object is converted by CreateIfNotNull, with the domain type
            // first and the DTO type second. The result can be null, which is what the
            // ProjectConfiguration check below handles.
            AluminumTape = CreateIfNotNull<Common.DomainObjects.DataObjects.AluminumTape, DTO.AluminumTape>(source.AluminumTape);
            CircumferentialFixingTape = CreateIfNotNull<Common.DomainObjects.DataObjects.CircumferentialFixingTape, DTO.CircumferentialFixingTape>(source.CircumferentialFixingTape);
            Culture = CreateIfNotNull<Common.DomainObjects.DataObjects.Culture, DTO.Culture>(source.Culture);
            ElectricalStandardsAgency = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsAgency, DTO.ElectricalStandardsAgency>(source.ElectricalStandardsAgency);
            ProjectConfiguration = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectConfiguration, DTO.ProjectConfiguration>(source.ProjectConfiguration);
            // ProjectConfiguration is the one nested object that is replaced rather than left
            // null. For example, a source whose ProjectConfiguration is null yields a DTO holding
            // a new, default-constructed ProjectConfiguration, so readers of the DTO can use it
            // directly.
            if (ProjectConfiguration == null)
            {
                ProjectConfiguration = new DTO.ProjectConfiguration();
            }
            ProjectDefaultComponent = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectDefaultComponent, DTO.ProjectDefaultComponent>(source.ProjectDefaultComponent);
            ProjectDefaultMIQSpecification = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectDefaultMIQSpecification, DTO.ProjectDefaultMIQSpecification>(source.ProjectDefaultMIQSpecification);
            ProjectOwner = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectOwner, DTO.ProjectOwner>(source.ProjectOwner);
            Unit = CreateIfNotNull<Common.DomainObjects.DataObjects.Unit, DTO.Unit>(source.Unit);
            // The child lists are filled after the scalars and nested objects, into the empty
            // lists created at the top of the method.
            AddToList(source?.Circuits, Circuits);
            AddToList(source?.ExternalLoadCircuits, ExternalLoadCircuits);
            AddToList(source?.Panels, Panels);
            // DefaultCircuit and DefaultExternalLoad are converted as single objects, separate
            // from the Circuits and ExternalLoadCircuits lists filled just above.
            DefaultCircuit = CreateIfNotNull<Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.DefaultCircuit);
            DefaultExternalLoad = CreateIfNotNull<Common.DomainObjects.DataObjects.ExternalLoadCircuit, DTO.ExternalLoadCircuit>(source.DefaultExternalLoad);
            // Returning this allows a one-expression form such as new Project().Copy(source,
            // user).
            return this;
        }
        #endregion

        #region NestedHydration
        /// <summary>
        /// These lookup lists start as empty lists from their initializers. They are therefore
        /// non-null even after the parameterless constructor or an early return on a null source.
        /// </summary>
        public virtual List<InsulationType> InsulationTypes { get; set; } = new List<InsulationType>();//InsulationType Prop
        public virtual List<HeatSink> HeatSinks { get; set; } = new List<HeatSink>();//HeatSink Prop
        public virtual List<PipeType> PipeTypes { get; set; } = new List<PipeType>();//PipeType Prop
        public virtual List<ProcessFluid> ProcessFluids { get; set; } = new List<ProcessFluid>();//ProcessFluid Prop
        #endregion

        #region DataObjectConstructors
        /// <summary>
        /// Fills a new instance from a domain project. On a null source it returns at once, which
        /// leaves Circuits, Panels and the other list members that have no initializers null, and
        /// ProjectConfiguration null too. It does not set the direction flag or the lookup lists.
        /// Otherwise its steps match Map(source), except that the fallback ProjectConfiguration
        /// gets no lists of its own.
        /// </summary>
        public Project(Common.DomainObjects.DataObjects.Project source)
        {
            if (source == null)
            {
                return;
            }
            // Uses AddTypeIDValue, as Map(source) does; Copy uses CopyTypeIDValue instead.
            AddTypeIDValue(source);
            Circuits = new List<Circuit>();
            CircuitsDesignedSuccessfully = new List<Circuit>();
            DesignSegments = new List<DesignSegment>();
            ExternalLoadCircuits = new List<ExternalLoadCircuit>();
            Panels = new List<Panel>();

            AluminumTapeID = source.AluminumTapeID;
            ByCustomer = source.ByCustomer;
            ByLocation = source.ByLocation;
            CircuitCount = source.CircuitCount;
            CircuitCountDisplay = source.CircuitCountDisplay;
            CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
            ClassIDiv1CircuitCount = source.ClassIDiv1CircuitCount;
            CultureID = source.CultureID;
            Customer = source.Customer;
            DateDue = source.DateDue;
            DateEntered = source.DateEntered;
            DefaultCircuitName = source.DefaultCircuitName;
            DefaultConstructionAllowance = source.DefaultConstructionAllowance;
            DefaultExternalLoadName = source.DefaultExternalLoadName;
            DefaultTerminationAllowance = source.DefaultTerminationAllowance;
            Designer = source.Designer;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            ExternalLoadCount = source.ExternalLoadCount;
            ExternalLoadCountDisplay = source.ExternalLoadCountDisplay;
            ForCustomer = source.ForCustomer;
            ForLocation = source.ForLocation;
            HasConflicts = source.HasConflicts;
            HasDesignedCircuits = source.HasDesignedCircuits;
            HeatSinkAllocationPerPass = source.HeatSinkAllocationPerPass;
            ID = source.ID;
            InstanceID = source.InstanceID;
            IsCEC = source.IsCEC;
            JobNumber = source.JobNumber;
            Key = source.Key;
            LastModified = source.LastModified;
            LastModifiedLocal = source.LastModifiedLocal;
            Location = source.Location;
            MaxSpiralRatio = source.MaxSpiralRatio;
            Name = source.Name;
            NextCircuitOrder = source.NextCircuitOrder;
            NextExternalLoadOrder = source.NextExternalLoadOrder;
            Owner = source.Owner;
            POAmount = source.POAmount;
            ProjectID = source.ProjectID;
            ProjectManager = source.ProjectManager;
            ProjectName = source.ProjectName;
            ProjectNumber = source.ProjectNumber;
            PurchaseOrder = source.PurchaseOrder;
            Remarks = source.Remarks;
            SBU = source.SBU;
            SuggestedFileName = source.SuggestedFileName;
            UnitID = source.UnitID;
            UpdatedLocally = source.UpdatedLocally;
            WarningLabelInterval = source.WarningLabelInterval;
            WarningLabelIntervalImperial = source.WarningLabelIntervalImperial;
            AluminumTape = CreateIfNotNull<Common.DomainObjects.DataObjects.AluminumTape, DTO.AluminumTape>(source.AluminumTape);
            CircumferentialFixingTape = CreateIfNotNull<Common.DomainObjects.DataObjects.CircumferentialFixingTape, DTO.CircumferentialFixingTape>(source.CircumferentialFixingTape);
            Culture = CreateIfNotNull<Common.DomainObjects.DataObjects.Culture, DTO.Culture>(source.Culture);
            ElectricalStandardsAgency = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsAgency, DTO.ElectricalStandardsAgency>(source.ElectricalStandardsAgency);
            ProjectConfiguration = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectConfiguration, DTO.ProjectConfiguration>(source.ProjectConfiguration);
            // This is the same empty-configuration fallback as in Copy. The new object's own
            // collections are not created here, unlike in Map(source), so they keep whatever
            // DTO.ProjectConfiguration's constructor gives them.
            if (ProjectConfiguration == null)
            {
                ProjectConfiguration = new DTO.ProjectConfiguration();
            }
            ProjectDefaultComponent = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectDefaultComponent, DTO.ProjectDefaultComponent>(source.ProjectDefaultComponent);
            ProjectDefaultMIQSpecification = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectDefaultMIQSpecification, DTO.ProjectDefaultMIQSpecification>(source.ProjectDefaultMIQSpecification);
            ProjectOwner = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectOwner, DTO.ProjectOwner>(source.ProjectOwner);
            Unit = CreateIfNotNull<Common.DomainObjects.DataObjects.Unit, DTO.Unit>(source.Unit);
            AddToList(source?.Circuits, Circuits);
            AddToList(source?.ExternalLoadCircuits, ExternalLoadCircuits);
            AddToList(source?.Panels, Panels);
            DefaultCircuit = CreateIfNotNull<Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.DefaultCircuit);
            DefaultExternalLoad = CreateIfNotNull<Common.DomainObjects.DataObjects.ExternalLoadCircuit, DTO.ExternalLoadCircuit>(source.DefaultExternalLoad);
        }
        #endregion

        #region DTOConstructors
        /// <summary>
        /// Refills this instance from a domain project and returns it, or returns null for a null
        /// source. It matches the constructor step for step, with two differences. First, it sets
        /// the direction flag to false. Second, it gives a fallback ProjectConfiguration its six
        /// lists.
        /// </summary>
        public Project Map(Common.DomainObjects.DataObjects.Project source)
        {
            if (source == null)
            {
                return null;
            }
            // Sets the same domain-to-DTO direction flag as Copy; the constructor does not set it.
            _isMappingToDomain = false;
            AddTypeIDValue(source);
            Circuits = new List<Circuit>();
            CircuitsDesignedSuccessfully = new List<Circuit>();
            DesignSegments = new List<DesignSegment>();
            ExternalLoadCircuits = new List<ExternalLoadCircuit>();
            Panels = new List<Panel>();
            AluminumTapeID = source.AluminumTapeID;
            ByCustomer = source.ByCustomer;
            ByLocation = source.ByLocation;
            CircuitCount = source.CircuitCount;
            CircuitCountDisplay = source.CircuitCountDisplay;
            CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
            ClassIDiv1CircuitCount = source.ClassIDiv1CircuitCount;
            CultureID = source.CultureID;
            Customer = source.Customer;
            DateDue = source.DateDue;
            DateEntered = source.DateEntered;
            DefaultCircuitName = source.DefaultCircuitName;
            DefaultConstructionAllowance = source.DefaultConstructionAllowance;
            DefaultExternalLoadName = source.DefaultExternalLoadName;
            DefaultTerminationAllowance = source.DefaultTerminationAllowance;
            Designer = source.Designer;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            ExternalLoadCount = source.ExternalLoadCount;
            ExternalLoadCountDisplay = source.ExternalLoadCountDisplay;
            ForCustomer = source.ForCustomer;
            ForLocation = source.ForLocation;
            HasConflicts = source.HasConflicts;
            HasDesignedCircuits = source.HasDesignedCircuits;
            HeatSinkAllocationPerPass = source.HeatSinkAllocationPerPass;
            ID = source.ID;
            InstanceID = source.InstanceID;
            IsCEC = source.IsCEC;
            JobNumber = source.JobNumber;
            Key = source.Key;
            LastModified = source.LastModified;
            LastModifiedLocal = source.LastModifiedLocal;
            Location = source.Location;
            MaxSpiralRatio = source.MaxSpiralRatio;
            Name = source.Name;
            NextCircuitOrder = source.NextCircuitOrder;
            NextExternalLoadOrder = source.NextExternalLoadOrder;
            Owner = source.Owner;
            POAmount = source.POAmount;
            ProjectID = source.ProjectID;
            ProjectManager = source.ProjectManager;
            ProjectName = source.ProjectName;
            ProjectNumber = source.ProjectNumber;
            PurchaseOrder = source.PurchaseOrder;
            Remarks = source.Remarks;
            SBU = source.SBU;
            SuggestedFileName = source.SuggestedFileName;
            UnitID = source.UnitID;
            UpdatedLocally = source.UpdatedLocally;
            WarningLabelInterval = source.WarningLabelInterval;
            WarningLabelIntervalImperial = source.WarningLabelIntervalImperial;
            AluminumTape = CreateIfNotNull<Common.DomainObjects.DataObjects.AluminumTape, DTO.AluminumTape>(source.AluminumTape);
            CircumferentialFixingTape = CreateIfNotNull<Common.DomainObjects.DataObjects.CircumferentialFixingTape, DTO.CircumferentialFixingTape>(source.CircumferentialFixingTape);
            Culture = CreateIfNotNull<Common.DomainObjects.DataObjects.Culture, DTO.Culture>(source.Culture);
            ElectricalStandardsAgency = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsAgency, DTO.ElectricalStandardsAgency>(source.ElectricalStandardsAgency);
            ProjectConfiguration = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectConfiguration, DTO.ProjectConfiguration>(source.ProjectConfiguration);
            if (ProjectConfiguration == null)
            {
                ProjectConfiguration = new DTO.ProjectConfiguration();
                // Creating these six lists means a project that arrived without a configuration
                // still exposes empty, non-null collections to whatever reads the DTO. For
                // example, Newtonsoft.Json writes [] for each list rather than null.
                ProjectConfiguration.AvailableComponents = new List<DTO.AvailableComponent>();
                ProjectConfiguration.CatalogPartExtraRequirements = new List<DTO.ProjectCatalogPartExtraRequirement>();
                ProjectConfiguration.CircuitReferenceDrawings = new List<DTO.CircuitReferenceDrawing>();
                ProjectConfiguration.CustomBomEntries = new List<DTO.BillOfMaterialsCustomEntry>();
                ProjectConfiguration.ProjectDefaultTagNames = new List<DTO.ProjectDefaultTagName>();
                ProjectConfiguration.SelectableCatalogParts = new List<DTO.SelectableCatalogPart>();
                AddToList(source?.ProjectConfiguration?.AvailableComponents, ProjectConfiguration.AvailableComponents);
                AddToList(source?.ProjectConfiguration?.CatalogPartExtraRequirements, ProjectConfiguration.CatalogPartExtraRequirements);
                AddToList(source?.ProjectConfiguration?.CircuitReferenceDrawings, ProjectConfiguration.CircuitReferenceDrawings);
                AddToList(source?.ProjectConfiguration?.CustomBomEntries, ProjectConfiguration.CustomBomEntries);
                AddToList(source?.ProjectConfiguration?.ProjectDefaultTagNames, ProjectConfiguration.ProjectDefaultTagNames);
                AddToList(source?.ProjectConfiguration?.SelectableCatalogParts, ProjectConfiguration.SelectableCatalogParts);
            }
            ProjectDefaultComponent = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectDefaultComponent, DTO.ProjectDefaultComponent>(source.ProjectDefaultComponent);
            ProjectDefaultMIQSpecification = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectDefaultMIQSpecification, DTO.ProjectDefaultMIQSpecification>(source.ProjectDefaultMIQSpecification);
            ProjectOwner = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectOwner, DTO.ProjectOwner>(source.ProjectOwner);
            Unit = CreateIfNotNull<Common.DomainObjects.DataObjects.Unit, DTO.Unit>(source.Unit);
            AddToList(source?.Circuits, Circuits);
            AddToList(source?.ExternalLoadCircuits, ExternalLoadCircuits);
            AddToList(source?.Panels, Panels);
            DefaultCircuit = CreateIfNotNull<Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.DefaultCircuit);
            DefaultExternalLoad = CreateIfNotNull<Common.DomainObjects.DataObjects.ExternalLoadCircuit, DTO.ExternalLoadCircuit>(source.DefaultExternalLoad);
            return this;
        }

        /// <summary>
        /// Builds and returns a new domain project from this DTO; apart from the direction flag,
        /// this instance is not changed. It copies back every property marked Persisted, plus Name.
        /// ID, Key, the counts, the display strings, the other non-persisted values and the integer
        /// foreign-key IDs are not copied, so they keep the domain Project's own defaults.
        /// </summary>
        public Common.DomainObjects.DataObjects.Project Map()
        {
            // Flags the DTO-to-domain direction before any MapIfNotNull call below runs.
            _isMappingToDomain = true;
            // A new domain object is created on each call. Calling Map() twice therefore gives two
            // separate domain projects, each passed to AddTargetToInstanceRepository.
            var project = new Common.DomainObjects.DataObjects.Project();
            project.ByCustomer = ByCustomer;
            project.ByLocation = ByLocation;
            project.Customer = Customer;
            project.DateDue = DateDue;
            project.DateEntered = DateEntered;
            project.DefaultConstructionAllowance = DefaultConstructionAllowance;
            project.DefaultTerminationAllowance = DefaultTerminationAllowance;
            project.Designer = Designer;
            project.ForCustomer = ForCustomer;
            project.ForLocation = ForLocation;
            project.HeatSinkAllocationPerPass = HeatSinkAllocationPerPass;
            project.JobNumber = JobNumber;
            project.LastModified = LastModified;
            project.Location = Location;
            project.MaxSpiralRatio = MaxSpiralRatio;
            project.Name = Name;
            project.POAmount = POAmount;
            project.ProjectID = ProjectID;
            project.ProjectManager = ProjectManager;
            project.ProjectName = ProjectName;
            project.ProjectNumber = ProjectNumber;
            project.PurchaseOrder = PurchaseOrder;
            project.Remarks = Remarks;
            project.SBU = SBU;
            project.WarningLabelInterval = WarningLabelInterval;
            // Keep this call after the scalar copy and before the nested and list mappings. It
            // places the new domain project in the instance repository under the DTO and domain
            // type pair, so everything mapped below runs with the project already registered.
            AddTargetToInstanceRepository<Project, Common.DomainObjects.DataObjects.Project>(project);
            // Because of the ?? fallback, this method never leaves the domain project with a null
            // ProjectConfiguration. For example, a DTO deserialized from JSON without a
            // ProjectConfiguration member maps to a new, empty domain configuration.
            project.ProjectConfiguration = MapIfNotNull<ProjectConfiguration, Common.DomainObjects.DataObjects.ProjectConfiguration>(ProjectConfiguration) ?? new Common.DomainObjects.DataObjects.ProjectConfiguration();
            project.ProjectDefaultComponent = MapIfNotNull<ProjectDefaultComponent, Common.DomainObjects.DataObjects.ProjectDefaultComponent>(ProjectDefaultComponent);
            project.ProjectDefaultMIQSpecification = MapIfNotNull<ProjectDefaultMIQSpecification, Common.DomainObjects.DataObjects.ProjectDefaultMIQSpecification>(ProjectDefaultMIQSpecification);
            project.ProjectOwner = MapIfNotNull<ProjectOwner, Common.DomainObjects.DataObjects.ProjectOwner>(ProjectOwner);
            project.AluminumTape = MapIfNotNull<DTO.AluminumTape, Common.DomainObjects.DataObjects.AluminumTape>(AluminumTape);
            project.CircumferentialFixingTape = MapIfNotNull<DTO.CircumferentialFixingTape, Common.DomainObjects.DataObjects.CircumferentialFixingTape>(CircumferentialFixingTape);
            project.Culture = MapIfNotNull<DTO.Culture, Common.DomainObjects.DataObjects.Culture>(Culture);
            // ElectricalStandardsAgency is not mapped from the nested DTO, which is [JsonIgnore]
            // and so absent on a DTO read from JSON. The domain object is fetched from the
            // reference repository by ElectricalStandardsAgencyID instead, and that ID is
            // serialized.
            project.ElectricalStandardsAgency = GetReferenceRepositoryObject<Common.DomainObjects.DataObjects.ElectricalStandardsAgency>(ElectricalStandardsAgencyID);
            // LastValidationResult is an interface reference passed through as is, without
            // conversion. Because it is [JsonIgnore], it is null on a DTO read from JSON.
            project.LastValidationResult = LastValidationResult;
            project.Unit = MapIfNotNull<DTO.Unit, Common.DomainObjects.DataObjects.Unit>(Unit);
            // The child lists go last, after registration and the nested objects. Each DTO list is
            // added into the matching list the domain project exposes. DesignSegments,
            // CircuitsDesignedSuccessfully, the four lookup lists, DefaultCircuit and
            // DefaultExternalLoad are not carried back.
            AddToList(Circuits, project?.Circuits);
            AddToList(ExternalLoadCircuits, project?.ExternalLoadCircuits);
            AddToList(Panels, project?.Panels);
            return project;
        }
        #endregion
        /// <summary>
        /// These are the foreign-key IDs of the related objects declared below. All three inbound
        /// paths copy them in, but Map() uses only ElectricalStandardsAgencyID, for its reference
        /// lookup.
        /// </summary>
        public int AluminumTapeID { get; set; }//AluminumTape Prop
        public int CircumferentialFixingTapeID { get; set; }//CircumferentialFixingTape Prop
        public int CultureID { get; set; }//Culture Prop
        public int ElectricalStandardsAgencyID { get; set; }//ElectricalStandardsAgency Prop
        public int UnitID { get; set; }//Unit Prop
        public Guid ProjectID { get; set; }//Persisted Property  
        public string ProjectName { get; set; }//Persisted Property  
        public string ProjectNumber { get; set; }//Persisted Property  
        public DateTime LastModified { get; set; }//Persisted Property  
        public string JobNumber { get; set; }//Persisted Property  
        public string Customer { get; set; }//Persisted Property  
        public string Location { get; set; }//Persisted Property  
        public string SBU { get; set; }//Persisted Property  
        public string ProjectManager { get; set; }//Persisted Property  
        public string Designer { get; set; }//Persisted Property  
        public string PurchaseOrder { get; set; }//Persisted Property  
        public decimal? POAmount { get; set; }//Persisted Property  
        public DateTime DateEntered { get; set; }//Persisted Property  
        public DateTime? DateDue { get; set; }//Persisted Property  
        public string ForCustomer { get; set; }//Persisted Property  
        public string ForLocation { get; set; }//Persisted Property  
        public string ByCustomer { get; set; }//Persisted Property  
        public string ByLocation { get; set; }//Persisted Property  
        public string Remarks { get; set; }//Persisted Property  
        public double WarningLabelInterval { get; set; }//Persisted Property  
        public double MaxSpiralRatio { get; set; }//Persisted Property  
        public double DefaultTerminationAllowance { get; set; }//Persisted Property  
        public double DefaultConstructionAllowance { get; set; }//Persisted Property  
        public bool HeatSinkAllocationPerPass { get; set; }//Persisted Property  
        /// <summary>
        /// All three inbound paths copy the non-persisted values in, but Map() writes back only
        /// Name among them. Changes a client makes to the others are lost on the way to the domain.
        /// </summary>
        public Guid ID { get; set; }//Non-Persisted Property  
        public Guid Key { get; set; }//Non-Persisted Property  
        public string Name { get; set; }//Non-Persisted Property  
        public int CircuitCount { get; set; }//Non-Persisted Property  
        public bool IsCEC { get; set; }//Non-Persisted Property  
        public string CircuitCountDisplay { get; set; }//Non-Persisted Property  
        public int ExternalLoadCount { get; set; }//Non-Persisted Property  
        public string ExternalLoadCountDisplay { get; set; }//Non-Persisted Property  
        public bool HasDesignedCircuits { get; set; }//Non-Persisted Property  
        public DateTime LastModifiedLocal { get; set; }//Non-Persisted Property  
        public double WarningLabelIntervalImperial { get; set; }//Non-Persisted Property  
        public string DefaultCircuitName { get; set; }//Non-Persisted Property  
        public string DefaultExternalLoadName { get; set; }//Non-Persisted Property  
        public int NextCircuitOrder { get; set; }//Non-Persisted Property  
        public int NextExternalLoadOrder { get; set; }//Non-Persisted Property  
        public string SuggestedFileName { get; set; }//Non-Persisted Property  
        public int ClassIDiv1CircuitCount { get; set; }//Non-Persisted Property  
        public bool UpdatedLocally { get; set; }//Non-Persisted Property  
        public bool HasConflicts { get; set; }//Non-Persisted Property  
        public Guid InstanceID { get; set; }//Non-Persisted Property  
        //DomainKeyEntity
        public override bool IsNew { get; set; }
        /// <summary>
        /// These overrides of DomainKeyEntity's state flags are plain storage. No mapping method in
        /// this class reads or sets them, and Map() does not pass them to the domain project.
        /// </summary>
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        //DataObject
        public Guid CorrelationID { get; set; }
        /// <summary>
        /// CorrelationID, IsReference and IsReferenceDto are likewise only stored; none of the
        /// mapping methods here sets or copies them.
        /// </summary>
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// These nested DTOs are filled by CreateIfNotNull on the way in and converted back by
        /// MapIfNotNull in Map(). ProjectConfiguration is the only one given a fallback object in
        /// both directions.
        /// </summary>
        public ProjectConfiguration ProjectConfiguration { get; set; }//ProjectConfiguration Prop
        public ProjectDefaultComponent ProjectDefaultComponent { get; set; }//ProjectDefaultComponent Prop
        public ProjectDefaultMIQSpecification ProjectDefaultMIQSpecification { get; set; }//ProjectDefaultMIQSpecification Prop
        public ProjectOwner ProjectOwner { get; set; }//ProjectOwner Prop
        public AluminumTape AluminumTape { get; set; }//AluminumTape Prop
        public CircumferentialFixingTape CircumferentialFixingTape { get; set; }//CircumferentialFixingTape Prop
        public Culture Culture { get; set; }//Culture Prop
        /// <summary>
        /// Newtonsoft.Json skips the [JsonIgnore] members below when reading and writing. They hold
        /// values only on DTOs filled in process by the mapping methods, not on DTOs produced by
        /// deserialization.
        /// </summary>
        [JsonIgnore]
        public ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }//ElectricalStandardsAgency Prop
        [JsonIgnore]
        public Unit Unit { get; set; }//Unit Prop
        /// <summary>
        /// Owner is set by the three inbound paths but is not passed to the domain project by
        /// Map().
        /// </summary>
        [JsonIgnore]
        public IOwner Owner { get; set; }//Property
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }//Property
        /// <summary>
        /// The default circuit and default external load are copied in as single objects; Map()
        /// does not write either of them back.
        /// </summary>
        public Circuit DefaultCircuit { get; set; }//Circuit Prop
        public ExternalLoadCircuit DefaultExternalLoad { get; set; }//ExternalLoadCircuit Prop
        /// <summary>
        /// These lists have no initializer, so they are null until a mapping method assigns new
        /// lists to them.
        /// </summary>
        public List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }//Reverse Property
        public List<Panel> Panels { get; set; }//Panel Prop
        public List<Circuit> Circuits { get; set; }//Circuit Prop
        /// <summary>
        /// Every inbound path sets these two to empty lists, and nothing in this class fills them
        /// or carries them to the domain.
        /// </summary>
        public List<DesignSegment> DesignSegments { get; set; }//Method
        public List<Circuit> CircuitsDesignedSuccessfully { get; set; }//Method
        public double DEFAULT_TERMINATION_ALLOWANCE_FOR_SERIES { get; set; }

        /// <summary>
        /// Leaves ProjectConfiguration, the nested objects and every list without an initializer
        /// null. The four lookup lists are the only collections that start non-null, so fill the
        /// instance through a mapping method before reading the others.
        /// </summary>
        public Project() { }

        #region ReferenceRepositoryMethods
        /// <summary>
        /// Stores the repository in the inherited ReferenceRepository property and initializes
        /// nothing else. The list members without initializers therefore stay null until a mapping
        /// method runs.
        /// </summary>
        public Project(IReferenceRepository referenceRepository)
        {
            ReferenceRepository = referenceRepository;
        }
        /// <summary>
        /// Makes the same assignment as the repository constructor, but on an existing instance. It
        /// returns that instance so calls chain, for example dto.ApplyReferences(repository).Map().
        /// </summary>
        public Project ApplyReferences(IReferenceRepository referenceRepository)
        {
            ReferenceRepository = referenceRepository;
            return this;
        }
        #endregion
    }
}
