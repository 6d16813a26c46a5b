/*
 * Holds the computed design result for one connection: pass count, operating and maximum current,
 * a linked design error, child heater sets, and the component and sensor choices that are valid
 * for it. There are three ways to build it: from a flat model (values copied straight into backing
 * fields, links attached later through SetConnection and SetDesignError), from an import object
 * resolved against a reference data store, or empty. Most derived members read through Connection
 * into its segments, component selection, circuit and project, so Connection must be set before
 * they are used. The Valid*, Default* and ValidSensorsByControllerID collections are filled from
 * outside, and the override checks treat the first entry of each valid list as the system default.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.Attributes;
using System.Linq;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.Base;
using System.Collections.ObjectModel;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;


namespace Galvinia.Common.DomainObjects.DataObjects
{
    public partial class DesignConnection : IKeyEntity<System.Guid>
    {
        /// <summary>
        /// Returns null for a null model instead of throwing, so callers can map optional model
        /// references directly.
        /// </summary>
        public static DesignConnection CreateFromModel(DesignConnectionModel other)
        {
            if (other != null)
            {
                return new DesignConnection(other);
            }
            return null;
        }

        /// <summary>
        /// The initializer gives every instance an empty list, including instances built from a
        /// model or an import object that has no heater sets.
        /// </summary>
        private System.Collections.Generic.List<DesignHeaterSet> _DesignHeaterSets = new System.Collections.Generic.List<DesignHeaterSet>();
        /// <summary>
        /// Writes the backing fields directly, so no change notifications fire while copying.
        /// Connection and DesignError stay unset here, which is why ConnectionID and DesignErrorID
        /// fall back to the copied values until SetConnection or SetDesignError runs.
        /// </summary>
        public DesignConnection(DesignConnectionModel other)
        {
            this._connectionID = other.ConnectionID;
            this._designErrorID = other.DesignErrorID;
            this._MaximumCurrent = other.MaximumCurrent;
            this._NumberOfPasses = other.NumberOfPasses;
            this._OperatingCurrent = other.OperatingCurrent;
        }

        private System.Guid _connectionID;
        public System.Guid ConnectionID
        {
            // The linked Connection's ID wins whenever one is attached. The setter only changes
            // the fallback value, so a set has no visible effect while a Connection is linked.
            get { return Connection?.ConnectionID ?? _connectionID; }
            set { _connectionID = value; }
        }

        private int _designErrorID;
        /// <summary>
        /// Read-only. Reports the linked DesignError's ID when present, otherwise the value copied
        /// from the model.
        /// </summary>
        public int DesignErrorID { get { return DesignError?.DesignErrorID ?? _designErrorID; } }
        /// <summary>
        /// Links the parent without raising notifications and without setting the reverse
        /// DesignConnection link, unlike the Connection property setter.
        /// </summary>
        internal void SetConnection(Connection connection)
        {
            this._Connection = connection;
        }
        /// <summary>
        /// Attaches the error record without raising change notifications, for use while wiring up
        /// loaded objects.
        /// </summary>
        internal void SetDesignError(DesignError designError)
        {
            this._DesignError = designError;
        }
    }

    //------------------------------------------------
    //
    // DesignConnection Class
    //
    //------------------------------------------------

    /// <summary>
    /// There are no comments for DesignConnection in the schema.
    /// </summary>
    public partial class DesignConnection
        : DataObjectsPropertyEvents<DesignConnection>, ICircuitStatus, ICircuitEntity
    {
        public DesignConnection()
        {
            // Replaces the list created by the field initializer with another empty one, so a
            // default-constructed object starts with no heater sets.
            this.DesignHeaterSets = new System.Collections.Generic.List<DesignHeaterSet>();
        }

        //------------------------------------------------
        //
        // Property Members
        //
        //------------------------------------------------

        // Property Names
        public enum PropertyMembers
        {

            NumberOfPasses
            , OperatingCurrent
            , MaximumCurrent
            , DesignError
            , Connection,
            TotalCurrent,
            CircuitBreakerSize
        }

        private int _NumberOfPasses;
        /// <summary>
        /// There are no comments for NumberOfPasses in the schema.
        /// </summary>
        public int NumberOfPasses
        {
            get
            {
                return this._NumberOfPasses;
            }
            set
            {
                // Notifications fire only on an actual change: Changing before the assignment,
                // then Changed with the property name after it. Setting the same value again
                // raises nothing.
                if ((this._NumberOfPasses != value))
                {
                    this.SendPropertyChanging();
                    this._NumberOfPasses = value;
                    this.SendPropertyChanged("NumberOfPasses");
                }
            }
        }

        private double _OperatingCurrent;
        /// <summary>
        /// There are no comments for OperatingCurrent in the schema.
        /// </summary>
        public double OperatingCurrent
        {
            get
            {
                return this._OperatingCurrent;
            }
            set
            {
                // The exact double comparison means any difference, however small, counts as a
                // change and raises notifications.
                if ((this._OperatingCurrent != value))
                {
                    this.SendPropertyChanging();
                    this._OperatingCurrent = value;
                    this.SendPropertyChanged("OperatingCurrent");
                }
            }
        }

        private double _MaximumCurrent;
        /// <summary>
        /// There are no comments for MaximumCurrent in the schema.
        /// </summary>
        public double MaximumCurrent
        {
            get
            {
                return this._MaximumCurrent;
            }
            set
            {
                if ((this._MaximumCurrent != value))
                {
                    this.SendPropertyChanging();
                    this._MaximumCurrent = value;
                    this.SendPropertyChanged("MaximumCurrent");
                }
            }
        }

        //------------------------------------------------
        //
        // Child Property Members
        //
        //------------------------------------------------

        /// <summary>
        /// There are no comments for DesignHeaterSets in the schema.
        /// </summary>
        [Galvinia.Common.DomainObjects.Attributes.Child]
        public System.Collections.Generic.List<DesignHeaterSet> DesignHeaterSets
        {
            get
            {
                return this._DesignHeaterSets;
            }
            // Swaps the list reference without raising notifications and without setting each
            // heater set's back-reference.
            set
            {
                this._DesignHeaterSets = value;
            }
        }

        //------------------------------------------------
        //
        // Parent Property Members
        //
        //------------------------------------------------

        private DesignError _DesignError;
        /// <summary>
        /// There are no comments for DesignError in the schema.
        /// </summary>
        public DesignError DesignError
        {
            get
            {
                return this._DesignError;
            }

            set
            {
                // Reference comparison, so assigning a different object with the same
                // DesignErrorID still counts as a change.
                if ((this._DesignError != value))
                {
                    this.SendPropertyChanging();
                    this._DesignError = value;


                    this.SendPropertyChanged("DesignError");
                }
            }
        }

        private Connection _Connection;
        /// <summary>
        /// There are no comments for Connection in the schema.
        /// </summary>
        [Galvinia.Common.DomainObjects.Attributes.Parent]
        public Connection Connection
        {
            get
            {
                return this._Connection;
            }
            set
            {
                // Keeps the two-way link consistent: the old Connection is released and the new
                // one is pointed at this object.
                Connection oldValue = this._Connection;
                if ((oldValue != value))
                {
                    this.SendPropertyChanging();
                    if ((oldValue != null))
                    {
                        // Clearing the field before touching the old Connection matters. If that
                        // side sets this property back to null, it finds null already stored and
                        // returns without recursing.
                        this._Connection = null;
                        oldValue.DesignConnection = null;
                    }
                    // Stored before value.DesignConnection is set, so a callback from the new
                    // Connection that assigns it back here sees an equal value and stops.
                    this._Connection = value;


                    if ((value != null))
                    {
                        value.DesignConnection = this;
                    }
                    this.SendPropertyChanged("Connection");
                }
            }
        }

        #region Base property event code

        //------------------------------------------------
        //
        // Represents all child domain objects associated with this domain object.
        //
        // NOTE: if a child constructor instantiates items that are themselves domain objects, calls to GetFlattenedListOfChildDomainObjects()
        //       will  recurse infinitely. Be sure to only instantiate child domain objects in AttachChildren()
        //
        //------------------------------------------------
        protected override System.Collections.Generic.IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // A fresh list is built on each call, and only the heater sets are reported as
            // children. Connection and DesignError are parents and are left out.
            System.Collections.Generic.List<IDataObjectsPropertyEvents> returnResults = new System.Collections.Generic.List<IDataObjectsPropertyEvents>();
            returnResults.AddRange(this.DesignHeaterSets);
            return returnResults;
        }

        #endregion

        #region Property events code

        /// <summary>
        /// Signals a pending change on this object, then points the heater set back at it. No
        /// Changed event is raised here.
        /// </summary>
        private void attach_DesignHeaterSets_DesignConnectionID(DesignHeaterSet entity)
        {
            this.SendPropertyChanging();
            entity.DesignConnection = this;
        }

        /// <summary>
        /// Mirror of the attach handler: signals a pending change, then clears the heater set's
        /// back-reference.
        /// </summary>
        private void detach_DesignHeaterSets_DesignConnectionID(DesignHeaterSet entity)
        {
            this.SendPropertyChanging();
            entity.DesignConnection = null;
        }


        #endregion

        #region Convert module domain object to import-export domain object

        public ProjectCircuitStatus CircuitStatus { get; set; }

        public DesignConnection(Galvinia.Common.ImportExportObjects.Models.DesignConnection dc, IReferenceDataStore dataStore)
        {
            // Looks the error up by ID in the reference store. It yields null when no entry
            // matches and throws if more than one does.
            DesignError = dataStore.DesignErrors.SingleOrDefault(x => x.DesignErrorID == dc.DesignErrorID);
            // These assignments go through the property setters, so change notifications fire even
            // during construction. Connection is not set by this constructor.
            NumberOfPasses = dc.NumberOfPasses;
            OperatingCurrent = dc.OperatingCurrent;
            MaximumCurrent = dc.MaximumCurrent;

            if (dc.DesignHeaterSets != null)
            {
                // Each imported heater set is built against the same data store and linked back to
                // this object. When the import has no heater sets, the empty list from the field
                // initializer remains.
                DesignHeaterSets = dc.DesignHeaterSets.Select(x => new DesignHeaterSet(x, dataStore) { DesignConnection = this }).ToList();
            }
        }

        #endregion




        /// <summary>
        /// <para>Does the <see cref="DesignConnection"/> have an error status?</para>
        /// <para>This includes <see cref="Segment"/>'s state.</para>
        /// </summary>
        public bool ErrorOccurred
        {
            get
            {
                // DesignError is dereferenced without a check, so this property needs an error
                // record to be attached.
                if (!DesignError.IsSuccess)
                {
                    return true;
                }

                // A segment with no DesignSegment counts as an error. With no segments and a
                // successful DesignError, the result is false.
                return 
                    Connection.Segments.Any
                        (
                            segment => segment.DesignSegment == null || segment.DesignSegment.ErrorOccurred
                        );
            }
        }

        #region Default components

        /// <summary>
        /// <para>Get the cable family of the <see cref="Connection"/> based upon the first applicable <see cref="Segment"/>.</para>
        /// <para>NOTE: this will return <c>null</c> if there are any <see cref="Segment"/>'s with mixed <see cref="CableFamily"/>.</para>
        /// </summary>
        public CableFamily SelectedCableFamily
        {
            get
            {
                ObservableCollection<Segment> segments = Connection.Segments;

                // With no segments there is nothing to pick from, so the result is null.
                if (!segments.Any())
                {
                    return null;
                }

                // The null checks run before AllValuesMatch, and the || short-circuits, so the
                // family-ID comparison never meets a missing DesignSegment or cable. For example,
                // three segments with family IDs 5, 5 and 7 give null, while 5, 5 and 5 give the
                // first segment's family.
                if 
                    (
                        segments.Any(s => s.DesignSegment == null)
                            ||
                            (
                                segments.Any(s => s.DesignSegment.SelectedCable == null)
                                || !segments.AllValuesMatch(s => s.DesignSegment.SelectedCable.CableFamily.ID)
                            )
                    )
                {
                    return null;
                }

                return segments.First().DesignSegment.SelectedCable.CableFamily;
            }
        }

        /// <summary>
        /// <para>Get the cable of the <see cref="Connection"/> based upon the first applicable <see cref="Segment"/>.</para>
        /// <para>This is only accounted for if the <see cref="Connection"/> has a TESH, TEK or HTEK cable family selected.</para>
        /// <para>NOTE: this will return <c>null</c> if there are any <see cref="Segment"/>'s with mixed <see cref="Cable"/>.</para>
        /// </summary>
        public Cable CableSelectCable
        {
            get
            {
                // Outside that cable-family case the result is always null, whatever the segments
                // hold.
                if (Connection.IsTESHorTEKorHTEKCableFamilySelected)
                {
                    ObservableCollection<Segment> segments = Connection.Segments;

                    if (!segments.Any())
                    {
                        return null;
                    }

                    // Same gate as SelectedCableFamily, except that cables must match by their own
                    // ID rather than by family.
                    if 
                        (
                            segments.Any(s => s.DesignSegment == null)
                                ||
                                (
                                    segments.Any(s => s.DesignSegment.SelectedCable == null)
                                    || !segments.AllValuesMatch(s => s.DesignSegment.SelectedCable.ID)
                                )
                        )
                    {
                        return null;
                    }

                    return segments.First().DesignSegment.SelectedCable;
                }

                return null;
            }
        }
        #endregion

        #region Component selection
        /// <summary>
        /// Plain holders with no change notification. They are read by GetCalculatedDefaultSensor
        /// and may be filled by outside code.
        /// </summary>
        public SelectableCatalogPart DefaultPowerComponent { get; set; }
        public SelectableCatalogPart DefaultSpliceComponent { get; set; }
        public SelectableCatalogPart DefaultTeeComponent { get; set; }
        public SelectableCatalogPart DefaultEndSealComponent { get; set; }
        public SelectableCatalogPart DefaultLocalControlMechanical { get; set; }
        public SelectableCatalogPart DefaultLocalControlElectronic { get; set; }
        public SelectableCatalogPart DefaultSensor { get; set; }

        /// <summary>
        /// Each override check below treats the first entry of the matching list as the system
        /// default.
        /// </summary>
        public IList<ComponentQuantity> ValidPowerComponents { get; set; }
        public IList<ComponentQuantity> ValidSpliceComponents { get; set; }
        public IList<ComponentQuantity> ValidTeeComponents { get; set; }
        public IList<ComponentQuantity> ValidEndComponents { get; set; }

        public CatalogPart ValidTESHColdLeadKit { get; set; }

        public CatalogPart ValidTerminationKit_PETK { get; set; }

        public CatalogPart ValidTerminationKit_SCTK { get; set; }

        public CatalogPart ValidTerminationKit_ET { get; set; }

        public bool IsSystemDefaultLocalControlOverridden()
        {
            // The ID is null when the connection has no default component or that default has no
            // local control.
            System.Guid? connectionDefaultLocalControlID = Connection.ConnectionDefaultComponent?.DefaultComponent?.CatalogPartLocalControl?.SelectableCatalogPartID;

            // The override check runs only while the chosen local control still equals the
            // connection's default. Once the user picks something else, this method returns false.
            if (connectionDefaultLocalControlID == Connection.ConnectionComponent.CatalogPartLocalControlID)
            {
                // Selection 2 checks the mechanical list and 1 the electronic list. FirstOrDefault
                // on an empty list gives null, which compares as a null ID. Any other
                // selection reports overridden.
                if (Connection.ConnectionComponent.LocalControlTypeSelectionID == 2)
                {
                    return connectionDefaultLocalControlID != ValidLocalControlsMechanical.FirstOrDefault()?.SelectableCatalogPartID;
                }
                if (Connection.ConnectionComponent.LocalControlTypeSelectionID == 1)
                {
                    return connectionDefaultLocalControlID != ValidLocalControlsElectronic.FirstOrDefault()?.SelectableCatalogPartID;
                }
                return true;
            }
            return false;
        }

        public bool IsSystemDefaultPowerComponentOverridden()
        {
            // A missing chosen part or an empty valid list means there is nothing to compare, and
            // the result is false.
            if (Connection.ConnectionComponent.PowerComponentCatalogPart != null && ValidPowerComponents.Count > 0)
            {
                // Compares the chosen part with the first valid entry. The ?. yields null when
                // that entry has no SelectableCatalogPart.
                return Connection.ConnectionComponent.PowerComponentCatalogPart.SelectableCatalogPartID != ValidPowerComponents.First().SelectableCatalogPart?.SelectableCatalogPartID;
            }
            return false;
        }

        public bool IsSystemDefaultSpliceComponentOverridden()
        {
            if (Connection.ConnectionComponent.SpliceComponentCatalogPart != null && ValidSpliceComponents.Count > 0)
            {
                // Same first-entry comparison as the power check, applied to splices.
                return Connection.ConnectionComponent.SpliceComponentCatalogPart.SelectableCatalogPartID != ValidSpliceComponents.First().SelectableCatalogPart?.SelectableCatalogPartID;
            }
            return false;
        }

        public bool IsSystemDefaultTeeComponentOverridden()
        {
            if (Connection.ConnectionComponent.TeeComponentCatalogPart != null && ValidTeeComponents.Count > 0)
            {
                // Same first-entry comparison as the power check, applied to tees.
                return Connection.ConnectionComponent.TeeComponentCatalogPart.SelectableCatalogPartID != ValidTeeComponents.First().SelectableCatalogPart?.SelectableCatalogPartID;
            }
            return false;
        }

        public bool IsSystemDefaultEndComponentOverridden()
        {
            if (Connection.ConnectionComponent.EndComponentCatalogPart != null && ValidEndComponents.Count > 0)
            {
                // Same first-entry comparison as the power check, applied to end seals.
                return Connection.ConnectionComponent.EndComponentCatalogPart.SelectableCatalogPartID != ValidEndComponents.First().SelectableCatalogPart?.SelectableCatalogPartID;
            }
            return false;
        }

        public bool IsSystemDefaultSensorOverriden()
        {
            // The connection default is nullable while the chosen sensor ID is not. When there is
            // no default, the equality below is false and the method returns false.
            System.Guid? connectionDefaultSensorID = Connection.ConnectionDefaultComponent?.DefaultComponent?.CatalogPartSensor?.SelectableCatalogPartID;
            System.Guid sensorID = Connection.ConnectionComponent.CatalogPartSensorID;

            if (sensorID == connectionDefaultSensorID)
            {
                // Selection 2 reports the sensor as never overridden.
                if (Connection.ConnectionComponent.LocalControlTypeSelectionID == 2)
                {
                    return false;
                }
                // Passing true asks for the system-calculated sensor, not the connection or
                // project default.
                SelectableCatalogPart calculatedDefaultSensor = GetCalculatedDefaultSensor(true);
                // GetCalculatedDefaultSensor can return null, which compares as a null ID.
                return sensorID != calculatedDefaultSensor?.SelectableCatalogPartID;
            }
            return false;
        }

        private SelectableCatalogPart GetDefaultSensorForExcludedControllers(SelectableCatalogPart defaultSensor)
        {
            // Both defaults are read through Connection.DesignConnection. The order of preference
            // is connection default, then project default, then the calculated sensor.
            SelectableCatalogPart projectSensor = Connection.DesignConnection.DefaultProjectSensor;
            return Connection.DesignConnection.DefaultConnectionSensor ?? projectSensor ?? defaultSensor;
        }

        public SelectableCatalogPart GetCalculatedDefaultSensor(bool preventUserDefaultOverride = false)
        {
            IList<SelectableCatalogPart> validSensors = new List<SelectableCatalogPart>();

            // The excluded path is taken only when the control type is Excluded and the project
            // offers no controllers for this heater kind. Otherwise the lookup falls through to
            // the local-control key below.
            if (Connection.ConnectionComponent.ComponentControlTypeSelection != null
                 && Connection.ConnectionComponent.ComponentControlTypeSelection.ID == (int)(e_ComponentControlTypeSelection.Excluded)
                    && !Connection.Circuit.Project.ProjectConfiguration.GetAvailableComponents(Connection.IsParallelHeater, e_ComponentFieldType.Controller).Any())
            {
                // Key 0 holds the sensors for this case. The dictionary indexer throws if the key
                // is absent.
                validSensors = Connection.DesignConnection.ValidSensorsByControllerID[0];
                if (validSensors.Count > 1)
                {
                    // With two or more sensors, index 0 is chosen under IECEx or ATEX and index 1
                    // otherwise. For example, with sensors [A, B] and neither agency, B is chosen;
                    // with a connection default C and preventUserDefaultOverride false, C is
                    // returned instead.
                    SelectableCatalogPart defaultSensor = (Connection.Circuit.Project.ElectricalStandardsAgency.IsIECexOrATEX || Connection.Circuit.Project.ProjectConfiguration.GetAvailableComponents(Connection.IsParallelHeater, e_ComponentFieldType.Controller).Any()) ?
                                                                validSensors.ElementAt(0) : validSensors.ElementAt(1);
                    if (preventUserDefaultOverride)
                    {
                        return defaultSensor;
                    }
                    return GetDefaultSensorForExcludedControllers(defaultSensor);
                }
                else
                {
                    // With zero or one sensor there is no choice to make. An empty list gives
                    // null.
                    return validSensors.FirstOrDefault();
                }
            }

            // Sensors are keyed by the selected local control's CatalogPartID, and any null along
            // that chain falls back to key 0. A key missing from the dictionary throws.
            validSensors = ValidSensorsByControllerID[Connection?.ConnectionComponent?.CatalogPartLocalControl?.CatalogPart?.CatalogPartID ?? 0];
            if (preventUserDefaultOverride &&
                validSensors.Count > 0)
            {
                // With the flag set and at least one sensor, the first listed sensor is the
                // calculated default. Otherwise the stored DefaultSensor property is returned.
                return validSensors.FirstOrDefault();
            }
            return DefaultSensor;
        }


        public IList<ComponentQuantity> GetValidComponentsOfType(e_ComponentType eComponentType)
        {
            IList<ComponentQuantity> ret = null;

            switch (eComponentType)
            {
                case e_ComponentType.PowerConnection:
                    // Power entries are filtered so their IsLocalControlProvidingPowerConnection
                    // flag matches the connection's. ToList gives the caller a new list.
                    ret =
                        (ValidPowerComponents != null)
                            ?
                                (
                                    Connection.ConnectionComponent.IsLocalControlProvidingPowerConnection
                                        ? ValidPowerComponents.Where(cq => cq.IsLocalControlProvidingPowerConnection).ToList()
                                        : ValidPowerComponents.Where(cq => !cq.IsLocalControlProvidingPowerConnection).ToList()
                                )
                            : null;
                    break;
                case e_ComponentType.Splice:
                    // The splice, tee and end-seal lists are read from Connection.DesignConnection
                    // and returned as the same list reference, not a copy.
                    ret = Connection.DesignConnection.ValidSpliceComponents;
                    break;
                case e_ComponentType.Tee:
                    ret = Connection.DesignConnection.ValidTeeComponents;
                    break;
                case e_ComponentType.EndSeal:
                    ret = Connection.DesignConnection.ValidEndComponents;
                    break;
                default:
                    // Any other component type is rejected with InvalidEnumArgumentException
                    // rather than an empty result.
                    throw new InvalidEnumArgumentException("eComponentType", (int)eComponentType, typeof(e_ComponentType));
            }

            // Callers always get a list: a null list becomes a new empty one.
            return ret ?? new List<ComponentQuantity>();
        }

        public IList<SelectableCatalogPart> ValidLocalControlsMechanical { get; set; }
        public IList<SelectableCatalogPart> ValidLocalControlsElectronic { get; set; }

        public ComponentQuantity GetComponentQuantity(e_ComponentType eComponentType, Component component)
        {
            // SingleOrDefault throws if two valid entries resolve to the same ComponentID. When
            // none match, a new ComponentQuantity built with false is returned instead of null.
            return
                GetValidComponentsOfType(eComponentType)
                    .SingleOrDefault
                        (
                            cq => (cq.SelectableCatalogPart.GetComponent(eComponentType).ComponentID == component.ComponentID)
                        ) ??
                        new ComponentQuantity(eComponentType, false);
        }

        /// <summary>
        /// Gets this <see cref="DesignConnection"/>'s Default Local Control (requires that the Design Connection has this information).
        /// </summary>
        public System.Guid? DefaultConnectionLocalControlID
        {
            get
            {
                // Null when the connection has no default component or that default names no local
                // control.
                return
                    Connection.DefaultComponent != null
                        ?
                            Connection.DefaultComponent.CatalogPartLocalControl?.SelectableCatalogPartID
                        : null;
            }
        }

        /// <summary>
        /// Gets this <see cref="DesignConnection"/>'s <see cref="Project"/>'s Default Local Control (requires that the Design Connection has this information).
        /// </summary>
        public System.Guid? DefaultProjectLocalControlID
        {
            get
            {
                // Reads the project-level default, reached through the connection's circuit.
                return
                    Connection.Circuit.Project.ProjectDefaultComponent != null
                        ?
                            Connection.Circuit.Project.ProjectDefaultComponent.DefaultComponent.CatalogPartLocalControl?.SelectableCatalogPartID
                        : null;
            }
        }

        public SelectableCatalogPart DefaultProjectSensor
        {
            get
            {
                // Null when the project has no default component. Used as the second fallback for
                // excluded controllers.
                return
                    Connection.Circuit.Project.ProjectDefaultComponent != null
                        ?
                            Connection.Circuit.Project.ProjectDefaultComponent.DefaultComponent.CatalogPartSensor
                        : null;
            }
        }

        public SelectableCatalogPart DefaultConnectionSensor
        {
            get
            {
                // Null when the connection has no default component. It is the first choice in
                // GetDefaultSensorForExcludedControllers.
                return
                    Connection.DefaultComponent != null
                        ?
                            Connection.DefaultComponent.CatalogPartSensor
                        : null;
            }
        }

        /// <summary>
        /// Key 0 stands for no local-control part and for the excluded-controller case. The other
        /// keys are local-control CatalogPartIDs.
        /// </summary>
        public IDictionary<int, IList<SelectableCatalogPart>> ValidSensorsByControllerID { get; set; }

        /// <summary>
        /// <para>Has this <see cref="DesignConnection"/> been initialized with its valid component data?</para>
        /// </summary>
        public bool HasValidComponentsInitialized =>
            ValidPowerComponents != null
            && ValidSpliceComponents != null
            && ValidTeeComponents != null
            && ValidEndComponents != null
            && ValidLocalControlsMechanical != null
            && ValidLocalControlsElectronic != null
            && ValidSensorsByControllerID != null;
        #endregion

        /// <summary>
        /// Plain holders for controller selection results, set from outside and never read in this
        /// class.
        /// </summary>
        public IDictionary<e_ComponentControlTypeSelection, DesignControllerSelectionResult> ControllerResultsByControlType { get; set; }

        public DesignControllerSelectionResult ControllerResultsNotApplicable { get; set; }

        /// <summary>
        /// Gets all <see cref="DesignSegment"/>s associated with <see cref="Connection"/>'s <see cref="Connection.Segments"/>
        /// </summary>
        public IEnumerable<DesignSegment> DesignSegments => Connection.Segments.Select(segment => segment.DesignSegment);

        /// <summary>
        /// Gets this <see cref="DesignConnection"/>'s length of heater / trace / cable on the associated <see cref="Connection"/>'s physical heat path.
        /// </summary>
        public double TotalConnectionHeaterLength => DesignSegments.Sum(designSegment => designSegment?.TotalCable ?? 0);
        /// <summary>
        /// Only resets property-change tracking. Links to Connection, DesignError and heater sets
        /// are left unchanged.
        /// </summary>
        public void Delete()
        {
            PropertyChangedReset();
        }

        /// <summary>
        /// Taken from the linked Connection, so Connection must be set before this is read.
        /// </summary>
        public System.Guid ID => Connection.ID;
    }
}
