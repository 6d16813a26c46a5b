/*
 * Maps one row of dbo.DesignSegmentMIQHeater, which links a DesignSegment to a DesignMIQHeater
 * through two Guid foreign keys beside its own Guid primary key. Both keys follow one rule: each
 * may be set directly only while its matching EntityRef is empty. Assigning the entity instead
 * copies that entity's key into the field and moves this row between the parents' collections.
 * Every setter raises PropertyChanging before a real change and PropertyChanged after it, and only
 * while PropertyChangeEventsEnabled is true and a handler is attached.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[Table(Name = "dbo.DesignSegmentMIQHeater")]
	public class DesignSegmentMIQHeater : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{

		public enum PropertyMembers
		{
			DesignSegmentMIQHeaterID,
			DesignMIQHeaterID,
			DesignSegmentID,
			DesignMIQHeater,
			DesignSegment,
		}

		private Guid _DesignSegmentMIQHeaterID;

		private Guid _DesignMIQHeaterID;

		private Guid _DesignSegmentID;

		/// <summary>
		/// The two references are independent. Setting DesignMIQHeater locks only
		/// DesignMIQHeaterID, and DesignSegmentID stays writable until DesignSegment itself is
		/// loaded or assigned.
		/// </summary>
		private EntityRef<DesignMIQHeater> _DesignMIQHeater;

		private EntityRef<DesignSegment> _DesignSegment;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		public bool PropertyChangeEventsEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// Primary key with UpdateCheck.Never, so LINQ to SQL leaves this column out when it checks
		/// for conflicting updates.
		/// </summary>
		[Column(Storage = "_DesignSegmentMIQHeaterID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public Guid DesignSegmentMIQHeaterID
		{
			get
			{
				return this._DesignSegmentMIQHeaterID;
			}
			set
			{
				if (this._DesignSegmentMIQHeaterID != value)
				{
					this.SendPropertyChanging();
					this._DesignSegmentMIQHeaterID = value;
					this.SendPropertyChanged("DesignSegmentMIQHeaterID");
				}
			}
		}

		[Column(Storage = "_DesignMIQHeaterID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
		public Guid DesignMIQHeaterID
		{
			get
			{
				return this._DesignMIQHeaterID;
			}
			set
			{
				if (this._DesignMIQHeaterID != value)
				{
					if (this._DesignMIQHeater.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DesignMIQHeaterID = value;
					this.SendPropertyChanged("DesignMIQHeaterID");
				}
			}
		}

		[Column(Storage = "_DesignSegmentID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
		public Guid DesignSegmentID
		{
			get
			{
				return this._DesignSegmentID;
			}
			set
			{
				if (this._DesignSegmentID != value)
				{
					if (this._DesignSegment.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DesignSegmentID = value;
					this.SendPropertyChanged("DesignSegmentID");
				}
			}
		}

		[Association(Name = "DesignMIQHeater_DesignSegmentMIQHeater", Storage = "_DesignMIQHeater", ThisKey = "DesignMIQHeaterID", OtherKey = "DesignMIQHeaterID", IsForeignKey = true)]
		public DesignMIQHeater DesignMIQHeater
		{
			get
			{
				return this._DesignMIQHeater.Entity;
			}
			set
			{
				DesignMIQHeater entity = this._DesignMIQHeater.Entity;
				// Assigning the same loaded heater again does nothing. A first assignment, even of
				// null, goes through and marks the reference as assigned.
				if (entity != value || !this._DesignMIQHeater.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						// Clearing the reference before Remove turns any callback from the old
						// heater's collection that sets this property to null into a no-op, since
						// the stored entity is already null.
						this._DesignMIQHeater.Entity = null;
						entity.DesignSegmentMIQHeaters_DesignMIQHeaterID.Remove(this);
					}
					this._DesignMIQHeater.Entity = value;
					if (value != null)
					{
						value.DesignSegmentMIQHeaters_DesignMIQHeaterID.Add(this);
						// The key is taken from the heater's own DesignMIQHeaterID and written to
						// the field directly, because the property setter would now throw.
						this._DesignMIQHeaterID = value.DesignMIQHeaterID;
					}
					else
					{
						// Example: detaching the row by assigning null leaves DesignMIQHeaterID as
						// Guid.Empty, not the old heater's id.
						this._DesignMIQHeaterID = default(Guid);
					}
					this.SendPropertyChanged("DesignMIQHeater");
				}
			}
		}

		[Association(Name = "DesignSegment_DesignSegmentMIQHeater", Storage = "_DesignSegment", ThisKey = "DesignSegmentID", OtherKey = "SegmentID", IsForeignKey = true)]
		public DesignSegment DesignSegment
		{
			get
			{
				return this._DesignSegment.Entity;
			}
			set
			{
				DesignSegment entity = this._DesignSegment.Entity;
				if (entity != value || !this._DesignSegment.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						this._DesignSegment.Entity = null;
						entity.DesignSegmentMIQHeaters_DesignSegmentID.Remove(this);
					}
					this._DesignSegment.Entity = value;
					if (value != null)
					{
						value.DesignSegmentMIQHeaters_DesignSegmentID.Add(this);
						// Same pattern as the heater reference, except that the key comes from the
						// segment's SegmentID, the column the association names as OtherKey.
						this._DesignSegmentID = value.SegmentID;
					}
					else
					{
						this._DesignSegmentID = default(Guid);
					}
					this.SendPropertyChanged("DesignSegment");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can change how or whether notifications go out. The property
		/// setters go through these two methods rather than invoking the events themselves.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public DesignSegmentMIQHeater()
		{
			this.PropertyChangeEventsEnabled = true;
			this._DesignMIQHeater = default(EntityRef<DesignMIQHeater>);
			this._DesignSegment = default(EntityRef<DesignSegment>);
		}
	}
}
