/*
 * Converts a connection's component choices between the shared data object and this API DTO, in
 * both directions. Copy and Map(source) each run their own type-ID step on the source and then
 * share Fill. Fill copies the scalar fields, turns each nested data object into its DTO type and
 * rebuilds the tag list, then returns this same DTO. Map() goes the other way: it builds a new
 * data object from a subset of the fields and registers it in the instance repository. Only after
 * that does it map the nested objects and the tags.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// DTO for a connection's component choices: the kit parts, their override and applicable
    /// flags, the local control and sensor tags, and the tag list.
    /// </summary>
    public class ConnectionComponent : DomainKeyEntity, IConnectionComponent
    {
        /// <summary>
        /// Returns null for a null source without running the type-ID step. Otherwise it fills and
        /// returns this same instance rather than a new DTO, so the call can be chained on a newly
        /// constructed object.
        /// </summary>
        public ConnectionComponent Copy(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent source)
        {
            if (source == null)
                return null;
            // Runs before Fill, so the type-ID step sees this DTO before any of its fields are
            // overwritten.
            CopyTypeIDValue(source);
            return Fill(source);
        }

        /// <summary>
        /// Sets nothing, so ConnectionComponentTags stays null until Fill runs or a caller assigns
        /// it. Map() on such an instance passes that null list to AddToList.
        /// </summary>
        public ConnectionComponent()
        {
        }

        /// <summary>
        /// The null check comes before AddTypeIDValue, so a null source registers nothing and
        /// leaves this instance untouched.
        /// </summary>
        public ConnectionComponent Map(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);
            return Fill(source);
        }

        /// <summary>
        /// The part of Copy and Map(source) after the type-ID step; they differ in nothing else.
        /// </summary>
        private ConnectionComponent Fill(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent source)
        {
            // A fresh list on every call, so filling the same DTO twice replaces the earlier tags
            // instead of adding a second set when AddToList runs below.
            this.ConnectionComponentTags = new List<ConnectionComponentTag>();

            // Every scalar is copied one for one, including the flags that Map() does not send
            // back. The DTO therefore shows the data object's computed values, but changes made to
            // those flags on the DTO do not reach the data object.
            this.IsUnderTheInsulationEndSealAvailable = source.IsUnderTheInsulationEndSealAvailable;
            this.IsFirstConnectionComponent = source.IsFirstConnectionComponent;
            this.CanSpecifyLocalControl = source.CanSpecifyLocalControl;
            this.CanSpecifyControllerAsPowerComponent = source.CanSpecifyControllerAsPowerComponent;
            this.IsLocalControlProvidingPowerConnection = source.IsLocalControlProvidingPowerConnection;
            this.IsSensorApplicable = source.IsSensorApplicable;
            this.CanSpecifyLocalControlTag2 = source.CanSpecifyLocalControlTag2;
            this.CanSpecifySensorTag2 = source.CanSpecifySensorTag2;
            this.SettingDefaults = source.SettingDefaults;
            // ConnectionID and the catalog part IDs are plain Guids, while
            // DesignControllerSelectionResultID, LocalControlID and SensorID are nullable. Only
            // those three can carry null to mean no value.
            this.ConnectionID = source.ConnectionID;
            this.DesignControllerSelectionResultID = source.DesignControllerSelectionResultID;
            this.LocalControlID = source.LocalControlID;
            this.SensorID = source.SensorID;
            this.IsPowerKitOverridden = source.IsPowerKitOverridden;
            this.IsSpliceKitOverridden = source.IsSpliceKitOverridden;
            this.IsTeeKitOverridden = source.IsTeeKitOverridden;
            this.IsEndTerminationOverridden = source.IsEndTerminationOverridden;
            this.IsLocalControlOverridden = source.IsLocalControlOverridden;
            this.IsSensorOverridden = source.IsSensorOverridden;
            this.IsPowerKitApplicable = source.IsPowerKitApplicable;
            this.IsSpliceKitApplicable = source.IsSpliceKitApplicable;
            this.IsTeeKitApplicable = source.IsTeeKitApplicable;
            this.IsEndSealKitApplicable = source.IsEndSealKitApplicable;
            this.IsLocalControlApplicable = source.IsLocalControlApplicable;
            this.LocalControlTag = source.LocalControlTag;
            this.SensorTag1 = source.SensorTag1;
            this.SensorTag2 = source.SensorTag2;
            this.IsUnderTheInsulationEndSealIncluded = source.IsUnderTheInsulationEndSealIncluded;
            this.UseCustomProvidedComponents = source.UseCustomProvidedComponents;
            this.ControllerAsPowerComponent = source.ControllerAsPowerComponent;
            this.LocalControlTag2 = source.LocalControlTag2;
            this.CatalogPartLocalControlID = source.CatalogPartLocalControlID;
            this.CatalogPartSensorID = source.CatalogPartSensorID;
            this.EndComponentCatalogPartID = source.EndComponentCatalogPartID;
            this.PowerComponentCatalogPartID = source.PowerComponentCatalogPartID;
            this.SpliceComponentCatalogPartID = source.SpliceComponentCatalogPartID;
            this.TeeComponentCatalogPartID = source.TeeComponentCatalogPartID;
            this.LocalControlTypeSelectionID = source.LocalControlTypeSelectionID;
            // IsUpdating, ID and InstanceID are read here, but Map() sets none of them on its
            // target. The same is true of SensorID and DesignControllerSelectionResultID.
            this.IsUpdating = source.IsUpdating;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;

            // Each nested data object is passed with its matching DTO type to CreateIfNotNull.
            // MIQMethodOfProtection and ActualEndSealCatalogPart are read only in this direction;
            // Map() does not send them back.
            this.MIQMethodOfProtection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection, MIQMethodOfProtection>(source.MIQMethodOfProtection);
            this.UnderTheInsulationEndSeal = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPart, CatalogPart>(source.UnderTheInsulationEndSeal);
            this.ActualEndSealCatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPart, CatalogPart>(source.ActualEndSealCatalogPart);
            this.CatalogPartLocalControl = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.CatalogPartLocalControl);
            this.CatalogPartSensor = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.CatalogPartSensor);
            this.EndComponentCatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.EndComponentCatalogPart);
            this.PowerComponentCatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.PowerComponentCatalogPart);
            this.SpliceComponentCatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.SpliceComponentCatalogPart);
            this.TeeComponentCatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.TeeComponentCatalogPart);
            this.ComponentControlTypeSelection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection, ComponentControlTypeSelection>(source.ComponentControlTypeSelection);
            // Connection is converted even though it is kept out of JSON, so in-process code
            // holding the DTO can still reach it.
            this.Connection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            this.DesignControllerSelectionResult = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignControllerSelectionResult, DesignControllerSelectionResult>(source.DesignControllerSelectionResult);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            this.Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);
            // Source tags are converted into the list created at the top of Fill. Each tag's own
            // Fill converts its ConnectionComponent into a DTO of this type as well, so component
            // and tags point at each other.
            AddToList<Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag, ConnectionComponentTag>(source?.ConnectionComponentTags, this.ConnectionComponentTags);
            return this;
        }

        /// <summary>
        /// The derived flags (CanSpecify..., Is...Applicable by rule, IsFirstConnectionComponent)
        /// and the Unit are computed by the data object and are not written back.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent Map()
        {
            // Always a new data object: Map() never updates an existing one, and each call hands a
            // new target to the repository.
            var target = new Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent();
            target.ConnectionID = this.ConnectionID;
            target.SettingDefaults = this.SettingDefaults;
            // The override and applicable flags for the kits, end termination and local control
            // are sent back as set on the DTO. IsSensorApplicable is different: Fill reads it, but
            // it is not written here.
            target.IsPowerKitOverridden = this.IsPowerKitOverridden;
            target.IsSpliceKitOverridden = this.IsSpliceKitOverridden;
            target.IsTeeKitOverridden = this.IsTeeKitOverridden;
            target.IsEndTerminationOverridden = this.IsEndTerminationOverridden;
            target.IsLocalControlOverridden = this.IsLocalControlOverridden;
            target.IsSensorOverridden = this.IsSensorOverridden;
            target.IsPowerKitApplicable = this.IsPowerKitApplicable;
            target.IsSpliceKitApplicable = this.IsSpliceKitApplicable;
            target.IsTeeKitApplicable = this.IsTeeKitApplicable;
            target.IsEndSealKitApplicable = this.IsEndSealKitApplicable;
            target.IsLocalControlApplicable = this.IsLocalControlApplicable;
            target.LocalControlTag = this.LocalControlTag;
            target.SensorTag1 = this.SensorTag1;
            target.SensorTag2 = this.SensorTag2;
            target.IsUnderTheInsulationEndSealIncluded = this.IsUnderTheInsulationEndSealIncluded;
            target.UseCustomProvidedComponents = this.UseCustomProvidedComponents;
            target.ControllerAsPowerComponent = this.ControllerAsPowerComponent;
            target.LocalControlTag2 = this.LocalControlTag2;
            target.LocalControlID = this.LocalControlID;
            target.CatalogPartLocalControlID = this.CatalogPartLocalControlID;
            target.CatalogPartSensorID = this.CatalogPartSensorID;
            target.EndComponentCatalogPartID = this.EndComponentCatalogPartID;
            target.PowerComponentCatalogPartID = this.PowerComponentCatalogPartID;
            target.SpliceComponentCatalogPartID = this.SpliceComponentCatalogPartID;
            target.TeeComponentCatalogPartID = this.TeeComponentCatalogPartID;
            target.LocalControlTypeSelectionID = this.LocalControlTypeSelectionID;
            // Registered before the nested objects are mapped, so the tags that map back to this
            // component find it in the repository.
            AddTargetToInstanceRepository<ConnectionComponent, Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>(target);
            target.UnderTheInsulationEndSeal = MapIfNotNull<CatalogPart, Galvinia.Common.DomainObjects.DataObjects.CatalogPart>(this.UnderTheInsulationEndSeal);
            target.CatalogPartLocalControl = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.CatalogPartLocalControl);
            target.CatalogPartSensor = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.CatalogPartSensor);
            target.EndComponentCatalogPart = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.EndComponentCatalogPart);
            target.PowerComponentCatalogPart = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.PowerComponentCatalogPart);
            target.SpliceComponentCatalogPart = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.SpliceComponentCatalogPart);
            target.TeeComponentCatalogPart = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.TeeComponentCatalogPart);
            target.ComponentControlTypeSelection = MapIfNotNull<ComponentControlTypeSelection, Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection>(this.ComponentControlTypeSelection);
            target.DesignControllerSelectionResult = MapIfNotNull<DesignControllerSelectionResult, Galvinia.Common.DomainObjects.DataObjects.DesignControllerSelectionResult>(this.DesignControllerSelectionResult);
            // Connection is never filled from JSON, so it is set here only when code assigned it
            // on the DTO or Fill produced it.
            target.Connection = MapIfNotNull<Connection, Galvinia.Common.DomainObjects.DataObjects.Connection>(this.Connection);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            // Fill never sets LastValidationResult, so it carries only what code assigned on this
            // DTO.
            target.LastValidationResult = this.LastValidationResult;
            // Tags go into the tag list of the new data object; this method creates no list of its
            // own for them.
            AddToList<ConnectionComponentTag, Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag>(this.ConnectionComponentTags, target?.ConnectionComponentTags);
            return target;
        }

        public bool IsUnderTheInsulationEndSealAvailable { get; set; }
        public bool IsFirstConnectionComponent { get; set; }
        public bool CanSpecifyLocalControl { get; set; }
        public bool CanSpecifyControllerAsPowerComponent { get; set; }
        public bool IsLocalControlProvidingPowerConnection { get; set; }
        public bool IsSensorApplicable { get; set; }
        public bool CanSpecifyLocalControlTag2 { get; set; }
        public bool CanSpecifySensorTag2 { get; set; }
        public bool SettingDefaults { get; set; }
        public Guid ConnectionID { get; set; }
        public int? DesignControllerSelectionResultID { get; set; }
        public Guid? LocalControlID { get; set; }
        public Guid? SensorID { get; set; }
        public bool IsPowerKitOverridden { get; set; }
        public bool IsSpliceKitOverridden { get; set; }
        public bool IsTeeKitOverridden { get; set; }
        public bool IsEndTerminationOverridden { get; set; }
        public bool IsLocalControlOverridden { get; set; }
        public bool IsSensorOverridden { get; set; }
        public bool IsPowerKitApplicable { get; set; }
        public bool IsSpliceKitApplicable { get; set; }
        public bool IsTeeKitApplicable { get; set; }
        public bool IsEndSealKitApplicable { get; set; }
        public bool IsLocalControlApplicable { get; set; }
        public string LocalControlTag { get; set; }
        public string SensorTag1 { get; set; }
        public string SensorTag2 { get; set; }
        /// <summary>
        /// These flags are bool? rather than bool, unlike the others. Null survives the round trip
        /// distinct from false, because Fill and Map() both copy them.
        /// </summary>
        public bool? IsUnderTheInsulationEndSealIncluded { get; set; }
        public bool UseCustomProvidedComponents { get; set; }
        public bool? ControllerAsPowerComponent { get; set; }
        public string LocalControlTag2 { get; set; }
        public Guid CatalogPartLocalControlID { get; set; }
        public Guid CatalogPartSensorID { get; set; }
        public Guid EndComponentCatalogPartID { get; set; }
        public Guid PowerComponentCatalogPartID { get; set; }
        public Guid SpliceComponentCatalogPartID { get; set; }
        public Guid TeeComponentCatalogPartID { get; set; }
        public int LocalControlTypeSelectionID { get; set; }
        public bool IsUpdating { get; set; }
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// IsNew, IsSelfDirty, IsDirty, IsDeleted and the flags after them, along with
        /// CorrelationID, are copied by neither Fill nor Map(). A converted DTO or data object
        /// keeps its own values for them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public MIQMethodOfProtection MIQMethodOfProtection { get; set; }
        public CatalogPart UnderTheInsulationEndSeal { get; set; }
        public CatalogPart ActualEndSealCatalogPart { get; set; }
        public SelectableCatalogPart CatalogPartLocalControl { get; set; }
        public SelectableCatalogPart CatalogPartSensor { get; set; }
        public SelectableCatalogPart EndComponentCatalogPart { get; set; }
        public SelectableCatalogPart PowerComponentCatalogPart { get; set; }
        public SelectableCatalogPart SpliceComponentCatalogPart { get; set; }
        public SelectableCatalogPart TeeComponentCatalogPart { get; set; }
        public ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }
        /// <summary>
        /// Kept out of JSON; a client still sees ConnectionID, which both Fill and Map() carry.
        /// </summary>
        [JsonIgnore]
        public Connection Connection { get; set; }
        public DesignControllerSelectionResult DesignControllerSelectionResult { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }
        public Unit Unit { get; set; }
        /// <summary>
        /// Not serialized; Map() passes it as is to the data object.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        public List<ConnectionComponentTag> ConnectionComponentTags { get; set; }
    }
}
