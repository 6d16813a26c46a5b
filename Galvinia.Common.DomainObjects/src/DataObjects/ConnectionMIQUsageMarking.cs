/*
 * Represents a usage marking applied to a connection's MIQ specification as a change-notifying
 * domain object. It can be built from an import record, which looks up the MIQUsageMarking in the
 * reference store and links the given specification, or from a ConnectionMIQUsageMarkingModel,
 * which copies only ids. MIQUsageMarkingID reads from the linked marking when one is set and
 * otherwise from the stored id. ConnectionID is stored separately from the specification link.
 */
namespace Galvinia.Common.DomainObjects.DataObjects {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
    using Galvinia.Common.DomainObjects.Attributes;
    using Galvinia.Common.ImportExportObjects.Models;
    using Galvinia.Common.DomainObjects.Interfaces;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.DomainObjects.DataModels.Project;

    public class ConnectionMIQUsageMarking : DataObjectsPropertyEvents<ConnectionMIQUsageMarking>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>
    {
		public ConnectionMIQUsageMarking()
		{
		}

        public ConnectionMIQUsageMarking(Galvinia.Common.ImportExportObjects.Models.ConnectionMIQUsageMarking cmum, ConnectionMIQSpecification cxnMIQ, IReferenceDataStore dataStore)
        {
            // The flag is switched back on before ConnectionMIQSpecification and ConnectionID are
            // set, so only those two assignments run with it enabled.
            PropertyChangeEventsEnabled = false;
            ConnectionMIQUsageMarkingID = cmum.ConnectionMIQUsageMarkingID;
            // Single throws if no reference marking, or more than one, has this id.
            MIQUsageMarking = dataStore.MIQUsageMarkings.Single(x => x.MIQUsageMarkingID == cmum.MIQUsageMarkingID);
            PropertyChangeEventsEnabled = true;
            ConnectionMIQSpecification = cxnMIQ;
            // Requires cxnMIQ.Connection to be non-null; the id is copied, not tracked, so it does
            // not follow later changes to the specification.
            ConnectionID = cxnMIQ.Connection.ConnectionID;
        }

        public static ConnectionMIQUsageMarking CreateFromModel(ConnectionMIQUsageMarkingModel other)
        {
            return other == null ? null : new ConnectionMIQUsageMarking(other);
        }

        /// <summary>
        /// Only ids are copied; ConnectionMIQSpecification and MIQUsageMarking stay null, and
        /// SetMIQUsageMarking must be called to link the marking.
        /// </summary>
        public ConnectionMIQUsageMarking(ConnectionMIQUsageMarkingModel other)
        {
            _ConnectionID = other.ConnectionID;
            _ConnectionMIQUsageMarkingID = other.ConnectionMIQUsageMarkingID;
            _miqUsageMarkingID = other.MIQUsageMarkingID;
        }

        private int _miqUsageMarkingID;

        public int MIQUsageMarkingID
        {
            // Falls back to the stored id only while no MIQUsageMarking is linked.
            get => MIQUsageMarking?.MIQUsageMarkingID ?? _miqUsageMarkingID;
        }

        /// <summary>
        /// Direct field write with no change events.
        /// </summary>
        internal void SetMIQUsageMarking(DataObjects.MIQUsageMarking miqUsageMarking)
        {
            _MIQUsageMarking = miqUsageMarking;
        }

        public enum PropertyMembers
        {
			ConnectionMIQUsageMarkingID,
			ConnectionMIQSpecification,
			MIQUsageMarking,
			ConnectionID
		}

		#region Data implementation

		private Guid _ConnectionMIQUsageMarkingID;
		private Guid _ConnectionID;
		private ConnectionMIQSpecification _ConnectionMIQSpecification;
		private MIQUsageMarking _MIQUsageMarking;

		public Guid ConnectionMIQUsageMarkingID
		{
			get => this._ConnectionMIQUsageMarkingID;

			set
			{
				if (this._ConnectionMIQUsageMarkingID != value)
				{
					this.SendPropertyChanging();
					this._ConnectionMIQUsageMarkingID = value;
					this.SendPropertyChanged("ConnectionMIQUsageMarkingID");
				}
			}
		}

		public Guid ConnectionID
		{
			get => this._ConnectionID;

			set
			{
				if (this._ConnectionID != value)
				{
					this.SendPropertyChanging();
					this._ConnectionID = value;
					this.SendPropertyChanged("ConnectionID");
				}
			}
		}

		[Parent]
        [Obsolete]
		public ConnectionMIQSpecification ConnectionMIQSpecification
		{
			get => this._ConnectionMIQSpecification;

			set
			{
				// Only the previous specification's list changes here: this marking is removed
				// from its ConnectionMIQUsageMarkings, and the new specification's list is not
				// modified by this setter.
				if (this._ConnectionMIQSpecification != value)
				{
					this.SendPropertyChanging();
					var previousValue = this._ConnectionMIQSpecification;
					if (previousValue != null)
					{
						this._ConnectionMIQSpecification = null;
						previousValue.ConnectionMIQUsageMarkings.Remove(this);
					}
                    this._ConnectionMIQSpecification = value;
					this.SendPropertyChanged("ConnectionMIQSpecification");
				}
			}
		}

		public MIQUsageMarking MIQUsageMarking
		{
			get => this._MIQUsageMarking;

			set
			{
				// Assigning the marking already linked does nothing.
				if (this._MIQUsageMarking != value)
				{
					this.SendPropertyChanging();
					var previousValue = this._MIQUsageMarking;
					if (previousValue != null)
					{
						this._MIQUsageMarking = null;
					}
				    this._MIQUsageMarking = value;
					this.SendPropertyChanged("MIQUsageMarking");
				}
			}
		}

		public ProjectCircuitStatus CircuitStatus { get; set; }

		/// <summary>
		/// Key exposed through IKeyEntity&lt;Guid&gt;, equal to ConnectionMIQUsageMarkingID.
		/// </summary>
		public Guid ID => this.ConnectionMIQUsageMarkingID;
		#endregion
	}
}
