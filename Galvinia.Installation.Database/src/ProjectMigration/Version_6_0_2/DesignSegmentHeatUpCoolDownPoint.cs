/*
 * Maps one row of dbo.DesignSegmentHeatUpCoolDownPoint for LINQ to SQL: a temperature and time
 * pair, a phase-change flag, and a Guid foreign key to its DesignSegment. Each setter compares the
 * new value with the stored one. Only on a change does it raise PropertyChanging, write the field
 * and raise PropertyChanged, and both events are gated by PropertyChangeEventsEnabled. The key
 * field and the DesignSegment reference share state: assigning the reference copies the segment's
 * SegmentID into the key and moves this point between the segments' point collections, and after
 * that the key setter refuses changes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[Table(Name = "dbo.DesignSegmentHeatUpCoolDownPoint")]
	public class DesignSegmentHeatUpCoolDownPoint : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{

		public enum PropertyMembers
		{
			DesignSegmentHeatUpCoolDownPointID,
			DesignSegmentID,
			Temperature,
			Time,
			IsPhaseChangePoint,
			DesignSegment,
		}

		private Guid _DesignSegmentHeatUpCoolDownPointID;

		private Guid _DesignSegmentID;

		private double _Temperature;

		private double _Time;

		private bool _IsPhaseChangePoint;

		private EntityRef<DesignSegment> _DesignSegment;

		/// <summary>
		/// One shared instance with no property name is reused for every PropertyChanging event, so
		/// a listener cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		public bool PropertyChangeEventsEnabled
		{
			get;
			set;
		}

		[Column(Storage = "_DesignSegmentHeatUpCoolDownPointID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public Guid DesignSegmentHeatUpCoolDownPointID
		{
			get
			{
				return this._DesignSegmentHeatUpCoolDownPointID;
			}
			set
			{
				if (this._DesignSegmentHeatUpCoolDownPointID != value)
				{
					this.SendPropertyChanging();
					this._DesignSegmentHeatUpCoolDownPointID = value;
					this.SendPropertyChanged("DesignSegmentHeatUpCoolDownPointID");
				}
			}
		}

		/// <summary>
		/// Once DesignSegment has been loaded or assigned, a different value here throws
		/// ForeignKeyReferenceAlreadyHasValueException and an equal value is ignored. Example:
		/// after DesignSegment is set to a segment whose SegmentID is X, assigning X does nothing
		/// and assigning any other Guid throws.
		/// </summary>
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

		[Column(Storage = "_Temperature", DbType = "Float NOT NULL", CanBeNull = false)]
		public double Temperature
		{
			get
			{
				return this._Temperature;
			}
			set
			{
				if (this._Temperature != value)
				{
					this.SendPropertyChanging();
					this._Temperature = value;
					this.SendPropertyChanged("Temperature");
				}
			}
		}

		[Column(Storage = "_Time", DbType = "Float NOT NULL", CanBeNull = false)]
		public double Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if (this._Time != value)
				{
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
				}
			}
		}

		[Column(Storage = "_IsPhaseChangePoint", DbType = "Bit NOT NULL", CanBeNull = false)]
		public bool IsPhaseChangePoint
		{
			get
			{
				return this._IsPhaseChangePoint;
			}
			set
			{
				if (this._IsPhaseChangePoint != value)
				{
					this.SendPropertyChanging();
					this._IsPhaseChangePoint = value;
					this.SendPropertyChanged("IsPhaseChangePoint");
				}
			}
		}

		[Association(Name = "DesignSegment_DesignSegmentHeatUpCoolDownPoint", Storage = "_DesignSegment", ThisKey = "DesignSegmentID", OtherKey = "SegmentID", IsForeignKey = true)]
		public DesignSegment DesignSegment
		{
			get
			{
				return this._DesignSegment.Entity;
			}
			set
			{
				DesignSegment entity = this._DesignSegment.Entity;
				// Runs when the target differs, or when the reference has never been loaded or
				// assigned, so even a first assignment of null goes through.
				if (entity != value || !this._DesignSegment.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						// The reference is cleared before Remove. If the old segment's collection
						// calls back into this setter with null, the stored entity is already null
						// and the check above finds no change.
						this._DesignSegment.Entity = null;
						entity.DesignSegmentHeatUpCoolDownPoints_DesignSegmentID.Remove(this);
					}
					this._DesignSegment.Entity = value;
					if (value != null)
					{
						value.DesignSegmentHeatUpCoolDownPoints_DesignSegmentID.Add(this);
						// Writes the field rather than the DesignSegmentID property, whose setter
						// would throw now that the reference is assigned. No separate
						// DesignSegmentID change event is raised.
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

		public DesignSegmentHeatUpCoolDownPoint()
		{
			// A default EntityRef has no loaded or assigned value, so DesignSegmentID can be set
			// directly until DesignSegment is loaded or assigned.
			this.PropertyChangeEventsEnabled = true;
			this._DesignSegment = default(EntityRef<DesignSegment>);
		}
	}
}
