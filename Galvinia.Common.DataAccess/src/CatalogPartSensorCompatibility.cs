/*
 * Maps one row of the CatalogPartSensorCompatibility table to an object that LINQ to SQL can
 * track. The row links a CatalogPartSensor to a CatalogPartLocalControlGroup through two integer
 * foreign keys and has an identity primary key. Each mapped property raises PropertyChanging
 * before a real change and PropertyChanged after it, through SendPropertyChanging and
 * SendPropertyChanged, and both are silenced when PropertyChangeEventsEnabled is false. The two
 * association properties move this row between the parents' child collections and copy the
 * parent's key into the matching foreign-key field. The scalar key setters refuse changes once
 * their association is loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CatalogPartSensorCompatibility")]
	public partial class CatalogPartSensorCompatibility: INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartSensorCompatibilityID;
		
		private int _CatalogPartSensorID;
		
		private int _CatalogPartLocalControlGroupID;
		
		private EntityRef<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroup;
		
		private EntityRef<CatalogPartSensor> _CatalogPartSensor;

        /// <summary>
        /// When false, SendPropertyChanging and SendPropertyChanged raise nothing; the constructor
        /// turns it on, so subscribers see edits unless a caller switches it off.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public CatalogPartSensorCompatibility()
        {
            this.PropertyChangeEventsEnabled = true;
            // Both references start as default EntityRef values with nothing loaded or assigned,
            // which is the state the foreign-key setters need before they accept a new ID.
            this._CatalogPartLocalControlGroup = default(EntityRef<CatalogPartLocalControlGroup>);
            this._CatalogPartSensor = default(EntityRef<CatalogPartSensor>);
        }

        public enum PropertyMembers
        {
		    CatalogPartSensorCompatibilityID,
            CatalogPartSensorID,
            CatalogPartLocalControlGroupID,
            CatalogPartLocalControlGroup,
            CatalogPartSensor,
        }

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		

		public virtual void SendPropertyChanging()
		{
			// Checks both the handler and the enable flag, so with no subscriber or with events
			// disabled the call does nothing.
			if (this.PropertyChanging != null && this.PropertyChangeEventsEnabled)
            {
				this.PropertyChanging(this, emptyChangingEventArgs);
            }
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null && this.PropertyChangeEventsEnabled)
            {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}

		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert reads it back
		/// into _CatalogPartSensorCompatibilityID; UpdateCheck.Never leaves it out of concurrency
		/// checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartSensorCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartSensorCompatibilityID
		{
			get
			{
				return this._CatalogPartSensorCompatibilityID;
			}
			set
			{
				// Assigning the current value is a no-op: no hooks run and no events are raised.
				if (this._CatalogPartSensorCompatibilityID != value)
				{
					// The order is Changing hook, PropertyChanging, store, PropertyChanged,
					// Changed hook; the hooks are partial methods, so without an implementing
					// declaration they and their calls are removed.
					this.OnCatalogPartSensorCompatibilityIDChanging(value);
                    this.SendPropertyChanging();
					this._CatalogPartSensorCompatibilityID = value;
                    this.SendPropertyChanged("CatalogPartSensorCompatibilityID");
					this.OnCatalogPartSensorCompatibilityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartSensorID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CatalogPartSensorID
		{
			get
			{
				return this._CatalogPartSensorID;
			}
			set
			{
				if (this._CatalogPartSensorID != value)
				{
					// Once CatalogPartSensor has been loaded or assigned, the ID may change only
					// through that association, so the two never disagree; setting the ID before
					// attaching the reference is the allowed order.
					if (this._CatalogPartSensor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCatalogPartSensorIDChanging(value);
                    this.SendPropertyChanging();
					this._CatalogPartSensorID = value;
                    this.SendPropertyChanged("CatalogPartSensorID");
					this.OnCatalogPartSensorIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartLocalControlGroupID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CatalogPartLocalControlGroupID
		{
			get
			{
				return this._CatalogPartLocalControlGroupID;
			}
			set
			{
				if (this._CatalogPartLocalControlGroupID != value)
				{
					if (this._CatalogPartLocalControlGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCatalogPartLocalControlGroupIDChanging(value);
                    this.SendPropertyChanging();
					this._CatalogPartLocalControlGroupID = value;
                    this.SendPropertyChanged("CatalogPartLocalControlGroupID");
					this.OnCatalogPartLocalControlGroupIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartLocalControlGroup_CatalogPartSensorCompatibility", Storage="_CatalogPartLocalControlGroup", ThisKey="CatalogPartLocalControlGroupID", OtherKey="CatalogPartLocalControlGroupID", IsForeignKey=true)]
		public CatalogPartLocalControlGroup CatalogPartLocalControlGroup
		{
			get
			{
				return this._CatalogPartLocalControlGroup.Entity;
			}
			set
			{
				CatalogPartLocalControlGroup previousValue = this._CatalogPartLocalControlGroup.Entity;
				// The body runs when the entity differs or nothing has been loaded or assigned
				// yet, so even assigning null to an untouched reference raises both events and
				// resets the ID to 0.
				if (((previousValue != value) 
							|| (this._CatalogPartLocalControlGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old group's
						// collection, so if that removal calls back into this setter it finds
						// previousValue null.
						this._CatalogPartLocalControlGroup.Entity = null;
						previousValue.CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID.Remove(this);
					}
					this._CatalogPartLocalControlGroup.Entity = value;
					if ((value != null))
					{
						value.CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID.Add(this);
						// Writes the field directly, bypassing the ID setter's exception and
						// hooks, so only a CatalogPartLocalControlGroup change event is raised;
						// assigning a group whose ID is 7 leaves CatalogPartLocalControlGroupID at
						// 7.
						this._CatalogPartLocalControlGroupID = value.CatalogPartLocalControlGroupID;
					}
					else
					{
						// Detaching resets the key to 0 rather than leaving the old group's ID.
						this._CatalogPartLocalControlGroupID = default(int);
					}
					this.SendPropertyChanged("CatalogPartLocalControlGroup");
				}
			}
		}
		
		/// <summary>
		/// On the CatalogPartSensor side the matching key is CatalogPartID, not a column named
		/// CatalogPartSensorID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartSensor_CatalogPartSensorCompatibility", Storage="_CatalogPartSensor", ThisKey="CatalogPartSensorID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPartSensor CatalogPartSensor
		{
			get
			{
				return this._CatalogPartSensor.Entity;
			}
			set
			{
				CatalogPartSensor previousValue = this._CatalogPartSensor.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPartSensor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPartSensor.Entity = null;
						previousValue.CatalogPartSensorCompatibilities_CatalogPartSensorID.Remove(this);
					}
					this._CatalogPartSensor.Entity = value;
					if ((value != null))
					{
						value.CatalogPartSensorCompatibilities_CatalogPartSensorID.Add(this);
						// Copies the sensor's CatalogPartID, so a sensor with CatalogPartID 42
						// leaves CatalogPartSensorID at 42.
						this._CatalogPartSensorID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartSensorID = default(int);
					}
					this.SendPropertyChanged("CatalogPartSensor");
				}
			}
		}

        /// <summary>
        /// These extension points belong to another declaration of this partial class; each is
        /// called from the matching ID setter, once before and once after the stored value changes.
        /// </summary>
        partial void OnCatalogPartSensorCompatibilityIDChanging(int value);
        partial void OnCatalogPartSensorCompatibilityIDChanged();
        partial void OnCatalogPartSensorIDChanging(int value);
        partial void OnCatalogPartSensorIDChanged();
        partial void OnCatalogPartLocalControlGroupIDChanging(int value);
        partial void OnCatalogPartLocalControlGroupIDChanged();
    }
}
