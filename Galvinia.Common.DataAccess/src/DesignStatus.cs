/*
 * DesignStatus maps a table row made of an integer key and a status name for LINQ to SQL. It also
 * holds the set of DesignCircuit rows that share its DesignStatusID. Each scalar setter skips
 * unchanged values, then calls the partial hooks, raises PropertyChanging, writes the field and
 * raises PropertyChanged. PropertyChangeEventsEnabled gates both the events and the hooks. The
 * child set's attach and detach callbacks keep each circuit's DesignStatus reference in step with
 * set membership. The second partial part turns the key into an e_CircuitDesignStatus value.
 */
namespace Galvinia.Common.DataAccess
{
	using Galvinia.Common.Base;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;

	[Table()]
	[DebuggerDisplay("DesignStatus: {EnumValue}")]
	public partial class DesignStatus : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// This instance is shared by every entity, so each PropertyChanging event carries an empty
		/// property name; handlers learn only that something on this entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _DesignStatusID;

		private string _StatusName;

		private EntitySet<DesignCircuit> _DesignCircuits_DesignStatusID;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDesignStatusIDChanging(int value);
		partial void OnDesignStatusIDChanged();
		partial void OnStatusNameChanging(string value);
		partial void OnStatusNameChanged();
		#endregion

		public bool PropertyChangeEventsEnabled
		{
			get;
			set;
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{
			// The event fires only when a handler is subscribed and PropertyChangeEventsEnabled is
			// true. Turning the flag off mutes notifications but does not stop fields from being
			// written.
			if (this.PropertyChanging != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public DesignStatus()
		{
			// Notifications start switched on; they are switched on before OnCreated runs.
			PropertyChangeEventsEnabled = true;
			// The EntitySet calls attach when a circuit is added and detach when one is removed,
			// so set membership and each circuit's back-reference change together.
			this._DesignCircuits_DesignStatusID = new EntitySet<DesignCircuit>(new Action<DesignCircuit>(this.attach_DesignCircuits_DesignStatusID), new Action<DesignCircuit>(this.detach_DesignCircuits_DesignStatusID));
			OnCreated();
		}

		[Column(Storage = "_DesignStatusID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public int DesignStatusID
		{
			get
			{
				return this._DesignStatusID;
			}
			set
			{
				// Writing the current value again is a no-op: no hooks run and no events are
				// raised.
				if ((this._DesignStatusID != value))
				{
					// This if has no braces, so it guards only the hook call. SendPropertyChanging
					// on the next line always runs, but it checks the flag itself.
					if (PropertyChangeEventsEnabled)
					this.OnDesignStatusIDChanging(value);
					this.SendPropertyChanging();
					this._DesignStatusID = value;
					this.SendPropertyChanged("DesignStatusID");
					if (PropertyChangeEventsEnabled)
					this.OnDesignStatusIDChanged();
				}
			}
		}

		[Column(Storage = "_StatusName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string StatusName
		{
			get
			{
				return this._StatusName;
			}
			set
			{
				// The string != operator compares by value, so assigning an equal but distinct
				// string does nothing.
				if ((this._StatusName != value))
				{
					if (PropertyChangeEventsEnabled)
					this.OnStatusNameChanging(value);
					this.SendPropertyChanging();
					this._StatusName = value;
					this.SendPropertyChanged("StatusName");
					if (PropertyChangeEventsEnabled)
					this.OnStatusNameChanged();
				}
			}
		}

		[Association(Name = "DesignStatus_DesignCircuit", Storage = "_DesignCircuits_DesignStatusID", ThisKey = "DesignStatusID", OtherKey = "DesignStatusID")]
		public EntitySet<DesignCircuit> DesignCircuits_DesignStatusID
		{
			get
			{
				return this._DesignCircuits_DesignStatusID;
			}
			set
			{
				// Assign replaces the contents of the existing set and keeps the same set
				// instance, so the callbacks wired in the constructor stay in place.
				this._DesignCircuits_DesignStatusID.Assign(value);
			}
		}

		private void attach_DesignCircuits_DesignStatusID(DesignCircuit entity)
		{
			this.SendPropertyChanging();
			// This points the added circuit back at this status, so both sides of the association
			// agree.
			entity.DesignStatus = this;
		}

		private void detach_DesignCircuits_DesignStatusID(DesignCircuit entity)
		{
			this.SendPropertyChanging();
			entity.DesignStatus = null;
		}
	}

	public partial class DesignStatus
	{
		#region	PropertyMembers


		/// <summary>
		/// Only the two mapped scalar columns are named here; the circuit set has no entry.
		/// </summary>
		public enum PropertyMembers
		{
			DesignStatusID,
			StatusName,
		}

		#endregion

		#region Convenience accessors for strongly-typed enums that hit the database using autonumber integers


		/// <summary>
		/// The integer key is converted through EnumHelper.ToEnumIfDefined, so this depends on
		/// e_CircuitDesignStatus members having the same numbers as the DesignStatusID rows.
		/// </summary>
		public e_CircuitDesignStatus EnumValue { get { return EnumHelper.ToEnumIfDefined<e_CircuitDesignStatus>(DesignStatusID); } }

		#endregion


	}
}
