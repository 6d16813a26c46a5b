/*
 * Maps one row of dbo.ElectricalStandardsAgency: a database-generated int key, an area name, two
 * flags, and a ClassificationTypeID foreign key to ElectricalStandardsClassificationType. Besides
 * that parent reference, it holds three child collections of CatalogPartCompatibility,
 * ElectricalStandardsClass and Project rows whose ElectricalStandardsAgencyID matches this key.
 * Each collection is built in the constructor with attach and detach callbacks. Adding a child to
 * one sets that child's ElectricalStandardsAgency to this agency, and removing it sets it to null.
 * Scalar setters raise the changing and changed events only on a real change and only while
 * PropertyChangeEventsEnabled is true.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[Table(Name = "dbo.ElectricalStandardsAgency")]
	public class ElectricalStandardsAgency : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{

		/// <summary>
		/// Covers the scalar columns and the classification reference; the three child collections
		/// have no member here.
		/// </summary>
		public enum PropertyMembers
		{
			ElectricalStandardsAgencyID,
			AreaName,
			ClassificationTypeID,
			AutoignitionTempEnabled,
			UseAlphaTClasses,
			ElectricalStandardsClassificationType,
		}

		private int _ElectricalStandardsAgencyID;

		private string _AreaName;

		private int _ClassificationTypeID;

		private bool _AutoignitionTempEnabled;

		private bool _UseAlphaTClasses;

		private EntitySet<CatalogPartCompatibility> _CatalogPartCompatibilities_ElectricalStandardsAgencyID;

		private EntitySet<ElectricalStandardsClass> _ElectricalStandardsClasses_ElectricalStandardsAgencyID;

		private EntitySet<Project> _Projects_ElectricalStandardsAgencyID;

		private EntityRef<ElectricalStandardsClassificationType> _ElectricalStandardsClassificationType;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		public bool PropertyChangeEventsEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// Identity column. The database assigns the value on insert and AutoSync.OnInsert copies
		/// it back into this property afterwards, so a new agency holds 0 until then unless it is
		/// set by hand.
		/// </summary>
		[Column(Storage = "_ElectricalStandardsAgencyID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int ElectricalStandardsAgencyID
		{
			get
			{
				return this._ElectricalStandardsAgencyID;
			}
			set
			{
				if (this._ElectricalStandardsAgencyID != value)
				{
					this.SendPropertyChanging();
					this._ElectricalStandardsAgencyID = value;
					this.SendPropertyChanged("ElectricalStandardsAgencyID");
				}
			}
		}

		/// <summary>
		/// The != test compares string values, so assigning an equal string held in a different
		/// object raises no events.
		/// </summary>
		[Column(Storage = "_AreaName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
		public string AreaName
		{
			get
			{
				return this._AreaName;
			}
			set
			{
				if (this._AreaName != value)
				{
					this.SendPropertyChanging();
					this._AreaName = value;
					this.SendPropertyChanged("AreaName");
				}
			}
		}

		/// <summary>
		/// Locked once ElectricalStandardsClassificationType is loaded or assigned. A different
		/// value then throws ForeignKeyReferenceAlreadyHasValueException, and an equal value is
		/// ignored.
		/// </summary>
		[Column(Storage = "_ClassificationTypeID", DbType = "Int NOT NULL", CanBeNull = false)]
		public int ClassificationTypeID
		{
			get
			{
				return this._ClassificationTypeID;
			}
			set
			{
				if (this._ClassificationTypeID != value)
				{
					if (this._ElectricalStandardsClassificationType.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ClassificationTypeID = value;
					this.SendPropertyChanged("ClassificationTypeID");
				}
			}
		}

		[Column(Storage = "_AutoignitionTempEnabled", DbType = "Bit NOT NULL", CanBeNull = false)]
		public bool AutoignitionTempEnabled
		{
			get
			{
				return this._AutoignitionTempEnabled;
			}
			set
			{
				if (this._AutoignitionTempEnabled != value)
				{
					this.SendPropertyChanging();
					this._AutoignitionTempEnabled = value;
					this.SendPropertyChanged("AutoignitionTempEnabled");
				}
			}
		}

		[Column(Storage = "_UseAlphaTClasses", DbType = "Bit NOT NULL", CanBeNull = false)]
		public bool UseAlphaTClasses
		{
			get
			{
				return this._UseAlphaTClasses;
			}
			set
			{
				if (this._UseAlphaTClasses != value)
				{
					this.SendPropertyChanging();
					this._UseAlphaTClasses = value;
					this.SendPropertyChanged("UseAlphaTClasses");
				}
			}
		}

		[Association(Name = "ElectricalStandardsAgency_CatalogPartCompatibility", Storage = "_CatalogPartCompatibilities_ElectricalStandardsAgencyID", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID")]
		public EntitySet<CatalogPartCompatibility> CatalogPartCompatibilities_ElectricalStandardsAgencyID
		{
			get
			{
				return this._CatalogPartCompatibilities_ElectricalStandardsAgencyID;
			}
			set
			{
				// Assign loads the given items into the existing set rather than swapping the set
				// object, so the callbacks wired in the constructor stay in place.
				this._CatalogPartCompatibilities_ElectricalStandardsAgencyID.Assign(value);
			}
		}

		[Association(Name = "ElectricalStandardsAgency_ElectricalStandardsClass", Storage = "_ElectricalStandardsClasses_ElectricalStandardsAgencyID", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID")]
		public EntitySet<ElectricalStandardsClass> ElectricalStandardsClasses_ElectricalStandardsAgencyID
		{
			get
			{
				return this._ElectricalStandardsClasses_ElectricalStandardsAgencyID;
			}
			set
			{
				this._ElectricalStandardsClasses_ElectricalStandardsAgencyID.Assign(value);
			}
		}

		[Association(Name = "ElectricalStandardsAgency_Project", Storage = "_Projects_ElectricalStandardsAgencyID", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID")]
		public EntitySet<Project> Projects_ElectricalStandardsAgencyID
		{
			get
			{
				return this._Projects_ElectricalStandardsAgencyID;
			}
			set
			{
				this._Projects_ElectricalStandardsAgencyID.Assign(value);
			}
		}

		[Association(Name = "ElectricalStandardsClassificationType_ElectricalStandardsAgency", Storage = "_ElectricalStandardsClassificationType", ThisKey = "ClassificationTypeID", OtherKey = "ElectricalStandardsClassificationTypeID", IsForeignKey = true)]
		public ElectricalStandardsClassificationType ElectricalStandardsClassificationType
		{
			get
			{
				return this._ElectricalStandardsClassificationType.Entity;
			}
			set
			{
				ElectricalStandardsClassificationType entity = this._ElectricalStandardsClassificationType.Entity;
				// Runs on a different target, or when nothing has been loaded or assigned yet, so
				// a first assignment of null still takes effect.
				if (entity != value || !this._ElectricalStandardsClassificationType.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						// The reference is nulled before Remove. If the old type's collection
						// calls back into this setter with null, the check above finds no change.
						this._ElectricalStandardsClassificationType.Entity = null;
						entity.ElectricalStandardsAgencies_ClassificationTypeID.Remove(this);
					}
					this._ElectricalStandardsClassificationType.Entity = value;
					if (value != null)
					{
						value.ElectricalStandardsAgencies_ClassificationTypeID.Add(this);
						// Copies the type's ElectricalStandardsClassificationTypeID into the field
						// directly, bypassing the ClassificationTypeID setter, which would throw
						// now that the reference is assigned.
						this._ClassificationTypeID = value.ElectricalStandardsClassificationTypeID;
					}
					else
					{
						// An int key has no null, so clearing the reference stores 0. Example:
						// assigning null to an agency with ClassificationTypeID 3 leaves it at 0.
						this._ClassificationTypeID = 0;
					}
					this.SendPropertyChanged("ElectricalStandardsClassificationType");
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

		public ElectricalStandardsAgency()
		{
			this.PropertyChangeEventsEnabled = true;
			// Each set gets a pair of callbacks: the first runs when an entity is added to the
			// set, the second when one is removed.
			this._CatalogPartCompatibilities_ElectricalStandardsAgencyID = new EntitySet<CatalogPartCompatibility>(this.attach_CatalogPartCompatibilities_ElectricalStandardsAgencyID, this.detach_CatalogPartCompatibilities_ElectricalStandardsAgencyID);
			this._ElectricalStandardsClasses_ElectricalStandardsAgencyID = new EntitySet<ElectricalStandardsClass>(this.attach_ElectricalStandardsClasses_ElectricalStandardsAgencyID, this.detach_ElectricalStandardsClasses_ElectricalStandardsAgencyID);
			this._Projects_ElectricalStandardsAgencyID = new EntitySet<Project>(this.attach_Projects_ElectricalStandardsAgencyID, this.detach_Projects_ElectricalStandardsAgencyID);
			this._ElectricalStandardsClassificationType = default(EntityRef<ElectricalStandardsClassificationType>);
		}

		/// <summary>
		/// Raises PropertyChanging on this agency with no matching PropertyChanged. It then sets
		/// the child's ElectricalStandardsAgency to this agency, which is the child's side of the
		/// link.
		/// </summary>
		private void attach_CatalogPartCompatibilities_ElectricalStandardsAgencyID(CatalogPartCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = this;
		}

		/// <summary>
		/// Raises PropertyChanging, then clears the child's back reference to this agency; what
		/// that does to the child's key is decided by the child's own setter.
		/// </summary>
		private void detach_CatalogPartCompatibilities_ElectricalStandardsAgencyID(CatalogPartCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = null;
		}

		private void attach_ElectricalStandardsClasses_ElectricalStandardsAgencyID(ElectricalStandardsClass entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = this;
		}

		private void detach_ElectricalStandardsClasses_ElectricalStandardsAgencyID(ElectricalStandardsClass entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = null;
		}

		/// <summary>
		/// Project children are linked the same way: a Project added to this set has its
		/// ElectricalStandardsAgency set to this agency.
		/// </summary>
		private void attach_Projects_ElectricalStandardsAgencyID(Project entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = this;
		}

		private void detach_Projects_ElectricalStandardsAgencyID(Project entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = null;
		}
	}
}
