/*
 * Converts a connection's design results between the domain object and this serializable transfer
 * shape. Copy and Map(source) fill the current instance in the same order: reset the lists, copy
 * the scalars, wrap each nested domain object with CreateIfNotNull, then fill the heater sets
 * through AddToList. Map() goes the other way. It builds an empty domain object, registers it in
 * the instance repository before mapping children, and takes the Connection from that repository
 * by ConnectionID rather than mapping this.Connection. The Connection's own mapping therefore has
 * to run first in the same pass, or target.Connection stays empty. Many members are JsonIgnore, so
 * a DTO read from JSON reaches Map() with fewer members filled than one built in process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    using DdoNs = Galvinia.Common.DomainObjects.DataObjects;

    /// <summary>
    /// Data transfer object for a circuit connection: currents, passes, default and valid parts,
    /// heater sets and controller results.
    /// </summary>
    public class DesignConnection : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IDesignConnection
    {
        #region Constructors
        /// <summary>
        /// Returns this after filling it, so new DesignConnection().Copy(src) can be used as one
        /// expression. A null source returns before any assignment, leaving the instance exactly as
        /// it was.
        /// </summary>
        public DesignConnection Copy(DdoNs.DesignConnection source)
        {
            if (source == null)
                return null;
            // The type-ID step runs before any field is touched; Map(source) does the same at this
            // point with AddTypeIDValue.
            CopyTypeIDValue(source);
            // Every list is replaced with a new empty one before filling, so calling Copy again on
            // the same instance drops earlier entries instead of adding to them.
            this.DesignHeaterSets = new List<DesignHeaterSet>();
            // The Valid properties are typed IList but receive concrete List instances here, so
            // after Copy they are empty and never null.
            this.ValidPowerComponents = new List<ComponentQuantity>();
            this.ValidSpliceComponents = new List<ComponentQuantity>();
            this.ValidTeeComponents = new List<ComponentQuantity>();
            this.ValidEndComponents = new List<ComponentQuantity>();
            this.ValidLocalControlsMechanical = new List<SelectableCatalogPart>();
            this.ValidLocalControlsElectronic = new List<SelectableCatalogPart>();
            // This ConnectionID is the value Map() later uses both as the target's key and as the
            // lookup key for the domain Connection in the instance repository.
            this.ConnectionID = source.ConnectionID;
            this.DesignErrorID = source.DesignErrorID;
            this.NumberOfPasses = source.NumberOfPasses;
            this.OperatingCurrent = source.OperatingCurrent;
            this.MaximumCurrent = source.MaximumCurrent;
            this.ErrorOccurred = source.ErrorOccurred;
            // The two local-control IDs stay nullable end to end, so "none chosen" remains null.
            // Map() does not send them back, so they only travel from domain to DTO.
            this.DefaultConnectionLocalControlID = source.DefaultConnectionLocalControlID;
            this.DefaultProjectLocalControlID = source.DefaultProjectLocalControlID;
            // The flag is copied as the source has it even though the seven Valid lists were just
            // emptied, so it can read true while this DTO's lists hold nothing.
            this.HasValidComponentsInitialized = source.HasValidComponentsInitialized;
            this.TotalConnectionHeaterLength = source.TotalConnectionHeaterLength;
            // ID and InstanceID are copied in, but Map() builds its target with the parameterless
            // constructor and does not assign either.
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            // These CreateIfNotNull calls infer their type arguments, so each DTO property type
            // must match the one that pairs with the domain property.
            this.DesignError = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignError, DesignError>(source.DesignError);
            // This Connection DTO is kept for readers of the DTO; Map() ignores it and resolves
            // the domain Connection through the repository instead.
            this.Connection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            // Both cable members are filled here but are JsonIgnore and not mapped back, so they
            // exist only on instances built in process.
            this.SelectedCableFamily = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CableFamily, CableFamily>(source.SelectedCableFamily);
            this.CableSelectCable = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Cable, Cable>(source.CableSelectCable);
            // Each default slot is wrapped on its own, so a null slot stays null even when its
            // neighbours are set. No fallback between slots is computed here.
            this.DefaultPowerComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultPowerComponent);
            this.DefaultSpliceComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultSpliceComponent);
            this.DefaultTeeComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultTeeComponent);
            this.DefaultEndSealComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultEndSealComponent);
            this.DefaultLocalControlMechanical = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultLocalControlMechanical);
            this.DefaultLocalControlElectronic = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultLocalControlElectronic);
            // The three sensor slots are copied independently; nothing here picks
            // DefaultProjectSensor or DefaultConnectionSensor when DefaultSensor is null.
            this.DefaultSensor = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultSensor);
            this.DefaultProjectSensor = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultProjectSensor);
            this.DefaultConnectionSensor = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultConnectionSensor);
            // This is the only controller result either Copy or Map(source) carries;
            // ControllerResultsByControlType is left as it was.
            this.ControllerResultsNotApplicable = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignControllerSelectionResult, DesignControllerSelectionResult>(source.ControllerResultsNotApplicable);
            // Only the heater sets are filled from source; the seven Valid lists stay empty after
            // Copy whatever the source holds.
            AddToList<DdoNs.DesignHeaterSet, DesignHeaterSet>(source?.DesignHeaterSets, this.DesignHeaterSets);
            return this;
        }

        /// <summary>
        /// Leaves every list and the two dictionaries null. Only Copy or Map(source) puts empty
        /// lists in place, so an instance built with new alone must be null-checked before its
        /// lists are iterated.
        /// </summary>
        public DesignConnection()
        {
        }

        /// <summary>
        /// Same field set as Copy; the only difference is AddTypeIDValue in place of
        /// CopyTypeIDValue at the start.
        /// </summary>
        public DesignConnection Map(DdoNs.DesignConnection source)
        {
            // Same contract as Copy: a null source yields null and nothing on this instance
            // changes.
            if (source == null)
                return null;
            AddTypeIDValue(source);
            // As in Copy, lists are reset first so a repeated Map does not pile up entries.
            DesignHeaterSets = new List<DesignHeaterSet>();
            ValidPowerComponents = new List<ComponentQuantity>();
            ValidSpliceComponents = new List<ComponentQuantity>();
            ValidTeeComponents = new List<ComponentQuantity>();
            ValidEndComponents = new List<ComponentQuantity>();
            ValidLocalControlsMechanical = new List<SelectableCatalogPart>();
            ValidLocalControlsElectronic = new List<SelectableCatalogPart>();
            // Scalar order here matches Copy exactly, which keeps the two methods easy to compare
            // line by line when a field is added.
            ConnectionID = source.ConnectionID;
            DesignErrorID = source.DesignErrorID;
            NumberOfPasses = source.NumberOfPasses;
            OperatingCurrent = source.OperatingCurrent;
            MaximumCurrent = source.MaximumCurrent;
            ErrorOccurred = source.ErrorOccurred;
            DefaultConnectionLocalControlID = source.DefaultConnectionLocalControlID;
            DefaultProjectLocalControlID = source.DefaultProjectLocalControlID;
            HasValidComponentsInitialized = source.HasValidComponentsInitialized;
            TotalConnectionHeaterLength = source.TotalConnectionHeaterLength;
            ID = source.ID;
            InstanceID = source.InstanceID;
            DesignError = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignError, DesignError>(source.DesignError);
            Connection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            SelectedCableFamily = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CableFamily, CableFamily>(source.SelectedCableFamily);
            CableSelectCable = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Cable, Cable>(source.CableSelectCable);
            DefaultPowerComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultPowerComponent);
            DefaultSpliceComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultSpliceComponent);
            DefaultTeeComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultTeeComponent);
            DefaultEndSealComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultEndSealComponent);
            DefaultLocalControlMechanical = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultLocalControlMechanical);
            DefaultLocalControlElectronic = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultLocalControlElectronic);
            DefaultSensor = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultSensor);
            DefaultProjectSensor = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultProjectSensor);
            DefaultConnectionSensor = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.DefaultConnectionSensor);
            ControllerResultsNotApplicable = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignControllerSelectionResult, DesignControllerSelectionResult>(source.ControllerResultsNotApplicable);
            // The null check above has already returned for a null source, so source?. here always
            // reaches DesignHeaterSets.
            AddToList<DdoNs.DesignHeaterSet, DesignHeaterSet>(source?.DesignHeaterSets, DesignHeaterSets);
            return this;
        }

        /// <summary>
        /// Writes only the currents, passes, ConnectionID, default parts, lists and validation
        /// result back; IDs such as DesignErrorID, the local-control IDs, the heater length and the
        /// sensor defaults other than DefaultSensor are not carried over.
        /// </summary>
        public DdoNs.DesignConnection Map()
        {
            // The target is created empty, with no data model. Of the key values, only
            // ConnectionID is assigned below.
            DdoNs.DesignConnection target = new DdoNs.DesignConnection();



            // The three numbers pass through unchanged; for example, NumberOfPasses 2 and
            // OperatingCurrent 12.5 arrive on target as 2 and 12.5.
            target.MaximumCurrent = MaximumCurrent;
            target.NumberOfPasses = NumberOfPasses;
            target.OperatingCurrent = OperatingCurrent;

                //Add the required references to the target before recursing
                target.ConnectionID = this.ConnectionID;
            // ConnectionID must be set before this call, since the repository entry is made from
            // the target as it stands now and nested mappings run after it.
            AddTargetToInstanceRepository<DesignConnection, DdoNs.DesignConnection>(target);
            
            // MapIfNotNull leaves target.CircuitStatus null when this DTO has none.
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            // Connection comes from the instance repository by ConnectionID, not from
            // this.Connection, so it is only filled when that Connection was registered earlier in
            // the same mapping pass.
            target.Connection = GetInstanceRepositoryObject<DdoNs.Connection>(this.ConnectionID, false);
            // ControllerResultsByControlType and DesignSegments are not written to target anywhere
            // in this method.
            target.ControllerResultsNotApplicable = MapIfNotNull<DesignControllerSelectionResult, Galvinia.Common.DomainObjects.DataObjects.DesignControllerSelectionResult>(this.ControllerResultsNotApplicable);
            // Seven default slots are mapped here; mapping each one separately means a missing
            // slot stays missing on target.
            target.DefaultEndSealComponent = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.DefaultEndSealComponent);
            target.DefaultLocalControlElectronic = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.DefaultLocalControlElectronic);
            target.DefaultLocalControlMechanical = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.DefaultLocalControlMechanical);
            target.DefaultPowerComponent = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.DefaultPowerComponent);
            target.DefaultSensor = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.DefaultSensor);
            target.DefaultSpliceComponent = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.DefaultSpliceComponent);
            target.DefaultTeeComponent = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.DefaultTeeComponent);
            // Because DesignErrorID is not copied, this nested object is the only error data this
            // method passes on.
            target.DesignError = MapIfNotNull<DesignError, Galvinia.Common.DomainObjects.DataObjects.DesignError>(this.DesignError);

            // The validation result is assigned by reference, not mapped, so the DTO and target
            // share the same result instance.
            target.LastValidationResult = this.LastValidationResult;
            // Neither Copy nor Map(source) fills this kit, and JSON skips it, so it is non-null
            // only when set directly on this DTO. The three termination kits are not mapped at
            // all.
            target.ValidTESHColdLeadKit = MapIfNotNull<CatalogPart, Galvinia.Common.DomainObjects.DataObjects.CatalogPart>(this.ValidTESHColdLeadKit);
            // The null-conditional passes null when target is null; target is never null here
            // because it was just created with new.
            AddToList(this.DesignHeaterSets, target?.DesignHeaterSets);
            // After Copy these Valid lists are empty, so target receives entries from them only if
            // they were filled after Copy ran.
            AddToList(this.ValidEndComponents, target?.ValidEndComponents);
            AddToList(this.ValidLocalControlsElectronic, target?.ValidLocalControlsElectronic);
            AddToList(this.ValidLocalControlsMechanical, target?.ValidLocalControlsMechanical);
            AddToList(this.ValidPowerComponents, target?.ValidPowerComponents);
            AddToList(this.ValidSpliceComponents, target?.ValidSpliceComponents);
            AddToList(this.ValidTeeComponents, target?.ValidTeeComponents);
            return target;
        }

        #endregion

        #region Properties

        /// <summary>
        /// ConnectionID is the key here, while ID is a separate Guid copied from the source.
        /// </summary>
        [Key]
        public Guid ConnectionID {get;set;}

        /// <summary>
        /// An int rather than a Guid. Map() does not carry it back; only the nested DesignError
        /// object goes to the domain side.
        /// </summary>
        public int DesignErrorID {get;set;}

        /// <summary>
        /// A plain int passed through unchanged in both directions.
        /// </summary>
        public int NumberOfPasses { get; set; }

        public double OperatingCurrent { get; set; }

        public double MaximumCurrent {get;set;}

        /// <summary>
        /// Copied in but not written back by Map(), so the domain object learns of an error only
        /// through DesignError.
        /// </summary>
        public bool ErrorOccurred {get;set;}

        public Guid? DefaultConnectionLocalControlID {get;set;}

        public Guid? DefaultProjectLocalControlID {get;set;}

        public bool HasValidComponentsInitialized {get;set;}

        public double TotalConnectionHeaterLength {get;set;}

        public Guid ID { get; set; }

        public Guid InstanceID { get; set; }

        /// <summary>
        /// These flags override the base with plain auto-properties, so they hold whatever is
        /// assigned; Copy and Map assign none of them, nor CorrelationID or the reference flags,
        /// directly.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public DesignError DesignError {get;set;}

        public Connection Connection {get;set;}

        public ProjectCircuitStatus CircuitStatus {get;set;}

        /// <summary>
        /// The JsonIgnore members are absent after a JSON round trip; the Valid lists then come
        /// back null rather than empty unless Copy or Map ran.
        /// </summary>
        [JsonIgnore]
        public CableFamily SelectedCableFamily {get;set;}

        [JsonIgnore]
        public Cable CableSelectCable {get;set;}

        //Default Components============================================================
        public SelectableCatalogPart DefaultPowerComponent {get;set;}

        public SelectableCatalogPart DefaultSpliceComponent {get;set;}

        public SelectableCatalogPart DefaultTeeComponent {get;set;}

        public SelectableCatalogPart DefaultEndSealComponent {get;set;}

        public SelectableCatalogPart DefaultLocalControlMechanical {get;set;}

        public SelectableCatalogPart DefaultLocalControlElectronic {get;set;}

        public SelectableCatalogPart DefaultSensor {get;set;}

        [JsonIgnore]
        public CatalogPart ValidTESHColdLeadKit {get;set;}

        /// <summary>
        /// The three termination kits are JsonIgnore and are touched by none of the three mapping
        /// methods, so they hold values only when set directly.
        /// </summary>
        [JsonIgnore]
        public CatalogPart ValidTerminationKit_PETK { get; set; }

        [JsonIgnore]
        public CatalogPart ValidTerminationKit_SCTK { get; set; }

        [JsonIgnore]
        public CatalogPart ValidTerminationKit_ET { get; set; }

        public SelectableCatalogPart DefaultProjectSensor {get;set;}

        public SelectableCatalogPart DefaultConnectionSensor {get;set;}

        /// <summary>
        /// Serialized, and the one controller result that both directions of mapping carry.
        /// </summary>
        public DesignControllerSelectionResult ControllerResultsNotApplicable {get;set;}

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }

        //Lists=============================================================
        public List<DesignHeaterSet> DesignHeaterSets {get;set;}

        /// <summary>
        /// Unlike DesignHeaterSets, these are IList-typed and JsonIgnore, and Map() copies their
        /// entries into target's lists of the same names.
        /// </summary>
        [JsonIgnore]
        public IList<ComponentQuantity> ValidPowerComponents {get;set;}

        [JsonIgnore]
        public IList<ComponentQuantity> ValidSpliceComponents {get;set;}

        [JsonIgnore]
        public IList<ComponentQuantity> ValidTeeComponents {get;set;}

        [JsonIgnore]
        public IList<ComponentQuantity> ValidEndComponents {get;set;}

        [JsonIgnore]
        public IList<SelectableCatalogPart> ValidLocalControlsMechanical { get; set; }

        [JsonIgnore]
        public IList<SelectableCatalogPart> ValidLocalControlsElectronic {get;set;}

        /// <summary>
        /// Keyed by an int controller ID; neither Copy nor Map fills this, so it stays null unless
        /// set elsewhere.
        /// </summary>
        [JsonIgnore]
        public IDictionary<int,IList<SelectableCatalogPart>> ValidSensorsByControllerID {get;set;}

        /// <summary>
        /// Serialized and keyed by the control-type enum, but none of the three mapping methods
        /// reads or writes it, so its contents come only from JSON or direct assignment.
        /// </summary>
        public IDictionary<e_ComponentControlTypeSelection,DesignControllerSelectionResult> ControllerResultsByControlType {get;set;}

        /// <summary>
        /// Serialized like DesignHeaterSets, yet not filled by Copy or Map(source) and not passed
        /// on by Map().
        /// </summary>
        public List<DesignSegment> DesignSegments {get;set;}

        #endregion
    }
}
