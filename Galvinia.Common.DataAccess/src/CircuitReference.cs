/*
 * Maps one row of the CircuitReference table to an object through LINQ to SQL attributes. The row
 * holds a Guid key, a Guid foreign key to a Circuit and a reference number of up to 20 characters.
 * Each column setter acts only when the value really changes: it raises PropertyChanging, stores
 * the value, then raises PropertyChanged, and both events depend on PropertyChangeEventsEnabled.
 * The Circuit association keeps the EntityRef, the parent's CircuitReferences_CircuitID collection
 * and the CircuitID field in step. Once that association has been loaded or assigned, CircuitID
 * can no longer be set directly.
 */
namespace Galvinia.Common.DataAccess {
	using System;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	/// <summary>
	/// Database Table object for sub design circuit labels
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CircuitReference")]
	public class CircuitReference : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<System.Guid>, 
		Galvinia.Common.DataAccess.Interfaces.IKeyEntity, 
		Galvinia.Common.DataAccess.Interfaces.ICircuitEntity, 
		System.ComponentModel.INotifyPropertyChanging, 
		System.ComponentModel.INotifyPropertyChanged, 
		ICompuTraceEntity
	{
		#region Enums

		public enum PropertyMembers
		{
			
			CircuitReferenceID,
			
			CircuitID,
			
			ReferenceNumber,
			
			Circuit,
		}

		#endregion
		

		private System.Guid _CircuitReferenceID;

		private System.Guid _CircuitID;

		private string _ReferenceNumber;

		private EntityRef<Circuit> _Circuit;

		/// <summary>
		/// Property PropertyChangeEventsEnabled
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises nothing when no handler is attached or events are disabled, and always passes the one
    /// shared args object, so listeners are not told which property is about to change.
    /// </summary>
    public virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null)
          && this.PropertyChangeEventsEnabled)
      {
        this.PropertyChanging(this,
            emptyChangingEventArgs);
      }
    }
    
    /// <summary>
    /// Unlike SendPropertyChanging, this builds new args on each call so that listeners receive the
    /// property name.
    /// </summary>
    public virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null)
          && this.PropertyChangeEventsEnabled)
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

		#region Constructors

		public CircuitReference()
		{
			// Constructor
			this.PropertyChangeEventsEnabled = true;
			// A default EntityRef has no loaded or assigned value, so CircuitID stays settable
			// until Circuit is loaded or assigned.
			this._Circuit = default(EntityRef<Circuit>);
		}

		#endregion


		#region Columns
		
		/// <summary>
		/// UpdateCheck.Never leaves the key out of the optimistic concurrency check when a row is
		/// updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitReferenceID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid CircuitReferenceID
		{
			get
			{
				return this._CircuitReferenceID;
			}
			set
			{
				if ((this._CircuitReferenceID != value))
				{
					this.SendPropertyChanging();
					this._CircuitReferenceID = value;
					this.SendPropertyChanged("CircuitReferenceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid CircuitID
		{
			get
			{
				return this._CircuitID;
			}
			set
			{
				if ((CircuitID != value))
				{
					// Once Circuit is loaded or assigned, the key must change through the Circuit
					// property, so the key and the entity cannot disagree.
					if (this._Circuit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CircuitID = value;
					this.SendPropertyChanged("CircuitID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string ReferenceNumber
		{
			get
			{
				return this._ReferenceNumber;
			}
			set
			{
				// Strings compare by value here, so assigning equal text raises no events.
				if ((this._ReferenceNumber != value))
				{
					this.SendPropertyChanging();
					this._ReferenceNumber = value;
					this.SendPropertyChanged("ReferenceNumber");
				}
			}
		}
		#endregion
		
		
		#region Children
		
		/// <summary>
		/// Foreign table reference
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Circuit_CircuitReference", Storage="_Circuit", ThisKey="CircuitID", OtherKey="CircuitID", IsForeignKey=true)]
		public Circuit Circuit
		{
			get
			{
				return this._Circuit.Entity;
			}
			set
			{
				Circuit previousValue = this._Circuit.Entity;
				// The block still runs when the value matches the previous one if nothing was
				// loaded or assigned yet, so even a first assignment of null marks the reference
				// as assigned.
				if (((previousValue != value) 
							|| (this._Circuit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Circuit.Entity = null;
						// The reference is removed from the old parent's
						// CircuitReferences_CircuitID and added to the new one's, which keeps both
						// sides of the association in step.
						previousValue.CircuitReferences_CircuitID.Remove(this);
					}
					this._Circuit.Entity = value;
					if ((value != null))
					{
						value.CircuitReferences_CircuitID.Add(this);
						// Writes the field rather than the CircuitID property, whose setter would
						// now throw, so no separate CircuitID change events are raised.
						this._CircuitID = value.CircuitID;
					}
					else
					{
						// A null parent resets the key to Guid.Empty.
						this._CircuitID = default(System.Guid);
					}
					this.SendPropertyChanged("Circuit");
				}
			}
		}
		#endregion
		/// <summary>
		/// One instance is shared by every SendPropertyChanging call on every CircuitReference.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
