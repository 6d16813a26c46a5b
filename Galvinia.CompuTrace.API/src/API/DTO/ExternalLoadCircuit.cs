/*
 * Converts an external load circuit between the shared data-object type and this API DTO, in both
 * directions. Copy and Map(source) fill the current instance from a data object and return it, or
 * return null when the source is null. Map() builds a new data object from the DTO's values.
 * Related objects are converted through the base-class helpers CreateIfNotNull on the way in and
 * MapIfNotNull on the way out, so a conversion also reaches the breaker DTO, and the breaker
 * converts its own ExternalLoadCircuit. Json.NET attributes keep the interface-typed, validation
 * and owner-list properties out of JSON.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// DomainKeyEntity provides the helper methods the mapping code calls; IExternalLoadCircuit is
    /// the contract this DTO exposes.
    /// </summary>
    public class ExternalLoadCircuit : DomainKeyEntity, IExternalLoadCircuit
    {
        /// <summary>
        /// Fills this instance from a data object and returns this instance, so a call can be
        /// chained on a new DTO. It differs from Map(source) in two ways: it calls CopyTypeIDValue
        /// instead of AddTypeIDValue, and it fills only the bill-of-materials list. OwnedBoMs stays
        /// empty and ValidOwners keeps whatever it held before.
        /// </summary>
        public ExternalLoadCircuit Copy(Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit source)
        {
            // A null source returns null before any field is touched, so the instance keeps its
            // earlier values.
            if (source == null) { return null; }

            // The type-ID step runs before the field assignments, as it does in Map(source).
            CopyTypeIDValue(source);
            // Both lists are replaced with new empty ones, so calling Copy again on the same
            // instance does not add to entries from an earlier call.
            BillOfMaterialsExternalLoadEntries = new List<BillOfMaterialsExternalLoadEntry>();
            OwnedBoMs = new List<IBoMEntry>();

            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            ProjectID = source.ProjectID;
            TClassID = source.TClassID;
            ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            PipeIDNumber = source.PipeIDNumber;
            ProjectHeaterNumber = source.ProjectHeaterNumber;
            PowerBoxTag = source.PowerBoxTag;
            RTDTag = source.RTDTag;
            TeeSpliceTag = source.TeeSpliceTag;
            InlineSpliceTag = source.InlineSpliceTag;
            CustomerReferenceDrawing = source.CustomerReferenceDrawing;
            GalviniaISODrawing = source.GalviniaISODrawing;
            PIDNumber = source.PIDNumber;
            InsulationType = source.InsulationType;
            ProductDescription = source.ProductDescription;
            MaintenanceTemp = source.MaintenanceTemp;
            MinAmbientTemp = source.MinAmbientTemp;
            DesignExposureTemp = source.DesignExposureTemp;
            InsulationThickness = source.InsulationThickness;
            TotalHeaterLength = source.TotalHeaterLength;
            OperatingAmps = source.OperatingAmps;
            MaxAmps = source.MaxAmps;
            OperatingWatts = source.OperatingWatts;
            MaxWatts = source.MaxWatts;
            Volts = source.Volts;
            AutoignitionTemp = source.AutoignitionTemp;
            OverVoltage = source.OverVoltage;
            MaxAmbientTemp = source.MaxAmbientTemp;
            HiLimitSetPoint = source.HiLimitSetPoint;
            Name = source.Name;
            EntityOrder = source.EntityOrder;
            LastModified = source.LastModified;
            IsProjectDefault = source.IsProjectDefault;
            DrawingNumber = source.DrawingNumber;
            DrawingRevision = source.DrawingRevision;
            DrawingSheet = source.DrawingSheet;
            DrawingSheets = source.DrawingSheets;
            Module = source.Module;
            WorkPackage = source.WorkPackage;
            Area = source.Area;
            CircuitBreakerSize = source.CircuitBreakerSize;
            HasUnresolvedConflicts = source.HasUnresolvedConflicts;
            IsExternalLoadNameUnique = source.IsExternalLoadNameUnique;
            IsConflictEntity = source.IsConflictEntity;
            IsUpdating = source.IsUpdating;
            CircuitBreaker = source.CircuitBreaker;
            ID = source.ID;
            Owner = source.Owner;
            Key = source.Key;
            CanSetAutoignitionTemperature = source.CanSetAutoignitionTemperature;
            IsHazardous = source.IsHazardous;
            InstanceID = source.InstanceID;
            // Each related object is converted from its data-object type (first type argument) to
            // the DTO type (second). Null handling is left to the helper.
            // ExternalLoadCircuitBreaker's own Copy and Map(source) convert its
            // ExternalLoadCircuit the same way, so the two types reach each other through these
            // calls.
            ExternalLoadCircuitOwner = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner, ExternalLoadCircuitOwner>(source.ExternalLoadCircuitOwner);
            ElectricalStandardsClass = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source.ElectricalStandardsClass);
            ElectricalStandardsDivisionOrZone = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone, ElectricalStandardsDivisionOrZone>(source.ElectricalStandardsDivisionOrZone);
            ElectricalStandardsGroup = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsGroup, ElectricalStandardsGroup>(source.ElectricalStandardsGroup);
            Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Project, Project>(source.Project);
            TClass = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.TClass, TClass>(source.TClass);
            ExternalLoadCircuitBreaker = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker, ExternalLoadCircuitBreaker>(source.ExternalLoadCircuitBreaker);
            CircuitOwnerUser = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, User>(source.CircuitOwnerUser);
            Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);

            // Only the bill-of-materials entries are carried over here. Map(source) also fills
            // OwnedBoMs and ValidOwners.
            AddToList(source?.BillOfMaterialsExternalLoadEntries, BillOfMaterialsExternalLoadEntries);
            return this;
        }

        /// <summary>
        /// This is the only constructor, and it sets nothing. Every field value comes from Copy,
        /// from Map(source) or from direct property setting.
        /// </summary>
        public ExternalLoadCircuit() { }

        /// <summary>
        /// Fills this instance from a data object and returns it. The scalar and related-object
        /// assignments match Copy. The differences are the AddTypeIDValue call and the two extra
        /// lists, OwnedBoMs and ValidOwners.
        /// </summary>
        public ExternalLoadCircuit Map(Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit source)
        {
            if (source == null) { return null; }

            AddTypeIDValue(source);
            // OwnedBoMs is recreated here for the same reason as in Copy. Unlike Copy, it is then
            // filled from the source below.
            BillOfMaterialsExternalLoadEntries = new List<BillOfMaterialsExternalLoadEntry>();
            OwnedBoMs = new List<IBoMEntry>();

            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            ProjectID = source.ProjectID;
            TClassID = source.TClassID;
            ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            PipeIDNumber = source.PipeIDNumber;
            ProjectHeaterNumber = source.ProjectHeaterNumber;
            PowerBoxTag = source.PowerBoxTag;
            RTDTag = source.RTDTag;
            TeeSpliceTag = source.TeeSpliceTag;
            InlineSpliceTag = source.InlineSpliceTag;
            CustomerReferenceDrawing = source.CustomerReferenceDrawing;
            GalviniaISODrawing = source.GalviniaISODrawing;
            PIDNumber = source.PIDNumber;
            InsulationType = source.InsulationType;
            ProductDescription = source.ProductDescription;
            MaintenanceTemp = source.MaintenanceTemp;
            MinAmbientTemp = source.MinAmbientTemp;
            DesignExposureTemp = source.DesignExposureTemp;
            InsulationThickness = source.InsulationThickness;
            TotalHeaterLength = source.TotalHeaterLength;
            OperatingAmps = source.OperatingAmps;
            MaxAmps = source.MaxAmps;
            OperatingWatts = source.OperatingWatts;
            MaxWatts = source.MaxWatts;
            Volts = source.Volts;
            AutoignitionTemp = source.AutoignitionTemp;
            OverVoltage = source.OverVoltage;
            MaxAmbientTemp = source.MaxAmbientTemp;
            HiLimitSetPoint = source.HiLimitSetPoint;
            Name = source.Name;
            EntityOrder = source.EntityOrder;
            LastModified = source.LastModified;
            IsProjectDefault = source.IsProjectDefault;
            DrawingNumber = source.DrawingNumber;
            DrawingRevision = source.DrawingRevision;
            DrawingSheet = source.DrawingSheet;
            DrawingSheets = source.DrawingSheets;
            Module = source.Module;
            WorkPackage = source.WorkPackage;
            Area = source.Area;
            CircuitBreakerSize = source.CircuitBreakerSize;
            HasUnresolvedConflicts = source.HasUnresolvedConflicts;
            IsExternalLoadNameUnique = source.IsExternalLoadNameUnique;
            IsConflictEntity = source.IsConflictEntity;
            IsUpdating = source.IsUpdating;
            CircuitBreaker = source.CircuitBreaker;
            ID = source.ID;
            Owner = source.Owner;
            Key = source.Key;
            CanSetAutoignitionTemperature = source.CanSetAutoignitionTemperature;
            IsHazardous = source.IsHazardous;
            InstanceID = source.InstanceID;
            ExternalLoadCircuitOwner = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner, ExternalLoadCircuitOwner>(source.ExternalLoadCircuitOwner);
            ElectricalStandardsClass = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source.ElectricalStandardsClass);
            ElectricalStandardsDivisionOrZone = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone, ElectricalStandardsDivisionOrZone>(source.ElectricalStandardsDivisionOrZone);
            ElectricalStandardsGroup = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsGroup, ElectricalStandardsGroup>(source.ElectricalStandardsGroup);
            Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Project, Project>(source.Project);
            TClass = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.TClass, TClass>(source.TClass);
            ExternalLoadCircuitBreaker = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker, ExternalLoadCircuitBreaker>(source.ExternalLoadCircuitBreaker);
            CircuitOwnerUser = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, User>(source.CircuitOwnerUser);
            Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);

            AddToList(source?.BillOfMaterialsExternalLoadEntries, BillOfMaterialsExternalLoadEntries);
            // OwnedBoMs is filled only by this method. Copy leaves it empty.
            AddToList(source?.OwnedBoMs, OwnedBoMs);
            // ValidOwners is replaced before this call, so entries from an earlier call never mix
            // with the new ones.
            ValidOwners = new List<IBoMOwner>();
            AddToList(source?.ValidOwners, ValidOwners);

            return this;
        }

        /// <summary>
        /// Builds and returns a new data object without changing this DTO. Only the scalar fields
        /// assigned below are written. ID, Key, InstanceID, ProjectID, the standards and TClass
        /// IDs, and flags such as IsHazardous are not assigned in this method. Unit is not mapped
        /// either.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit target = new Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit();

            target.Area = Area;
            target.AutoignitionTemp = AutoignitionTemp;
            target.CircuitBreakerSize = CircuitBreakerSize;
            target.CustomerReferenceDrawing = CustomerReferenceDrawing;
            target.DesignExposureTemp = DesignExposureTemp;
            target.DrawingNumber = DrawingNumber;
            target.DrawingRevision = DrawingRevision;
            target.DrawingSheet = DrawingSheet;
            target.DrawingSheets = DrawingSheets;
            target.EntityOrder = EntityOrder;
            target.ExternalLoadCircuitID = ExternalLoadCircuitID;
            target.HiLimitSetPoint = HiLimitSetPoint;
            target.InlineSpliceTag = InlineSpliceTag;
            target.InsulationThickness = InsulationThickness;
            target.InsulationType = InsulationType;
            target.IsConflictEntity = IsConflictEntity;
            target.IsProjectDefault = IsProjectDefault;
            target.LastModified = LastModified;
            target.MaintenanceTemp = MaintenanceTemp;
            target.MaxAmbientTemp = MaxAmbientTemp;
            target.MaxAmps = MaxAmps;
            target.MaxWatts = MaxWatts;
            target.MinAmbientTemp = MinAmbientTemp;
            target.Module = Module;
            target.Name = Name;
            target.OperatingAmps = OperatingAmps;
            target.OperatingWatts = OperatingWatts;
            target.OverVoltage = OverVoltage;
            target.PIDNumber = PIDNumber;
            target.PipeIDNumber = PipeIDNumber;
            target.PowerBoxTag = PowerBoxTag;
            target.ProductDescription = ProductDescription;
            target.ProjectHeaterNumber = ProjectHeaterNumber;
            target.RTDTag = RTDTag;
            target.TeeSpliceTag = TeeSpliceTag;
            target.GalviniaISODrawing = GalviniaISODrawing;
            target.TotalHeaterLength = TotalHeaterLength;
            target.Volts = Volts;
            target.WorkPackage = WorkPackage;
            // The target is registered after its scalar fields are set and before any related
            // object is mapped. The breaker's Map() maps its ExternalLoadCircuit back, so this
            // order matters when changing the sequence.
            AddTargetToInstanceRepository<ExternalLoadCircuit, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit>(target);
            // Each related DTO is mapped with MapIfNotNull, using the DTO type first and the
            // data-object type second. This is the reverse of the CreateIfNotNull calls in Copy
            // and Map(source).
            target.ExternalLoadCircuitBreaker = MapIfNotNull<ExternalLoadCircuitBreaker, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker>(ExternalLoadCircuitBreaker);
            target.ExternalLoadCircuitOwner = MapIfNotNull<ExternalLoadCircuitOwner, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner>(ExternalLoadCircuitOwner);
            target.CircuitOwnerUser = MapIfNotNull<User, Galvinia.Common.DomainObjects.DataObjects.User>(CircuitOwnerUser);
            target.ElectricalStandardsClass = MapIfNotNull<ElectricalStandardsClass, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass>(ElectricalStandardsClass);
            target.ElectricalStandardsDivisionOrZone = MapIfNotNull<ElectricalStandardsDivisionOrZone, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone>(ElectricalStandardsDivisionOrZone);
            target.ElectricalStandardsGroup = MapIfNotNull<ElectricalStandardsGroup, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsGroup>(ElectricalStandardsGroup);
            // The validation result is an interface reference. The same object is assigned to the
            // target without conversion.
            target.LastValidationResult = LastValidationResult;
            target.TClass = MapIfNotNull<TClass, Galvinia.Common.DomainObjects.DataObjects.TClass>(TClass);
            // Project is not mapped from the Project DTO property. It is fetched from the instance
            // repository by ProjectID, so the target gets whatever that lookup returns for the
            // key. The meaning of the false argument belongs to the helper.
            target.Project = GetInstanceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.Project>(ProjectID, false);

            // The DTO lists are passed first and the target's lists second, the reverse of the
            // inbound calls.
            AddToList(BillOfMaterialsExternalLoadEntries, target?.BillOfMaterialsExternalLoadEntries);
            AddToList(OwnedBoMs, target?.OwnedBoMs?.ToList());

            return target;
        }

        /// <summary>
        /// The standards and TClass keys are nullable, so a circuit can lack them. ProjectID and
        /// ExternalLoadCircuitID are non-nullable Guids and always hold a value.
        /// </summary>
        public int? ElectricalStandardsClassID { get; set; }
        public int? ElectricalStandardsDivisionOrZoneID { get; set; }
        public int? ElectricalStandardsGroupID { get; set; }
        public Guid ProjectID { get; set; }
        public int? TClassID { get; set; }
        public Guid ExternalLoadCircuitID { get; set; }
        public string PipeIDNumber { get; set; }
        public string ProjectHeaterNumber { get; set; }
        public string PowerBoxTag { get; set; }
        public string RTDTag { get; set; }
        public string TeeSpliceTag { get; set; }
        public string InlineSpliceTag { get; set; }
        public string CustomerReferenceDrawing { get; set; }
        public string GalviniaISODrawing { get; set; }
        public string PIDNumber { get; set; }
        public string InsulationType { get; set; }
        public string ProductDescription { get; set; }
        /// <summary>
        /// Temperatures are nullable ints and the electrical and length values are nullable
        /// doubles. Copy and Map(source) pass nulls straight through, so null here means the source
        /// had no value.
        /// </summary>
        public int? MaintenanceTemp { get; set; }
        public int? MinAmbientTemp { get; set; }
        public int? DesignExposureTemp { get; set; }
        public double? InsulationThickness { get; set; }
        public double? TotalHeaterLength { get; set; }
        public double? OperatingAmps { get; set; }
        public double? MaxAmps { get; set; }
        public double? OperatingWatts { get; set; }
        public double? MaxWatts { get; set; }
        public double? Volts { get; set; }
        public int? AutoignitionTemp { get; set; }
        public double? OverVoltage { get; set; }
        public int? MaxAmbientTemp { get; set; }
        public int? HiLimitSetPoint { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// EntityOrder, LastModified and the bool flags are non-nullable. On a new instance they
        /// hold the type defaults until a mapping method sets them.
        /// </summary>
        public int EntityOrder { get; set; }
        public DateTime LastModified { get; set; }
        public bool IsProjectDefault { get; set; }
        public string DrawingNumber { get; set; }
        public string DrawingRevision { get; set; }
        public int? DrawingSheet { get; set; }
        public int? DrawingSheets { get; set; }
        public string Module { get; set; }
        public string WorkPackage { get; set; }
        public string Area { get; set; }
        public int? CircuitBreakerSize { get; set; }
        public bool HasUnresolvedConflicts { get; set; }
        public bool IsExternalLoadNameUnique { get; set; }
        public bool IsConflictEntity { get; set; }
        public bool IsUpdating { get; set; }
        public Guid ID { get; set; }
        public Guid Key { get; set; }
        public bool CanSetAutoignitionTemperature { get; set; }
        public bool IsHazardous { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// These overrides are plain auto-properties. None of the mapping methods in this class set
        /// or read them, so on a new DTO they stay false unless something else sets them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        /// <summary>
        /// CorrelationID, IsReference and IsReferenceDto are not set or read by any mapping method
        /// here.
        /// </summary>
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        /// <summary>
        /// The related DTOs are filled by Copy and Map(source) and read back by Map(). Project and
        /// Unit are the exceptions: Map() takes Project from the repository and ignores Unit.
        /// </summary>
        public ExternalLoadCircuitOwner ExternalLoadCircuitOwner { get; set; }
        public ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
        public ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
        public Project Project { get; set; }
        public TClass TClass { get; set; }
        public ExternalLoadCircuitBreaker ExternalLoadCircuitBreaker { get; set; }
        public User CircuitOwnerUser { get; set; }
        public Unit Unit { get; set; }
        /// <summary>
        /// [JsonIgnore] keeps CircuitBreaker out of Json.NET serialization and deserialization. It
        /// is set inbound from the source, but Map() does not write it to the target.
        /// </summary>
        [JsonIgnore]
        public IElectricalCircuitBreakerEntity CircuitBreaker { get; set; }
        /// <summary>
        /// Owner is excluded from JSON. It is set inbound and not written by Map().
        /// </summary>
        [JsonIgnore]
        public IOwner Owner { get; set; }
        /// <summary>
        /// Excluded from JSON. It is copied to the target by Map(), but neither Copy nor
        /// Map(source) sets it.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// This is the only list on the class that Json.NET serializes. Copy and Map(source) always
        /// replace it with a new list before filling it.
        /// </summary>
        public List<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }
        [JsonIgnore]
        public List<IBoMEntry> OwnedBoMs { get; set; }
        /// <summary>
        /// ValidOwners is excluded from JSON. It is set only by Map(source) and is not read by
        /// Map().
        /// </summary>
        [JsonIgnore]
        public List<IBoMOwner> ValidOwners { get; set; }
    }
}
