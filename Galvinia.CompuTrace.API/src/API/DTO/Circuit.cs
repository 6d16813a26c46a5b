/*
 * Converts circuit records between the domain data object and this JSON-serialisable transfer
 * shape, in both directions. Copy and the Map overload that takes a source fill this instance from
 * a domain circuit: they reset the child lists, copy scalar values, convert each nested reference
 * with CreateIfNotNull, and then convert each child collection with AddToList. The parameterless
 * Map goes the other way. It builds a new domain circuit from a smaller set of scalars and
 * registers it in the instance repository. It then converts the nested references back, resolves
 * Project by ProjectID and pushes the child lists across.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using dataObjs = Galvinia.Common.DomainObjects;
using InstanceID = System.Guid;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Transfer-side circuit deriving from DomainKeyEntity and implementing ICircuit; its state is
    /// plain auto-properties with no change tracking or validation of its own, so every value
    /// reflects only what the mapping methods or a serializer last assigned.
    /// </summary>
    public class Circuit : DomainKeyEntity, ICircuit
    {
        #region Methods
        /// <summary>
        /// Fills this instance from a domain circuit and returns this, so a call can be chained
        /// onto construction; it differs from Map(source) only in calling CopyTypeIDValue instead
        /// of AddTypeIDValue, so a change to the field list in one should be repeated in the other.
        /// </summary>
        public Circuit Copy(Common.DomainObjects.DataObjects.Circuit source)
        {
            // A null source leaves the instance untouched and yields null rather than this, so
            // callers chaining on the result must allow for null.
            if (source == null)
                return null;

            // Runs before any field is assigned, so base-class state is set first; the two inbound
            // methods differ only here.
            CopyTypeIDValue(source);

            // All ten list properties are replaced with new empty lists. After the call they are
            // non-null and hold nothing left from an earlier call on the same instance. Only eight
            // are filled further down; OwnedBoMs and ValidOwners stay empty.
            CircuitEquipmentCoordinates = new List<CircuitEquipmentCoordinate>();
            CircuitReferenceDrawings = new List<CircuitReferenceDrawing>();
            CircuitReferences = new List<CircuitReference>();
            Connections = new List<Connection>();
            DesignMIQHeaters = new List<DesignMIQHeater>();
            DesignSegments = new List<DesignSegment>();
            MIQCircuitOverrides = new System.Collections.Generic.List<MIQCircuitOverride>();
            OwnedBoMs = new System.Collections.Generic.List<IBoMEntry>();
            Segments = new List<Segment>();
            ValidOwners = new System.Collections.Generic.List<IBoMOwner>();

            // Scalar values are assigned one to one. Reference-typed values such as the strings
            // are shared with the source rather than cloned. Some values are not set here,
            // including most Imperial properties, IsNew, IsSelfDirty and IsUpdating, so they keep
            // whatever the instance already held.
            AllHeaterSetsOnSingleBreaker = source.AllHeaterSetsOnSingleBreaker;
            AllowSpiraling = source.AllowSpiraling;
            AmbientSensingSetpoint = source.AmbientSensingSetpoint;
            AnalysisTypeID = source.AnalysisTypeID;
            AutoignitionTemp = source.AutoignitionTemp;
            CanSetAmbientSensingSetpoint = source.CanSetAmbientSensingSetpoint;
            CanSetAutoignitionTemperature = source.CanSetAutoignitionTemperature;
            CanSetControlLimitedSetpoint = source.CanSetControlLimitedSetpoint;
            CanSetCoolDownTemperatureRange = source.CanSetCoolDownTemperatureRange;
            CanSetHeatUpTemperatureRange = source.CanSetHeatUpTemperatureRange;
            CanSetProcessFluid = source.CanSetProcessFluid;
            CanSetTemperatureSensingSegment = source.CanSetTemperatureSensingSegment;
            CanUserSpecifyHeatSinkAllowances = source.CanUserSpecifyHeatSinkAllowances;
            CircuitBreakerSize = source.CircuitBreakerSize;
            CircuitBreakerTypeID = source.CircuitBreakerTypeID;
            CircuitConfigurationID = source.CircuitConfigurationID;
            CircuitID = source.CircuitID;
            CircuitName = source.CircuitName;
            CircuitOrder = source.CircuitOrder;
            CircuitTreeRecordName = source.CircuitTreeRecordName;
            ControlLimitedSetpoint = source.ControlLimitedSetpoint;
            ControlLimitedSetpointImperial = source.ControlLimitedSetpointImperial;
            CoolDownFinalTemp = source.CoolDownFinalTemp;
            CoolDownInitialTemp = source.CoolDownInitialTemp;
            CustomerCircuitNumber = source.CustomerCircuitNumber;
            Designing = source.Designing;
            DesignStatusEnumValue = source.DesignStatusEnumValue;
            DesiredTimeToTemp = source.DesiredTimeToTemp;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            ExternalReferenceNumber = source.ExternalReferenceNumber;
            ExtraWireFieldFactor = source.ExtraWireFieldFactor;
            ExtraWireFieldFactorMultiplier = source.ExtraWireFieldFactorMultiplier;
            HasSegmentHeatSinks = source.HasSegmentHeatSinks;
            HasSuccessfulDesign = source.HasSuccessfulDesign;
            HasUnresolvedConflicts = source.HasUnresolvedConflicts;
            HazardousTemperature = source.HazardousTemperature;
            HeaterVoltage = source.HeaterVoltage;
            HeatUpFinalTemp = source.HeatUpFinalTemp;
            HeatUpInitialTemp = source.HeatUpInitialTemp;
            ID = source.ID;
            // InstanceID is an alias for System.Guid declared at the top of the file, so this is a
            // plain Guid copy.
            InstanceID = source.InstanceID;
            IsAnalysisTypeHeatUpOrCoolDown = source.IsAnalysisTypeHeatUpOrCoolDown;
            IsCECZone1OrDiv1 = source.IsCECZone1OrDiv1;
            IsCircuitNameUnique = source.IsCircuitNameUnique;
            IsClassIDiv1 = source.IsClassIDiv1;
            IsConflictEntity = source.IsConflictEntity;
            IsConnectionTransforming = source.IsConnectionTransforming;
            IsControlledDesign = source.IsControlledDesign;
            IsDesigned = source.IsDesigned;
            IsDivision1 = source.IsDivision1;
            IsHazardous = source.IsHazardous;
            IsInitialized = source.IsInitialized;
            IsNECZone1OrDiv1 = source.IsNECZone1OrDiv1;
            IsPowerParallel = source.IsPowerParallel;
            IsProjectDefault = source.IsProjectDefault;
            IsTemplate = source.IsTemplate;
            Key = source.Key;
            LastDesigned = source.LastDesigned;
            LastModified = source.LastModified;
            MaintenanceTemp = source.MaintenanceTemp;
            MustUseFOJ = source.MustUseFOJ;
            Name = source.Name;
            NextConnectionOrder = source.NextConnectionOrder;
            OperatingTemp = source.OperatingTemp;
            // Owner is assigned directly rather than converted, so this object and the source
            // refer to the same owner instance.
            Owner = source.Owner;
            OwnerName = source.OwnerName;
            ParentCircuitID = source.ParentCircuitID;
            ProcessFluidID = source.ProcessFluidID;
            ProjectID = source.ProjectID;
            TClassID = source.TClassID;
            TemperatureControlTypeID = source.TemperatureControlTypeID;
            Voltage = source.Voltage;

            // Each of the fifteen nested domain objects is turned into its transfer counterpart
            // through CreateIfNotNull, with the domain type first and the transfer type second in
            // the type arguments.
            AnalysisType = CreateIfNotNull<Common.DomainObjects.DataObjects.AnalysisType, AnalysisType>(source.AnalysisType);
            CircuitBreakerType = CreateIfNotNull<Common.DomainObjects.DataObjects.CircuitBreakerType, CircuitBreakerType>(source.CircuitBreakerType);
            CircuitConfiguration = CreateIfNotNull<Common.DomainObjects.DataObjects.CircuitConfiguration, CircuitConfiguration>(source.CircuitConfiguration);
            CircuitOwner = CreateIfNotNull<Common.DomainObjects.DataObjects.CircuitOwner, CircuitOwner>(source.CircuitOwner);
            CircuitOwnerUser = CreateIfNotNull<Common.DomainObjects.DataObjects.User, User>(source.CircuitOwnerUser);
            CircuitStatus = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            DesignCircuit = CreateIfNotNull<Common.DomainObjects.DataObjects.DesignCircuit, DesignCircuit>(source.DesignCircuit);
            ElectricalStandardsClass = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source.ElectricalStandardsClass);
            ElectricalStandardsDivisionOrZone = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone, ElectricalStandardsDivisionOrZone>(source.ElectricalStandardsDivisionOrZone);
            ElectricalStandardsGroup = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsGroup, ElectricalStandardsGroup>(source.ElectricalStandardsGroup);
            ProcessFluid = CreateIfNotNull<Common.DomainObjects.DataObjects.ProcessFluid, ProcessFluid>(source.ProcessFluid);
            Project = CreateIfNotNull<Common.DomainObjects.DataObjects.Project, Project>(source.Project);
            TClass = CreateIfNotNull<Common.DomainObjects.DataObjects.TClass, TClass>(source.TClass);
            TemperatureControlType = CreateIfNotNull<Common.DomainObjects.DataObjects.TemperatureControlType, TemperatureControlType>(source.TemperatureControlType);
            Unit = CreateIfNotNull<Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);

			// Child collections are converted after the nested references. The source lists are
			// read and the freshly created lists on this instance are the targets. The order of
			// arguments is source first, destination second, the reverse of the outbound call in
			// Map().
			AddToList(source?.CircuitEquipmentCoordinates, CircuitEquipmentCoordinates);
			AddToList(source?.CircuitReferenceDrawings, CircuitReferenceDrawings);
			AddToList(source?.CircuitReferences, CircuitReferences);
			AddToList(source?.Connections, Connections);
            AddToList(source?.MIQCircuitOverrides, MIQCircuitOverrides);
			AddToList(source?.Segments, Segments);
			AddToList(source?.DesignMIQHeaters, DesignMIQHeaters);
            AddToList(source?.DesignSegments, DesignSegments);

            // Returning the same instance lets a caller write new Circuit().Copy(source) in one
            // expression.
            return this;
        }

		/// <summary>
		/// Leaves every property at its default, so all list properties are null until Copy or
		/// Map(source) runs; a serializer can use this constructor and then assign properties from
		/// the payload.
		/// </summary>
		public Circuit()
        {
            
        }

        /// <summary>
        /// Inbound mapping from a domain circuit, the same field by field as Copy except that
        /// base-class setup goes through AddTypeIDValue; returns null for a null source and this
        /// otherwise.
        /// </summary>
        public Circuit Map(Common.DomainObjects.DataObjects.Circuit source)
        {
            if (source == null)
                return null;

            // The only step that differs from Copy; it runs first, before any list or field on
            // this instance is assigned.
            AddTypeIDValue(source);

            // Same reset as in Copy: ten new empty lists, of which OwnedBoMs and ValidOwners are
            // not filled afterwards.
            CircuitEquipmentCoordinates = new List<CircuitEquipmentCoordinate>();
            CircuitReferenceDrawings = new List<CircuitReferenceDrawing>();
            CircuitReferences = new List<CircuitReference>();
            Connections = new List<Connection>();
            DesignMIQHeaters = new List<DesignMIQHeater>();
            DesignSegments = new List<DesignSegment>();
            MIQCircuitOverrides = new System.Collections.Generic.List<MIQCircuitOverride>();
            OwnedBoMs = new System.Collections.Generic.List<IBoMEntry>();
            Segments = new List<Segment>();
            ValidOwners = new System.Collections.Generic.List<IBoMOwner>();

            // The scalar list matches Copy entry for entry; keep both in step when a property is
            // added, since a value set in one but not the other would differ depending on which
            // method a caller picks.
            AllHeaterSetsOnSingleBreaker = source.AllHeaterSetsOnSingleBreaker;
            AllowSpiraling = source.AllowSpiraling;
            AmbientSensingSetpoint = source.AmbientSensingSetpoint;
            AnalysisTypeID = source.AnalysisTypeID;
            AutoignitionTemp = source.AutoignitionTemp;
            CanSetAmbientSensingSetpoint = source.CanSetAmbientSensingSetpoint;
            CanSetAutoignitionTemperature = source.CanSetAutoignitionTemperature;
            CanSetControlLimitedSetpoint = source.CanSetControlLimitedSetpoint;
            CanSetCoolDownTemperatureRange = source.CanSetCoolDownTemperatureRange;
            CanSetHeatUpTemperatureRange = source.CanSetHeatUpTemperatureRange;
            CanSetProcessFluid = source.CanSetProcessFluid;
            CanSetTemperatureSensingSegment = source.CanSetTemperatureSensingSegment;
            CanUserSpecifyHeatSinkAllowances = source.CanUserSpecifyHeatSinkAllowances;
            CircuitBreakerSize = source.CircuitBreakerSize;
            CircuitBreakerTypeID = source.CircuitBreakerTypeID;
            CircuitConfigurationID = source.CircuitConfigurationID;
            CircuitID = source.CircuitID;
            CircuitName = source.CircuitName;
            CircuitOrder = source.CircuitOrder;
            CircuitTreeRecordName = source.CircuitTreeRecordName;
            ControlLimitedSetpoint = source.ControlLimitedSetpoint;
            ControlLimitedSetpointImperial = source.ControlLimitedSetpointImperial;
            CoolDownFinalTemp = source.CoolDownFinalTemp;
            CoolDownInitialTemp = source.CoolDownInitialTemp;
            CustomerCircuitNumber = source.CustomerCircuitNumber;
            Designing = source.Designing;
            DesignStatusEnumValue = source.DesignStatusEnumValue;
            DesiredTimeToTemp = source.DesiredTimeToTemp;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            ExternalReferenceNumber = source.ExternalReferenceNumber;
            ExtraWireFieldFactor = source.ExtraWireFieldFactor;
            ExtraWireFieldFactorMultiplier = source.ExtraWireFieldFactorMultiplier;
            HasSegmentHeatSinks = source.HasSegmentHeatSinks;
            HasSuccessfulDesign = source.HasSuccessfulDesign;
            HasUnresolvedConflicts = source.HasUnresolvedConflicts;
            HazardousTemperature = source.HazardousTemperature;
            HeaterVoltage = source.HeaterVoltage;
            HeatUpFinalTemp = source.HeatUpFinalTemp;
            HeatUpInitialTemp = source.HeatUpInitialTemp;
            ID = source.ID;
            InstanceID = source.InstanceID;
            IsAnalysisTypeHeatUpOrCoolDown = source.IsAnalysisTypeHeatUpOrCoolDown;
            IsCECZone1OrDiv1 = source.IsCECZone1OrDiv1;
            IsCircuitNameUnique = source.IsCircuitNameUnique;
            IsClassIDiv1 = source.IsClassIDiv1;
            IsConflictEntity = source.IsConflictEntity;
            IsConnectionTransforming = source.IsConnectionTransforming;
            IsControlledDesign = source.IsControlledDesign;
            IsDesigned = source.IsDesigned;
            IsDivision1 = source.IsDivision1;
            IsHazardous = source.IsHazardous;
            IsInitialized = source.IsInitialized;
            IsNECZone1OrDiv1 = source.IsNECZone1OrDiv1;
            IsPowerParallel = source.IsPowerParallel;
            IsProjectDefault = source.IsProjectDefault;
            IsTemplate = source.IsTemplate;
            Key = source.Key;
            LastDesigned = source.LastDesigned;
            LastModified = source.LastModified;
            MaintenanceTemp = source.MaintenanceTemp;
            MustUseFOJ = source.MustUseFOJ;
            Name = source.Name;
            NextConnectionOrder = source.NextConnectionOrder;
            OperatingTemp = source.OperatingTemp;
            Owner = source.Owner;
            OwnerName = source.OwnerName;
            ParentCircuitID = source.ParentCircuitID;
            ProcessFluidID = source.ProcessFluidID;
            ProjectID = source.ProjectID;
            TClassID = source.TClassID;
            TemperatureControlTypeID = source.TemperatureControlTypeID;
            Voltage = source.Voltage;

            // Same fifteen nested conversions as in Copy, each through CreateIfNotNull with domain
            // type then transfer type.
            AnalysisType = CreateIfNotNull<Common.DomainObjects.DataObjects.AnalysisType, AnalysisType>(source.AnalysisType);
            CircuitBreakerType = CreateIfNotNull<Common.DomainObjects.DataObjects.CircuitBreakerType, CircuitBreakerType>(source.CircuitBreakerType);
            CircuitConfiguration = CreateIfNotNull<Common.DomainObjects.DataObjects.CircuitConfiguration, CircuitConfiguration>(source.CircuitConfiguration);
            CircuitOwner = CreateIfNotNull<Common.DomainObjects.DataObjects.CircuitOwner, CircuitOwner>(source.CircuitOwner);
            CircuitOwnerUser = CreateIfNotNull<Common.DomainObjects.DataObjects.User, User>(source.CircuitOwnerUser);
            CircuitStatus = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            DesignCircuit = CreateIfNotNull<Common.DomainObjects.DataObjects.DesignCircuit, DesignCircuit>(source.DesignCircuit);
            ElectricalStandardsClass = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source.ElectricalStandardsClass);
            ElectricalStandardsDivisionOrZone = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone, ElectricalStandardsDivisionOrZone>(source.ElectricalStandardsDivisionOrZone);
            ElectricalStandardsGroup = CreateIfNotNull<Common.DomainObjects.DataObjects.ElectricalStandardsGroup, ElectricalStandardsGroup>(source.ElectricalStandardsGroup);
            ProcessFluid = CreateIfNotNull<Common.DomainObjects.DataObjects.ProcessFluid, ProcessFluid>(source.ProcessFluid);
            Project = CreateIfNotNull<Common.DomainObjects.DataObjects.Project, Project>(source.Project);
            TClass = CreateIfNotNull<Common.DomainObjects.DataObjects.TClass, TClass>(source.TClass);
            TemperatureControlType = CreateIfNotNull<Common.DomainObjects.DataObjects.TemperatureControlType, TemperatureControlType>(source.TemperatureControlType);
            Unit = CreateIfNotNull<Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);

			// Same eight child-list conversions as in Copy, from the source lists into the lists
			// created at the top of this method.
			AddToList(source?.CircuitEquipmentCoordinates, CircuitEquipmentCoordinates);
			AddToList(source?.CircuitReferenceDrawings, CircuitReferenceDrawings);
			AddToList(source?.CircuitReferences, CircuitReferences);
			AddToList(source?.Connections, Connections);
            AddToList(source?.MIQCircuitOverrides, MIQCircuitOverrides);
			AddToList(source?.Segments, Segments);
			AddToList(source?.DesignMIQHeaters, DesignMIQHeaters);
            AddToList(source?.DesignSegments, DesignSegments);

            // Returns this so the mapped instance can be used directly by the caller.
            return this;
        }

        /// <summary>
        /// Outbound mapping: builds and returns a new domain circuit. Unlike the inbound methods it
        /// always produces a new object and never returns null. It copies fewer values than the
        /// inbound methods take in.
        /// </summary>
        public Common.DomainObjects.DataObjects.Circuit Map()
        {
            // A fresh target is created on each call, so two calls produce two distinct domain
            // objects.
            Common.DomainObjects.DataObjects.Circuit target = new Common.DomainObjects.DataObjects.Circuit();
            // Only a subset of scalars goes out. Foreign keys such as AnalysisTypeID,
            // CircuitBreakerTypeID, CircuitConfigurationID, ElectricalStandardsClassID,
            // ElectricalStandardsGroupID, ProcessFluidID, TemperatureControlTypeID and ProjectID
            // are not assigned here. The related objects are mapped below instead, and Project is
            // looked up by ProjectID.
            target.AllHeaterSetsOnSingleBreaker = AllHeaterSetsOnSingleBreaker;
            target.AllowSpiraling = AllowSpiraling;
            target.AmbientSensingSetpoint = AmbientSensingSetpoint;
            target.AutoignitionTemp = AutoignitionTemp;
            target.CircuitBreakerSize = CircuitBreakerSize;
            target.CircuitID = CircuitID;
            target.CircuitName = CircuitName;
            target.CircuitOrder = CircuitOrder;
            target.CircuitTreeRecordName = CircuitTreeRecordName;
            target.ControlLimitedSetpoint = ControlLimitedSetpoint;
            target.CoolDownFinalTemp = CoolDownFinalTemp;
            target.CoolDownInitialTemp = CoolDownInitialTemp;
            target.CustomerCircuitNumber = CustomerCircuitNumber;
            target.DesiredTimeToTemp = DesiredTimeToTemp;
            target.ElectricalStandardsDivisionOrZoneID = ElectricalStandardsDivisionOrZoneID;
            target.ExternalReferenceNumber = ExternalReferenceNumber;
            target.ExtraWireFieldFactor = ExtraWireFieldFactor;
            target.HeatUpFinalTemp = HeatUpFinalTemp;
            target.HeatUpInitialTemp = HeatUpInitialTemp;
            target.IsConflictEntity = IsConflictEntity;
            target.IsInitialized = IsInitialized;
            // IsNew and IsSelfDirty flow out to the domain object here although neither inbound
            // method sets them, so their values come from whoever set them on this instance, such
            // as a deserializer.
            target.IsNew = IsNew;
            target.IsProjectDefault = IsProjectDefault;
            target.IsSelfDirty = IsSelfDirty;
            target.IsTemplate = IsTemplate;
            target.LastModified = LastModified;
            target.MaintenanceTemp = MaintenanceTemp;
            target.Name = Name;
            target.OperatingTemp = OperatingTemp;
            target.ParentCircuitID = ParentCircuitID;
            target.TClassID = TClassID;
            target.Voltage = Voltage;

            // The target is registered in the instance repository before any nested object or
            // child list is mapped. It is therefore already present while they are converted;
            // moving this call below the mapping calls changes that order.
            AddTargetToInstanceRepository<Circuit, Common.DomainObjects.DataObjects.Circuit>(target);

            // Nested references are converted back with MapIfNotNull, transfer type first and
            // domain type second. Twelve are handled in this block and DesignCircuit further down,
            // Project is resolved separately, and Unit is not carried to the target.
            target.CircuitBreakerType = MapIfNotNull<CircuitBreakerType, Common.DomainObjects.DataObjects.CircuitBreakerType>(CircuitBreakerType);
            target.CircuitConfiguration = MapIfNotNull<CircuitConfiguration, Common.DomainObjects.DataObjects.CircuitConfiguration>(CircuitConfiguration);
            target.CircuitOwner = MapIfNotNull<CircuitOwner, Common.DomainObjects.DataObjects.CircuitOwner>(CircuitOwner);
            target.CircuitOwnerUser = MapIfNotNull<User, Common.DomainObjects.DataObjects.User>(CircuitOwnerUser);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            target.AnalysisType = MapIfNotNull<AnalysisType, Common.DomainObjects.DataObjects.AnalysisType>(AnalysisType);
            target.ElectricalStandardsClass = MapIfNotNull<ElectricalStandardsClass, Common.DomainObjects.DataObjects.ElectricalStandardsClass>(ElectricalStandardsClass);
            target.ElectricalStandardsDivisionOrZone = MapIfNotNull<ElectricalStandardsDivisionOrZone, Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone>(ElectricalStandardsDivisionOrZone);
            target.ElectricalStandardsGroup = MapIfNotNull<ElectricalStandardsGroup, Common.DomainObjects.DataObjects.ElectricalStandardsGroup>(ElectricalStandardsGroup);
            target.ProcessFluid = MapIfNotNull<ProcessFluid, Common.DomainObjects.DataObjects.ProcessFluid>(ProcessFluid);
            target.TClass = MapIfNotNull<TClass, Common.DomainObjects.DataObjects.TClass>(TClass);
            target.TemperatureControlType = MapIfNotNull<TemperatureControlType, Common.DomainObjects.DataObjects.TemperatureControlType>(TemperatureControlType);

            // Project is taken from the instance repository by ProjectID rather than converted
            // from the Project property, so the result depends on what is registered under that
            // ID, not on this object's Project value.
            target.Project = GetInstanceRepositoryObject<Common.DomainObjects.DataObjects.Project>(ProjectID);

            // Child lists are pushed from this instance into the target's collections, source
            // first and destination second. Segments and ValidOwners are not among the eight lists
            // passed here.
            AddToList(CircuitEquipmentCoordinates, target?.CircuitEquipmentCoordinates);
            AddToList(CircuitReferenceDrawings, target?.CircuitReferenceDrawings);
            AddToList(CircuitReferences, target?.CircuitReferences);
            AddToList(Connections, target?.Connections);
            AddToList(MIQCircuitOverrides, target?.MIQCircuitOverrides);
            // ToList makes a new list from the target's collection before the call, so the
            // destination argument here is that new list rather than the target's own collection
            // object.
            AddToList(OwnedBoMs, target?.OwnedBoMs?.ToList());
            // DesignCircuit is mapped after most child lists rather than with the other nested
            // references, so it is converted later in the sequence than they are.
            target.DesignCircuit = MapIfNotNull<DesignCircuit, Common.DomainObjects.DataObjects.DesignCircuit>(DesignCircuit);
            AddToList(DesignMIQHeaters, target?.DesignMIQHeaters?.ToList());
            AddToList(DesignSegments, target?.DesignSegments?.ToList());
            // The target is returned after all lists are processed; it is also the object
            // registered in the instance repository above.
            return target;
        }

        #endregion Methods

        #region Properties

		/// <summary>
		/// Scalar properties from here on are plain storage; none has logic, defaults beyond the
		/// language defaults, or range checks, so any validation has to happen elsewhere.
		/// </summary>
		public double ExtraWireFieldFactorMultiplier { get; set; }

		public double HeaterVoltage { get; set; }

		public double HazardousTemperature { get; set; }

		public bool HasSegmentHeatSinks { get; set; }

		public bool IsPowerParallel { get; set; }

		public bool CanSetTemperatureSensingSegment { get; set; }

		public bool CanSetAmbientSensingSetpoint { get; set; }

		public bool CanSetControlLimitedSetpoint { get; set; }

		public bool IsControlledDesign { get; set; }

		public bool CanSetHeatUpTemperatureRange { get; set; }

		public bool CanSetCoolDownTemperatureRange { get; set; }

		public bool CanSetProcessFluid { get; set; }

		public bool CanUserSpecifyHeatSinkAllowances { get; set; }

		public bool MustUseFOJ { get; set; }

		public bool IsClassIDiv1 { get; set; }

		public bool IsCECZone1OrDiv1 { get; set; }

		public bool IsNECZone1OrDiv1 { get; set; }

		public bool IsDivision1 { get; set; }

		public bool IsAnalysisTypeHeatUpOrCoolDown { get; set; }

		public bool IsDesigned { get; set; }

		public string OwnerName { get; set; }

		public bool IsConflictEntity { get; set; }

		public bool IsCircuitNameUnique { get; set; }

		public bool HasUnresolvedConflicts { get; set; }

		/// <summary>
		/// Among the Imperial values, only ControlLimitedSetpointImperial is filled by the inbound
		/// methods, and none is sent out by Map(). AmbientSensingSetpointImperial and the other
		/// Imperial properties carry only what is set on them directly.
		/// </summary>
		public Nullable<double> AmbientSensingSetpointImperial { get; set; }

		/// <summary>
		/// Copied inbound from the source in both Copy and Map(source) but not written to the
		/// domain target by Map().
		/// </summary>
		public Nullable<double> ControlLimitedSetpointImperial { get; set; }

		/// <summary>
		/// Non-nullable double, so it reads 0 when never assigned, which cannot be told apart from
		/// a real zero.
		/// </summary>
		public double MaintenanceTempImperial { get; set; }

		public double HeatUpInitialTempImperial { get; set; }

		public double HeatUpFinalTempImperial { get; set; }

		public double CoolDownInitialTempImperial { get; set; }

		public double CoolDownFinalTempImperial { get; set; }

		public bool IsConnectionTransforming { get; set; }

		public string CircuitTreeRecordName { get; set; }

		public int NextConnectionOrder { get; set; }

		public bool HasSuccessfulDesign { get; set; }

		public Nullable<System.DateTime> LastDesigned { get; set; }

		public bool Designing { get; set; }

		public bool IsInitialized { get; set; }

		/// <summary>
		/// Set by the inbound methods but not written back by Map(), which maps the AnalysisType
		/// object instead.
		/// </summary>
		public int AnalysisTypeID { get; set; }

		public int CircuitBreakerTypeID { get; set; }

		public int CircuitConfigurationID { get; set; }

		public Nullable<int> ElectricalStandardsClassID { get; set; }

		public Nullable<int> ElectricalStandardsGroupID { get; set; }

		public Nullable<System.Guid> ProcessFluidID { get; set; }

		/// <summary>
		/// Used by Map() as the lookup key for the target's Project in the instance repository; the
		/// default empty Guid is what gets looked up if nothing set this value.
		/// </summary>
		public System.Guid ProjectID { get; set; }

		public int TemperatureControlTypeID { get; set; }

		public System.Guid CircuitID { get; set; }

		public string CircuitName { get; set; }

		public string CustomerCircuitNumber { get; set; }

		public int CircuitOrder { get; set; }

		public double Voltage { get; set; }

		public int CircuitBreakerSize { get; set; }

		public bool AllowSpiraling { get; set; }

		public bool AllHeaterSetsOnSingleBreaker { get; set; }

		/// <summary>
		/// Nullable ints such as this one keep the difference between no setpoint and a setpoint of
		/// 0, and are copied in both directions as they are.
		/// </summary>
		public Nullable<int> AmbientSensingSetpoint { get; set; }

		public Nullable<int> ControlLimitedSetpoint { get; set; }

		public int MaintenanceTemp { get; set; }

		public int OperatingTemp { get; set; }

		public Nullable<int> TClassID { get; set; }

		public Nullable<int> AutoignitionTemp { get; set; }

		public Nullable<int> HeatUpInitialTemp { get; set; }

		public Nullable<int> HeatUpFinalTemp { get; set; }

		public Nullable<int> CoolDownInitialTemp { get; set; }

		public Nullable<int> CoolDownFinalTemp { get; set; }

		public bool IsProjectDefault { get; set; }

		public int ExtraWireFieldFactor { get; set; }

		public string ExternalReferenceNumber { get; set; }

		public System.DateTime LastModified { get; set; }

		public bool IsTemplate { get; set; }

		public double DesiredTimeToTemp { get; set; }

		public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }

		public Nullable<System.Guid> ParentCircuitID { get; set; }

		public System.Guid ID { get; set; }

		/// <summary>
		/// Not read or written by any mapping method here, so its value exists only on this object.
		/// </summary>
		public bool IsUpdating { get; set; }

		public System.Guid Key { get; set; }

		public string Name { get; set; }

		public double AutoignitionTempImperial { get; set; }

		public bool CanSetAutoignitionTemperature { get; set; }

		public bool IsHazardous { get; set; }

		/// <summary>
		/// Typed through the InstanceID alias, so it is a Guid; copied inbound but not sent out by
		/// Map().
		/// </summary>
		public InstanceID InstanceID { get; set; }

		/// <summary>
		/// Overrides of base-class flags backed by plain storage, so reading them returns only what
		/// was last assigned; IsNew is carried out to the domain object by Map().
		/// </summary>
		public override bool IsNew { get; set; }

		public override bool IsSelfDirty { get; set; }

		public override bool IsDirty { get; set; }

		/// <summary>
		/// Like CorrelationID, IsReference and IsReferenceDto below, it is left alone by all three
		/// mapping methods.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		public override bool IsDeleted { get; set; }

		/// <summary>
		/// A Guid defaulting to the empty value; no method here assigns it.
		/// </summary>
		public System.Guid CorrelationID { get; set; }

		public bool IsReference { get; set; }

		public bool IsReferenceDto { get; set; }

		/// <summary>
		/// These navigation shortcuts are settable properties with no link to the Connections or
		/// Segments lists. Nothing here keeps them consistent with those lists or fills them during
		/// mapping.
		/// </summary>
		public Connection FirstConnection { get; set; }

		public Segment FirstSegment { get; set; }

		public Segment FirstSegmentOrDefault { get; set; }

		public Segment TemperatureSensingSegment { get; set; }

        /// <summary>
        /// Converted inbound from the source's CircuitOwnerUser and mapped back out by Map().
        /// </summary>
        public User CircuitOwnerUser { get; set; }
        /// <summary>
        /// Copied inbound but not written to the domain target by Map().
        /// </summary>
        public e_CircuitDesignStatus DesignStatusEnumValue { get; set; }



        /// <summary>
        /// Converted in both directions, separately from Owner, which is assigned by reference and
        /// excluded from JSON.
        /// </summary>
        public CircuitOwner CircuitOwner { get; set; }

		public DesignCircuit DesignCircuit { get; set; }

		public AnalysisType AnalysisType { get; set; }

		public CircuitBreakerType CircuitBreakerType { get; set; }

		public CircuitConfiguration CircuitConfiguration { get; set; }

		public ElectricalStandardsClass ElectricalStandardsClass { get; set; }

		public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }

		public ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }

		public ProcessFluid ProcessFluid { get; set; }

		/// <summary>
		/// Filled inbound by conversion, but Map() ignores this value and resolves the target's
		/// Project from ProjectID.
		/// </summary>
		public Project Project { get; set; }

		public TClass TClass { get; set; }

		public TemperatureControlType TemperatureControlType { get; set; }

		public ProjectCircuitStatus CircuitStatus { get; set; }

		/// <summary>
		/// Converted inbound from the source; Map() does not set the target's Unit from it.
		/// </summary>
		public Unit Unit { get; set; }


		/******  BEGIN IGNORED   ********/
		[JsonIgnore] public IOwner Owner { get; set; }

		/// <summary>
		/// Marked JsonIgnore like Owner above, so Newtonsoft.Json neither writes it nor reads it
		/// back; no mapping method here touches it.
		/// </summary>
		[JsonIgnore] public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        #endregion Properties

        /// <summary>
        /// Not touched by any mapping method; it is serialized with the rest of the object when
        /// non-null.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Replacements { get; set; }
        /// <summary>
        /// This and the other child lists are created empty by the inbound methods and filled
        /// through AddToList. When the object is only built by its constructor, they stay null
        /// unless assigned.
        /// </summary>
        public List<DesignSegment> DesignSegments { get; set; }
        public List<Segment> Segments { get; set; }
        public List<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }
        public List<CircuitReference> CircuitReferences { get; set; }
        public List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
        public List<Connection> Connections { get; set; }
        public List<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
        /// <summary>
        /// Excluded from JSON, so after deserialization it holds nothing from the payload. The
        /// inbound methods reset it to an empty list without filling it, yet Map() still passes it
        /// to AddToList.
        /// </summary>
        [JsonIgnore] public List<IBoMEntry> OwnedBoMs { get; set; }
        /// <summary>
        /// Excluded from JSON and only ever reset to an empty list by the inbound methods; Map()
        /// does not send it to the target.
        /// </summary>
        [JsonIgnore] public List<IBoMOwner> ValidOwners { get; set; }
        /// <summary>
        /// Filled inbound from the source. On the way out it is passed to AddToList with a ToList
        /// copy of the target's collection as the destination.
        /// </summary>
        public List<DesignMIQHeater> DesignMIQHeaters { get; set; }
    }
}
