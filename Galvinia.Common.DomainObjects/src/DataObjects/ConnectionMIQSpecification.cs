/*
 * Holds the gland, attachment, cold-lead, quick-disconnect and protection choices for one
 * Connection, together with its usage markings. There are two ways to build it. The import
 * constructor resolves reference objects from an IReferenceDataStore and links the Connection
 * while events are on. The model constructor copies raw fields and IDs, and the internal Set*
 * methods attach the references later without raising events. Each ID getter prefers the attached
 * object and falls back to the stored ID. Several setters also raise a notice on the owning
 * Connection, so Connection must be set before they run with events on, and the Connection setter
 * keeps both ends of the link pointing at each other.
 */
namespace Galvinia.Common.DomainObjects.DataObjects {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
    using Galvinia.Common.DomainObjects.Attributes;
    using Galvinia.Common.ImportExportObjects.Models;
    using Galvinia.Common.DomainObjects.Interfaces;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.DomainObjects.DataModels.Project;

    /// <summary>
    /// Cold-lead, gland, disconnect and protection options for one Connection, plus its usage
    /// markings; several changes are also announced on the owning Connection.
    /// </summary>
    public class ConnectionMIQSpecification : DataObjectsPropertyEvents<ConnectionMIQSpecification>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>
    {
		/// <summary>
		/// Leaves Connection null, so MaxAmps, ID and any setter that forwards a notice to the
		/// Connection throw until a Connection is attached.
		/// </summary>
		public ConnectionMIQSpecification()
		{
		}

		public void Delete(IReferenceDataStore context)
		{
			// Clears the pending change state, then unlinks from the Connection; Connection must
			// be set or this throws.
			PropertyChangedReset();
			Connection.ConnectionMIQSpecification = null;
		}

        public ConnectionMIQSpecification(Galvinia.Common.ImportExportObjects.Models.ConnectionMIQSpecification cms, Connection cxn, IReferenceDataStore dataStore)
        {
            // Connection is assigned while events are still on, so the link in both directions is
            // announced; the setters below rely on Connection being set.
            Connection = cxn;
            PropertyChangeEventsEnabled = false;
            IsAttachmentMethodTieWire = cms.IsAttachmentMethodTieWire;
            IsGlandThreadTypeMetric = cms.IsGlandThreadTypeMetric;
            IsLaserWeld = cms.IsLaserWeld;
            IsPullingEye = cms.IsPullingEye;
            IsReverseGland = cms.IsReverseGland;
            ColdLeadLength = cms.ColdLeadLength;
            // If the store has no match, MIQColdLeadSize stays null, and MIQColdLeadSizeID then
            // returns 0, because this constructor never sets _miqColdLeadSizeID.
            MIQColdLeadSize = dataStore.MIQColdLeadSizes.SingleOrDefault(x => x.MIQColdLeadSizeID == cms.MIQColdLeadSizeID);
            IsColdLeadLengthCustom = cms.IsColdLeadLengthCustom;
            IsColdLeadLengthMetric = cms.IsColdLeadLengthMetric;
            Notes = cms.Notes;
            // The same fallback applies here: with no match, MIQQuickDisconnectID reads 0 from the
            // unset _miqQuickDisconnectID.
            MIQQuickDisconnect = dataStore.MIQQuickDisconnects.SingleOrDefault(x => x.MIQQuickDisconnectID == cms.MIQQuickDisconnectID);
            // With no match, MIQMethodOfProtectionID returns null, since its fallback field is a
            // nullable int that this path leaves unset.
            MIQMethodOfProtection = dataStore.MIQMethodOfProtections.SingleOrDefault(x => x.MIQMethodOfProtectionID == cms.MIQMethodOfProtectionID);
            // Each marking is built with this object as its parent, and the resulting list
            // replaces the existing one.
            ConnectionMIQUsageMarkings = cms.ConnectionMIQUsageMarkings.Select(x => new ConnectionMIQUsageMarking(x, this, dataStore)).ToList();
            PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// Groups three stored fields into one value; IsStandardOption is the inverse of
        /// IsColdLeadLengthCustom.
        /// </summary>
        public MIQColdLeadLength MIQColdLeadLength
        {
            // A new value is built on every read. For example, ColdLeadLength 12.5 with
            // IsColdLeadLengthMetric true and IsColdLeadLengthCustom false reads as Length 12.5,
            // IsMetric true and IsStandardOption true.
            get => new MIQColdLeadLength
            {
                Length = ColdLeadLength,
                IsMetric = IsColdLeadLengthMetric,
                IsStandardOption = !IsColdLeadLengthCustom
            };

            set
            {
                // An equal value changes nothing and raises no events.
                if (MIQColdLeadLength.Equals(value)) return;
                // Each of these three assignments raises events only when its own field differs.
                // If only the length changes, one field setter forwards a notice, and then the
                // extra notice below follows.
                ColdLeadLength = value.Length;
                IsColdLeadLengthMetric = value.IsMetric;
                IsColdLeadLengthCustom = !value.IsStandardOption;
                // Each field setter above has already notified the Connection while events are on,
                // so this sends one more MIQColdLeadLength notice on top of those.
                Connection.SendPropertyChanged(Connection.CustomPropertyMembers.MIQColdLeadLength);
            }
        }

        /// <summary>
        /// Needs MIQColdLeadSize, Connection and its CableFamily to be set; a missing one throws.
        /// </summary>
        public int MaxAmps()
        {
            // The number of conductors on the connection's cable family is passed in, and the amp
            // figure comes from the attached cold-lead size.
            return MIQColdLeadSize.MaxAmps(Connection.CableFamily.NumberOfConductors);
        }

        /// <summary>
        /// Currently computes the same value as MaxAmps.
        /// </summary>
        public int MaxOpAmps()
        {
            return MIQColdLeadSize.MaxAmps(Connection.CableFamily.NumberOfConductors);
        }

        /// <summary>
        /// The resulting object has no references attached; the owner links them through the Set*
        /// methods.
        /// </summary>
        public static ConnectionMIQSpecification CreateFromModel(ConnectionMIQSpecificationModel other)
        {
            return other == null ? null : new ConnectionMIQSpecification(other);
        }

        /// <summary>
        /// Keeps raw IDs without resolving reference objects and without raising events.
        /// </summary>
        public ConnectionMIQSpecification(ConnectionMIQSpecificationModel other)
        {
            // Backing fields are written directly, so no changing or changed events fire and
            // nothing is forwarded to a Connection. MIQColdLeadSize, MIQMethodOfProtection,
            // MIQQuickDisconnect and Connection stay null here.
            _ColdLeadLength = other.ColdLeadLength;
            _connectionID = other.ConnectionID;
            _IsAttachmentMethodTieWire = other.IsAttachmentMethodTieWire;
            _IsColdLeadLengthCustom = other.IsColdLeadLengthCustom;
            _IsColdLeadLengthMetric = other.IsColdLeadLengthMetric;
            _IsGlandThreadTypeMetric = other.IsGlandThreadTypeMetric;
            _IsLaserWeld = other.IsLaserWeld;
            _IsPullingEye = other.IsPullingEye;
            _IsReverseGland = other.IsReverseGland;
            _miqColdLeadSizeID = other.MIQColdLeadSizeID;
            _miqMethodOfProtectionID = other.MIQMethodOfProtectionID;
            _miqQuickDisconnectID = other.MIQQuickDisconnectID;
            _Notes = other.Notes;
        }

        /// <summary>
        /// Written only by the model constructor; it is read only while no Connection is attached.
        /// </summary>
        private Guid _connectionID;

        public Guid ConnectionID
        {
            // With no Connection attached, the ID from the model is used.
            get => Connection?.ConnectionID ?? _connectionID;
        }

        private int _miqColdLeadSizeID;

        /// <summary>
        /// Not nullable, so a missing size with no stored ID reads as 0 rather than null.
        /// </summary>
        public int MIQColdLeadSizeID
        {
            get => MIQColdLeadSize?.MIQColdLeadSizeID ?? _miqColdLeadSizeID;
        }

        private int? _miqMethodOfProtectionID;

        /// <summary>
        /// Returns null only when no protection object is attached and the model held no ID.
        /// </summary>
        public int? MIQMethodOfProtectionID
        {
            // Reads the backing field rather than the property; since the getter just returns that
            // field, the result is the same.
            get => _MIQMethodOfProtection?.MIQMethodOfProtectionID ?? _miqMethodOfProtectionID;
        }

        private int _miqQuickDisconnectID;

        public int MIQQuickDisconnectID
        {
            get => MIQQuickDisconnect?.MIQQuickDisconnectID ?? _miqQuickDisconnectID;
        }

        /// <summary>
        /// Each name matches a property of this class, and Connection is listed along with the data
        /// properties.
        /// </summary>
        public enum PropertyMembers
        {
            IsLaserWeld,
            IsPullingEye,
            IsReverseGland,
            IsGlandThreadTypeMetric,
            IsAttachmentMethodTieWire,
            Notes,
            ColdLeadLength,
            IsColdLeadLengthMetric,
            IsColdLeadLengthCustom,
            MIQColdLeadSize,
            MIQMethodOfProtection,
            MIQQuickDisconnect,
            Connection
        }

        /// <summary>
        /// Like the other Set* methods, this writes the backing field only. It raises no events and
        /// forwards no notice to the Connection.
        /// </summary>
        internal void SetMIQColdLeadSize(MIQColdLeadSize miqColdLeadSize)
        {
            _MIQColdLeadSize = miqColdLeadSize;
        }

        internal void SetMIQMethodOfProtection(MIQMethodOfProtection miqMethodOfProtection)
        {
            _MIQMethodOfProtection = miqMethodOfProtection;
        }

        internal void SetMIQQuickDisconnect(MIQQuickDisconnect miqQuickDisconnect)
        {
            _MIQQuickDisconnect = miqQuickDisconnect;
        }

        /// <summary>
        /// Unlike the Connection setter, this does not set connection.ConnectionMIQSpecification,
        /// so the caller has to link the other end itself.
        /// </summary>
        internal void SetConnection(Connection connection)
        {
            _Connection = connection;
        }

        #region Data implementation

        private bool _IsLaserWeld;
        private bool _IsPullingEye;
        private bool _IsReverseGland;
        private bool _IsGlandThreadTypeMetric;
        private bool _IsAttachmentMethodTieWire;
        private string _Notes;
        private decimal _ColdLeadLength;
        private bool _IsColdLeadLengthMetric;
        private bool _IsColdLeadLengthCustom;
        private MIQColdLeadSize _MIQColdLeadSize;
        private MIQMethodOfProtection _MIQMethodOfProtection;
        private MIQQuickDisconnect _MIQQuickDisconnect;
        private Connection _Connection;

        /// <summary>
        /// This and the other simple setters follow one pattern: they do nothing when the value is
        /// unchanged, call SendPropertyChanging before the write, and call SendPropertyChanged with
        /// the property name after it.
        /// </summary>
        public bool IsLaserWeld
        {
            get => _IsLaserWeld;

            set
            {
                if (_IsLaserWeld != value)
                {
                    SendPropertyChanging();
                    _IsLaserWeld = value;
                    SendPropertyChanged(nameof(IsLaserWeld));
                }
            }
        }

        public bool IsPullingEye
        {
            get => _IsPullingEye;

            set
            {
                if (_IsPullingEye != value)
                {
                    SendPropertyChanging();
                    _IsPullingEye = value;
                    SendPropertyChanged(nameof(IsPullingEye));
                }
            }
        }

        public bool IsReverseGland
        {
            get => _IsReverseGland;

            set
            {
                if (_IsReverseGland != value)
                {
                    SendPropertyChanging();
                    _IsReverseGland = value;
                    SendPropertyChanged(nameof(IsReverseGland));
                }
            }
        }

        public bool IsGlandThreadTypeMetric
        {
            get => _IsGlandThreadTypeMetric;

            set
            {
                if (_IsGlandThreadTypeMetric != value)
                {
                    SendPropertyChanging();
                    _IsGlandThreadTypeMetric = value;
                    SendPropertyChanged(nameof(IsGlandThreadTypeMetric));
                }
            }
        }

        public bool IsAttachmentMethodTieWire
        {
            get => _IsAttachmentMethodTieWire;

            set
            {
                if (_IsAttachmentMethodTieWire != value)
                {
                    SendPropertyChanging();
                    _IsAttachmentMethodTieWire = value;
                    SendPropertyChanged(nameof(IsAttachmentMethodTieWire));
                }
            }
        }

        public string Notes
        {
            get => _Notes;

            set
            {
                if (_Notes != value)
                {
                    SendPropertyChanging();
                    _Notes = value;
                    SendPropertyChanged(nameof(Notes));
                }
            }
        }

        /// <summary>
        /// Dereferences Connection without a null check. All three cold-lead handlers send the same
        /// MIQColdLeadLength member, so listeners on the Connection see one combined name whether
        /// the length, unit or custom flag changed.
        /// </summary>
        private void OnColdLeadLengthChanged()
        {
            Connection.SendPropertyChanged(Connection.CustomPropertyMembers.MIQColdLeadLength);
        }

        public decimal ColdLeadLength
        {
            get => _ColdLeadLength;

            set
            {
                if (_ColdLeadLength != value)
                {
                    SendPropertyChanging();
                    _ColdLeadLength = value;
                    SendPropertyChanged(nameof(ColdLeadLength));
                    // The Connection is notified only when events are on, so the import
                    // constructor does not forward changes while it fills the object.
                    if (PropertyChangeEventsEnabled)
                    {
                        OnColdLeadLengthChanged();
                    }
                }
            }
        }

        private void OnIsColdLeadLengthMetricChanged()
        {
            Connection.SendPropertyChanged(Connection.CustomPropertyMembers.MIQColdLeadLength);
        }

        public bool IsColdLeadLengthMetric
        {
            get => _IsColdLeadLengthMetric;

            set
            {
                if (_IsColdLeadLengthMetric != value)
                {
                    SendPropertyChanging();
                    _IsColdLeadLengthMetric = value;
                    SendPropertyChanged(nameof(IsColdLeadLengthMetric));
                    if (PropertyChangeEventsEnabled)
                    {
                        OnIsColdLeadLengthMetricChanged();
                    }
                }
            }
        }

        private void OnIsColdLeadLengthCustomChanged()
        {
            Connection.SendPropertyChanged(Connection.CustomPropertyMembers.MIQColdLeadLength);
        }

        public bool IsColdLeadLengthCustom
        {
            get => _IsColdLeadLengthCustom;

            set
            {
                if (_IsColdLeadLengthCustom != value)
                {
                    SendPropertyChanging();
                    _IsColdLeadLengthCustom = value;
                    SendPropertyChanged(nameof(IsColdLeadLengthCustom));
                    if (PropertyChangeEventsEnabled)
                    {
                        OnIsColdLeadLengthCustomChanged();
                    }
                }
            }
        }

        /// <summary>
        /// The setter swaps the list reference without events and without unlinking markings from
        /// the old list; the import constructor relies on this to install its freshly built list.
        /// </summary>
        [Child]
        public List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings
        {
            get => _ConnectionMIQUsageMarkings;
            set => _ConnectionMIQUsageMarkings = value;
        }

        /// <summary>
        /// Starts as an empty list, so the children walk works on a new object. If the list is set
        /// to null, the AddRange in that walk throws.
        /// </summary>
        private List<ConnectionMIQUsageMarking> _ConnectionMIQUsageMarkings = new List<ConnectionMIQUsageMarking>();

        private void attach_ConnectionMIQUsageMarkings_ConnectionID(ConnectionMIQUsageMarking entity)
        {
            SendPropertyChanging();
            entity.ConnectionMIQSpecification = this;
        }

        private void detach_ConnectionMIQUsageMarkings_ConnectionID(ConnectionMIQUsageMarking entity)
        {
            SendPropertyChanging();
            entity.ConnectionMIQSpecification = null;
        }

        /// <summary>
        /// Forwards under the MIQColdLeadSize member, separate from the cold-lead length notices.
        /// </summary>
        private void OnMIQColdLeadSizeChanged()
        {
            Connection.SendPropertyChanged(Connection.CustomPropertyMembers.MIQColdLeadSize);
        }

        public MIQColdLeadSize MIQColdLeadSize
        {
            get => _MIQColdLeadSize;

            set
            {
                if (_MIQColdLeadSize != value)
                {
                    SendPropertyChanging();
                    _MIQColdLeadSize = value;
                    SendPropertyChanged(nameof(MIQColdLeadSize));
                    if (PropertyChangeEventsEnabled)
                    {
                        OnMIQColdLeadSizeChanged();
                    }
                }
            }
        }

        private void OnMIQMethodOfProtectionChanged()
        {
            // The Connection's own event flag is checked as well, so nothing is forwarded while
            // the Connection is loading.
            if (Connection.PropertyChangeEventsEnabled)
            {
                Connection.SendPropertyChanged(Connection.CustomPropertyMembers.MIQMethodOfProtection);
            }
        }

        public MIQMethodOfProtection MIQMethodOfProtection
        {
            get => _MIQMethodOfProtection;

            set
            {
                if (_MIQMethodOfProtection != value)
                {
                    SendPropertyChanging();
                    _MIQMethodOfProtection = value;
                    SendPropertyChanged(nameof(MIQMethodOfProtection));
                    if (PropertyChangeEventsEnabled)
                    {
                        OnMIQMethodOfProtectionChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other reference setters, this one forwards nothing to the Connection; only
        /// this object's own events fire.
        /// </summary>
        public MIQQuickDisconnect MIQQuickDisconnect
        {
            get => _MIQQuickDisconnect;

            set
            {
                if (_MIQQuickDisconnect != value)
                {
                    SendPropertyChanging();
                    _MIQQuickDisconnect = value;
                    SendPropertyChanged(nameof(MIQQuickDisconnect));
                }
            }
        }

        [Parent]
        public Connection Connection
        {
            get => _Connection;

            set
            {
                // Until the old Connection is unlinked, the changing event fires with the old
                // value still in place.
                if (_Connection != value)
                {
                    SendPropertyChanging();
                    var previousValue = _Connection;
                    if (previousValue != null)
                    {
                        _Connection = null;
                        // The field is cleared first so that the old Connection's setter, calling
                        // back into this one, finds nothing left to unlink.
                        previousValue.ConnectionMIQSpecification = null;
                    }

                    _Connection = value;
                    // If the Connection setter calls back here with this same Connection, the
                    // field already equals value, so the inequality check above ends the call.
                    if (value != null)
                    {
                        // Sets the back reference on the new Connection so both ends point at each
                        // other.
                        value.ConnectionMIQSpecification = this;
                    }

                    SendPropertyChanged(nameof(Connection));
                }
            }
        }
    #endregion

        /// <summary>
        /// Gives the base class the usage markings as the children to walk.
        /// </summary>
        override protected IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // A new list is built on each call, so callers cannot add or remove markings through
            // the returned sequence.
            var list = new List<IDataObjectsPropertyEvents>();
            list.AddRange(ConnectionMIQUsageMarkings);
            return list;
        }

        /// <summary>
        /// A plain auto property with no change events; setting it does not mark the object as
        /// changed.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }

        /// <summary>
        /// Taken from the Connection, so it throws when no Connection is attached.
        /// </summary>
        public Guid ID => Connection.ID;
    }
}
