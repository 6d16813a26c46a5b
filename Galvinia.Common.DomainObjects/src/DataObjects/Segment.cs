using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    [DebuggerDisplay("Segment: Name = {SegmentName}, ConnectionName = {ConnectionName}, CircuitName = {CircuitName}"), Serializable]
    public partial class Segment : DataObjectsPropertyEvents<Segment>, Galvinia.Common.Base.Utils.ICustomTaggable, Galvinia.Common.Base.Utils.ICustomSequence, ICircuitStatus, Galvinia.Common.DomainObjects.Interfaces.IBoMOwner, ICircuitElementEntity, ICircuitEntity, IKeyEntity<System.Guid>, IKeyEntity, IMultiParentChildEntity, ICoreEntity, IValidatableEntity
    {
        #region Constants

        /// <summary>
        /// Weights for the two distance terms that ResetInsulationByPipeSize uses to rank candidate
        /// insulation dimensions. Both are 1, so one unit of nominal-size difference counts the
        /// same as one unit of imperial thickness difference. For example, a candidate that differs
        /// by 1 in nominal size and 0.5 in thickness scores 1.5.
        /// </summary>
        private const double FavorDiameter = 1;
        private const double FavorThickness = 1;

        #endregion Constants

        #region Fields

        /// <summary>
        /// Raw key values copied by the SegmentModel constructor. Each public ID getter returns one
        /// of these only while the matching navigation object is still null, so they act as the
        /// fallback until a Set* method or a setter attaches the resolved object.
        /// </summary>
        private Nullable<int> _cableID;
        private Guid _connectionID;
        private int _insulationSizeID;
        private Guid _nodeEndID;
        private Guid _nodeStartID;
        private Nullable<Guid> _nonPipeTouchingInsulationDimensionID;
        private Nullable<Guid> _nonPipeTouchingInsulationTypeID;
        private Guid _pipeSizeID;
        private Guid _pipeTouchingInsulationDimensionID;
        private Guid _pipeTouchingInsulationTypeID;
        private Guid _pipeTypeID;
        private int _weatherBarrierID;
        /// <summary>
        /// Backing fields for the notifying column properties. The SegmentModel constructor writes
        /// them directly, so that path raises no change notifications and runs no handlers.
        /// </summary>
        private Guid _SegmentID;
        private string _SegmentName;
        private string _SegmentComment;
        private double _PipeLength;
        private Nullable<int> _SafetyFactor;
        private Nullable<double> _Overvoltage;
        private Nullable<double> _TerminationAllowance;
        private Nullable<double> _ConstructionAllowance;
        private Nullable<double> _MiscAllowance;
        private Nullable<int> _AdditionalPowerRequired;
        private bool _IsTemperatureSensingSegment;
        private bool _IsCableUserSelected;
        private string _Module;
        private string _WorkPackage;
        private string _Area;
        private string _CustomerLineNumber;
        private string _TagNumber;
        private int _SegmentOrder;
        private string _ExternalReferenceNumber;
        private string _DrawingNumber;
        private string _DrawingRevision;
        private Nullable<int> _DrawingSheet;
        private Nullable<int> _DrawingSheets;
        private string _CustomerDrawingNumber;
        private Nullable<System.DateTime> _DrawingDataImported;
        /// <summary>
        /// Navigation objects. The internal Set* methods below write these without notification or
        /// back-links, while the public setters notify and may cascade into other properties.
        /// </summary>
        private DesignSegment _DesignSegment;
        private Cable _Cable;
        private InsulationSize _InsulationSize;
        private Node _NodeEnd;
        private Node _NodeStart;
        private InsulationDimension _NonPipeTouchingInsulationDimension;
        private InsulationType _NonPipeTouchingInsulationType;
        private PipeType _PipeType;
        private PipeSize _PipeSize;
        private InsulationDimension _PipeTouchingInsulationDimension;
        private InsulationType _PipeTouchingInsulationType;
        private WeatherBarrier _WeatherBarrier;
        private Connection _Connection;

        #endregion Fields

        #region IComponentTagSequence Implementation

        /// <summary>
        /// Tag sequence store, keyed by the name of an e_DefaultTagField value. Each list holds one
        /// SequenceTag per item Guid, and its Sequencer carries the current tag count for that
        /// component type.
        /// </summary>
        private Dictionary<string, List<SequenceTag>> _sequences = new Dictionary<string, List<SequenceTag>>();

        /// <summary>
        /// Returns the live dictionary rather than a copy. Assigning a new dictionary makes later
        /// AddTagSequences calls write into that instance.
        /// </summary>
        public Dictionary<string, List<Galvinia.Common.Base.Utils.SequenceTag>> ComponentTagSequences
        {
            get { return _sequences; }
            set { _sequences = value; }
        }
        /// <summary>
        /// Keys every sequence to the connection's DesignConnection.ID, because no item Guid is
        /// passed and AddComponentTagSequence falls back to that ID.
        /// </summary>
        public virtual void IntializeSequences()
        {
            this.AddTagSequences();
        }
        /// <summary>
        /// Keys every sequence to the given Guid. Guid.Empty falls back to DesignConnection.ID just
        /// as the parameterless overload does.
        /// </summary>
        public virtual void IntializeSequences(Guid itemGuid)
        {
            this.AddTagSequencesByItemGuid(itemGuid);
        }
        /// <summary>
        /// Registers eight tag fields. The last five all use e_ComponentType.Project, so they get
        /// the same tag count and differ only in their dictionary key.
        /// </summary>
        protected virtual void AddTagSequencesByItemGuid(Guid itemGuid)
        {
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Connection, e_DefaultTagField.Segment, itemGuid);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Circuit, e_DefaultTagField.Circuit, itemGuid);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Panel, e_DefaultTagField.ControlPanel, itemGuid);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.GalviniaDrawing, itemGuid);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.CustomerDrawing, itemGuid);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.ControlPoint, itemGuid);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.CustomerLineNumber, itemGuid);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.Project, itemGuid);
        }
        /// <summary>
        /// Same eight registrations as AddTagSequencesByItemGuid, but without an item Guid, so each
        /// one resolves to DesignConnection.ID.
        /// </summary>
        protected virtual void AddTagSequences()
        {
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Connection, e_DefaultTagField.Segment);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Circuit, e_DefaultTagField.Circuit);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Panel, e_DefaultTagField.ControlPanel);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.GalviniaDrawing);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.CustomerDrawing);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.ControlPoint);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.CustomerLineNumber);
            this.AddComponentTagSequence(_sequences, this.Connection, e_ComponentType.Project, e_DefaultTagField.Project);
        }
        /// <summary>
        /// Creates or refreshes one sequence entry. It does nothing unless the connection, its
        /// ConnectionComponent and its DesignConnection all exist. The key is the tag field's enum
        /// name, and the count is the number of component tags of the requested component type
        /// whose Tag is not empty. For example, with three Circuit-type tags of which one is empty,
        /// the Circuit key gets sequence number 2.
        /// </summary>
        private void AddComponentTagSequence(Dictionary<string, List<SequenceTag>> sequences, Connection connection, e_ComponentType componentType, e_DefaultTagField defaultTagField, Guid? itemGuid = null)
        {
            if (connection == null) return;
            var ConnectionComponent = connection.ConnectionComponent;
            if (ConnectionComponent == null) return;
            var DesignConnection = connection.DesignConnection;
            if (DesignConnection == null) return;
            if (sequences == null)
            {
                sequences = new Dictionary<string, List<SequenceTag>>();
            }

            List<SequenceTag> tags = null;

            // A null Guid and Guid.Empty both end up as DesignConnection.ID, so calling with
            // either is the same as calling without one.
            var itemComponentGuid = itemGuid ?? Guid.Empty;

            if (itemComponentGuid.Equals(Guid.Empty))
            {
                itemComponentGuid = DesignConnection.ID;
            }

            // The key comes from the tag field, not the component type. Because of this, several
            // Project-type fields can coexist as separate entries.
            var key = defaultTagField.ToString();

            var componentTypeIndex = (int)componentType;
            // Tags with no ComponentType are skipped rather than dereferenced. The int value of
            // the e_ComponentType enum has to match the ComponentType.ID stored on the tag.
            var tagCount = ConnectionComponent.ConnectionComponentTags.Count(t => t.ComponentType != null && t.ComponentType.ID == componentTypeIndex && !String.IsNullOrEmpty(t.Tag));

            // When the key already exists, the entry for this item Guid is updated in place. A
            // different Guid gets a new entry appended to the same list.
            if (sequences.TryGetValue(key, out tags))
            {
                var sequence = tags.FirstOrDefault(seq => seq.ID == itemComponentGuid);
                if (sequence != null)
                {
                    // The number is overwritten with the current count, not incremented. Calling
                    // this repeatedly with unchanged tags therefore leaves the same value.
                    sequence.Sequencer.SequenceNumber = tagCount;
                    return;
                }
                tags.Add(new SequenceTag() { ID = itemComponentGuid, Sequencer = new Sequencer { SequenceNumber = tagCount } });
            }
            else
            {
                // First time a key is seen: the creator shown returns a list in every path, with
                // one entry here, so the key is added.
                tags = CreateSegmentComponentTagSequence(connection, componentType, itemComponentGuid);
                if (tags != null) sequences.Add(key, tags);
            }
        }
        /// <summary>
        /// Uses the first DesignSegment of the design connection as the item Guid. The design
        /// connection must have at least one design segment, because the FirstOrDefault result is
        /// dereferenced directly.
        /// </summary>
        private List<SequenceTag> CreateSegmentComponentTagSequence(Connection connection, e_ComponentType componentType)
        {
            var selectedDesignSegment = connection.DesignConnection.DesignSegments.FirstOrDefault();

            var selectDesignSegmentID = selectedDesignSegment.ID;

            return CreateComponentTagSequence(connection, componentType, selectDesignSegmentID);
        }
        private List<SequenceTag> CreateSegmentComponentTagSequence(Connection connection, e_ComponentType componentType, Guid itemGuid)
        {
            return CreateComponentTagSequence(connection, componentType, itemGuid);
        }

        /// <summary>
        /// Builds a one-element sequence list for componentParentId, using the same non-empty-tag
        /// count as AddComponentTagSequence. It returns an empty list when the connection or its
        /// ConnectionComponent is missing.
        /// </summary>
        private List<SequenceTag> CreateComponentTagSequence(Connection connection, e_ComponentType componentType, Guid componentParentId)
        {
            var tags = new List<SequenceTag>();

            if (connection == null) return tags;
            var ConnectionComponent = connection.ConnectionComponent;
            if (ConnectionComponent == null) return tags;

            var itemComponentGuid = componentParentId;

            var componentTypeIndex = (int)componentType;
            var tagCount = ConnectionComponent.ConnectionComponentTags.Count(t => t.ComponentType != null && t.ComponentType.ID == componentTypeIndex && !String.IsNullOrEmpty(t.Tag));

            // Replaces the empty list created above with a single entry whose sequence number is
            // the current tag count.
            tags = new List<SequenceTag>(new SequenceTag[] { new SequenceTag() { ID = itemComponentGuid, Sequencer = new Sequencer { SequenceNumber = tagCount } } });
            return tags;
        }

        #endregion

        #region Custom Sequence
        /// <summary>
        /// Creates a new Replacement Tag Dictionary
        /// </summary>
        public Dictionary<String, string> Replacements
        {
            // Builds a map from each placeholder string in TagReplacer.AllTags to this segment's
            // value for it, using one DefaultTagAccessors call per e_TagString. Tag kinds missing
            // from the switch are skipped. The segment must be attached to a connection with a
            // circuit, since Circuit.DesignCircuit is read before the loop.
            get
            {
                // A new dictionary on every read, so callers can change it freely without
                // affecting the segment.
                Dictionary<String, string> oTags = new Dictionary<String, string>();
                // The breaker is resolved once through null-conditional steps. A circuit without a
                // design, circuit breaker or breaker leaves it null, which later omits the panel,
                // breaker and control point entries.
                Breaker oBreaker = Circuit.DesignCircuit?.CircuitBreaker?.Breaker;
                // Dictionary.Add throws on a repeated key, so every placeholder value in AllTags
                // has to be distinct.
                foreach (KeyValuePair<e_TagString, string> kvp in TagReplacer.AllTags)
                {
                    switch (kvp.Key)
                    {
                        // Project, sheet, circuit, connection, segment and voltage values are
                        // always added. Their accessors receive the circuit, the connection or
                        // this segment, as each needs.
                        case e_TagString.ProjectNumber: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetProjectNumber(Circuit.Project)); break;
                        case e_TagString.SheetNumber: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSheetNumber(this)); break;
                        case e_TagString.CircuitReference: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetCircuitReference(Circuit)); break;
                        case e_TagString.ConnectionReference: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetConnectionReference(Connection)); break;
                        case e_TagString.SegmentReference: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSegmentReference(this)); break;
                        case e_TagString.Voltage: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetVoltage(Circuit)); break;
                        // The panel entry is added only when both the breaker and its Panel exist.
                        // Consumers therefore have to cope with the key being absent.
                        case e_TagString.PanelName: Panel oPanel = oBreaker?.Panel; if (oPanel != null) oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetPanelNumber(oPanel)); break;
                        // Breaker and control point entries depend on the breaker alone, so they
                        // can be present while the panel entry is missing.
                        case e_TagString.BreakerName: if (oBreaker != null) oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetCircuitBreakerNumber(oBreaker)); break;
                        case e_TagString.ControlPointName: if (oBreaker != null) oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetControlPointNumber(oBreaker)); break;
                        // Module, work package, area, customer line number and the two segment
                        // values are read from this segment itself.
                        case e_TagString.Module: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetModule(this)); break;
                        case e_TagString.WorkPackage: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetWorkPackage(this)); break;
                        case e_TagString.Area: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetArea(this)); break;
                        case e_TagString.CustomerLineNumber: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetCustomerLineNum(this)); break;
                        case e_TagString.Segment1: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSegment1(this)); break;
                        case e_TagString.Segment2: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSegment2(this)); break;
                        // The serial accessors take no argument, so their values do not depend on
                        // this segment.
                        case e_TagString.Serial1: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSerial1()); break;
                        case e_TagString.Serial2: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSerial2()); break;
                        case e_TagString.Serial3: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSerial3()); break;
                        case e_TagString.Serial4: oTags.Add(kvp.Value, BizLib.TagReplacer.DefaultTagAccessors.GetSerial4()); break;
                    }
                }
                return oTags;
            }
        }
        #endregion

        /// <summary>
        /// Null-tolerant factory: a null model gives null instead of throwing inside the
        /// constructor.
        /// </summary>
        public static Segment CreateFromModel(SegmentModel other)
        {
            return other == null ? null : new Segment(other);
        }

        /// <summary>
        /// Copies the model's stored columns and raw keys straight into fields. No notifications
        /// are raised and no handlers run. Navigation objects stay null, so the ID getters report
        /// the copied keys until the Set* methods attach the resolved objects. This constructor
        /// does not chain to this(), so the child lists keep their empty field-initializer values
        /// and OnLoaded is not called.
        /// </summary>
        public Segment(SegmentModel other)
        {
            _AdditionalPowerRequired = other.AdditionalPowerRequired;
            _Area = other.Area;
            _cableID = other.CableID;
            _connectionID = other.ConnectionID;
            _ConstructionAllowance = other.ConstructionAllowance;
            _CustomerDrawingNumber = other.CustomerDrawingNumber;
            _CustomerLineNumber = other.CustomerLineNumber;
            _DrawingDataImported = other.DrawingDataImported;
            _DrawingNumber = other.DrawingNumber;
            _DrawingRevision = other.DrawingRevision;
            _DrawingSheet = other.DrawingSheet;
            _DrawingSheets = other.DrawingSheets;
            _ExternalReferenceNumber = other.ExternalReferenceNumber;
            _insulationSizeID = other.InsulationSizeID;
            _IsCableUserSelected = other.IsCableUserSelected;
            _IsTemperatureSensingSegment = other.IsTemperatureSensingSegment;
            _MiscAllowance = other.MiscAllowance;
            _Module = other.Module;
            _nodeEndID = other.NodeEndID;
            _nodeStartID = other.NodeStartID;
            _nonPipeTouchingInsulationDimensionID = other.NonPipeTouchingInsulationDimensionID;
            _nonPipeTouchingInsulationTypeID = other.NonPipeTouchingInsulationTypeID;
            _Overvoltage = other.Overvoltage;
            _PipeLength = other.PipeLength;
            _pipeSizeID = other.PipeSizeID;
            _pipeTouchingInsulationDimensionID = other.PipeTouchingInsulationDimensionID;
            _pipeTouchingInsulationTypeID = other.PipeTouchingInsulationTypeID;
            _pipeTypeID = other.PipeTypeID;
            _SafetyFactor = other.SafetyFactor;
            _SegmentComment = other.SegmentComment;
            _SegmentID = other.SegmentID;
            _SegmentName = other.SegmentName;
            _SegmentOrder = other.SegmentOrder;
            _TagNumber = other.TagNumber;
            _TerminationAllowance = other.TerminationAllowance;
            _weatherBarrierID = other.WeatherBarrierID;
            _WorkPackage = other.WorkPackage;
        }

        #region Columns

        /// <summary>
        /// Gets the Cable ID
        /// </summary>
        public Nullable<int> CableID
        {
            // Prefers the attached Cable's ID. For example, with no Cable attached and a stored
            // key of 7, this returns 7; once a Cable with ID 9 is attached it returns 9.
            get
            {
                Cable cable = this.Cable;
                return cable == null ? this._cableID : cable.CableID;
            }
        }

        /// <summary>
        /// Gets the Connection ID
        /// </summary>
        public Guid ConnectionID
        {
            get
            {
                // An attached Connection wins over the stored key, the same fallback rule the
                // other ID getters follow.
                return this.Connection != null ? this.Connection.ConnectionID : this._connectionID;
            }
        }

        /// <summary>
        /// Gets the Insulation Size ID
        /// </summary>
        public int InsulationSizeID
        {
            get
            {
                // Returns the attached InsulationSize's ID, or the raw int key copied from the
                // model.
                return this.InsulationSize != null ? this.InsulationSize.InsulationSizeID : this._insulationSizeID;
            }
        }

        /// <summary>
        /// Gets the Node End ID
        /// </summary>
        public Guid NodeEndID
        {
            get
            {
                // Prefers the end node's NodeID, so re-linking NodeEnd changes this value without
                // touching _nodeEndID.
                return this.NodeEnd != null ? this.NodeEnd.NodeID : this._nodeEndID;
            }
        }

        /// <summary>
        /// Gets the Node Start ID
        /// </summary>
        public Guid NodeStartID
        {
            get
            {
                // Prefers the start node's NodeID over the stored key.
                return this.NodeStart != null ? this.NodeStart.NodeID : this._nodeStartID;
            }
        }

        /// <summary>
        /// Gets the Non-Pipe Touching Insulation Dimension ID
        /// </summary>
        public Nullable<Guid> NonPipeTouchingInsulationDimensionID
        {
            get
            {
                // The stored key stays null when the model had no outer-layer dimension, and then
                // so does the result.
                InsulationDimension insulationDimension = this.NonPipeTouchingInsulationDimension;
                return insulationDimension == null ? this._nonPipeTouchingInsulationDimensionID : insulationDimension.InsulationDimensionID;
            }
        }

        /// <summary>
        /// Gets the Non-Pipe Touching Insulation Type ID
        /// </summary>
        public Nullable<Guid> NonPipeTouchingInsulationTypeID
        {
            get
            {
                // Nullable like the dimension key, since a segment may have no outer insulation
                // layer.
                InsulationType insulationType = this.NonPipeTouchingInsulationType;
                return insulationType == null ? this._nonPipeTouchingInsulationTypeID : insulationType.InsulationTypeID;
            }
        }

        /// <summary>
        /// Gets the Pipe Size ID
        /// </summary>
        public Guid PipeSizeID
        {
            get
            {
                // The attached PipeSize's ID wins over the stored key.
                return this.PipeSize != null ? this.PipeSize.PipeSizeID : this._pipeSizeID;
            }
        }

        /// <summary>
        /// Gets the Pipe Touching Insulation Dimension ID
        /// </summary>
        public Guid PipeTouchingInsulationDimensionID
        {
            get
            {
                // The inner-layer dimension key is a non-nullable Guid, unlike the outer-layer
                // one.
                return this.PipeTouchingInsulationDimension != null ? this.PipeTouchingInsulationDimension.InsulationDimensionID : this._pipeTouchingInsulationDimensionID;
            }
        }

        /// <summary>
        /// Gets the Pipe Touching Insulation Type ID
        /// </summary>
        public Guid PipeTouchingInsulationTypeID
        {
            get
            {
                // The attached inner-layer insulation type's ID wins over the stored key.
                return this.PipeTouchingInsulationType != null ? this.PipeTouchingInsulationType.InsulationTypeID : this._pipeTouchingInsulationTypeID;
            }
        }

        /// <summary>
        /// Gets the Pipe Type ID
        /// </summary>
        public Guid PipeTypeID
        {
            get
            {
                // The attached PipeType's ID wins over the stored key.
                return this.PipeType != null ? this.PipeType.PipeTypeID : this._pipeTypeID;
            }
        }

        /// <summary>
        /// Gets the Weather Barrier ID
        /// </summary>
        public int WeatherBarrierID
        {
            get
            {
                // The attached WeatherBarrier's ID wins over the stored int key.
                return this.WeatherBarrier != null ? this.WeatherBarrier.WeatherBarrierID : this._weatherBarrierID;
            }
        }

        /// <summary>
        /// Sets the parent without notification and without adding this segment to
        /// connection.Segments. The caller keeps the connection side consistent.
        /// </summary>
        internal void SetConnection(Connection connection)
        {
            this._Connection = connection;
        }

        /// <summary>
        /// Unlike the DesignSegment setter, this does not write designSegment.Segment back to this
        /// segment.
        /// </summary>
        internal void SetDesignSegment(DesignSegment designSegment)
        {
            this._DesignSegment = designSegment;
        }

        /// <summary>
        /// Attaches the cable silently. OnCableChanged, which would propagate the choice to
        /// adjacent segments, does not run.
        /// </summary>
        internal void SetCable(Cable cable)
        {
            this._Cable = cable;
        }

        /// <summary>
        /// Attaches the insulation size without notification.
        /// </summary>
        internal void SetInsulationSize(InsulationSize insulationSize)
        {
            this._InsulationSize = insulationSize;
        }

        /// <summary>
        /// Attaches the pipe type without notification. OnPipeTypeChanged does not run, so PipeSize
        /// is not re-picked.
        /// </summary>
        internal void SetPipeType(PipeType pipeType)
        {
            this._PipeType = pipeType;
        }

        /// <summary>
        /// Attaches the pipe size without notification. The insulation resets in OnPipeSizeChanged
        /// do not run.
        /// </summary>
        internal void SetPipeSize(PipeSize pipeSize)
        {
            this._PipeSize = pipeSize;
        }

        /// <summary>
        /// Attaches the weather barrier without notification.
        /// </summary>
        internal void SetWeatherBarrier(WeatherBarrier weatherBarrier)
        {
            this._WeatherBarrier = weatherBarrier;
        }

        /// <summary>
        /// Attaches the outer-layer insulation dimension without notification.
        /// </summary>
        internal void SetNonPipeTouchingInsulationDimension(InsulationDimension nonPipeTouchingInsulationDimension)
        {
            this._NonPipeTouchingInsulationDimension = nonPipeTouchingInsulationDimension;
        }

        /// <summary>
        /// Attaches the outer-layer type without clearing its dimension or setting
        /// NumberOfInsulationLayers, which the public setter's handler would do.
        /// </summary>
        internal void SetNonPipeTouchingInsulationType(InsulationType nonPipeTouchingInsulationType)
        {
            this._NonPipeTouchingInsulationType = nonPipeTouchingInsulationType;
        }

        /// <summary>
        /// Attaches the inner-layer insulation dimension without notification.
        /// </summary>
        internal void SetPipeTouchingInsulationDimension(InsulationDimension pipeTouchingInsulationDimension)
        {
            this._PipeTouchingInsulationDimension = pipeTouchingInsulationDimension;
        }

        /// <summary>
        /// Attaches the inner-layer type without clearing the dimension or reloading insulation
        /// sizes.
        /// </summary>
        internal void SetPipeTouchingInsulationType(InsulationType pipeTouchingInsulationType)
        {
            this._PipeTouchingInsulationType = pipeTouchingInsulationType;
        }

        /// <summary>
        /// Does not set node.IncomingSegment, unlike the NodeEnd setter. The node side has to be
        /// linked separately.
        /// </summary>
        internal void SetNodeEnd(Node node)
        {
            this._NodeEnd = node;
        }

        /// <summary>
        /// Does not add this segment to node.OutgoingSegments, unlike the NodeStart setter.
        /// </summary>
        internal void SetNodeStart(Node node)
        {
            this._NodeStart = node;
        }

        /// <summary>
        /// Writes the decimal layer count from an int without raising a NumberOfInsulationLayers
        /// notification.
        /// </summary>
        internal void SetNumberOfInsulationLayers(int i)
        {
            this._NumberOfInsulationLayers = i;
        }

        #endregion

        /// <summary>
        /// Property keys for notifications. The first run is numbered implicitly from 0, SegmentID,
        /// to 37, Connection, and then explicit values take over. Inserting a member inside an
        /// implicit run would renumber everything after it up to the next explicit value and could
        /// collide with that value.
        /// </summary>
        public enum PropertyMembers
        {
            SegmentID,
            SegmentName,
            PipeLength,
            SafetyFactor,
            Overvoltage,
            TerminationAllowance,
            ConstructionAllowance,
            MiscAllowance,
            AdditionalPowerRequired,
            IsTemperatureSensingSegment,
            IsCableUserSelected,
            Module,
            WorkPackage,
            Area,
            CustomerLineNumber,
            TagNumber,
            SegmentOrder,
            ExternalReferenceNumber,
            DrawingNumber,
            DrawingRevision,
            DrawingSheet,
            DrawingSheets,
            CustomerDrawingNumber,
            DrawingDataImported,
            SegmentComment,
            DesignSegment,
            Cable,
            InsulationSize,
            NodeEnd,
            NodeStart,
            NonPipeTouchingInsulationDimension,
            NonPipeTouchingInsulationType,
            PipeType,
            PipeSize,
            PipeTouchingInsulationDimension,
            PipeTouchingInsulationType,
            WeatherBarrier,
            // ReSharper disable once InconsistentNaming
            Connection,
            /// <summary>
            /// The explicit numbering starts at 38, directly after Connection's implicit 37, so
            /// there is no gap or overlap.
            /// </summary>
            Amperage = 38,
            AreStepsMeasured = 39,
            BaseModelID = 40,
            CableID = 41,
            CableSelectionUser = 42,
            CircuitBreakerID = 43,
            CircuitLength = 44,
            CurrentMaxTemp = 45,
            CurrentMinTemp = 46,
            ExitMaxTemp = 47,
            ExitMinTemp = 48,
            ExitTemp = 49,
            GenericName = 50,
            HeatLoss = 51,
            HeaterMaximumPower = 52,
            ID = 53,
            InsulationMaterial = 54,
            InsulationThickness = 55,
            InsulationType = 56,
            IsMultiSegment = 57,
            IsNominalCableLength = 58,
            Length = 59,
            Multiplier = 60,
            Name = 61,
            NeedsLayout = 62,
            Orientation = 63,
            PipeMaterial = 64,
            Remark = 65,
            Resistance = 66,
            SchedID = 67,
            SegmentCalculatedHeatLoss_W_m = 68,
            SegmentDefinableField1 = 69,
            SegmentDefinableField2 = 70,
            SegmentDefinableField3 = 71,
            SegmentDefinableField4 = 72,
            SegmentDescription = 73,
            SegmentElectricalMinimumInstallationTemperature_C = 74,
            SegmentFunctionalLocation = 75,
            SegmentInsulationThickness_mm = 76,
            SegmentInsulationType = 77,
            SegmentLength = 78,
            SegmentMaterial = 79,
            SegmentMaterialDescription = 80,
            SegmentMaterialSize = 81,
            SegmentMaterialType = 82,
            SegmentNotes = 83,
            SegmentQty = 84,
            SegmentRequiredSetPoint_Temperature = 85,
            SegmentStatus = 86,
            SegmentTag = 87,
            SegmentType = 88,
            SegmentWallThickness_mm = 89,
            SegmentWindSpeed_m_sec = 90,
            SupplyVoltage = 91,
            TraceInsideRadius = 92,
            TraceOutsideRadius = 93,
            TracerCount = 94,
            Voltage = 95,
            WorkingPower = 96,
            /// <summary>
            /// The implicit run resumes after WorkingPower = 96, giving AmbientTemperature 97
            /// through SteamTracingInstructions 116. That is why ForceSameCableAsPreviousSegment is
            /// pinned at 117.
            /// </summary>
            AmbientTemperature,
            CableInsulationOption1,
            CableInsulationOption2,
            Description,
            ElcScopeOfWork,
            InsulationType2,
            MaxWindSpeed,
            MinWindSpeed,
            NumberOfBends,
            OuterLayerMaterial,
            PipeExposure,
            PipeExposureRatio,
            PipeHasHIX,
            PipeSizeNominal1,
            PipeStartTemp,
            RcmLocation,
            SectionName,
            Selected4,
            SteamTraceMethod,
            SteamTracingInstructions,
            ForceSameCableAsPreviousSegment = 117,
            InsulationSizeID = 118,
            JacketType = 119,
            MaintainTemperature = 120,
            MaximumPipeTemperature = 121,
            MinimumAmbientTemperature = 122,
            NonPipeTouchingInsulationDimensionID = 123,
            NonPipeTouchingInsulationTypeID = 124,
            NumberOfInsulationLayers = 125,
            PipeSchedule = 126,
            PipeSizeID = 127,
            PipeTouchingInsulationDimensionID = 128,
            PipeTouchingInsulationTypeID = 129,
            PipeTypeID = 130,
            PowerCapability = 131,
            PowerPerLength = 132,
            SegmentLabel = 133,
            Subtag = 134,
            SysOutVariance = 135,
            WeatherBarrierID = 136,
        }

        /// <summary>
        /// Notification keys for derived or collection properties that PropertyMembers lacks. The
        /// first six are implicitly 0 to 5, and RiserInfo continues at 6. In this class
        /// NumberOfInsulationLayers, SegmentHeatSinks and SegmentBoMEntries are raised through
        /// these keys.
        /// </summary>
        public enum CustomPropertyMembers
        {
            NumberOfInsulationLayers,
            CanUserSelectCable,
            SegmentHeatSinks,
            SegmentBoMEntries,
            // ReSharper disable once InconsistentNaming
            SpiralPitch,
            // ReSharper disable once InconsistentNaming
            ActualSafetyFactor,
            RiserInfo = 6,
            SegmentHeatSink = 7,
            IsDoubleLayerInsulation = 8,
            IsInsulated = 9,
            SegmentType = 10,
        }

        /// <summary>
        /// Child collections are initialized here, so every constructor, including the SegmentModel
        /// one that does not chain to this(), starts with empty lists.
        /// </summary>
        private List<BillOfMaterialsEntry> _BillOfMaterialsEntries = new List<BillOfMaterialsEntry>();
        private List<BillOfMaterialsSpecialEntry> _BillOfMaterialsSpecialEntries = new List<BillOfMaterialsSpecialEntry>();
        private List<SegmentHeatSink> _SegmentHeatSinks = new List<SegmentHeatSink>();
        private List<SegmentReference> _SegmentReferences = new List<SegmentReference>();

        /// <summary>
        /// The insulation type name and size ID used by AssignInsulationSizeByInsulationType. The
        /// name is compared with == against InsulationTypeName, so case and spacing must match
        /// exactly.
        /// </summary>
        protected readonly string Default_InsulationTypeName_Aerogel = "AG";
        protected readonly int Default_InsulationSizeID_Aerogel = 1;
        /// <summary>
        /// Set by OnPipeSizeChanging from the old pipe size and read afterwards by
        /// ResetInsulationSizeByPipeSize. It starts as true, so a segment with no recorded state
        /// gets its insulation size reset to the default.
        /// </summary>
        bool OldInsulationSizeDefault = true;

        /// <summary>
        /// Replaces the already-empty lists with fresh ones. OnLoaded then sets
        /// NumberOfInsulationLayers through its notifying setter; with no outer insulation type
        /// yet, the value is 1.
        /// </summary>
        public Segment()
        {
            BillOfMaterialsEntries = new List<BillOfMaterialsEntry>();
            BillOfMaterialsSpecialEntries = new List<BillOfMaterialsSpecialEntry>();
            SegmentHeatSinks = new List<SegmentHeatSink>();
            SegmentReferences = new List<SegmentReference>();
            OnLoaded();
        }

        #region Columns

        public Guid SegmentID
        {
            get
            {
                return this._SegmentID;
            }
            set
            {
                // Each plain column setter follows this pattern. Assigning an equal value raises
                // nothing. Otherwise SendPropertyChanging runs before the field write and
                // SendPropertyChanged, with the property name, runs after it.
                if ((this._SegmentID != value))
                {
                    this.SendPropertyChanging();
                    this._SegmentID = value;
                    this.SendPropertyChanged("SegmentID");
                }
            }
        }

        public string SegmentName
        {
            get
            {
                return this._SegmentName;
            }
            set
            {
                // String columns compare with the string != operator, so the comparison is ordinal
                // and case-sensitive, and changing only the case still notifies.
                if ((this._SegmentName != value))
                {
                    this.SendPropertyChanging();
                    this._SegmentName = value;
                    this.SendPropertyChanged("SegmentName");
                }
            }
        }

        public string SegmentComment
        {
            get
            {
                return this._SegmentComment;
            }
            set
            {
                if ((this._SegmentComment != value))
                {
                    this.SendPropertyChanging();
                    this._SegmentComment = value;
                    this.SendPropertyChanged("SegmentComment");
                }
            }
        }

        /// <summary>
        /// Called when the PipeLength value changes
        /// </summary>
        private void OnPipeLengthChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;

            //Update SegmentHeatSinks
            this.SegmentHeatSinks.ForEach(se => se.UpdateQuantity());
            // After heat sink quantities are recalculated, the circuit's design is deleted, so any
            // length change discards an existing design. The segment must belong to a connection
            // with a circuit, since Circuit is dereferenced here.
            Circuit.DeleteDesignCircuit();
        }

        public double PipeLength
        {
            get
            {
                return this._PipeLength;
            }
            set
            {
                if ((this._PipeLength != value))
                {
                    this.SendPropertyChanging();
                    this._PipeLength = value;
                    this.SendPropertyChanged("PipeLength");

                    // The handler runs after SendPropertyChanged, so listeners see the new length
                    // before heat sinks and the design are touched. The handler checks both the
                    // events flag and IsUpdating again itself.
                    if (this.PropertyChangeEventsEnabled)
                        this.OnPipeLengthChanged();
                }
            }
        }

        public Nullable<int> SafetyFactor
        {
            get
            {
                return this._SafetyFactor;
            }
            set
            {
                // Nullable comparison: going from null to 0 counts as a change and notifies.
                if ((this._SafetyFactor != value))
                {
                    this.SendPropertyChanging();
                    this._SafetyFactor = value;
                    this.SendPropertyChanged("SafetyFactor");
                }
            }
        }

        public Nullable<double> Overvoltage
        {
            get
            {
                return this._Overvoltage;
            }
            set
            {
                if ((this._Overvoltage != value))
                {
                    this.SendPropertyChanging();
                    this._Overvoltage = value;
                    this.SendPropertyChanged("Overvoltage");
                }
            }
        }

        public Nullable<double> TerminationAllowance
        {
            get
            {
                return this._TerminationAllowance;
            }
            set
            {
                if ((this._TerminationAllowance != value))
                {
                    this.SendPropertyChanging();
                    this._TerminationAllowance = value;
                    this.SendPropertyChanged("TerminationAllowance");
                }
            }
        }

        public Nullable<double> ConstructionAllowance
        {
            get
            {
                return this._ConstructionAllowance;
            }
            set
            {
                if ((this._ConstructionAllowance != value))
                {
                    this.SendPropertyChanging();
                    this._ConstructionAllowance = value;
                    this.SendPropertyChanged("ConstructionAllowance");
                }
            }
        }

        public Nullable<double> MiscAllowance
        {
            get
            {
                return this._MiscAllowance;
            }
            set
            {
                if ((this._MiscAllowance != value))
                {
                    this.SendPropertyChanging();
                    this._MiscAllowance = value;
                    this.SendPropertyChanged("MiscAllowance");
                }
            }
        }

        public Nullable<int> AdditionalPowerRequired
        {
            get
            {
                return this._AdditionalPowerRequired;
            }
            set
            {
                // The same compare-then-notify pattern as the other columns, applied to a nullable
                // int.
                if ((this._AdditionalPowerRequired != value))
                {
                    this.SendPropertyChanging();
                    this._AdditionalPowerRequired = value;
                    this.SendPropertyChanged("AdditionalPowerRequired");
                }
            }
        }

        public bool IsTemperatureSensingSegment
        {
            get
            {
                return this._IsTemperatureSensingSegment;
            }
            set
            {
                if ((this._IsTemperatureSensingSegment != value))
                {
                    this.SendPropertyChanging();
                    this._IsTemperatureSensingSegment = value;
                    this.SendPropertyChanged("IsTemperatureSensingSegment");
                }
            }
        }

        /// <summary>
        /// Called when the IsCableUserSelected value changes
        /// </summary>
        private void OnIsCableUserSelectedChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;

            // When user selection is switched off, the cable is cleared inside BeginUpdate(false).
            // IsUpdating is then true, so OnCableChanged returns early and adjacent segments are
            // not updated twice. Propagation happens once, below, after EndUpdate.
            if (!IsCableUserSelected)
            {
                this.BeginUpdate(false);
                this.Cable = null;
                this.EndUpdate();
            }

            // Propagation rule shared with OnCableChanged. When the connection uses one heater for
            // all segments, every adjacent segment is updated. Otherwise only a segment that is
            // not bound to its predecessor pushes its selection to adjacent non-splice segments,
            // so a bound segment propagates nothing from here.
            if (Connection.UseSameHeaterForAllSegments)
                Connection.SetAdjacentSegmentsCableSelection(this);
            else if (!ForceSameCableAsPreviousSegment)
                Connection.SetAdjacentNonSpliceSegmentsCableSelection(this);
        }

        public bool IsCableUserSelected
        {
            get
            {
                return this._IsCableUserSelected;
            }
            set
            {
                if ((this._IsCableUserSelected != value))
                {
                    this.SendPropertyChanging();
                    this._IsCableUserSelected = value;
                    this.SendPropertyChanged("IsCableUserSelected");

                    // Guarded by the events flag, so the import constructor can set this column
                    // without clearing the cable.
                    if (this.PropertyChangeEventsEnabled)
                        this.OnIsCableUserSelectedChanged();
                }
            }
        }

        public string Module
        {
            get
            {
                return this._Module;
            }
            set
            {
                if ((this._Module != value))
                {
                    this.SendPropertyChanging();
                    this._Module = value;
                    this.SendPropertyChanged("Module");
                }

            }
        }

        public string WorkPackage
        {
            get
            {
                return this._WorkPackage;
            }
            set
            {
                if ((this._WorkPackage != value))
                {
                    this.SendPropertyChanging();
                    this._WorkPackage = value;
                    this.SendPropertyChanged("WorkPackage");
                }
            }
        }

        public string Area
        {
            get
            {
                return this._Area;
            }
            set
            {
                if ((this._Area != value))
                {
                    this.SendPropertyChanging();
                    this._Area = value;
                    this.SendPropertyChanged("Area");
                }
            }
        }

        public string CustomerLineNumber
        {
            get
            {
                return this._CustomerLineNumber;
            }
            set
            {
                if ((this._CustomerLineNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerLineNumber = value;
                    this.SendPropertyChanged("CustomerLineNumber");
                }
            }
        }

        /// <summary>
        /// Called when the TagNumber value changes
        /// </summary>
        private void OnTagNumberChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;

            // Runs only when a DesignSegment with linked heaters exists. The new tag is copied to
            // each distinct linked design heater and then to every other segment that shares one
            // of those heaters. Segments without a design are left untouched.
            if (DesignSegment != null && DesignSegment.DesignSegmentMIQHeaters.Any())
            {
                // This is a deferred query, and it is enumerated again when building the segment
                // list below.
                var designMIQHeaters = DesignSegment.DesignSegmentMIQHeaters.Select(dsmh => dsmh.DesignMIQHeater).Distinct();
                foreach (var dmh in designMIQHeaters)
                {
                    dmh.TagNumber = this.TagNumber;
                }
                // Distinct and the this-exclusion use Segment.Equals, which compares SegmentID.
                var segments = designMIQHeaters.SelectMany(miq => miq.DesignSegments).Select(ds => ds.Segment).Distinct().Where(s => s != this);
                try
                {
                    // This segment is marked updating while the others are changed, so its own
                    // handlers return early if their cascades reach back to it. Each other
                    // segment's own TagNumber handler still runs. The finally block clears the
                    // flag even if a setter throws.
                    BeginUpdate(false);
                    foreach (var seg in segments)
                    {
                        seg.TagNumber = this.TagNumber;
                    }
                }
                finally
                {
                    EndUpdate();
                }

            }
        }

        public string TagNumber
        {
            get
            {
                return this._TagNumber;
            }
            set
            {
                if ((this._TagNumber != value))
                {
                    this.SendPropertyChanging();
                    this._TagNumber = value;
                    this.SendPropertyChanged("TagNumber");

                    // UpdateTags and other callers that assign TagNumber trigger the heater
                    // propagation only while events are enabled.
                    if (this.PropertyChangeEventsEnabled)
                        this.OnTagNumberChanged();
                }
            }
        }

        public int SegmentOrder
        {
            get
            {
                return this._SegmentOrder;
            }
            set
            {
                if ((this._SegmentOrder != value))
                {
                    this.SendPropertyChanging();
                    this._SegmentOrder = value;
                    this.SendPropertyChanged("SegmentOrder");
                }
            }
        }

        public string ExternalReferenceNumber
        {
            get
            {
                return this._ExternalReferenceNumber;
            }
            set
            {
                if ((this._ExternalReferenceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalReferenceNumber = value;
                    this.SendPropertyChanged("ExternalReferenceNumber");
                }
            }
        }

        /// <summary>
        /// Called when the DrawingNumber value changes
        /// </summary>
        private void OnDrawingNumberChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;


            #region Clear Conflict if changing happened after Design Run
            // Any drawing number change clears the circuit's conflict state. The segment must
            // belong to a connection with a circuit.
            this.Circuit.ClearConflict();
            #endregion
        }

        public string DrawingNumber
        {
            get
            {
                return this._DrawingNumber;
            }
            set
            {
                if ((this._DrawingNumber != value))
                {
                    this.SendPropertyChanging();
                    this._DrawingNumber = value;
                    this.SendPropertyChanged("DrawingNumber");

                    // UpdateTags assigns DrawingNumber through this setter, so filling a default
                    // drawing number also clears the circuit conflict.
                    if (this.PropertyChangeEventsEnabled)
                        this.OnDrawingNumberChanged();
                }
            }
        }

        public string DrawingRevision
        {
            get
            {
                return this._DrawingRevision;
            }
            set
            {
                if ((this._DrawingRevision != value))
                {
                    this.SendPropertyChanging();
                    this._DrawingRevision = value;
                    this.SendPropertyChanged("DrawingRevision");
                }
            }
        }

        public Nullable<int> DrawingSheet
        {
            get
            {
                return this._DrawingSheet;
            }
            set
            {
                if ((this._DrawingSheet != value))
                {
                    this.SendPropertyChanging();
                    this._DrawingSheet = value;
                    this.SendPropertyChanged("DrawingSheet");
                }
            }
        }

        public Nullable<int> DrawingSheets
        {
            get
            {
                return this._DrawingSheets;
            }
            set
            {
                if ((this._DrawingSheets != value))
                {
                    this.SendPropertyChanging();
                    this._DrawingSheets = value;
                    this.SendPropertyChanged("DrawingSheets");
                }
            }
        }

        public string CustomerDrawingNumber
        {
            get
            {
                return this._CustomerDrawingNumber;
            }
            set
            {
                if ((this._CustomerDrawingNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerDrawingNumber = value;
                    this.SendPropertyChanged("CustomerDrawingNumber");
                }
            }
        }

        public Nullable<System.DateTime> DrawingDataImported
        {
            get
            {
                return this._DrawingDataImported;
            }
            set
            {
                if ((this._DrawingDataImported != value))
                {
                    this.SendPropertyChanging();
                    this._DrawingDataImported = value;
                    this.SendPropertyChanged("DrawingDataImported");
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the Bill of Materials Entries
        /// </summary>
        [Child]
        public List<BillOfMaterialsEntry> BillOfMaterialsEntries
        {
            get
            {
                return this._BillOfMaterialsEntries;
            }
            set
            {
                // Replacing a child list raises no change notification. Code that depends on
                // notifications should change the list contents or raise the custom member itself.
                this._BillOfMaterialsEntries = value;
            }
        }

        /// <summary>
        /// Raises SendPropertyChanging only, and does not set the entry's back-reference.
        /// </summary>
        private void attach_BillOfMaterialsEntries_SegmentID(BillOfMaterialsEntry entity)
        {
            this.SendPropertyChanging();
        }

        /// <summary>
        /// Raises SendPropertyChanging only, and does not clear the entry's back-reference.
        /// </summary>
        private void detach_BillOfMaterialsEntries_SegmentID(BillOfMaterialsEntry entity)
        {
            this.SendPropertyChanging();
        }

        /// <summary>
        /// Gets the Bill of Materials Special Entries
        /// </summary>
        [Child]
        public List<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries
        {
            get
            {
                return this._BillOfMaterialsSpecialEntries;
            }
            set
            {
                // Plain replacement. OwnedBoMs and RemoveBoM read whichever list is current.
                this._BillOfMaterialsSpecialEntries = value;
            }
        }

        /// <summary>
        /// Gets the Design Segment
        /// </summary>
        [Child]
        public DesignSegment DesignSegment
        {
            get
            {
                return this._DesignSegment;
            }
            set
            {
                // Only the new value's Segment back-reference is written, and it is set before
                // SendPropertyChanged fires. A previously attached design segment keeps its old
                // back-reference.
                if ((this._DesignSegment != value))
                {
                    this.SendPropertyChanging();
                    this._DesignSegment = value;
                    if (value != null)
                    {
                        value.Segment = this;
                    }
                    this.SendPropertyChanged("DesignSegment");
                }
            }
        }

        /// <summary>
        /// Gets the Segment Heat Sinks
        /// </summary>
        [Child]
        public List<SegmentHeatSink> SegmentHeatSinks
        {
            get
            {
                return this._SegmentHeatSinks;
            }
            set
            {
                // Plain replacement without notification. DeleteSegmentHeatSinks is the path that
                // clears the list and raises SegmentHeatSinks.
                this._SegmentHeatSinks = value;
            }
        }

        /// <summary>
        /// Sets the heat sink's owner to this segment after raising SendPropertyChanging.
        /// </summary>
        private void attach_SegmentHeatSinks_SegmentID(SegmentHeatSink entity)
        {
            this.SendPropertyChanging();
            entity.Segment = this;
        }

        /// <summary>
        /// Clears the heat sink's owner after raising SendPropertyChanging.
        /// </summary>
        private void detach_SegmentHeatSinks_SegmentID(SegmentHeatSink entity)
        {
            this.SendPropertyChanging();
            entity.Segment = null;
        }

        /// <summary>
        /// Gets the Segment References
        /// </summary>
        [Child]
        public List<SegmentReference> SegmentReferences
        {
            get
            {
                return this._SegmentReferences;
            }
            set
            {
                // Plain replacement without notification.
                this._SegmentReferences = value;
            }
        }

        #region Associations
        /// <summary>
        /// Called when the Cable value changes
        /// </summary>
        private void OnCableChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;

            // Returns early while IsUpdating is true, which is how OnIsCableUserSelectedChanged
            // clears the cable without a duplicate propagation.
            if (Connection.UseSameHeaterForAllSegments)
                Connection.SetAdjacentSegmentsCableSelection(this);
            else if (!this.ForceSameCableAsPreviousSegment)
                Connection.SetAdjacentNonSpliceSegmentsCableSelection(this);
        }

        public Cable Cable
        {
            get
            {
                return this._Cable;
            }
            set
            {
                if ((this._Cable != value))
                {
                    this.SendPropertyChanging();
                    this._Cable = value;
                    this.SendPropertyChanged("Cable");
                    // Propagation runs only with events enabled. The import constructor and the
                    // Set* methods therefore attach cables without touching adjacent segments.
                    if (this.PropertyChangeEventsEnabled)
                        this.OnCableChanged();
                }
            }
        }

        public InsulationSize InsulationSize
        {
            get
            {
                return this._InsulationSize;
            }
            set
            {
                if ((this._InsulationSize != value))
                {
                    this.SendPropertyChanging();
                    // No follow-up handler. AssignInsulationSizeByInsulationType and
                    // ResetInsulationSizeByPipeSize assign this setter without further cascades.
                    this._InsulationSize = value;
                    this.SendPropertyChanged("InsulationSize");
                }
            }
        }

        [Child]
        public Node NodeEnd
        {
            get
            {
                return this._NodeEnd;
            }
            set
            {
                // Keeps the one-to-one link with Node.IncomingSegment. The old node's link is
                // cleared only if it still points at this segment, and the new node's
                // IncomingSegment is then set to this. For example, moving from node A to node B
                // leaves A with no incoming segment and gives B this segment.
                Node prevValue = this._NodeEnd;
                if ((prevValue != value))
                {
                    this.SendPropertyChanging();
                    if ((prevValue != null) && (prevValue.IncomingSegment == this))
                    {
                        prevValue.IncomingSegment = null;
                    }
                    this._NodeEnd = value;
                    if (value != null)
                    {
                        value.IncomingSegment = this;
                    }
                    this.SendPropertyChanged("NodeEnd");
                }
            }
        }

        [Child]
        public Node NodeStart
        {
            get
            {
                return this._NodeStart;
            }
            set
            {
                // Keeps the one-to-many link with Node.OutgoingSegments. The segment leaves the
                // old node's list and joins the new node's list.
                Node prevValue = this._NodeStart;
                if ((prevValue != value))
                {
                    this.SendPropertyChanging();
                    if (prevValue != null)
                    {
                        // The field is nulled before the removal, so during the removal this
                        // segment no longer reports the old node as its start.
                        this._NodeStart = null;
                        prevValue.OutgoingSegments.Remove(this);
                    }
                    this._NodeStart = value;
                    if (value != null)
                    {
                        value.OutgoingSegments.Add(this);
                    }
                    this.SendPropertyChanged("NodeStart");
                }
            }
        }

        public InsulationDimension NonPipeTouchingInsulationDimension
        {
            get
            {
                return this._NonPipeTouchingInsulationDimension;
            }
            set
            {
                // No handler, so ResetInsulationByPipeSize can assign this without recursion.
                if ((this._NonPipeTouchingInsulationDimension != value))
                {
                    this.SendPropertyChanging();
                    this._NonPipeTouchingInsulationDimension = value;
                    this.SendPropertyChanged("NonPipeTouchingInsulationDimension");
                }
            }
        }

        /// <summary>
        /// Called when the NonPipeTouchingInsulationTypeID value changes
        /// </summary>
        private void OnInsulationType_NonPipeTouchingInsulationTypeIDChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;

            // Clears the outer-layer dimension so a dimension picked under the previous type is
            // not kept. Any non-null type sets the layer count to 2. Clearing the type to null
            // leaves the count unchanged.
            NonPipeTouchingInsulationDimension = null;
            if (NonPipeTouchingInsulationType != null)
                NumberOfInsulationLayers = 2;
        }

        public InsulationType NonPipeTouchingInsulationType
        {
            get
            {
                return this._NonPipeTouchingInsulationType;
            }
            set
            {
                if ((this._NonPipeTouchingInsulationType != value))
                {
                    this.SendPropertyChanging();
                    this._NonPipeTouchingInsulationType = value;
                    this.SendPropertyChanged("NonPipeTouchingInsulationType");

                    // The handler runs after the notification. During import, with events off, the
                    // stored dimension assigned afterwards is kept.
                    if (this.PropertyChangeEventsEnabled)
                        this.OnInsulationType_NonPipeTouchingInsulationTypeIDChanged();
                }
            }
        }

        /// <summary>
        /// Called when the PipeTypeID value changes
        /// </summary>
        private void OnPipeTypeChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;
            // Re-picks the pipe size for the new type. The PipeSize setter then runs its own
            // changing and changed handlers, so one pipe type change can reset the pipe size, the
            // insulation dimensions and the insulation size in turn.
            ResetPipeSizeByPipeType();
        }

        public PipeType PipeType
        {
            get
            {
                return this._PipeType;
            }
            set
            {
                if ((this._PipeType != value))
                {
                    this.SendPropertyChanging();
                    this._PipeType = value;
                    this.SendPropertyChanged("PipeType");

                    if (this.PropertyChangeEventsEnabled)
                        this.OnPipeTypeChanged();

                }
            }
        }

        /// <summary>
        /// Called before the PipeSize value changes
        /// </summary>
        private void OnPipeSizeChanging()
        {
            // Called before the pipe size field changes. It records whether the current insulation
            // size equals the default for the old pipe size, and a missing size counts as default.
            // For example, with an old nominal diameter of 2 and a three-inch size, this records
            // true. After a change to a 4-inch pipe, ResetInsulationSizeByPipeSize then assigns
            // the four-inch size.
            if (InsulationSize == null)
            {
                OldInsulationSizeDefault = true;
                return;
            }
            OldInsulationSizeDefault = InsulationSize.EnumValue == GetDefaultInsulationSize();
        }


        private void OnPipeSizeChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;
            // Order matters. Dimensions are re-picked first, then the size is reset from the
            // recorded flag, and last the inner-layer insulation type can override the size and
            // reload the size list.
            ResetInsulationByPipeSize();
            ResetInsulationSizeByPipeSize();
            AssignInsulationSizeByInsulationType(this.PipeTouchingInsulationType);
        }

        public PipeSize PipeSize
        {
            get
            {
                return this._PipeSize;
            }
            set
            {
                if ((this._PipeSize != value))
                {
                    // Has to run before the field write, because GetDefaultInsulationSize reads
                    // PipeSize. It is not gated by IsUpdating, so the flag is recorded even when
                    // OnPipeSizeChanged then returns early.
                    if (this.PropertyChangeEventsEnabled)
                        OnPipeSizeChanging();
                    this.SendPropertyChanging();
                    this._PipeSize = value;
                    this.SendPropertyChanged("PipeSize");

                    if (this.PropertyChangeEventsEnabled)
                        OnPipeSizeChanged();
                }
            }
        }

        public InsulationDimension PipeTouchingInsulationDimension
        {
            get
            {
                return this._PipeTouchingInsulationDimension;
            }
            set
            {
                if ((this._PipeTouchingInsulationDimension != value))
                {
                    this.SendPropertyChanging();
                    // No handler, so the insulation reset can assign this directly.
                    this._PipeTouchingInsulationDimension = value;
                    this.SendPropertyChanged("PipeTouchingInsulationDimension");
                }
            }
        }

        /// <summary>
        /// Called when the PipeTouchingInsulationTypeID value changes
        /// </summary>
        private void OnInsulationType_PipeTouchingInsulationTypeIDChanged()
        {
            //Stop execution if the entity is updating
            //If Propert Change Events are disabled then it implies no real change and we just do not care anything else
            if (IsUpdating || !this.PropertyChangeEventsEnabled)
                return;

            // Clears the inner-layer dimension for the new type, then recalculates the insulation
            // size and the list of available sizes. The layer count is not touched here.
            this.PipeTouchingInsulationDimension = null;
            AssignInsulationSizeByInsulationType(this.PipeTouchingInsulationType);
        }

        public InsulationType PipeTouchingInsulationType
        {
            get
            {
                return this._PipeTouchingInsulationType;
            }
            set
            {
                if ((this._PipeTouchingInsulationType != value))
                {
                    this.SendPropertyChanging();
                    this._PipeTouchingInsulationType = value;
                    this.SendPropertyChanged("PipeTouchingInsulationType");

                    // Guarded by the events flag, so the import constructor keeps the stored
                    // dimension it assigns later.
                    if (this.PropertyChangeEventsEnabled)
                        this.OnInsulationType_PipeTouchingInsulationTypeIDChanged();
                }
            }
        }

        public WeatherBarrier WeatherBarrier
        {
            get
            {
                return this._WeatherBarrier;
            }
            set
            {
                if ((this._WeatherBarrier != value))
                {
                    this.SendPropertyChanging();
                    // No handler, only the notification.
                    this._WeatherBarrier = value;
                    this.SendPropertyChanged("WeatherBarrier");
                }
            }
        }

        [Parent]
        public Connection Connection
        {
            get
            {
                return this._Connection;
            }
            set
            {
                // Keeps the parent link two-way: the segment leaves the old connection's Segments
                // list and joins the new one's. The import constructor assigns _Connection
                // directly and skips this list maintenance.
                Connection prevValue = this._Connection;
                if ((prevValue != value))
                {
                    this.SendPropertyChanging();
                    if ((prevValue != null))
                    {
                        this._Connection = null;
                        prevValue.Segments.Remove(this);
                    }
                    this._Connection = value;
                    if (value != null)
                    {
                        value.Segments.Add(this);
                    }
                    this.SendPropertyChanged("Connection");
                }
            }
        }
        #endregion

        /// <summary>
        /// Collects child objects in a fixed order: BoM entries, special entries, the design
        /// segment, heat sinks, references, end node, start node. A null DesignSegment, NodeEnd or
        /// NodeStart is still added as a null element, so consumers must skip nulls.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            var childDomainObjects = new List<IDataObjectsPropertyEvents>();

            childDomainObjects.AddRange(this.BillOfMaterialsEntries);

            childDomainObjects.AddRange(this.BillOfMaterialsSpecialEntries);


            childDomainObjects.Add(this.DesignSegment);


            childDomainObjects.AddRange(this.SegmentHeatSinks);


            childDomainObjects.AddRange(this.SegmentReferences);

            childDomainObjects.Add(this.NodeEnd);
            childDomainObjects.Add(this.NodeStart);

            return childDomainObjects;
        }

        #region ICircuitStatus Interface Implementation

        //Set from Client
        /// <summary>
        /// Provides information on the status of the Segment
        /// </summary>
        public virtual ProjectCircuitStatus CircuitStatus { get; set; }

        #endregion

        #region IVisitableEntity Interface Implementation

        public Guid ID
        {
            get
            {
                // The identity for IKeyEntity and similar interfaces is SegmentID, the same value
                // Equals and GetHashCode use.
                return this.SegmentID;
            }
        }

        public string Name
        {
            get
            {
                // Combines the connection and segment names, for example "C1 - S2". Without a
                // parent connection it returns an empty string, not just the segment name.
                return this.Connection == null
                    ? String.Empty
                    : this.Connection.ConnectionName + " - " + this.SegmentName;
            }
        }

        #endregion

        #region IBoMOwner Interface Implementation
        /// <summary>
        /// Is Owned By User
        /// </summary>
        /// <param name="user">User</param>
        /// <returns>Boolean</returns>
        public bool IsOwnedByUser(User user)
        {
            // Compares security identifiers with ==. The circuit, its owner and the owner's user
            // must all be non-null.
            return this.Circuit.CircuitOwner.User.WindowsUserSecurityIdentifier == user.WindowsUserSecurityIdentifier;
        }

        /// <summary>
        /// Gets or sets the BoM Entries
        /// </summary>
        public IEnumerable<IBoMEntry> OwnedBoMs
        {
            // Only special entries whose SystemDefined is false count as owned. The query is
            // deferred, so it reflects the list at enumeration time. The setter ignores
            // assignments.
            get { return BillOfMaterialsSpecialEntries.Where(bom => !bom.SystemDefined); }
            set { }
        }
        /// <summary>
        /// Add New BoM Entry
        /// </summary>
        /// <returns>IBoMEntry</returns>
        public Galvinia.Common.DomainObjects.Interfaces.IBoMEntry AddNewBoM()
        {
            // Creates a user-defined entry with a fresh ID and this segment as owner. This method
            // itself does not add the entry to BillOfMaterialsSpecialEntries.
            var newBoM = new Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsSpecialEntry();
            newBoM.BillOfMaterialsSpecialEntryID = Guid.NewGuid();
            newBoM.Segment = this;
            newBoM.SystemDefined = false;
            return newBoM;
        }

        /// <summary>
        /// Remove BoM Entry
        /// </summary>
        /// <param name="boMEntry">BoM Entry</param>
        public void RemoveBoM(Galvinia.Common.DomainObjects.Interfaces.IBoMEntry boMEntry)
        {
            // The argument must be a BillOfMaterialsSpecialEntry. Removal goes through the entry's
            // own Segment, which can differ from this one, and an entry without a segment is left
            // alone.
            var bomToRemove = boMEntry as BillOfMaterialsSpecialEntry;
            if (bomToRemove.Segment != null)
            {
                bomToRemove.Segment.BillOfMaterialsSpecialEntries.Remove(bomToRemove);
            }
        }

        /// <summary>
        /// Cancel edit BoM
        /// </summary>
        /// <param name="boMEntry">BOM Entry</param>
        public void CancelEditBoM(Galvinia.Common.DomainObjects.Interfaces.IBoMEntry boMEntry)
        {
            // Only an entry added since the last load or save is dropped on cancel; a stored
            // entry stays.
            var bomToCancel = boMEntry as BillOfMaterialsSpecialEntry;
            if (bomToCancel.Segment != null && bomToCancel.IsNew)
            {
                RemoveBoM(boMEntry);
            }
        }

        /// <summary>
        /// Owned BoM Changed
        /// </summary>
        public void OwnedBoMChanging()
        {
            // Raises a changed notification under the custom SegmentBoMEntries key, without a
            // preceding changing notification.
            this.SendPropertyChanged(CustomPropertyMembers.SegmentBoMEntries);
        }

        /// <summary>
        /// Gets the Valid Owners
        /// </summary>
        public IEnumerable<IBoMOwner> ValidOwners
        {
            // A new single-element list each time: this segment is the only valid owner.
            get { return new List<IBoMOwner> { this }; }
        }
        #endregion

        #region ICircuitEntity Interface Implementation

        public ICircuitEntity PrimaryParent
        {
            get
            {
                // Climbing the circuit hierarchy from a segment goes to its connection.
                return this.Connection;
            }
        }

        public Unit Unit
        {
            get
            {
                // Reads the unit through the connection, circuit and project. The whole chain must
                // be attached.
                return this.Connection.Circuit.Project.Unit;
            }
        }

        #endregion

        #region IUpdatableDomainObject Interface Implementation

        /// <summary>
        /// True between BeginUpdate and EndUpdate. Every change handler in this class returns early
        /// while it is set.
        /// </summary>
        private bool m_bUpdating = false;

        public bool IsUpdating
        {
            get { return this.m_bUpdating; }
        }

        /// <summary>
        /// Passing true also turns off PropertyChangeEventsEnabled, so setters skip their handlers
        /// entirely. Passing false only marks the update, which handlers still check.
        /// </summary>
        public void BeginUpdate(bool bDisablePropertyChangeEvents)
        {
            this.m_bUpdating = true;
            if (bDisablePropertyChangeEvents)
                this.PropertyChangeEventsEnabled = false;
        }

        /// <summary>
        /// Calls do not nest. Any EndUpdate clears the flag, and events are re-enabled even if they
        /// were already disabled before the matching BeginUpdate.
        /// </summary>
        public void EndUpdate()
        {
            this.m_bUpdating = false;
            if (PropertyChangeEventsEnabled == false)
                this.PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// Same effect as EndUpdate.
        /// </summary>
        public void Reset()
        {
            this.EndUpdate();
        }

        #endregion

        #region Last Validation Result

        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult _LastValidationResult;

        /// <summary>
        /// XmlIgnore keeps the validation result out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get
            {
                return this._LastValidationResult;
            }
            set
            {
                // Reference comparison through the interface. Assigning the same instance again
                // raises no event.
                if (this._LastValidationResult != value)
                {
                    this._LastValidationResult = value;
                    LastValidationResultChanged.SafeInvoke(this);
                }
            }
        }

        public event EventHandler LastValidationResultChanged;

        #endregion

        public Segment(Galvinia.Common.ImportExportObjects.Models.Segment seg,
                       Galvinia.Common.DomainObjects.DataStores.IReferenceDataStore dataStore,
                       Connection connection)
            : this()
        {
            // Events stay off for the whole load, so no setter cascade runs: no pipe size reset,
            // no insulation clearing, no cable or tag propagation. The constructor chains this()
            // first, so the lists and OnLoaded have already run.
            this.PropertyChangeEventsEnabled = false;

            this.SegmentID = seg.SegmentID;
            this.AdditionalPowerRequired = seg.AdditionalPowerRequired;
            this.Area = seg.Area;
            // Searches the cables of every family. SingleOrDefault yields null when no cable
            // matches and throws when more than one does.
            this.Cable = dataStore.CableFamilies.SelectMany(x => x.Cables).SingleOrDefault(y => y.CableID == seg.CableID);
            this.CustomerDrawingNumber = seg.CustomerDrawingNumber;
            this.CustomerLineNumber = seg.CustomerLineNumber;
            this.IsCableUserSelected = seg.IsCableUserSelected;
            this.IsTemperatureSensingSegment = seg.IsTemperatureSensingSegment;
            // Reference lookups use SingleOrDefault, so a missing key leaves the property null and
            // a duplicate key in the store throws.
            this.InsulationSize = dataStore.InsulationSizes.SingleOrDefault(x => x.InsulationSizeID == seg.InsulationSizeID);
            this.IsTemperatureSensingSegment = seg.IsTemperatureSensingSegment;
            this.MiscAllowance = seg.MiscAllowance;
            this.Module = seg.Module;
            this.SegmentName = seg.SegmentName;
            this.PipeLength = seg.PipeLength;
            this.PipeTouchingInsulationType = dataStore.InsulationTypes.SingleOrDefault(x => x.InsulationTypeID == seg.PipeTouchingInsulationTypeID);
            this.NonPipeTouchingInsulationType = dataStore.InsulationTypes.SingleOrDefault(x => x.InsulationTypeID == seg.NonPipeTouchingInsulationTypeID);
            this.WeatherBarrier = dataStore.WeatherBarriers.SingleOrDefault(x => x.WeatherBarrierID == seg.WeatherBarrierID);
            this.SafetyFactor = seg.SafetyFactor;
            this.Overvoltage = seg.Overvoltage;
            this.TerminationAllowance = seg.TerminationAllowance;
            this.ConstructionAllowance = seg.ConstructionAllowance;
            this.WorkPackage = seg.WorkPackage;
            this.TagNumber = seg.TagNumber;
            this.SegmentOrder = seg.SegmentOrder;
            this.ExternalReferenceNumber = seg.ExternalReferenceNumber;
            this.DrawingNumber = seg.DrawingNumber;
            this.DrawingRevision = seg.DrawingRevision;
            this.DrawingSheet = seg.DrawingSheet;
            this.DrawingSheets = seg.DrawingSheets;

            // Set directly rather than through the Connection setter, so this segment is not added
            // to connection.Segments here.
            this._Connection = connection;
            // Heat sinks are built from the model with this segment as their owner.
            this.SegmentHeatSinks = seg.SegmentHeatSinks.Select(x => new SegmentHeatSink(x, this, dataStore)).ToList();
            this.BillOfMaterialsEntries = seg.BillOfMaterialsEntries.Select(x =>
                                                                            {
                                                                                var bom = new BillOfMaterialsEntry(x);
                                                                                // Each entry's events are off while its Segment is
                                                                                // set and on again afterwards, so attaching the
                                                                                // owner does not trigger the entry's own handlers.
                                                                                bom.PropertyChangeEventsEnabled = false;
                                                                                bom.Segment = this;
                                                                                bom.PropertyChangeEventsEnabled = true;
                                                                                return bom;
                                                                            }).ToList();
            this.BillOfMaterialsSpecialEntries = seg.BillOfMaterialsSpecialEntries.Select(x =>
                                                                            {
                                                                                var boms = new BillOfMaterialsSpecialEntry(x);
                                                                                boms.PropertyChangeEventsEnabled = false;
                                                                                boms.Segment = this;
                                                                                boms.PropertyChangeEventsEnabled = true;
                                                                                return boms;
                                                                            }).ToList();
            // Pipe type and size come straight from the model. With events off, the type does not
            // re-pick the size.
            this.PipeType = dataStore.PipeTypes.SingleOrDefault(x => x.PipeTypeID == seg.PipeTypeID);
            this.PipeSize = dataStore.PipeSizes.SingleOrDefault(x => x.PipeSizeID == seg.PipeSizeID);
            this.NonPipeTouchingInsulationType = dataStore.InsulationTypes.SingleOrDefault(x => x.InsulationTypeID == seg.NonPipeTouchingInsulationTypeID);
            // Dimensions are assigned after their insulation types. Even with events on, the type
            // setters could therefore not clear them.
            this.NonPipeTouchingInsulationDimension = dataStore.InsulationDimensions.SingleOrDefault(x => x.InsulationDimensionID == seg.NonPipeTouchingInsulationDimensionID);
            this.PipeTouchingInsulationType = dataStore.InsulationTypes.SingleOrDefault(x => x.InsulationTypeID == seg.PipeTouchingInsulationTypeID);
            this.PipeTouchingInsulationDimension = dataStore.InsulationDimensions.SingleOrDefault(x => x.InsulationDimensionID == seg.PipeTouchingInsulationDimensionID);

            // Events are re-enabled only at the end. Handlers resume for the next change.
            this.PropertyChangeEventsEnabled = true;
        }

        #region Additional Convenience Properties

        /// <summary>
        /// Gets the Segment's Circuit
        /// </summary>
        public Circuit Circuit
        {
            get
            {
                // Returns null for a detached segment. Any exception from reading
                // Connection.Circuit is also turned into null.
                try
                {
                    if (this.Connection == null) return null;
                    return this.Connection.Circuit;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the name of the Segment's Circuit
        /// </summary>
        public string CircuitName
        {
            get
            {
                // Requires a parent connection with a circuit. DebuggerDisplay reads this property
                // along with ConnectionName.
                return this.Connection.Circuit.CircuitName;
            }
        }

        /// <summary>
        /// Gets the name of the Segment's Connection
        /// </summary>
        public string ConnectionName
        {
            get
            {
                // Requires a parent connection.
                return this.Connection.ConnectionName;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Segment's Cable can be selected by the user
        /// </summary>
        public bool CanUserSelectCable
        {
            // The ?: binds last. The result is false unless the connection lets the user pick the
            // family and has a family set. Then, when the connection uses one heater for all
            // segments, the connection has to allow selection in that mode, and the segment must
            // not be bound to its predecessor. For example, with a family selected, one heater for
            // all segments and CanUserSelectCableIfUsingSameForAllSegments false, the result is
            // false.
            get { return this.Connection.IsCableFamilyUserSelected && this.Connection.CableFamily != null ? (!Connection.UseSameHeaterForAllSegments || (Connection.UseSameHeaterForAllSegments && Connection.CanUserSelectCableIfUsingSameForAllSegments)) && !this.ForceSameCableAsPreviousSegment : false; }
        }

        /// <summary>
        /// Gets the designed spiral pitch of the segment, in Imperial (Inches)
        /// </summary>
        public double? SpiralPitch
        {
            get
            {
                if (DesignSegment == null)
                    return null;
                // Equals π·D divided by the absolute spiral ratio. For example, an outer diameter
                // of 2 and a ratio of 1 give 6.283, and a ratio of 2 gives 3.142. It returns null
                // only without a DesignSegment; PipeSize must be set whenever a DesignSegment
                // exists.
                return Math.Sqrt(Math.Pow(Math.PI * PipeSize.ActualOuterDiameter, 2) / Math.Pow(DesignSegment.SpiralRatio, 2));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the drawing number is unique
        /// </summary>
        public bool IsDrawingNumberUnique
        {
            get
            {
                // Searches every segment of the project's active, non-conflict circuits. Another
                // segment counts as a duplicate when its SegmentID differs, at least one of the
                // two numbers is non-empty, and the two are equal ignoring case under the current
                // culture. For example, "dwg-1" and "DWG-1" clash, while two empty numbers never
                // do.
                return !Connection.Circuit.Project.ActiveCircuits(false).Where(c => !c.IsConflictEntity).Any(c => c.Connections.Any(cxn => cxn.Segments.Any(s =>
                {
                    if (s.SegmentID != this.SegmentID)
                        if (!String.IsNullOrEmpty(s.DrawingNumber) || !String.IsNullOrEmpty(this.DrawingNumber))
                            return String.Equals(s.DrawingNumber, this.DrawingNumber, StringComparison.CurrentCultureIgnoreCase);
                    return false;
                })));

            }
        }

        /// <summary>
        /// Gets a value indicating whether the mineral insulated cable family is not selected
        /// </summary>
        public bool IsNotMIQCableSelected
        {
            get
            {
                // Requires a parent connection.
                return !this.Connection.IsMIQCableFamilySelected;
            }
        }

        /// <summary>
        /// Plain flags with no logic here. OnCreated gives them their defaults, and EditorBrowsable
        /// hides them from editor member lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool LimiterUsed { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public e_PipeSchedule PipeSchedule { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ShortCircuitOption { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool UserSpecifiedPipeWallThickness { get; set; }

        /// <summary>
        /// Gets the pipe length in imperial units
        /// </summary>
        public double PipeLengthImperial
        {
            get
            {
                // Converts using the project's metres-or-feet unit. Circuit must be non-null.
                return this.PipeLength.ConvertToImperial(this.Circuit.Project.Unit.GetMetersOrFeetUnitEnum());
            }
        }

        /// <summary>
        /// Gets the sum of all footage allowances in imperial units
        /// </summary>
        public double ExtraAllowanceImperial
        {
            get
            {
                // Converts ExtraAllowance using the same project unit as PipeLengthImperial.
                return this.ExtraAllowance.ConvertToImperial(this.Circuit.Project.Unit.GetMetersOrFeetUnitEnum());
            }
        }

        public double MiscAllowanceImperial
        {
            get
            {
                // A null allowance counts as 0 rather than being converted.
                return this.MiscAllowance == null ? 0 :
                    ((double)this.MiscAllowance).ConvertToImperial(this.Circuit.Project.Unit.GetMetersOrFeetUnitEnum());
            }
        }

        public double TerminationAllowanceImperial
        {
            get
            {
                // A null allowance counts as 0. CalculateTerminationAllowancePerHeaterSetImperial
                // multiplies this value by the number of termination points.
                return this.TerminationAllowance == null ? 0 :
                    ((double)this.TerminationAllowance).ConvertToImperial(this.Circuit.Project.Unit.GetMetersOrFeetUnitEnum());
            }
        }

        /// <summary>
        /// Gets the valid insulation sizes
        /// </summary>
        /// <param name="bIsPipeTouching">Flag that indicates if the pipe is touching the insulation</param>
        /// <returns>Collection of insulation dimensions</returns>
        public IEnumerable<InsulationDimension> ValidInsulations(IEnumerable<InsulationDimension> idTable, bool bIsPipeTouching)
        {
            // Returns the thinnest-first set of dimensions of the smallest nominal size that fits
            // over the pipe. It returns an empty sequence when PipeSize or the selected insulation
            // type is null.
            var insulationType = bIsPipeTouching ? this.PipeTouchingInsulationType : this.NonPipeTouchingInsulationType;

            if (PipeSize != null && insulationType != null)
            {
                var dPipeOuterDiameter = this.PipeSize.ActualOuterDiameter;

                // Converts the diameter to millimetres only when the pipe is imperial and the
                // insulation is metric. Any other mismatch is checked only by Debug.Assert, which
                // release builds drop.
                if (PipeSize.PipeType.Unit.PipeMetric == false && insulationType.Unit.InsulationMetric == true)
                    dPipeOuterDiameter = dPipeOuterDiameter.ConvertToMetric(e_MillimetersOrInchesUnit.mm);
                else
                    // This should never happen.  The data is normalized.  Both pipes and insulations units are the same.
                    System.Diagnostics.Debug.Assert(PipeSize.PipeType.Unit.PipeMetric == insulationType.Unit.InsulationMetric);


                // Take the group that conforms to the segment's insulation type
                // Then OrderBy Nominal Diameter, Thickness
                // GroupBy (ID, Nominal Size)
                // Pick the first group by Nominal Size and take the elements of that group
                var lstInsDim = idTable
                    .Where(id => id.InsulationType.InsulationTypeID == insulationType.InsulationTypeID
                                 && id.ActualInnerDiameter >= dPipeOuterDiameter)
                    .OrderBy(id => id.NominalInsulationSize)
                    .ThenBy(id => id.Thickness)
                    .GroupBy(id => new { id.InsulationType.InsulationTypeID, id.NominalInsulationSize })
                    .OrderBy(g => g.Key.NominalInsulationSize)
                    .FirstOrDefault();
                // Empty when no dimension of this type has an inner diameter at least the pipe's
                // outer diameter.
                if (lstInsDim == null) return Enumerable.Empty<InsulationDimension>();

                // Maps each chosen element back to the idTable entry with the same ID. Single
                // throws if idTable holds that ID twice. The mapping is deferred, so idTable is
                // scanned again on each enumeration. For example, with a pipe outer diameter of
                // 60.3, inner diameters of 55 (excluded), 61 (nominal 2, thicknesses 25 and 50)
                // and 89 (nominal 3) leave the two nominal-2 entries, ordered 25 then 50.
                return lstInsDim.Select(idMin => idTable.Single(x => x.InsulationDimensionID == idMin.InsulationDimensionID));
            }

            return Enumerable.Empty<InsulationDimension>();
        }

        /// <summary>
        /// Gets the insulation configuration
        /// </summary>
        public e_InsulationConfiguration InsulationConfiguration
        {
            // Needs the connection's circuit and its AnalysisType to be present.
            get
            {
                // For sim seg, there are two insulation layers.  Thus, the configuration has a variable number.
                if (Connection.Circuit.AnalysisType.EnumValue == e_AnalysisType.DoubleLayerInsulation)
                    return e_InsulationConfiguration.VariableLayers;

                // If the segment has a Non Pipe Touching Insulation Type, then the segment has two insulation layers.  Thus, the insulation configuration is double.
                return NonPipeTouchingInsulationType != null ? e_InsulationConfiguration.DoubleLayer : e_InsulationConfiguration.SingleLayer;
            }
        }

        /// <summary>
        /// Gets the sum of all footage allowances in metric units
        /// </summary>
        public double ExtraAllowance
        {
            get
            {
                // Only MiscAllowance is summed here, with null counting as 0. Termination and
                // construction allowances come from their own Calculate methods instead.
                double dAr = 0;
                if (this.MiscAllowance != null)
                    dAr += (double)this.MiscAllowance;
                return dAr;
            }
        }

        public int SegmentDepthFromNearestPowerNode
        {
            get
            {
                // Counts hops upstream by moving from the start node to the node's incoming
                // segment and then to that segment's start node, until a power, generated-power,
                // latched-output or normal-output node is reached. For example, for power → A → B,
                // segment B returns 1 and A returns 0. Every node on the way must have an
                // IncomingSegment.
                var nDepth = 0;
                var nodeAtStart = this.NodeStart;
                while (nodeAtStart.NodeType.EnumValue != Galvinia.Common.Base.e_NodeType.Power
                    && nodeAtStart.NodeType.EnumValue != Galvinia.Common.Base.e_NodeType.GeneratedPower
                    && nodeAtStart.NodeType.EnumValue != Galvinia.Common.Base.e_NodeType.LatchedOutput
                    && nodeAtStart.NodeType.EnumValue != Galvinia.Common.Base.e_NodeType.NormalOutput)
                {
                    nDepth++;
                    nodeAtStart = nodeAtStart.IncomingSegment.NodeStart;
                }
                return nDepth;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the segment is used to create a loop
        /// </summary>
        public bool IsLoopSegment
        {
            get
            {
                // && binds tighter than ||, so this is true when either end node, if present, is a
                // LoopEndPoint.
                return this.NodeEnd != null && this.NodeEnd.NodeType.EnumValue == e_NodeType.LoopEndPoint
                    || this.NodeStart != null && this.NodeStart.NodeType.EnumValue == e_NodeType.LoopEndPoint;
            }
        }

        /// <summary>
        /// Forces the segment to use the same cable as the previous segment
        /// </summary>
        public bool ForceSameCableAsPreviousSegment
        {
            get
            {
                // A segment without a start node is never bound to its predecessor.
                if (this.NodeStart == null)
                    return false;
                // Bound when the start node is a splice, or on a parallel heater when the segment
                // is a loop segment or starts at a loop connection.
                return this.NodeStart.NodeType.EnumValue == e_NodeType.Splice ||
                    (this.Connection.IsParallelHeater
                    && (this.IsLoopSegment
                    || this.NodeStart.NodeType.EnumValue == e_NodeType.LoopConnection));
            }
        }

        /// <summary>
        /// Gets the segment preceding the segment
        /// </summary>
        public Segment PreviousSegment
        {
            get
            {
                // Finds the segment in the same connection whose end node is this segment's start
                // node. Every segment in the connection must have a NodeEnd, and SingleOrDefault
                // throws if two segments end at that node.
                return this.NodeStart == null
                    ? null
                    : this.Connection.Segments.SingleOrDefault(s => s.NodeEnd.NodeID == this.NodeStart.NodeID);
            }
        }

        /// <summary>
        /// Gets the first segment
        /// </summary>
        public Segment BranchRootSegment
        {
            get
            {
                // Recursion walks back one PreviousSegment per call until none exists. The depth
                // equals the length of the chain.
                return this.PreviousSegment == null ? this : this.PreviousSegment.BranchRootSegment;
            }
        }

        /// <summary>
        /// Gets the segments that must use the same cable as the segment
        /// </summary>
        public IEnumerable<Segment> SegmentsThatMustUseSameCable
        {
            get
            {
                // Collects the other segments that must carry this segment's cable. The list never
                // includes this segment itself.
                List<Segment> segmentsThatMustUseSameCable = new List<Segment>();

                // For Small Penetration; bUseSameHeaterForAllSegments = TRUE
                if (this.Connection.UseSameHeaterForAllSegments) // return all segments except self
                    return this.Connection.Segments.Where(s => s.SegmentID != this.SegmentID).ToList();

                // With one heater for all segments, the method has already returned above, so from
                // here on only splice and loop chains matter.
                var segBranchCurrent = this;

                // Go back
                while (segBranchCurrent.ForceSameCableAsPreviousSegment)
                {
                    // Copied into a local so the lambda below captures this iteration's segment,
                    // not the variable that the loop reassigns.
                    Segment tempSegment = segBranchCurrent;
                    if (segBranchCurrent.NodeStart.NodeType.EnumValue == e_NodeType.LoopConnection && this.Connection.IsParallelHeater)
                        segmentsThatMustUseSameCable.Add(this.Connection.Segments.Single(s => s.NodeStart.NodeID == tempSegment.NodeStart.NodeID && s.NodeEnd.NodeType.EnumValue == e_NodeType.LoopEndPoint));
                    // Walks backward while the current segment is bound to its predecessor. For
                    // example, in S1 → splice → S2 → splice → S3, starting from S2 adds S1 and
                    // then stops, because S1's start node does not bind it.
                    segmentsThatMustUseSameCable.Add(segBranchCurrent.PreviousSegment);
                    segBranchCurrent = segBranchCurrent.PreviousSegment;
                }

                // Walks forward from this segment again after the backward pass.
                segBranchCurrent = this;


                // Go forward
                while (segBranchCurrent.NodeEnd.NodeType.EnumValue == e_NodeType.LoopConnection && this.Connection.IsParallelHeater
                    || segBranchCurrent.NodeEnd.NodeType.EnumValue == e_NodeType.Splice)
                {
                    // Get the next segment
                    Segment tempSegment = segBranchCurrent;
                    // All segments leaving the current end node. Exactly one of them must not end
                    // at a LoopEndPoint; that one is where the walk continues.
                    var assocSegments = this.Connection.Segments.Where(s => s.NodeStart.NodeID == tempSegment.NodeEnd.NodeID);
                    var tempSegment2 = assocSegments.Single(s => s.NodeEnd.NodeType.EnumValue != e_NodeType.LoopEndPoint);

                    // If we are splicing parallel heaters, we must use the same cable as all heaters created from the splice.  Thus, use the parallel segments.
                    if (Connection.IsParallelHeater)
                        segmentsThatMustUseSameCable.AddRange(assocSegments);
                    else
                        segmentsThatMustUseSameCable.Add(tempSegment2);
                    // Set cur segment and keep going forward
                    segBranchCurrent = tempSegment2;
                }

                // For S2 in S1 → splice → S2 → splice → S3, the forward pass adds S3, giving {S1,
                // S3}. On a parallel heater the forward pass adds every branch leaving each node.
                return segmentsThatMustUseSameCable;

            }
        }

        /// <summary>
        /// Gets/Sets the number of insulation layers
        /// </summary>
        public decimal NumberOfInsulationLayers
        {
            // A decimal count that notifies under the custom NumberOfInsulationLayers key. It is
            // set to 2 when an outer-layer type is chosen, and to 1 or 2 by OnLoaded.
            get { return _NumberOfInsulationLayers; }
            set
            {
                if (_NumberOfInsulationLayers != value)
                {
                    this.SendPropertyChanging();
                    _NumberOfInsulationLayers = value;
                    this.SendPropertyChanged(CustomPropertyMembers.NumberOfInsulationLayers);
                }
            }
        }

        /// <summary>
        /// A lazy cache of selectable insulation sizes. The first read loads every size from the
        /// default reference store, and AssignInsulationSizeByInsulationType replaces it.
        /// </summary>
        protected List<InsulationSize> _InsulationSizes;

        public virtual List<InsulationSize> InsulationSizes
        {
            get
            {
                // Loaded only when no list is cached. A list set by
                // AssignInsulationSizeByInsulationType is returned as is.
                if (_InsulationSizes == null)
                    _InsulationSizes = DataStoreFactory.DefaultReferenceDataStore.InsulationSizes.ToList();
                // Every read clears the reload flag. InsulationSizesHaveBeenReloaded is therefore
                // true only between a reassignment and the next read of this property.
                _AreInsulationSizesReloaded = false;
                return _InsulationSizes;
            }
        }

        protected bool _AreInsulationSizesReloaded = false;
        /// <summary>
        /// Reports whether the size list was replaced since InsulationSizes was last read.
        /// </summary>
        public virtual bool InsulationSizesHaveBeenReloaded { get { return _AreInsulationSizesReloaded; } }
        #endregion

        #region Members

        /// <summary>
        /// Backing field for NumberOfInsulationLayers. SetNumberOfInsulationLayers and OnCreated
        /// write it without notification.
        /// </summary>
        private decimal _NumberOfInsulationLayers;

        #endregion Members

        #region Methods

        /// <summary>
        /// Called when a new instance of the Segment class is created
        /// </summary>
        public void OnCreated()
        {
            // Sets defaults for the hidden flags and the pipe schedule, and writes the layer count
            // straight to its field so no notification is raised.
            this.LimiterUsed = false;
            this.PipeSchedule = e_PipeSchedule.SCH40;
            this.ShortCircuitOption = false;
            this.UserSpecifiedPipeWallThickness = false;
            this._NumberOfInsulationLayers = 1;
        }

        /// <summary>
        /// Derives the layer count from whether an outer-layer type is attached, through the
        /// notifying setter.
        /// </summary>
        public void OnLoaded()
        {
            // Number of insulation layers can never be 3
            this.NumberOfInsulationLayers = this.NonPipeTouchingInsulationType != null ? 2 : 1;
        }

        /// <summary>
        /// Resets the insulation size when the pipe size changes
        /// </summary>
        private void ResetInsulationSizeByPipeSize()
        {
            // Replaces the insulation size only when it was the default for the old pipe size, as
            // recorded by OnPipeSizeChanging. A size the user picked that differs from that
            // default is kept.
            if (OldInsulationSizeDefault)
                InsulationSize = Galvinia.Common.DomainObjects.DataObjects.InsulationSize.GetInsulationSizeByID((int)GetDefaultInsulationSize());
        }


        public e_InsulationSize GetDefaultInsulationSize()
        {
            // A missing pipe size gives the three-inch size. Otherwise a nominal diameter of 2 or
            // less gives three-inch and anything larger gives four-inch; for example 2 gives
            // three-inch and 2.5 gives four-inch.
            if (PipeSize == null)
                return e_InsulationSize.ThreeInchSize;
            else
                return PipeSize.NominalDiameterImperial <= 2 ? e_InsulationSize.ThreeInchSize : e_InsulationSize.FourInchSize;
        }
        /// <summary>
        /// Resets the insulation when the pipe size changes
        /// </summary>
        public void ResetInsulationByPipeSize()
        {
            // Re-picks both layers' dimensions after a pipe size change. Nothing happens unless
            // both an inner-layer type and an inner-layer dimension exist.
            var currentPTID = PipeTouchingInsulationDimension;
            var currentNPTID = NonPipeTouchingInsulationDimension;

            var ptit = PipeTouchingInsulationType;

            if (ptit == null) return;
            if (currentPTID == null) return;

            // Picks the valid dimension with the lowest weighted distance from the old one. For
            // example, with the old dimension at nominal 2 and thickness 1.0, a candidate at (3,
            // 1.0) scores 1 and beats one at (3, 1.5) scoring 1.5. OrderBy is stable, so ties go
            // to the thinner candidate. No valid candidate gives null.
            var newPTID = ValidInsulations(ptit.InsulationDimensions.ToList(), true)
                .OrderBy(id => FavorDiameter * Math.Abs(id.NominalInsulationSize - currentPTID.NominalInsulationSize)
                               + FavorThickness * Math.Abs(id.ThicknessImperial - currentPTID.ThicknessImperial)).FirstOrDefault();

            // The outer layer is re-picked only when it already has a dimension. In that case
            // NonPipeTouchingInsulationType must be set.
            var newNPTID = currentNPTID;
            if (currentNPTID != null)
            {
                ptit = NonPipeTouchingInsulationType;
                newNPTID = ValidInsulations(ptit.InsulationDimensions.ToList(), false)
                    .OrderBy(id => FavorDiameter * Math.Abs(id.NominalInsulationSize - currentNPTID.NominalInsulationSize)
                                   + FavorThickness * Math.Abs(id.ThicknessImperial - currentNPTID.ThicknessImperial)).FirstOrDefault();
            }

            // Both dimensions are assigned at the end. Their setters have no handlers, so this
            // does not recurse.
            this.PipeTouchingInsulationDimension = newPTID;
            this.NonPipeTouchingInsulationDimension = newNPTID;
        }

        /// <summary>
        /// Resets the pipe size if the new pipe type does not have a matching pipe
        /// </summary>
        public void ResetPipeSizeByPipeType()
        {
            // Keeps the pipe size whose nominal diameter is closest to the old one among the new
            // type's supported sizes. It returns without change when no size was set. The new type
            // must be non-null whenever a pipe size exists.
            var oldPipeSize = this.PipeSize;
            var newType = this.PipeType;

            if (oldPipeSize == null)
                return;

            double oldNominalDiameterImperial = oldPipeSize.NominalDiameterImperial;
            // Ties go to the first supported size in list order. For example, from 1.5, sizes 1
            // and 2 are equally close, so whichever comes first wins. An empty supported list
            // gives a null pipe size.
            var newPipeSize = newType.PipeSizes_Supported.OrderBy(ps => Math.Abs(ps.NominalDiameterImperial - oldNominalDiameterImperial)).FirstOrDefault();

            this.PipeSize = newPipeSize;
        }

        /// <summary>
        /// Assigns insulation size by insulation type
        /// </summary>
        /// <param name="segmentInsulationType">Insulation type</param>
        /// <param name="dataContext">Reference data store; the default store is used when none is given</param>
        protected virtual void AssignInsulationSizeByInsulationType(InsulationType segmentInsulationType, IReferenceDataStore dataContext = null)
        {
            // Falls back to the default reference store when no store is passed.
            dataContext = dataContext ?? DataStoreFactory.DefaultReferenceDataStore;
            // Aerogel, matched by exact type name, forces the insulation size with ID 1 and limits
            // the selectable sizes to that one. Any other type restores the full list and leaves
            // the chosen size as it is.
            if (segmentInsulationType != null && segmentInsulationType.InsulationTypeName == Default_InsulationTypeName_Aerogel)
            {
                this.InsulationSize = dataContext.InsulationSizes.FirstOrDefault(sz => sz.InsulationSizeID == Default_InsulationSizeID_Aerogel);

                _InsulationSizes = GetInsulationSizesForAerogel(dataContext);
            }
            else
            {
                _InsulationSizes = dataContext.InsulationSizes.ToList();
            }
            // Marks the list as reloaded until the next read of InsulationSizes clears the flag.
            _AreInsulationSizesReloaded = true;
        }

        /// <summary>
        /// Virtual so that subclasses can widen or narrow the size list offered for Aerogel.
        /// </summary>
        protected virtual List<InsulationSize> GetInsulationSizesForAerogel(IReferenceDataStore dataContext)
        {
            return dataContext.InsulationSizes.Where(iSz => iSz.InsulationSizeID == Default_InsulationSizeID_Aerogel).ToList();
        }

        /// <summary>
        /// Empties the heat sink list in place and then raises a changed notification under the
        /// custom SegmentHeatSinks key, without a preceding changing notification.
        /// </summary>
        public void DeleteSegmentHeatSinks()
        {
            this.SegmentHeatSinks.Clear();
            this.SendPropertyChanged(CustomPropertyMembers.SegmentHeatSinks);
        }

        /// <summary>
        /// Equality and the hash code both use only SegmentID. Changing SegmentID while the segment
        /// sits in a hash set or dictionary breaks lookups, and the Distinct calls in this class
        /// rely on this rule.
        /// </summary>
        public bool Equals(Segment other)
        {
            if (other == null)
                return false;
            return other.SegmentID.Equals(this.SegmentID);
        }

        public override bool Equals(object obj)
        {
            // A non-Segment object, or null, becomes null through the as cast and so compares
            // unequal.
            return this.Equals(obj as Segment);
        }

        public override int GetHashCode()
        {
            return SegmentID.GetHashCode();
        }
        #endregion

        #region Debuggging/Diagnostics

        /// <summary>
        /// Diagnostic counters with no logic in this class.
        /// </summary>
        public int DesignLoopCount { get; set; }
        public int HeatLossPowerOutputConvergenceLoopCount { get; set; }
        public int InnerLayerConvergenceLoopCount { get; set; }
        public int OuterLayerConvergenceLoopCount { get; set; }

        public string DebugString
        {
            get
            {
                // Formatted with the invariant culture. It needs the circuit chain, for
                // PipeLengthImperial, and both an inner-layer insulation type and dimension, which
                // are dereferenced here.
                return string.Format(CultureInfo.InvariantCulture, "(Segment {0}, Pipe Length: {1}, Insulation Type: {2}, Insulation Thickness: {3})", SegmentName, PipeLengthImperial, ((e_InsulationType)this.PipeTouchingInsulationType.InsulTypeIndex).ToString(), PipeTouchingInsulationDimension.Thickness);
            }
        }

        public void TraceParallel(string strMessage)
        {
            // Writes to the parallel-segment physics category. TraceSeries is the same for the
            // series category.
            TraceWriteLine(strMessage, DebugMessageCategory.PhysicsParallelSegmentLines);
        }

        public void TraceSeries(string strMessage)
        {
            TraceWriteLine(strMessage, DebugMessageCategory.PhysicsSeriesSegmentLines);
        }

        private void TraceWriteLine(string strMessage, DebugMessageCategory eDebugMessageCategory)
        {
            // Prefixes each message with "Segment <name>: " so that lines from different segments
            // can be told apart.
            TraceHelper.WriteLine(eDebugMessageCategory, "Segment " + this.SegmentName + ": " + strMessage);
        }

        #endregion Debuggging/Diagnostics

        /// <summary>
        /// Does nothing until the circuit has a successful design. After that, it fills only
        /// drawing numbers that are empty, taking them from the project's default tag templates,
        /// and leaves filled ones unchanged.
        /// </summary>
        public void UpdateTags()
        {
            if (Circuit.HasSuccessfulDesign == false)
                return;

            // Generate new Project Level Default Tags if Applicable
            var oProjectConfig = Circuit.Project.ProjectConfiguration;
            if (DrawingNumber.IsNullOrEmpty())
            {
               
                var sDefaultNewTag = oProjectConfig.GetProjectDefaultTagName(e_DefaultTagField.GalviniaDrawing);
                var sDrawingNump = TagReplacer.Replace(this, sDefaultNewTag, null, e_DefaultTagField.GalviniaDrawing, Circuit.CircuitID);
                // Assigned through the DrawingNumber setter, so with events on this also clears
                // the circuit conflict.
                DrawingNumber = sDrawingNump;
            }
            if (CustomerDrawingNumber.IsNullOrEmpty())
            {
                var sDefaultNewTag = oProjectConfig.GetProjectDefaultTagName(e_DefaultTagField.CustomerDrawing);

                // Unlike the drawing number above, this Replace call passes the current, empty,
                // value and no tag field or circuit ID.
                CustomerDrawingNumber = TagReplacer.Replace(this, sDefaultNewTag, CustomerDrawingNumber);
            }
        }

        private void ReplaceTags(ProjectConfiguration projectConfig, e_DefaultTagField defaultTagFieldEnum, e_ComponentType componentTypeEnum, Guid itemGuid)
        {
            // Every connection component tag must have a ComponentType here, unlike the counting
            // lambdas, which skip missing ones.
            var connectionComponentTags = this.Connection.ConnectionComponent.ConnectionComponentTags.Where(cct => cct.ComponentType.ID == (int)componentTypeEnum);

            foreach (var connectionComponentTag in connectionComponentTags)
            {
                // Rewrites each matching tag from the project's default template for the field,
                // passing its current text as the existing value.
                connectionComponentTag.Tag = TagReplacer.Replace(this, projectConfig.GetProjectDefaultTagName(defaultTagFieldEnum), connectionComponentTag.Tag, defaultTagFieldEnum, itemGuid);
            }
        }

        /// <summary>
        /// Gets the actual safety factor
        /// </summary>
        public double ActualSafetyFactor
        {
            // Returns 0 when there is no design segment.
            get { return this.DesignSegment?.ActualSafetyFactor ?? 0; }
        }

        public double CalculateConstructionAllowancePerHeaterSetImperial(float numPasses)
        {
            // Pipe length × passes × percentage / 100, where a null ConstructionAllowance counts
            // as 100 percent. For example, 50 ft, 2 passes and 10 give 50 × 2 × 10 / 100 = 10.
            // With a null allowance the result is 100.
            return this.PipeLengthImperial * numPasses * (ConstructionAllowance ?? 100) / 100;
        }

        //For Small Penetration pipes, the Termination Allowance/Termination Loss is not per strip, but rather 4’ per Termination Point. 
        //For our calculations, we will look at the ‘Node Start’ and ‘Node End’.  If either Node is a Power, Output, or Output Latch, 
        //then the Termination Allowance will be 4’.  If both ‘Node Start’ and ‘Node End’ are either Power, Output or Output Latch, 
        //then the Termination Allowance will be 8’ for that section of the circuit.
        public double CalculateTerminationAllowancePerHeaterSetImperial()
        {
            // Counts termination points from the two node types, 0 to 2, and scales
            // TerminationAllowanceImperial by that count. NodeStart and NodeEnd must both be set.
            var terminationPoints = 0;
            // Power, normal output, latched output, temperature output, generated power and fuse
            // start nodes each add one point.
            switch (NodeStart.NodeType.EnumValue)
            {
                case e_NodeType.Power:
                case e_NodeType.NormalOutput:
                case e_NodeType.LatchedOutput:
                case e_NodeType.TemperatureOutput:
                case e_NodeType.GeneratedPower:
                case e_NodeType.Fuse:
                    terminationPoints += 1;
                    break;
            }
            // The end-node set is different: End, TemperatureOutput and Fuse add one point. For
            // example, a Power start and an End end with an allowance of 4 give 2 × 4 = 8.
            switch (NodeEnd.NodeType.EnumValue)
            {
                case e_NodeType.End:
                case e_NodeType.TemperatureOutput:
                case e_NodeType.Fuse:
                    terminationPoints += 1;
                    break;
            }
            return terminationPoints * this.TerminationAllowanceImperial;
        }

        /// <summary>
        /// Computes a power limit for terminators from the circuit's hazard setting, the cable
        /// family, the ambient temperature and whether the circuit has a splice. It returns false
        /// when the cable's top-of-window output exceeds that limit; output equal to the limit
        /// passes.
        /// </summary>
        public bool CanSegmentUseTerminator(Cable cable, double cableOutputTopOfWindowImperial, bool circuitHasSplice)
        {
            double limit = 0;
            e_CableFamily family;
            var circuit = Connection.Circuit;

            var outputTopOfWindowImperial = cableOutputTopOfWindowImperial;
            // The connection's maximum ambient is converted to °C. The table choice and the
            // quadratic below both use this value.
            var ambientCelsius = Connection.MaxAmbientTempImperial.ConvertTemperatureImperialToCelcius();

            family = cable.CableFamily.EnumValue;
            var cableNumber = cable.CableNumber;

            // The message is built up front so both NotSupportedException paths share it.
            var nfe = string.Format("EntrancePhysicsSeries.CanSegmentUseTeminator() does not support cable family '{0}'.", family);
            // This family and cable-number pair is refused before any limit is computed, with a
            // trace message.
            if (family == e_CableFamily.HTEK_3C_BN && cableNumber == 4)
            {
                TraceSeries("Terminators cannot be used with HTEK-3C70.");
                return false;
            }

            // For hazardous circuits, the limit depends on a temperature class that comes from the
            // auto-ignition temperature.
            if (circuit.IsHazardous)
            {
                // Uses the circuit's TClass auto-ignition value in °C when a TClass with an ID
                // exists. Otherwise it converts the circuit's imperial auto-ignition temperature.
                var autoIgnitionTempC = circuit.TClass?.TClassID != null ? circuit.TClass.AutoIgnitionTempC : circuit.AutoignitionTempImperial.ConvertTemperatureImperialToCelcius();

                //find the corresponding column based on Temp Class
                var column = autoIgnitionTempC <= 85 ? e_TClass.T6 :
                    autoIgnitionTempC <= 100 ? e_TClass.T5 :
                    autoIgnitionTempC <= 120 ? e_TClass.T4 :
                    e_TClass.T3;

                //semi-fuctionality because existing cable functionality is shaky at best
                if (Connection.CableFamily.IsTEKorHTEK)
                {
                    // Thresholds are inclusive: 85 °C or less picks T6, 100 or less T5, 120 or
                    // less T4, and anything higher T3. For example, 95 °C picks T5. The key
                    // combines that class with the given cable's family and number.
                    var tc = Tuple.Create(column, family, cableNumber);
                    // The branch is chosen from the connection's family flags, but the key uses
                    // the cable's own family. A pair missing from the table throws
                    // KeyNotFoundException from the indexer.
                    var values = GetCableFamilyPowerLimitArray(circuitHasSplice, ambientCelsius);
                    limit = values[tc];
                }
                else if (Connection.CableFamily.IsTESH)
                {
                    // The limit interpolates between the class pair (ln0P, ln1P) using the ratio r
                    // of this cable's area to the reference cable's area: limit = ln1P − ((1.8519
                    // − r) / 0.8519) × (ln1P − ln0P). With r = 1 it equals ln0P, and with r =
                    // 1.8519 it equals ln1P. For example, the T6 pair at 40 °C or below (1.335,
                    // 1.731) with r = 1.42595 gives 1.731 − 0.5 × 0.396 = 1.533.
                    var cableArea = cable.CableArea;
                    // The reference area comes from the connection family's cable with number 26.
                    // Single requires that the family has exactly one such cable.
                    var ht4CableArea = Connection.CableFamily.Cables.Single(c => c.CableNumber == 26).CableArea;

                    //data taken from infra/SBP/PSeries/CableData.xlsx file
                    //(HT4C20-72 (HTEK-SH 72W) should be in that spreadsheet too)
                    //actual table labels in this spreadsheet are HTESH-2C24-72C and HTESH-2C30-72.
                    double ln0P, ln1P;
                    // Ambient temperatures of 40 °C or less use the first set of class pairs, and
                    // anything warmer uses the second set below. A class other than T6, T5 or T4
                    // falls to the last pair.
                    if (ambientCelsius <= 40)
                    {
                        if (column == e_TClass.T6)
                        {
                            //72C
                            ln0P = 1.335;
                            //40C
                            ln1P = 1.731;
                        }
                        else if (column == e_TClass.T5)
                        {
                            //72C
                            ln0P = 2.013;
                            //40C
                            ln1P = 2.779;
                        }
                        else if (column == e_TClass.T4)
                        {
                            //72C
                            ln0P = 2.978;
                            //40C
                            ln1P = 4.218;
                        }
                        else
                        {
                            //72C
                            ln0P = 3.746;
                            //40C
                            ln1P = 5.329;
                        }
                    }
                    else
                    {
                        // Class pairs for ambients above 40 °C, chosen by the same T6, T5, T4 and
                        // fallback order.
                        if (column == e_TClass.T6)
                        {
                            //72C
                            ln0P = 0.696;
                            //85C
                            ln1P = 0.710;
                        }
                        else if (column == e_TClass.T5)
                        {
                            //72C
                            ln0P = 1.335;
                            //85C
                            ln1P = 1.731;
                        }
                        else if (column == e_TClass.T4)
                        {
                            //72C
                            ln0P = 2.248;
                            //85C
                            ln1P = 3.134;
                        }
                        else
                        {
                            //72C
                            ln0P = 2.978;
                            //85C
                            ln1P = 4.218;
                        }
                    }

                    //this is a guess, just to ensure 100% and 0% data points produce values predicted
                    limit = ln1P - ((1.8519 - cableArea / ht4CableArea) / 0.8519) * (ln1P - ln0P);
                }
                else
                {
                    // A hazardous circuit whose connection family matches neither branch is
                    // refused with an exception rather than a false result.
                    throw new NotSupportedException(nfe);
                }
            }
            else
            {
                // Non-hazardous circuits use a quadratic in ambient °C, with per-family
                // coefficients.
                double a, b, c;
                switch (family)
                {
                    case e_CableFamily.HTEK_2C_BN:
                        a = -0.00043466538;
                        b = -0.12402672;
                        c = 19.43339;
                        break;
                    case e_CableFamily.TEK_2C_BN:
                        a = -0.00083344518;
                        b = -0.099314999;
                        c = 18.255604;
                        break;
                    case e_CableFamily.HTEK_3C_BN:
                        a = -0.00025055838;
                        b = -0.26068093;
                        c = 28.126048;
                        break;
                    case e_CableFamily.TESH:
                        a = -0.0004299821;
                        b = -0.15805225;
                        c = 21.020015;
                        break;
                    case e_CableFamily.DTV:
                        a = 0;
                        b = -0.1247487;
                        c = 14.572609;
                        break;
                    // Families without coefficients throw NotSupportedException.
                    default:
                        throw new NotSupportedException(nfe);
                }

                // limit = a·T² + b·T + c. For example, with the coefficients a = 0, b =
                // -0.1247487, c = 14.572609 at 20 °C: 14.572609 − 2.494974 = 12.077635.
                limit = a * (ambientCelsius * ambientCelsius) + b * ambientCelsius + c;

                // Without a splice the limit is raised by 75 percent. The 20 °C example above then
                // becomes 12.077635 × 1.75 ≈ 21.136.
                if (!circuitHasSplice)
                    limit *= 1.75;
            }

            // The comparison is strict, so an output exactly at the limit is accepted.
            if (outputTopOfWindowImperial > limit)
            {
                TraceSeries("Top of window cable output (" + outputTopOfWindowImperial + ") exceeds the terminator limit (" + limit + ").");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ambient temperatures of 40 °C or less use the 40 °C tables, and warmer ones the 55 °C
        /// tables. For example, 40.0 picks the 40 °C table and 40.1 the 55 °C table. The splice
        /// flag then picks the splice or no-splice variant.
        /// </summary>
        IDictionary<Tuple<e_TClass, e_CableFamily, int>, double> GetCableFamilyPowerLimitArray(bool hasSplice, double ambientTemperature)
        {
            if (ambientTemperature <= 40)
            {
                if (!hasSplice)
                    return m_dict40CPowerLimits_noSplice;
                else
                    return m_dict40CPowerLimits_splice;
            }
            else
            {
                if (!hasSplice)
                    return m_dict55CPowerLimits_noSplice;
                else
                    return m_dict55CPowerLimits_splice;
            }
        }

        /// <summary>
        /// Gets the total quantity of heat sinks of the given type on the segment
        /// </summary>
        /// <param name="heatSinkType">Heat sink type</param>
        /// <returns>Total quantity, or null when the segment has no heat sink list</returns>
        public int? GetHeatSinkCount(e_HeatSinkType heatSinkType)
        {
            // Adds up Quantity over heat sinks whose type ID matches the enum's int value. It
            // returns 0 when none match and null only when the list itself is null. Each entry's
            // heat sink property chain must be complete.
            var heatSinkTypeId = (int)heatSinkType;
            if (SegmentHeatSinks == null)
                return null;
            return SegmentHeatSinks
                .Where(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType.HeatSinkTypeID == heatSinkTypeId)
                .Sum(shs => shs.Quantity);
        }

        /// <summary>
        /// Removes the segment from its connection
        /// </summary>
        /// <param name="bDeleteNodes">Flag that indicates if the nodes of the segment are to be deleted</param>
        public void Delete(bool bDeleteNodes)
        {
            // Resets pending property-change state, then marks the segment as updating so its own
            // handlers stay quiet while it is detached.
            PropertyChangedReset();
            BeginUpdate(false);
            // A temperature-sensing segment clears the circuit's reference to it before it is
            // removed.
            if (IsTemperatureSensingSegment)
                this.Connection.Circuit.TemperatureSensingSegment = null;
            // A segment with a design deletes the whole circuit design, since that design included
            // this segment.
            if (this.DesignSegment != null)
                this.Connection.Circuit.DeleteDesignCircuit();
            if (bDeleteNodes)
            {
                NodeStart.Segments.Count();
                NodeEnd.Segments.Count();
            }
            // Removal goes through the connection's list. The Connection back-reference itself is
            // not changed here, and EndUpdate then lifts the updating flag.
            this.Connection.Segments.Remove(this);
            EndUpdate();
        }

        /// <summary>
        /// Static power-limit table at 40 °C ambient with a splice, shared by every instance. It is
        /// keyed by temperature class, cable family and cable number 0 to 4, with 80 entries
        /// covering four families and four classes. A key outside these entries throws on lookup.
        /// </summary>
        static IDictionary<Tuple<e_TClass, e_CableFamily, int>, double> m_dict40CPowerLimits_splice = new Dictionary<Tuple<e_TClass, e_CableFamily, int>, double>()
        {
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 0), 3.59},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 1), 3.67},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 2), 3.74},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 3), 3.8},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 4), 3.86},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 0), 5.49},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 1), 5.58},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 2), 5.66},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 3), 5.73},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 4), 5.79},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 0), 7.51},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 1), 7.86},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 2), 8.21},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 3), 8.56},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 4), 8.91},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 0), 9.22},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 1), 9.69},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 2), 10.15},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 3), 10.62},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 4), 11.08},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 0), 2.13},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 1), 2.54},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 2), 2.96},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 3), 3.39},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 4), 3.82},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 0), 4.25},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 1), 4.82},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 2), 5.23},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 3), 5.49},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 4), 5.6},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 0), 6.5},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 1), 6.94},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 2), 7.27},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 3), 7.49},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 4), 7.6},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 0), 8.5},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 1), 8.68},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 2), 8.85},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 3), 9.03},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 4), 9.2},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 0), 3.7},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 1), 3.76},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 2), 3.81},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 3), 3.86},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 4), 3.86},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 0), 6.05},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 1), 6.13},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 2), 6.2},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 3), 6.25},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 4), 6.25},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 0), 8.94},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 1), 9.35},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 2), 9.76},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 3), 10.17},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 4), 10.17},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 0), 11.34},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 1), 12.09},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 2), 12.86},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 3), 13.65},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 4), 13.65},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 0), 3.64},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 1), 3.71},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 2), 3.77},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 3), 3.83},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 4), 3.88},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 0), 5.77},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 1), 5.86},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 2), 5.93},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 3), 5.99},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 4), 6.04},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 0), 7.54},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 1), 7.89},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 2), 8.25},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 3), 8.6},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 4), 8.95},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 0), 9.54},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 1), 10.03},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 2), 10.51},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 3), 10.99},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 4), 11.47},

        };

        /// <summary>
        /// Static power-limit table above 40 °C ambient with a splice, with the same 80-key layout
        /// as the 40 °C splice table.
        /// </summary>
        static IDictionary<Tuple<e_TClass, e_CableFamily, int>, double> m_dict55CPowerLimits_splice = new Dictionary<Tuple<e_TClass, e_CableFamily, int>, double>()
        {
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 0), 1.68},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 1), 1.75},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 2), 1.82},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 3), 1.88},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 4), 1.95},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 0), 3.26},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 1), 3.41},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 2), 3.57},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 3), 3.73},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 4), 3.88},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 0), 6.01},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 1), 6.26},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 2), 6.49},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 3), 6.71},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 4), 6.92},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 0), 7.6},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 1), 7.96},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 2), 8.31},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 3), 8.67},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 4), 9.02},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 0), 0.38},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 1), 0.96},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 2), 1.41},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 3), 1.6},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 4), 1.7},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 0), 2.13},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 1), 2.8},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 2), 3.29},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 3), 3.59},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 4), 3.70},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 0), 4.96},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 1), 5.38},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 2), 5.73},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 3), 6.00},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 4), 6.20},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 0), 7.08},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 1), 7.18},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 2), 7.27},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 3), 7.37},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 4), 7.46},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 0), 1.88},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 1), 1.91},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 2), 1.93},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 3), 1.95},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 4), 1.95},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 0), 3.65},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 1), 3.72},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 2), 3.79},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 3), 3.86},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 4), 3.86},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 0), 6.74},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 1), 6.83},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 2), 6.9},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 3), 6.95},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 4), 6.95},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 0), 8.52},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 1), 8.92},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 2), 9.32},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 3), 9.71},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 4), 9.71},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 0), 1.78},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 1), 1.83},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 2), 1.87},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 3), 1.92},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 4), 1.96},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 0), 3.45},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 1), 3.57},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 2), 3.68},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 3), 3.79},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 4), 3.90},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 0), 6.04},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 1), 6.30},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 2), 6.56},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 3), 6.82},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 4), 7.08},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 0), 7.94},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 1), 8.31},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 2), 8.68},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 3), 9.05},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 4), 9.42},

        };


        /// <summary>
        /// Static power-limit table at 40 °C ambient without a splice, with the same key layout as
        /// the splice tables.
        /// </summary>
        static IDictionary<Tuple<e_TClass, e_CableFamily, int>, double> m_dict40CPowerLimits_noSplice = new Dictionary<Tuple<e_TClass, e_CableFamily, int>, double>()
        {
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 0), 6.28},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 1), 6.41},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 2), 6.54},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 3), 6.65},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 4), 6.76},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 0), 9.61},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 1), 9.77},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 2), 9.91},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 3), 10.03},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 4), 10.13},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 0), 13.14},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 1), 13.76},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 2), 14.37},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 3), 14.99},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 4), 15.6},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 0), 16.14},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 1), 16.95},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 2), 17.76},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 3), 18.58},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 4), 19.39},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 0), 3.73},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 1), 4.44},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 2), 5.18},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 3), 5.93},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 4), 6.69},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 0), 7.44},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 1), 8.43},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 2), 9.15},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 3), 9.61},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 4), 9.80},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 0), 11.38},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 1), 12.15},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 2), 12.72},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 3), 13.11},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 4), 13.30},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 0), 14.88},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 1), 15.18},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 2), 15.49},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 3), 15.79},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 4), 16.10},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 0), 6.48},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 1), 6.58},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 2), 6.67},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 3), 6.76},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 4), 6.76},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 0), 10.59},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 1), 10.73},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 2), 10.85},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 3), 10.94},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 4), 10.94},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 0), 15.65},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 1), 16.36},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 2), 17.08},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 3), 17.8},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 4), 17.8},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 0), 19.85},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 1), 21.16},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 2), 22.51},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 3), 23.89},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 4), 23.89},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 0), 6.38},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 1), 6.50},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 2), 6.61},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 3), 6.70},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 4), 6.79},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 0), 10.10},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 1), 10.25},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 2), 10.38},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 3), 10.48},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 4), 10.57},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 0), 13.20},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 1), 13.81},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 2), 14.43},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 3), 15.05},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 4), 15.66},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 0), 16.70},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 1), 17.55},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 2), 18.39},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 3), 19.23},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 4), 20.07},

        };


        /// <summary>
        /// Static power-limit table above 40 °C ambient without a splice, with the same key layout
        /// as the other three tables.
        /// </summary>
        static IDictionary<Tuple<e_TClass, e_CableFamily, int>, double> m_dict55CPowerLimits_noSplice = new Dictionary<Tuple<e_TClass, e_CableFamily, int>, double>()
        {
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 0), 2.93},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 1), 3.06},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 2), 3.18},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 3), 3.29},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_2C_BN, 4), 3.41},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 0), 5.70},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 1), 5.97},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 2), 6.25},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 3), 6.52},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_2C_BN, 4), 6.79},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 0), 10.52},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 1), 10.95},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 2), 11.36},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 3), 11.74},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_2C_BN, 4), 12.11},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 0), 13.30},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 1), 13.92},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 2), 14.54},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 3), 15.16},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_2C_BN, 4), 15.79},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 0), 0.67},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 1), 1.68},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 2), 2.47},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 3), 2.80},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TEK_2C_BN, 4), 2.98},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 0), 3.73},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 1), 4.90},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 2), 5.75},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 3), 6.27},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TEK_2C_BN, 4), 6.48},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 0), 8.68},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 1), 9.24},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 2), 10.03},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 3), 10.50},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TEK_2C_BN, 4), 10.85},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 0), 12.39},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 1), 12.56},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 2), 12.72},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 3), 12.89},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TEK_2C_BN, 4), 13.06},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 0), 3.29},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 1), 3.34},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 2), 3.38},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 3), 3.41},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.HTEK_3C_BN, 4), 3.41},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 0), 6.39},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 1), 6.52},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 2), 6.64},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 3), 6.76},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.HTEK_3C_BN, 4), 6.76},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 0), 11.79},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 1), 11.94},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 2), 12.07},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 3), 12.16},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.HTEK_3C_BN, 4), 12.16},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 0), 14.91},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 1), 15.61},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 2), 16.30},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 3), 17.00},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.HTEK_3C_BN, 4), 17.00},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 0), 3.11},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 1), 3.20},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 2), 3.28},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 3), 3.35},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T6, e_CableFamily.TESH, 4), 3.43},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 0), 6.04},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 1), 6.25},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 2), 6.44},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 3), 6.64},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T5, e_CableFamily.TESH, 4), 6.83},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 0), 10.56},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 1), 11.02},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 2), 11.48},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 3), 11.93},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T4, e_CableFamily.TESH, 4), 12.39},

            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 0), 13.89},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 1), 14.54},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 2), 15.19},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 3), 15.84},
            {Tuple.Create<e_TClass, e_CableFamily, int>(e_TClass.T3, e_CableFamily.TESH, 4), 16.49},

        };
    }
}
