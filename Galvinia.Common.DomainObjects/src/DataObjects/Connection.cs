/*
 * Connection data object: it builds itself from an import model, derives facts from its segments
 * and nodes, converts stored temperatures for display, picks compatible cable families and keeps
 * component tag counters. Counters live in one shared dictionary (_sequences, exposed as
 * ComponentTagSequences) that two paths fill. AddComponentTagSequence keys entries by tag field
 * name and counts existing component tags. LoadComponentTagSequences keys entries by configured
 * tag format. UpdateTags clears that dictionary, reloads it from the project configuration and
 * then rewrites sensor, power, splice and end tags through TagReplacer. Cable choice runs
 * GetCompatibleCableFamilies, which filters by heater type and certification, drops exceptions
 * from GetCableFamilyExceptions and, for parallel heaters, sorts and reorders the result.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

using AutoMapper;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Utils;

using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataModels.Project;

using Galvinia.Common.ImportExportObjects.Interfaces;
using MappableConnection = Galvinia.Common.ImportExportObjects.Models.Connection;
using MappableSegment = Galvinia.Common.ImportExportObjects.Models.Segment;
using Galvinia.Common.ImportExportObjects.Models;
using System.Collections.Concurrent;
using Galvinia.Common.Resources;


namespace Galvinia.Common.DomainObjects.DataObjects
{
    public partial class Connection : DataObjectsPropertyEvents<Connection>, ICustomTaggable, ICustomSequence, ICircuitStatus, IKeyEntity<Guid>, IKeyEntity, ICoreEntity, IValidatableEntity
    {
        /// <summary>
        /// Maps a key to its sequence entries. The key is either a default tag field name (from
        /// AddComponentTagSequence) or a tag format string (from LoadComponentTagSequences); both
        /// kinds share this one dictionary.
        /// </summary>
        private Dictionary<string, List<SequenceTag>> _sequences = new Dictionary<string, List<SequenceTag>>();
        private readonly Dictionary<string, SequenceTag> formatGroups = new Dictionary<string, SequenceTag>();

        /// <summary>
        /// The setter swaps in the caller's dictionary itself, so later sequencing updates write
        /// into the dictionary the caller passed.
        /// </summary>
        public Dictionary<string, List<SequenceTag>> ComponentTagSequences
        {
            get { return _sequences; }
            set
            {
                    _sequences = value;
            }
        }

        /// <summary>
        /// Builds or refreshes the seven field counters, keyed on DesignConnection.ID because no
        /// item guid is given.
        /// </summary>
        public virtual void IntializeSequences()
        {
            AddTagSequences();
        }

        /// <summary>
        /// Same as the parameterless overload, but entries carry the given item guid; Guid.Empty
        /// still falls back to DesignConnection.ID inside AddComponentTagSequence.
        /// </summary>
        public virtual void IntializeSequences(Guid itemGuid)
        {
            AddTagSequencesByItemGuid(itemGuid);
        }

        protected virtual void AddTagSequencesByItemGuid(Guid itemGuid)
        {
            // The four Sensor calls below all count the same Sensor tags. With three non-empty
            // Sensor tags, the RTD, TempSensorTag, Thermostat and SensorThermostatTag entries each
            // end up with SequenceNumber 3.
            AddComponentTagSequence(_sequences, this, e_ComponentType.EndSeal, e_DefaultTagField.EndTerminationBox, itemGuid);
            AddComponentTagSequence(_sequences, this, e_ComponentType.PowerConnection, e_DefaultTagField.PowerJunctionBox, itemGuid);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Splice, e_DefaultTagField.SpliceJunctionBox, itemGuid);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Sensor, e_DefaultTagField.RTD, itemGuid);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Sensor, e_DefaultTagField.TempSensorTag, itemGuid);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Sensor, e_DefaultTagField.Thermostat, itemGuid);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Sensor, e_DefaultTagField.SensorThermostatTag, itemGuid);
        }

        protected virtual void AddTagSequences()
        {
            // Same seven field and component type pairs as AddTagSequencesByItemGuid, with no item
            // guid.
            AddComponentTagSequence(_sequences, this, e_ComponentType.EndSeal, e_DefaultTagField.EndTerminationBox);
            AddComponentTagSequence(_sequences, this, e_ComponentType.PowerConnection, e_DefaultTagField.PowerJunctionBox);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Splice, e_DefaultTagField.SpliceJunctionBox);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Sensor, e_DefaultTagField.RTD);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Sensor, e_DefaultTagField.TempSensorTag);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Sensor, e_DefaultTagField.Thermostat);
            AddComponentTagSequence(_sequences, this, e_ComponentType.Sensor, e_DefaultTagField.SensorThermostatTag);
        }

        /// <summary>
        /// Upserts one counter entry: the key is the tag field name, the entry ID is the item guid,
        /// and the value is the number of existing tags of the component type. It does nothing when
        /// the connection, its ConnectionComponent or its DesignConnection is null.
        /// </summary>
        private void AddComponentTagSequence(Dictionary<string, List<SequenceTag>> sequences, Connection connection, e_ComponentType componentType, e_DefaultTagField defaultTagField, Guid? itemGuid = null)
        {
            if (connection == null) return;

            var connectionComponent = connection.ConnectionComponent;
            if (connectionComponent == null) return;

            var designConnection = connection.DesignConnection;
            if (designConnection == null) return;

            if (sequences == null)
                sequences = new Dictionary<string, List<SequenceTag>>();

            List<SequenceTag> itemSegmentTags = null;

            // A missing or empty item guid becomes the design connection's ID, so the
            // parameterless path always keys entries on the design connection.
            var itemComponentGuid = itemGuid ?? Guid.Empty;
            if (itemComponentGuid.Equals(Guid.Empty))
                itemComponentGuid = designConnection.ID;

            var key = defaultTagField.ToString();
            var componentTypeIndex = (int)componentType;

            // Only tags with a component type whose ID equals the enum value and with non-empty
            // text are counted. For example, two EndSeal tags, one of them blank, give a count of
            // 1.
            var tagCount = connectionComponent.ConnectionComponentTags.Count(t => t.ComponentType != null
                                                                               && t.ComponentType.ID == componentTypeIndex
                                                                               && !string.IsNullOrEmpty(t.Tag));

            // When the field already has a list, the entry for this item is updated in place, or a
            // new entry is appended. Either way the method returns without creating a new list.
            if (sequences.TryGetValue(key, out itemSegmentTags))
            {
                var segmentTag = itemSegmentTags.FirstOrDefault(seq => seq.ID == itemComponentGuid);

                if (segmentTag != null)
                {
                    // Overwrites rather than adds, so calling this again recomputes the count from
                    // the current tags instead of accumulating.
                    segmentTag.Sequencer.SequenceNumber = tagCount;
                    return;
                }

                itemSegmentTags.Add(new SequenceTag()
                {
                    ID = itemComponentGuid,
                    Sequencer = new Sequencer() { SequenceNumber = tagCount }
                });

                return;
            }

            // First entry for this field: a one-element list is built with the same count rule and
            // stored under the key.
            itemSegmentTags = CreateSegmentComponentTagSequence(connection, componentType, itemComponentGuid);

            if (itemSegmentTags != null)
                sequences.Add(key, itemSegmentTags);
        }

        private List<SequenceTag> CreateSegmentComponentTagSequence(Connection connection, e_ComponentType componentType)
        {
            var itemComponentGuid = connection.DesignConnection.DesignSegments.FirstOrDefault().ID;
            return CreateComponentTagSequence(connection, componentType, itemComponentGuid);
        }

        private List<SequenceTag> CreateSegmentComponentTagSequence(Connection connection, e_ComponentType componentType, Guid itemGuid)
        {
            return CreateComponentTagSequence(connection, componentType, itemGuid);
        }

        /// <summary>
        /// Returns a one-element list whose entry carries componentParentId and the count of
        /// non-empty tags of the given component type. The list is empty when the connection or its
        /// component is null.
        /// </summary>
        private List<SequenceTag> CreateComponentTagSequence(Connection connection, e_ComponentType componentType, Guid componentParentId)
        {
            var tagDictionary = new List<SequenceTag>();
            if (connection == null) return tagDictionary;

            var connectionComponent = connection.ConnectionComponent;
            if (connectionComponent == null) return tagDictionary;

            var itemComponentGuid = componentParentId;

            var componentTypeIndex = (int)componentType;
            var tagCount = connectionComponent.ConnectionComponentTags.Count(t => t.ComponentType != null
                                                                               && t.ComponentType.ID == componentTypeIndex
                                                                               && !string.IsNullOrEmpty(t.Tag));

            tagDictionary = new List<SequenceTag>() {
                        new SequenceTag() {
                            ID = itemComponentGuid,
                            Sequencer =  new Sequencer() { SequenceNumber = tagCount}
                        }
                    };

            return tagDictionary;
        }


        /// <summary>
        /// Builds a new map on every read. Each tag string from TagReplacer.AllTags is paired with
        /// its value taken from the project, circuit, this connection or the circuit breaker.
        /// </summary>
        public Dictionary<String, String> Replacements
        {
            get
            {
                var replacementDictionary = new Dictionary<String, String>();

                // The breaker can be missing anywhere along the chain; the panel, CB and CP tags
                // are then left out of the map instead of being mapped to a value.
                var breaker = Circuit.DesignCircuit?.CircuitBreaker?.Breaker;

                foreach (var key in TagReplacer.AllTags)
                {
                    var replacementKey = key.Key; // e_TagString enum
                    switch (replacementKey)
                    {
                        case e_TagString.ProjectNumber:
                            replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetProjectNumber(Circuit.Project));
                            break;
                        case e_TagString.Reference:
                            replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetCircuitReference(Circuit));
                            break;
                        case e_TagString.ConnectionReference:
                            replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetConnectionReference(this));
                            break;
                        case e_TagString.SystemVoltage:
                            replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetVoltage(Circuit));
                            break;
                        case e_TagString.PanelNumber:
                            var panel = breaker?.Panel;
                            if (panel != null)
                                replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetPanelNumber(panel));
                            break;
                        case e_TagString.CBNumber:
                            if (breaker != null)
                                replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetCircuitBreakerNumber(breaker));
                            break;
                        case e_TagString.CPNumber:
                            if (breaker != null)
                                replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetControlPointNumber(breaker));
                            break;

                        case e_TagString.SerialSeq1:
                            replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSerial1());
                            break;
                        case e_TagString.SerialSeq2:
                            replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSerial2());
                            break;
                        case e_TagString.SerialSeq3:
                            replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSerial3());
                            break;
                        case e_TagString.SerialSeq4:
                            replacementDictionary.Add(key.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSerial4());
                            break;
                        // Tag kinds not listed above get no entry in the map.
                        default:
                            break;
                    }
                }

                return replacementDictionary;
            }
        }

        /// <summary>
        /// Copies an import model into a new data object. Reference entities are resolved by ID
        /// through the data store, and child segments, components and MIQ specification are built
        /// with this connection as parent.
        /// </summary>
        public Connection(MappableConnection connection, IReferenceDataStore dataStore)
            : this()
        {
            // Property change events stay off for the whole copy so that the many setters below
            // raise no change notifications. They are turned back on at the end.
            PropertyChangeEventsEnabled = false;

            ConnectionID = connection.ConnectionID;
            ConnectionName = connection.ConnectionName;
            ConnectionOrder = connection.ConnectionOrder;
            UserSpecifiedTraceRatio = connection.UserSpecifiedTraceRatio;
            NumberOfHeaterSets = connection.NumberOfHeaterSets;
            TraceRatioPerHeaterSet = connection.TraceRatioPerHeaterSet;
            IsParallelHeater = connection.IsParallelHeater;
            // SingleOrDefault gives null when no cable family has the ID and throws if more than
            // one does. The same holds for the installation method and chemical exposure lookups.
            CableFamily = dataStore.CableFamilies.SingleOrDefault(x => x.CableFamilyID == connection.CableFamilyID);
            IsCableFamilyUserSelected = connection.IsCableFamilyUserSelected;
            IsChannelAboveCenterline = connection.IsChannelAboveCenterline;
            MaxExposureTemp = connection.MaxExposureTemp;
            MaxProductTemp = connection.MaxProductTemp;
            UseSameHeaterForAllSegments = connection.UseSameHeaterForAllSegments;
            ForceTESHColdLeads = connection.ForceTESHColdLeads;
            MaxIntermittentExposure = connection.MaxIntermittentExposure;
            InstallationMethod = dataStore.InstallationMethods.SingleOrDefault(x => x.InstallationMethodID == connection.InstallationMethodID);
            MaxAmbientTemp = connection.MaxAmbientTemp;
            MinAmbientTemp = connection.MinAmbientTemp;
            StartUpAmbientTemp = connection.StartUpAmbientTemp;
            Wind = connection.Wind;
            ChemicalExposure = dataStore.ChemicalExposures.SingleOrDefault(x => x.ChemicalExposureID == connection.ChemicalExposureID);
            // Each segment is built with this connection as owner, so it must come after the
            // scalar properties above that segments may read.
            Segments = new ObservableCollection<Segment>(connection.Segments.Select(x => new Segment(x, dataStore, this)));

            ConnectionComponent = new ConnectionComponent(this, connection.ConnectionComponent, dataStore);

            if (connection.ConnectionMIQSpecification != null)
            {
                ConnectionMIQSpecification = new ConnectionMIQSpecification(connection.ConnectionMIQSpecification, this, dataStore);
            }

            // A default component is attached only when the model has one with a non-empty ID;
            // otherwise ConnectionDefaultComponent keeps whatever the parameterless constructor
            // left.
            if (connection.ConnectionDefaultComponent != null &&
                connection.ConnectionDefaultComponent.DefaultComponentID != Guid.Empty)
            {
                ConnectionDefaultComponent = new ConnectionDefaultComponent() { Connection = this };
                ConnectionDefaultComponent.DefaultComponent = new DefaultComponent(connection.ConnectionDefaultComponent, dataStore);

                // Ensure this is set last to avoid a ConnectionDefaultComponent being created during validation
                ConnectionDefaultComponent.DefaultComponentID = connection.ConnectionDefaultComponent.DefaultComponentID;
            }

            PropertyChangeEventsEnabled = true;
        }

        #region Properties
        public string CircuitName
        {
            get
            {
                return Circuit.CircuitName;
            }
        }

        /// <summary>
        ///  Indicates that a layout class needs to be recreated for this connection.
        /// </summary>
        public bool NeedsLayout { get; set; }

        public Segment FirstSegment
        {

            get
            {
                // Lowest SegmentOrder wins. First throws when the connection has no segments.
                return Segments.OrderBy(segment => segment.SegmentOrder).First();
            }
        }

        /// <remarks>
        /// Do not use inside a foreach loop since it is recomputed from the segments every time.
        /// The more connections there are, the higher the penalty
        /// </remarks>
        public IQueryable<Node> Nodes
        {
            // Each segment adds its start and end node, and Distinct removes repeats. A chain of
            // three segments joined end to start yields four nodes.
            get { return Segments.SelectMany(s => new[] { s.NodeStart, s.NodeEnd }).Distinct().AsQueryable(); }
        }

        public bool IsMultiSegment
        {
            get { return Segments.Count > 1; }
        }

        public bool HasMultiSegmentBranch
        {
            // True when there are more segments than branches leaving the power node. For example,
            // a power node with 2 outgoing segments and 3 segments in total gives true.
            get { return Segments.Count() > NumBranches; }
        }

        public bool HasTSplice
        {
            // Checks every start and end node of every segment for a tee splice node type.
            get { return Segments.SelectMany(s => new[] { s.NodeStart, s.NodeEnd }).Any(node => node.NodeType.IsTeeSpliceNode); }
        }

        public bool HasLoop
        {
            // True if any node is a Loop or MasterLoop node.
            get { return Segments.SelectMany(s => new[] { s.NodeStart, s.NodeEnd }).Any(n => n.NodeType.EnumValue.ValueIn(e_NodeType.Loop, e_NodeType.MasterLoop)); }
        }

        public bool HasPowerSplice
        {
            // Goes through PowerNode, so it throws under the same conditions.
            get { return PowerNode.NodeType.IsPowerSpliceNode; }
        }

        public int NumBranches
        {
            // The number of segments leaving the single powered node.
            get { return PowerNode.NodeType.OutSegments; }
        }

        public bool CanUserSelectCableIfUsingSameForAllSegments
        {
            get { return IsTESHorTEKorHTEKCableFamilySelected; }
        }

        public bool IsMIQCableFamilySelected
        {
            get { return CableFamily != null && CableFamily.IsMIQ; }
        }

        public bool IsTESHCableFamilySelected
        {
            get { return CableFamily != null && CableFamily.IsTESH; }
        }

        public bool IsTESHorTEKorHTEKCableFamilySelected
        {
            get { return CableFamily != null && (CableFamily.IsTESH || CableFamily.IsTEKorHTEK); }
        }

        public int MaxPipeTraceRatio
        {
            // Smallest MaxPipeTraceRatio among segments that have a pipe size, with 2 passed as
            // the default for when none do.
            get { return Segments.Where(s => s.PipeSize != null).MinOrDefault(s => s.PipeSize.MaxPipeTraceRatio, 2); }
        }

        /// <summary>
        /// Heater sets times trace ratio per set, for example 2 sets at ratio 3 give 6. It is null
        /// when either input is unset.
        /// </summary>
        public int? PipeTraceRatio
        {
            get
            {
                var numberOfHeaterSets = NumberOfHeaterSets;
                var traceRatioPerHeaterSet = TraceRatioPerHeaterSet;

                if (!numberOfHeaterSets.HasValue ||
                    !traceRatioPerHeaterSet.HasValue)
                {
                    return null;
                }

                return numberOfHeaterSets.Value * traceRatioPerHeaterSet.Value;
            }
        }

        public Node PowerNode
        {
            // Single requires exactly one powered node among all distinct nodes; zero or several
            // throw.
            get { return Nodes.Single(n => n.NodeType.Powered); }
        }

        public bool UseMaximumExposure
        {
            // Compares the converted value, not the stored MaxExposureTemp, against zero.
            get { return MaxExposureTempImperial > 0; }
        }

        public decimal? MIQColdLeadLength
        {
            get
            {
                if (ConnectionMIQSpecification == null)
                {
                    return null;
                }
                else
                {
                    return ConnectionMIQSpecification.ColdLeadLength;
                }
            }
        }

        public int? MIQColdLeadSize
        {
            get
            {
                if (ConnectionMIQSpecification == null)
                {
                    return null;
                }
                else
                {
                    // Reads the cold lead size's Size through MIQColdLeadSize whenever an MIQ
                    // specification exists.
                    return ConnectionMIQSpecification.MIQColdLeadSize.Size;
                }
            }
        }

        public e_MIQMethodOfProtection? MIQMethodOfProtection
        {
            get
            {
                if (ConnectionMIQSpecification == null)
                {
                    return null;
                }
                else
                {
                    // A missing method of protection gives null; otherwise its ID is cast straight
                    // to the enum, so IDs must line up with the enum values.
                    var methodOfProtectionID = ConnectionMIQSpecification.MIQMethodOfProtection?.ID;

                    if (!methodOfProtectionID.HasValue)
                        return null;

                    return (e_MIQMethodOfProtection)methodOfProtectionID.Value;
                }
            }
        }
        #endregion

        #region Design Helprs
        /// <summary>
        /// Without a design connection a new empty list is returned, so items added to it are not
        /// kept anywhere.
        /// </summary>
        public List<DesignHeaterSet> DesignHeaterSets
        {
            get
            {
                if (DesignConnection == null)
                {
                    return new List<DesignHeaterSet>();
                }

                return DesignConnection.DesignHeaterSets;
            }
        }
        #endregion

        #region Components and Default Components
        public DefaultComponent DefaultComponent
        {
            get
            {
                if (ConnectionDefaultComponent == null)
                {
                    return null;
                }

                return ConnectionDefaultComponent.DefaultComponent;
            }
        }

        /// <summary>
        /// Picks the project-level or connection-level default set and returns its catalog part for
        /// the component type. It returns null when the chosen default set is absent.
        /// </summary>
        public SelectableCatalogPart DefaultComponentCatalogPart(e_ComponentType componentType, e_ComponentDefaultsType defaultsType)
        {
            DefaultComponent defaultComponent = null;
            switch (defaultsType)
            {
                case e_ComponentDefaultsType.ProjectDefaultComponent:
                    if (Circuit.Project.ProjectDefaultComponent != null)
                        defaultComponent = Circuit.Project.ProjectDefaultComponent.DefaultComponent;
                    else
                        return null;
                    break;
                case e_ComponentDefaultsType.ConnectionDefaultComponent:
                    if (this.DefaultComponent != null)
                        defaultComponent = this.DefaultComponent;
                    else
                        return null;
                    break;
                default:
                    // Only the two defaults types above are supported; any other value throws.
                    throw new Exception("Invalid e_ComponentDefaultsType");
            }

            // Only power, end seal, splice and tee have default parts; other component types such
            // as Sensor throw ArgumentOutOfRangeException.
            switch (componentType)
            {
                case e_ComponentType.PowerConnection:
                    return defaultComponent.PowerComponentCatalogPart;
                case e_ComponentType.EndSeal:
                    return defaultComponent.EndComponentCatalogPart;
                case e_ComponentType.Splice:
                    return defaultComponent.SpliceComponentCatalogPart;
                case e_ComponentType.Tee:
                    return defaultComponent.TeeComponentCatalogPart;
                default:
                    throw new ArgumentOutOfRangeException("componentType");
            }
        }
        #endregion

        #region Temperature
        /// <summary>
        /// Converts the stored value with the project's temperature unit; this and the other unit
        /// getters below all read through Circuit.Project.Unit.
        /// </summary>
        public double MaxExposureTempImperial
        {
            get
            {
                return ((double)MaxExposureTemp).ConvertToImperial(Circuit.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        public double MaxIntermittentTempImperial
        {
            get
            {
                // Value on the nullable intermittent exposure throws InvalidOperationException
                // when it is unset; MaxTrueExposureTemp relies on the same value.
                return ((double)MaxIntermittentExposure.Value).ConvertToImperial(Circuit.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        public double MaxTrueExposureTemp
        {
            get
            {
                // The larger of continuous and intermittent exposure, in stored units. For
                // example, 150 and 200 give 200.
                return Math.Max(this.MaxExposureTemp, MaxIntermittentExposure.Value);
            }
        }

        public double MaxTrueExposureTempImperial
        {
            get
            {
                return MaxTrueExposureTemp.ConvertToImperial(Circuit.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        public double MaxProductTempImperial
        {
            get
            {
                return ((double)MaxProductTemp).ConvertToImperial(Circuit.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        public double StartUpAmbientTempImperial
        {
            get
            {
                // StartUpAmbientTemp must have a value; reading this while it is unset throws
                // InvalidOperationException.
                return ((double)StartUpAmbientTemp.Value).ConvertToImperial(Circuit.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        public double MinAmbientTempImperial
        {
            get
            {
                return ((double)MinAmbientTemp).ConvertToImperial(Circuit.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        // Again the assumption that metric is going to be stored in the back end and we expect imperial to be displayed to user and all user values need to be converted
        public double MaxAmbientTempImperial
        {
            get
            {
                return ((double)MaxAmbientTemp).ConvertToImperial(Circuit.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        public double WindImperial
        {
            get
            {
                // Wind uses the distance unit enum rather than the temperature one, and throws
                // when Wind is unset.
                return ((double)Wind.Value).ConvertToImperial(Circuit.Project.Unit.GetKilometersOrMilesEnum());
            }
        }
        #endregion


        #region Events
        /// <summary>
        ///  This event will be fired after the connection is transformed into a Designable connection
        /// </summary>
        public event System.EventHandler Transformed;

        public void RaiseTransformed()
        {
            Transformed.SafeInvoke(this);
        }
        #endregion

        public void ClearComponents()
        {
            // Clears the components held by ConnectionComponent; DeleteDesignConnection calls this
            // before dropping the design.
            ConnectionComponent.Clear();
        }

        /// <summary>
        /// Allows a move only when the current user owns the circuit and the circuit keeps at least
        /// one other connection.
        /// </summary>
        public bool CanMoveToNewCircuit(User currentUser)
        {
            if (!Circuit.IsOwnedByUser(currentUser))
            {
                return false;
            }

            if (Circuit.Connections.Count == 1)
            {
                //  Cannot move the last connection from a circuit.
                return false;
            }

            return true;
        }


        /// <summary>
        /// Copies the segment's cable and user-selected flag onto every other segment of the same
        /// connection. Each target is changed between its own BeginUpdate and EndUpdate calls.
        /// </summary>
        public static void SetAdjacentSegmentsCableSelection(Segment segment)
        {
            foreach (Segment adjacentSegment in GetAdjacentSegments(segment))
            {
                adjacentSegment.BeginUpdate(false);

                adjacentSegment.Cable = segment.Cable;
                adjacentSegment.IsCableUserSelected = segment.IsCableUserSelected;

                adjacentSegment.EndUpdate();
            }
        }
        /// <summary>
        /// Every segment of the owning connection except the given one; the given segment must
        /// belong to a connection.
        /// </summary>
        private static IEnumerable<Segment> GetAdjacentSegments(Segment segment)
        {
            return segment.Connection.Segments.Where(s => s != segment);
        }

        /// <summary>
        /// Sets the cable selection for all segments between splice nodes that force cable selection.
        /// </summary>
        public static void SetAdjacentNonSpliceSegmentsCableSelection(Segment segment)
        {
            // The segment passed in must start a run; a segment tied to its predecessor's cable is
            // rejected with ArgumentException.
            if (segment.ForceSameCableAsPreviousSegment)
            {
                throw new ArgumentException(InternalMessages.IDS_InvalidFirstNonSpliceSegment);
            }

            foreach (Segment adjacentSegment in GetAdjacentNonSpliceSegments(segment))
            {
                adjacentSegment.BeginUpdate(false);

                adjacentSegment.Cable = segment.Cable;
                adjacentSegment.IsCableUserSelected = segment.IsCableUserSelected;

                adjacentSegment.EndUpdate();
            }
        }

        /// <summary>
        /// Collects the segments that must share this segment's cable. It walks backward through
        /// start nodes that force cable selection for the heater type, then looks one node forward
        /// past the end node.
        /// </summary>
        private static IEnumerable<Segment> GetAdjacentNonSpliceSegments(Segment segment)
        {
            var adjacentSegments = new List<Segment>();

            // Add in previous segments until we find the previous splice node
            Node pPrevNode = segment.NodeStart;
            // Each step adds the incoming segment and moves to that segment's start node. The walk
            // stops at a null node or at a node that does not force cable selection.
            while (pPrevNode != null && pPrevNode.NodeForcesCableSelection(segment.Connection.IsParallelHeater))
            {
                adjacentSegments.Add(pPrevNode.IncomingSegment);
                // A Loop node also ties its loop segment to the run, so that segment is added as
                // well.
                if (pPrevNode.NodeTypeEquals(e_NodeType.Loop)) //  hack
                {
                    adjacentSegments.Add(pPrevNode.LoopSegment);
                }
                pPrevNode = pPrevNode.IncomingSegment.NodeStart;
            }

            // Add in the next segments until we find the next splice node.
            var pEndNode = segment.NodeEnd;
            // When the end node forces cable selection, all segments leaving it are added.
            if (pEndNode != null && pEndNode.NodeForcesCableSelection(segment.Connection.IsParallelHeater))
            {
                adjacentSegments.AddRange(pEndNode.OutgoingSegments);
                pEndNode = pEndNode.OutgoingSegment.NodeEnd;
            }

            return adjacentSegments;
        }

        /// <summary>
        /// Returns the tallest channel height among compatible cable families, or null when none
        /// are compatible. The circuit's AllowSpiraling flag decides whether standard or spiral
        /// height is used.
        /// </summary>
        public double? GetMaxCableFamilyChannelHeight(IQueryable<CableFamily> qCableFamilies)
        {
            List<CableFamily> cableFamilies = GetCompatibleCableFamilies(qCableFamilies).ToList();
            if (!cableFamilies.Any()) return null;


            double channelHeight;

            if (!this.Circuit.AllowSpiraling)
            {
                channelHeight = cableFamilies.Max(cf => cf.StandardChannelHeight);
            }
            else
            {
                // Max over nullable spiral heights skips nulls and gives null when all are null,
                // in which case Value throws.
                channelHeight = cableFamilies.Max(cf => cf.SpiralChannelHeight).Value;
            }

            return channelHeight;
        }

        // Cable Families
        public IEnumerable<CableFamily> GetCompatibleCableFamilies(IEnumerable<CableFamily> qCableFamilies)
        {

            // Takes the electrical standards IDs from the circuit; a missing class, division/zone
            // or group passes through as null.
            return GetCompatibleCableFamilies(qCableFamilies, IsParallelHeater, Circuit.ElectricalStandardsClass?.ID, Circuit.ElectricalStandardsDivisionOrZone?.ElectricalStandardsDivisionOrZoneID, Circuit.ElectricalStandardsGroup?.ElectricalStandardsGroupID);
        }

        /// <summary>
        /// Get valid CableFamilies for specified electrical standards
        /// </summary>
        public IEnumerable<CableFamily> GetCompatibleCableFamilies(IEnumerable<CableFamily> qCableFamilies,
                                                                  bool isParallelHeater,
                                                                  int? electricalStandardsClassID,
                                                                  int? electricalStandardsDivisionOrZoneID,
                                                                  int? electricalStandardsGroupID)
        {
            // A family qualifies when its parallel flag matches and any certification
            // compatibility matches all three IDs exactly; null matches only null. For example, a
            // compatibility with no group does not match a requested group 3.
            var compatibleCableFamilies = qCableFamilies
                                            .Where(cf => cf.IsParallel == isParallelHeater)
                                            .Where(cf => cf.CableFamilyCertifications.SelectMany(cfc => cfc.CableFamilyCertificationCompatibilities)
                                                                                      .Any(cfcc => cfcc.ElectricalStandardsClassID == electricalStandardsClassID
                                                                                                && object.Equals(cfcc.ElectricalStandardsDivisionOrZoneID, electricalStandardsDivisionOrZoneID)
                                                                                                && object.Equals(cfcc.ElectricalStandardsGroupID, electricalStandardsGroupID)));

            var badCableFamilies = GetCableFamilyExceptions(compatibleCableFamilies);

            // This branch uses the connection's own IsParallelHeater, not the isParallelHeater
            // argument, to decide whether to sort.
            if (IsParallelHeater)
            {
                // OrderBy on a bool puts false first, so the family named "FP" goes last. The rest
                // are sorted by max maintain temperature, then max exposure temperature (both in
                // °F), then ID, all ascending.
                var orderedCableFamilies = compatibleCableFamilies.Except(badCableFamilies)
                                                                  .OrderBy(cf => cf.CableFamilyName == "FP")
                                                                  .ThenBy(cf => cf.MaxMaintainTempF)
                                                                  .ThenBy(cf => cf.MaxExposureTempF)
                                                                  .ThenBy(cf => cf.CableFamilyID);

                //Performing any custom ordering that isn't achievable via ordering primitives.
                return GetCustomOrderedCableFamilies(orderedCableFamilies);
            }

            // Unordered result, still lazily evaluated over the input sequence.
            return compatibleCableFamilies.Except(badCableFamilies);
        }

        /// <summary>
        /// Get CableFamilies that do not work with the Standards Class and/or Division/Zone
        /// </summary>
        protected virtual IEnumerable<CableFamily> GetCableFamilyExceptions(IEnumerable<CableFamily> cableFamilies)
        {
            List<CableFamily> cableFamilyExceptions = new List<CableFamily>();

            // HTSX-HTSX-HTSX2 [The HTSX-HTSX-HTZHTZ cable family cannot be used for Class 1 Zone 1 because it doesn't meet/exceed CEC] Rule of 480V
            int HTSX_CABLEFAMILY_ID = 2; // The HTSX-HTSX-HTSX2 Cable Id is 2
            int HTSX_Applicable_Voltage = 480;

            Circuit circuit = this.Circuit;
            double circuitVoltage = circuit.Voltage;
            ElectricalStandardsClass standardsClass = circuit.ElectricalStandardsClass;
            ElectricalStandardsDivisionOrZone divisionOrZone = circuit.ElectricalStandardsDivisionOrZone;

            // The exclusion applies only at 480 V and above. A 240 V circuit never loses this
            // family, and a 480 V circuit loses it only when the standards check below fails.
            if (circuitVoltage >= HTSX_Applicable_Voltage &&
                !AreHTSX480VRulesValidForElectricalStandards(standardsClass, divisionOrZone))
            {
                cableFamilyExceptions.AddRange(cableFamilies.Where(i => i.CableFamilyID == HTSX_CABLEFAMILY_ID));
            }

            return cableFamilyExceptions;
        }

        /// <summary>
        /// Delegates to the selected cable family and gives false when no family is selected.
        /// </summary>
        public virtual bool IsHTSX480VCable(double circuitVoltage)
        {
            return CableFamily?.HTSX480VRulesAreValid(circuitVoltage) ?? false;
        }

        /// <summary>
        /// The rules are invalid only for CEC Divisions, Class 1 and division/zone 1 together. They
        /// count as valid when the class, its agency or the division/zone is missing.
        /// </summary>
        public virtual bool AreHTSX480VRulesValidForElectricalStandards(ElectricalStandardsClass standardsClass, ElectricalStandardsDivisionOrZone divisionOrZone)
        {
            var rulesAreValid = true;
            if (standardsClass?.ElectricalStandardsAgency is ElectricalStandardsAgency standardsAgency && divisionOrZone != null)
            {
                rulesAreValid = !((standardsAgency.EnumValue == e_ElectricalStandardsAgency.CEC_Divisions) && (standardsClass.EnumValue == e_ElectricalStandardsClass.Class1) && divisionOrZone.IsDivisionOrZone1);
            }
            return rulesAreValid;
        }

        protected virtual IEnumerable<CableFamily> GetCustomOrderedCableFamilies(IEnumerable<CableFamily> cableFamilies)
        {
            // Returns the input as given when it is null or no family names a next ordinal, which
            // avoids materializing a list.
            if (cableFamilies == null || !cableFamilies.Where(o => o.NextOrdinalID.HasValue).Any())
            {
                return cableFamilies;
            }

            var cableFamilyList = cableFamilies.ToList();
            // Each family that names a next ordinal has that sibling moved to just after it. For
            // example, [A(next C), B, C] becomes [A, C, B]; at i=1 C names nothing, and at i=2 B
            // names nothing.
            for (var i = 0; i < cableFamilyList.Count(); i++)
            {
                var cableFamily = cableFamilyList[i];
                // int.MinValue marks "no next ordinal", so a stored NextOrdinalID of int.MinValue
                // is ignored too.
                var nextOrdinal = cableFamily.NextOrdinalID ?? int.MinValue;
                if (nextOrdinal > int.MinValue)
                {
                    var insertIndex = i + 1;
                    var siblingCableFamily = cableFamilyList.FirstOrDefault(cf => cf.CableFamilyID == nextOrdinal);
                    if (siblingCableFamily != null)
                    {
                        cableFamilyList.Remove(siblingCableFamily);
                        cableFamilyList.Insert(insertIndex, siblingCableFamily);
                    }
                }
            }

            return cableFamilyList;
        }

        #region Transforming
        public bool IsTransforming { get; set; }
        #endregion

        #region Segments
        public int NextSegmentOrder
        {
            get
            {
                // Highest SegmentOrder plus one, with 1 for a connection without segments. For
                // example, orders 1, 2 and 5 give 6.
                return Segments.MaxOrDefault(segment => segment.SegmentOrder, 0) + 1;
            }
        }
        #endregion

        #region Component Tag Sequencing
        /// <summary>
        /// Adds one sequence per distinct non-blank tag format in the project's default tag names.
        /// Each sequence is keyed by the format string and is a one-element list whose counter
        /// starts at 0.
        /// </summary>
        public void LoadComponentTagSequences(ProjectConfiguration projectConfiguration)
        {
            const int DEFAULT_CUSTOM_SEQUENCE_START_NUMBER = 0;

            var pc = projectConfiguration;
            // Trim is called on each format, so every DefaultTagFormat must be non-null. Tag names
            // sharing a format collapse into a single entry; for example, three names with formats
            // A, A and B give keys A and B.
            var defaultCustomComponentSequences = pc.ProjectDefaultTagNames.Where(cfg => cfg.DefaultTagFormat.Trim() != "")
                                                                           .ToLookup(
                                                                                     k => k.DefaultTagFormat,
                                                                                     v => new CustomTagGrouping()
                                                                                     {
                                                                                         TagField = v,
                                                                                         SequencerTag = new SequenceTag()
                                                                                         {
                                                                                             Sequencer = new Sequencer()
                                                                                             {
                                                                                                 Name = v.DefaultTagFormat,
                                                                                                 SequenceNumber = DEFAULT_CUSTOM_SEQUENCE_START_NUMBER
                                                                                             }
                                                                                         }
                                                                                     })
                                                                           .ToDictionary(
                                                                                         k => k.Key,
                                                                                         v => v.ToList())
                                                                           .Select(ctf => ctf.Value.Select(st => st.SequencerTag).First())
                                                                           .ToDictionary(k => k.Sequencer.Name,
                                                                                         v => new List<SequenceTag>() { v }
                                                                                         );
            // Dictionary.Add throws on a key that already exists, so callers must clear
            // ComponentTagSequences first, as UpdateTags does.
            defaultCustomComponentSequences.ForEach(kv => ComponentTagSequences.Add(kv.Key, kv.Value));
        }

        /// <summary>
        /// The core function used to setup and move the design logic used by the clients
        /// to setup tag sequencing. 
        /// </summary>
        public void UpdateTags()
        {
            // Tags are only rewritten after the circuit has a successful design; otherwise the
            // tags and sequences are left as they are.
            if (!this.Circuit.HasSuccessfulDesign)
                return;

            var projectConfig = Circuit.Project.ProjectConfiguration;

            //  reload the sequence dictionary and reassign all tags according to project config
            ComponentTagSequences.Clear();

            LoadComponentTagSequences(projectConfig);
            // Sensor tags are assigned before the component tag replacements and before the first
            // segment's tags, all against the freshly loaded sequences.
            AssignRtdTagByTemperatureControlType(projectConfig, Circuit.TemperatureControlType.ID);
            AssignSensorGalviniastatTagByTemperatureControlType(projectConfig, Circuit.TemperatureControlType.ID);

            // Power, splice and end seal tags are each rewritten with their own configured format,
            // using the connection ID as item ID.
            ReplaceTags(projectConfig, e_DefaultTagField.PowerJunctionBox, e_ComponentType.PowerConnection, ConnectionID);
            ReplaceTags(projectConfig, e_DefaultTagField.SpliceJunctionBox, e_ComponentType.Splice, ConnectionID);
            ReplaceTags(projectConfig, e_DefaultTagField.EndTerminationBox, e_ComponentType.EndSeal, ConnectionID);

            // Only the first segment is asked to update its tags; First throws if there are no
            // segments.
            var segment = Segments.First();
            segment.UpdateTags();
        }

        /// <summary>
        /// The changing of the Sensor RTD tag 1 has been removed from the clients (ITSWind, PSD, etc.)
        /// We have to do it in the Connection DO because sensor tag defaults aren't stored anywhere in the DB.
        /// Setting it here guarantees the correct RTD tag system (ambient or breaker) when the client
        /// updates JIT.
        /// </summary>
        private void AssignRtdTagByTemperatureControlType(ProjectConfiguration projectConfig, int temperatureControlTypeID)
        {
            // RTD is the default field; an ambient temperature control type switches it to
            // TempSensorTag below.
            const e_DefaultTagField DefaultRtdTagField = e_DefaultTagField.RTD;

            var defaultTagField = DefaultRtdTagField;

            // Replace sensor tag with RTD if temperature control type is 'Ambient'
            var existingRtdTag = ConnectionComponent.SensorTag1;
            var assignedRtdTagForConnection = string.Empty;

            if (TemperatureControlType.IsAmbient((e_TemperatureControl)temperatureControlTypeID))
            {
                defaultTagField = e_DefaultTagField.TempSensorTag;
            }

            // The format may be null when the project has no entry for the field; it is still
            // passed to the replacer together with the current tag.
            assignedRtdTagForConnection = projectConfig.GetProjectDefaultTagNameObject(defaultTagField)?.DefaultTagFormat;

            var rtdTag = ReplaceTagFormat(assignedRtdTagForConnection, existingRtdTag, defaultTagField, ConnectionID);

            // The rewritten tag replaces SensorTag1 on the connection's component.
            ConnectionComponent.SensorTag1 = rtdTag;
        }

        /// <summary>
        /// The changing of the Sensor Thermostat tag has been removed from the clients (ITSWind, PSD, etc.)
        /// We have to do it in the Connection DO because sensor thermostat tag defaults aren't stored anywhere in the DB.
        /// Setting it here guarantees the correct Sensor/ATS4X Thermostat tag system (ambient or breaker) when the client
        /// updates JIT.
        /// </summary>
        private void AssignSensorGalviniastatTagByTemperatureControlType(ProjectConfiguration projectConfig, int temperatureControlTypeID)
        {
            // Thermostat is the default field; an ambient control type switches it to
            // SensorThermostatTag, and the result is written to LocalControlTag.
            const e_DefaultTagField DefaultSensorTag = e_DefaultTagField.Thermostat;

            var defaultTagField = DefaultSensorTag;

            // Replace local control tag with the sensor thermostat tag if temperature control type is 'Ambient'
            var existingSensorTag = ConnectionComponent.LocalControlTag;
            var assignedSensorTagForConnection = string.Empty;

            if (TemperatureControlType.IsAmbient((e_TemperatureControl)temperatureControlTypeID))
            {
                defaultTagField = e_DefaultTagField.SensorThermostatTag;
            }

            assignedSensorTagForConnection = projectConfig.GetProjectDefaultTagNameObject(defaultTagField)?.DefaultTagFormat;

            var sensorThermostatTag = ReplaceTagFormat(assignedSensorTagForConnection, existingSensorTag, defaultTagField, ConnectionID);

            ConnectionComponent.LocalControlTag = sensorThermostatTag;
        }

        /// <summary>
        /// Thin wrapper that passes this connection along with the format, current text, field and
        /// item ID to TagReplacer.
        /// </summary>
        private string ReplaceTagFormat(string tagFormat, string tagText, e_DefaultTagField defaultTagField, Guid itemId)
        {
            return TagReplacer.Replace(this, tagFormat, tagText, defaultTagField, itemId);
        }

        private void ReplaceTags(ProjectConfiguration projectConfig, e_DefaultTagField defaultTagFieldEnum, e_ComponentType componentTypeEnum, Guid itemGuid)
        {
            // When the project has no non-empty format for the field, existing tags are left
            // untouched.
            var replacementString = projectConfig.GetProjectDefaultTagNameObject(defaultTagFieldEnum)?.DefaultTagFormat;
            if (replacementString.IsNullOrEmpty()) return;

            // Every component tag of the given type is rewritten in place from its current text.
            foreach (var tag in ConnectionComponent.ConnectionComponentTags.Where(cct => cct.ComponentType.ID == (int)componentTypeEnum))
            {
                tag.Tag = TagReplacer.Replace(this, replacementString, tag.Tag, defaultTagFieldEnum, itemGuid);
            }
        }
        #endregion

        /// <summary>
        /// Deletes the given segments, optionally together with their nodes.
        /// </summary>
        public static void DeleteSegments(IEnumerable<Segment> segments, bool bDeleteNodes)
        {
            foreach (Segment segment in segments)
            {
                segment.Delete(bDeleteNodes);
            }
        }

        /// <summary>
        /// Clears the component data in the connection component
        /// and removes the <see cref="DesignConnection"/> if there is one.
        /// </summary>
        public void DeleteDesignConnection()
        {
            // Components are cleared whether or not a design connection exists.
            ClearComponents();

            if (DesignConnection != null)
            {
                DesignConnection = null;
            }
        }

        /// <summary>
        /// Used to cast from a ModelBase object to a DataObject
        /// </summary>
        public static Connection CreateFromModel(ConnectionModel other)
        {
            if (other != null)
            {
                return new Connection(other);
            }
            else
            {
                return null;
            }
        }
    }
}
