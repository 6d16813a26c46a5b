/*
 * Holds one heater set's stored columns and links it to its parent connection, its breaker, its
 * MIQ heaters and its segment links. Columns are filled from a stored model or an imported object
 * by writing the backing fields directly, so construction raises no change notifications. The
 * internal Set methods later wire the connection and breaker the same silent way. Each public
 * setter raises changing and changed notifications only on a real change. The breaker setter also
 * keeps the breaker's back-reference in step, and the flattened child list hands the breaker,
 * heaters and segment links to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// One heater set of a design connection: its length, watts and currents, the segments it
    /// covers, its MIQ heaters and the breaker it is fed from.
    /// </summary>
    public partial class DesignHeaterSet : DataObjectsPropertyEvents<DesignHeaterSet>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>, IElectricalCircuitEntity
    {
        private Guid _DesignHeaterSetID;
        /// <summary>
        /// Fallback connection key from the model, the import or the setter; DesignConnectionID
        /// reads it only while _DesignConnection is null.
        /// </summary>
        private Guid _designConnectionID;
        private string _HeaterSetName;
        private double _Length;
        private double _OperatingWatts;
        private double _OperatingCurrent;
        private double _MaximumCurrent;
        /// <summary>
        /// Nullable, unlike the other currents, so a missing value stays null rather than becoming
        /// 0.
        /// </summary>
        private double? _CurrentBOW;
        private double? _CurrentTOW;

        private DesignConnection _DesignConnection;
        private DesignHeaterSetBreaker _DesignHeaterSetBreaker;
        /// <summary>
        /// Both lists start empty; the import constructor replaces the MIQ list only when the
        /// imported set has heaters.
        /// </summary>
        private List<DesignMIQHeater> _DesignMIQHeaters = new List<DesignMIQHeater>();
        private List<DesignSegmentHeaterSet> _DesignSegmentHeaterSets = new List<DesignSegmentHeaterSet>();

        public static DesignHeaterSet CreateFromModel(DesignHeaterSetModel other)
        {
            // A null model gives a null heater set instead of an exception.
            if (other != null)
            {
                return new DesignHeaterSet(other);
            }
            return null;
        }

        /// <summary>
        /// Copies the columns only; the connection, breaker and child lists are attached later.
        /// </summary>
        public DesignHeaterSet(DesignHeaterSetModel other)
        {
            // Fields are written directly, bypassing the setters, so a freshly loaded object
            // carries no pending change notifications.
            _DesignHeaterSetID = other.DesignHeaterSetID;
            _designConnectionID = other.DesignConnectionID;
            _HeaterSetName = other.HeaterSetName;
            _Length = other.Length;
            _OperatingWatts = other.OperatingWatts;
            _OperatingCurrent = other.OperatingCurrent;
            _MaximumCurrent = other.MaximumCurrent;
            _CurrentBOW = other.CurrentBOW;
            _CurrentTOW = other.CurrentTOW;
        }

        public DesignHeaterSet() { }

        /// <summary>
        /// Builds the heater set for an imported file, with its MIQ heaters; dataStore gives the
        /// heaters their cables.
        /// </summary>
        public DesignHeaterSet(Galvinia.Common.ImportExportObjects.Models.DesignHeaterSet dhs, IReferenceDataStore dataStore)
        {
            // As with the model constructor, fields are copied without notifications.
            _DesignHeaterSetID = dhs.DesignHeaterSetID;
            _designConnectionID = dhs.DesignConnectionID;
            _HeaterSetName = dhs.HeaterSetName;
            _Length = dhs.Length;
            _OperatingWatts = dhs.OperatingWatts;
            _OperatingCurrent = dhs.OperatingCurrent;
            _MaximumCurrent = dhs.MaximumCurrent;
            _CurrentBOW = dhs.CurrentBOW;
            _CurrentTOW = dhs.CurrentTOW;

            // A null heater list on the import leaves the empty list from the field initializer in
            // place.
            if (dhs.DesignMIQHeaters != null)
            {
                _DesignMIQHeaters = dhs.DesignMIQHeaters.Select(x => new DesignMIQHeater(x, dataStore)).ToList();
                // Each new heater is handed this set after the list is built, so every imported
                // heater is tied to the set under construction.
                _DesignMIQHeaters.ForEach(x => x.SetDesignHeaterSet(this));
            }
        }

        internal void SetDesignConnection(DesignConnection designConnection)
        {
            // Unlike the DesignConnection setter, this raises no changing or changed notification.
            _DesignConnection = designConnection;
        }

        internal void SetDesignHeaterSetBreaker(DesignHeaterSetBreaker designHeaterSetBreaker)
        {
            // Unlike the DesignHeaterSetBreaker setter, this neither notifies nor sets the
            // breaker's DesignHeaterSet back to this set.
            _DesignHeaterSetBreaker = designHeaterSetBreaker;
        }

        /// <summary>
        /// The first ten members take 0 to 9 implicitly and the explicit values continue from 10. A
        /// member inserted before AllocationPerHeatSinkImperial would therefore share a number with
        /// it. The setters pass nameof strings, not these values.
        /// </summary>
        public enum PropertyMembers
        {
            DesignHeaterSetID,
            HeaterSetName,
            Length,
            OperatingWatts,
            OperatingCurrent,
            MaximumCurrent,
            CurrentBOW,
            CurrentTOW,
            DesignConnection,
            DesignHeaterSetBreaker,
            AllocationPerHeatSinkImperial = 10,
            Description = 11,
            DesignCode = 12,
            Label = 13,
            ProductCode = 14,
            Quantity = 15,
        }

        public Guid DesignHeaterSetID
        {
            get { return _DesignHeaterSetID; }
            set
            {
                if (_DesignHeaterSetID != value)
                {
                    SendPropertyChanging();
                    _DesignHeaterSetID = value;
                    SendPropertyChanged(nameof(DesignHeaterSetID));
                }
            }
        }

        /// <summary>
        /// The linked connection's ID wins over the one copied from the model.
        /// </summary>
        public Guid DesignConnectionID
        {
            // While a connection is linked, its ConnectionID is returned, so a value set here only
            // shows once the connection is cleared.
            get { return _DesignConnection?.ConnectionID ?? _designConnectionID; }
            // No notification is raised, so changing the key does not count as a property change.
            set { _designConnectionID = value; }
        }

        public string HeaterSetName
        {
            get { return _HeaterSetName; }
            set
            {
                if (_HeaterSetName != value)
                {
                    SendPropertyChanging();
                    _HeaterSetName = value;
                    SendPropertyChanged(nameof(HeaterSetName));
                }
            }
        }

        public double Length
        {
            get { return _Length; }
            set
            {
                // Exact double comparison: any difference, however small, raises both
                // notifications.
                if (_Length != value)
                {
                    SendPropertyChanging();
                    _Length = value;
                    SendPropertyChanged(nameof(Length));
                }
            }
        }

        public double OperatingWatts
        {
            get { return _OperatingWatts; }
            set
            {
                if (_OperatingWatts != value)
                {
                    SendPropertyChanging();
                    _OperatingWatts = value;
                    SendPropertyChanged(nameof(OperatingWatts));
                }
            }
        }

        public double OperatingCurrent
        {
            get { return _OperatingCurrent; }
            set
            {
                if (_OperatingCurrent != value)
                {
                    SendPropertyChanging();
                    _OperatingCurrent = value;
                    SendPropertyChanged(nameof(OperatingCurrent));
                }
            }
        }

        public double MaximumCurrent
        {
            get { return _MaximumCurrent; }
            set
            {
                if (_MaximumCurrent != value)
                {
                    SendPropertyChanging();
                    _MaximumCurrent = value;
                    SendPropertyChanged(nameof(MaximumCurrent));
                }
            }
        }

        public double? CurrentBOW
        {
            get { return _CurrentBOW; }
            set
            {
                // Lifted comparison on double?: going from null to 0 counts as a change and raises
                // notifications.
                if (_CurrentBOW != value)
                {
                    SendPropertyChanging();
                    _CurrentBOW = value;
                    SendPropertyChanged(nameof(CurrentBOW));
                }
            }
        }

        public double? CurrentTOW
        {
            get { return _CurrentTOW; }
            set
            {
                if (_CurrentTOW != value)
                {
                    SendPropertyChanging();
                    _CurrentTOW = value;
                    SendPropertyChanged(nameof(CurrentTOW));
                }
            }
        }

        [Parent]
        public DesignConnection DesignConnection
        {
            get { return _DesignConnection; }
            set
            {
                // Like the connection's own list, this does not touch DesignHeaterSets: callers add
                // the heater set to the connection themselves.
                if (_DesignConnection != value)
                {
                    SendPropertyChanging();
                    _DesignConnection = value;
                    SendPropertyChanged(nameof(DesignConnection));
                }
            }
        }

        [Child]
        public DesignHeaterSetBreaker DesignHeaterSetBreaker
        {
            get { return _DesignHeaterSetBreaker; }
            set
            {
                // The old breaker is captured first so it can be unlinked after the field changes.
                DesignHeaterSetBreaker previousValue = _DesignHeaterSetBreaker;
                if (previousValue != value)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before the old breaker is unlinked, so anything
                        // that reads this set during that step sees no breaker.
                        _DesignHeaterSetBreaker = null;
                        previousValue.DesignHeaterSet = null;
                    }
                    _DesignHeaterSetBreaker = value;
                    if (value != null)
                    {
                        // Sets the new breaker's back-reference, so both sides agree once the
                        // changed notification fires.
                        value.DesignHeaterSet = this;
                    }
                    SendPropertyChanged(nameof(DesignHeaterSetBreaker));
                }
            }
        }

        /// <summary>
        /// Filled when the project is loaded; replacing the list raises no change events.
        /// </summary>
        [Child]
        public List<DesignMIQHeater> DesignMIQHeaters
        {
            get { return _DesignMIQHeaters; }
            set { _DesignMIQHeaters = value; }
        }

        [Child]
        public List<DesignSegmentHeaterSet> DesignSegmentHeaterSets
        {
            get { return _DesignSegmentHeaterSets; }
            set { _DesignSegmentHeaterSets = value; }
        }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        /// <summary>
        /// The same object as DesignHeaterSetBreaker, exposed through the electrical interface;
        /// null when no breaker is set.
        /// </summary>
        public IElectricalCircuitBreakerEntity CircuitBreaker { get { return DesignHeaterSetBreaker; } }

        public IElectricalCircuitBreakerEntity NewCircuitBreaker()
        {
            // Creates a breaker with a fresh key and this set as its parent. This method itself
            // does not store it in _DesignHeaterSetBreaker.
            return new DesignHeaterSetBreaker() { DesignHeaterSet = this, DesignHeaterSetBreakerID = Guid.NewGuid() };
        }

        /// <summary>
        /// The breaker, the MIQ heaters and the segment links hang below the heater set.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // With no breaker set, the list's first entry is null, and consumers of the flattened
            // list must allow for that.
            var list = new List<IDataObjectsPropertyEvents> { DesignHeaterSetBreaker };
            list.AddRange(DesignMIQHeaters);
            list.AddRange(DesignSegmentHeaterSets);
            return list;
        }

        /// <summary>
        /// The IKeyEntity&lt;Guid&gt; key is the DesignHeaterSetID column itself.
        /// </summary>
        public Guid ID { get { return DesignHeaterSetID; } }
    }
}
