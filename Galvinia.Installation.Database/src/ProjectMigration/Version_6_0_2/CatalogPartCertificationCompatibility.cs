/*
 * Maps one row of dbo.CatalogPartCertificationCompatibility as a LINQ to SQL entity that links a
 * catalog part to an electrical standards class and, optionally, to a division or zone and to a
 * group. The two required links use int keys and the two optional ones use nullable keys. Each key
 * is paired with an EntityRef, and the association setters copy the related object's key into the
 * field and add or remove this row in that object's collection. Property changes go through
 * SendPropertyChanging and SendPropertyChanged, and both are silenced when
 * PropertyChangeEventsEnabled is false. A key can be set directly only while its reference has not
 * been loaded or assigned.
 */
namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Provider;
    using System.Collections.Generic;
    using System.ServiceModel;
    
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartCertificationCompatibility")]
	public partial class CatalogPartCertificationCompatibility : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private int _CatalogPartCertificationCompatibilityID;
		
		private int _CatalogPartID;
		
		private int _ElectricalStandardsClassID;
		
		/// <summary>
		/// Nullable because the column allows NULL; null means that no division or zone is linked.
		/// </summary>
		private System.Nullable<int> _ElectricalStandardsDivisionOrZoneID;
		
		private System.Nullable<int> _ElectricalStandardsGroupID;
		
		/// <summary>
		/// Each reference is paired with the key field of the same name and with a collection on
		/// the related type that lists this row.
		/// </summary>
		private EntityRef<CatalogPart> _CatalogPart;
		
		private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;
		
		private EntityRef<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZone;
		
		private EntityRef<ElectricalStandardsGroup> _ElectricalStandardsGroup;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCatalogPartCertificationCompatibilityIDChanging(int value);
    partial void OnCatalogPartCertificationCompatibilityIDChanged();
    partial void OnCatalogPartIDChanging(int value);
    partial void OnCatalogPartIDChanged();
    partial void OnElectricalStandardsClassIDChanging(int value);
    partial void OnElectricalStandardsClassIDChanged();
    partial void OnElectricalStandardsDivisionOrZoneIDChanging(System.Nullable<int> value);
    partial void OnElectricalStandardsDivisionOrZoneIDChanged();
    partial void OnElectricalStandardsGroupIDChanging(System.Nullable<int> value);
    partial void OnElectricalStandardsGroupIDChanged();
    #endregion

        /// <summary>
        /// Enable or disable the PropertyChanging and PropertyChanged events
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the shared, empty-named argument, so listeners cannot tell which property is about
        /// to change. Nothing is sent while events are disabled or no handler is attached.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates a new argument on each call, carrying the name the setter passes, which is
        /// either a column name or an association property name.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
		/// <summary>
		/// Events start enabled and all four references start empty, so the key setters can be used
		/// first. OnCreated runs once these defaults are in place.
		/// </summary>
		public CatalogPartCertificationCompatibility()
		{
            this.PropertyChangeEventsEnabled = true;
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
			this._ElectricalStandardsDivisionOrZone = default(EntityRef<ElectricalStandardsDivisionOrZone>);
			this._ElectricalStandardsGroup = default(EntityRef<ElectricalStandardsGroup>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert refreshes this identity from the database after an insert, and
		/// UpdateCheck.Never leaves it out of update concurrency checks. No reference stands behind
		/// it, so the setter has no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartCertificationCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartCertificationCompatibilityID
		{
			get
			{
				return this._CatalogPartCertificationCompatibilityID;
			}
			set
			{
				if ((this._CatalogPartCertificationCompatibilityID != value))
				{
					this.OnCatalogPartCertificationCompatibilityIDChanging(value);
                    // The order is: the Changing hook receives the new value, PropertyChanging
                    // fires while the old value is still stored, the field changes, and then
                    // PropertyChanged and the Changed hook run. A tracker that snapshots original
                    // values on PropertyChanging depends on this order.
                    this.SendPropertyChanging();
					this._CatalogPartCertificationCompatibilityID = value;
                    this.SendPropertyChanged("CatalogPartCertificationCompatibilityID");
					this.OnCatalogPartCertificationCompatibilityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CatalogPartID
		{
			get
			{
				return this._CatalogPartID;
			}
			set
			{
				if ((this._CatalogPartID != value))
				{
					// Throws once the CatalogPart reference has been loaded or assigned, even if
					// the new id matches the loaded part, so the key and the reference never
					// disagree. An unchanged id returns before this check.
					if (this._CatalogPart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCatalogPartIDChanging(value);
                    this.SendPropertyChanging();
					this._CatalogPartID = value;
                    this.SendPropertyChanged("CatalogPartID");
					this.OnCatalogPartIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsClassID", DbType="Int NOT NULL", CanBeNull=false)]
		public int ElectricalStandardsClassID
		{
			get
			{
				return this._ElectricalStandardsClassID;
			}
			set
			{
				if ((this._ElectricalStandardsClassID != value))
				{
					if (this._ElectricalStandardsClass.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnElectricalStandardsClassIDChanging(value);
                    this.SendPropertyChanging();
					this._ElectricalStandardsClassID = value;
                    this.SendPropertyChanged("ElectricalStandardsClassID");
					this.OnElectricalStandardsClassIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a nullable Int column with no CanBeNull=false, so null is accepted and nothing
		/// in this class requires a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsDivisionOrZoneID", DbType="Int")]
		public System.Nullable<int> ElectricalStandardsDivisionOrZoneID
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZoneID;
			}
			set
			{
				// Uses a lifted comparison: null against null counts as equal and skips the
				// update, while null against 3 counts as a change and goes on to the guard.
				if ((this._ElectricalStandardsDivisionOrZoneID != value))
				{
					if (this._ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnElectricalStandardsDivisionOrZoneIDChanging(value);
                    this.SendPropertyChanging();
					this._ElectricalStandardsDivisionOrZoneID = value;
                    this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");
					this.OnElectricalStandardsDivisionOrZoneIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsGroupID", DbType="Int")]
		public System.Nullable<int> ElectricalStandardsGroupID
		{
			get
			{
				return this._ElectricalStandardsGroupID;
			}
			set
			{
				if ((this._ElectricalStandardsGroupID != value))
				{
					if (this._ElectricalStandardsGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnElectricalStandardsGroupIDChanging(value);
                    this.SendPropertyChanging();
					this._ElectricalStandardsGroupID = value;
                    this.SendPropertyChanged("ElectricalStandardsGroupID");
					this.OnElectricalStandardsGroupIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Reassigning moves this row from the old part's
		/// CatalogPartCertificationCompatibilities_CatalogPartID collection to the new part's, and
		/// copies the new part's CatalogPartID into the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCertificationCompatibility", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart
		{
			get
			{
				return this._CatalogPart.Entity;
			}
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				// Runs on a real change, or on the first assignment even when that assignment is
				// null. Assigning null to a new row marks the reference as assigned, and after
				// that the CatalogPartID setter throws for any new value.
				if (((previousValue != value) 
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before the removal makes any re-entrant null
						// assignment from the old part's collection a no-op.
						this._CatalogPart.Entity = null;
						previousValue.CatalogPartCertificationCompatibilities_CatalogPartID.Remove(this);
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						// The reference is already set when this Add runs, so a callback that
						// assigns this same part back finds it unchanged and returns.
						value.CatalogPartCertificationCompatibilities_CatalogPartID.Add(this);
						// Writes the backing field directly, since the CatalogPartID setter would
						// now throw. Example: attaching a part whose CatalogPartID is 17 sets the
						// key to 17, with no separate CatalogPartID event.
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						// Detaching leaves the NOT NULL key at 0.
						this._CatalogPartID = default(int);
					}
					this.SendPropertyChanged("CatalogPart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_CatalogPartCertificationCompatibility", Storage="_ElectricalStandardsClass", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID", IsForeignKey=true)]
		public ElectricalStandardsClass ElectricalStandardsClass
		{
			get
			{
				return this._ElectricalStandardsClass.Entity;
			}
			set
			{
				ElectricalStandardsClass previousValue = this._ElectricalStandardsClass.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsClass.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsClass.Entity = null;
						previousValue.CatalogPartCertificationCompatibilities_ElectricalStandardsClassID.Remove(this);
					}
					this._ElectricalStandardsClass.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCertificationCompatibilities_ElectricalStandardsClassID.Add(this);
						this._ElectricalStandardsClassID = value.ElectricalStandardsClassID;
					}
					else
					{
						this._ElectricalStandardsClassID = default(int);
					}
					this.SendPropertyChanged("ElectricalStandardsClass");
				}
			}
		}
		
		/// <summary>
		/// An optional association with the same bookkeeping as CatalogPart, kept against the
		/// division or zone's
		/// CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZone_CatalogPartCertificationCompatibility", Storage="_ElectricalStandardsDivisionOrZone", ThisKey="ElectricalStandardsDivisionOrZoneID", OtherKey="ElectricalStandardsDivisionOrZoneID", IsForeignKey=true)]
		public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZone.Entity;
			}
			set
			{
				ElectricalStandardsDivisionOrZone previousValue = this._ElectricalStandardsDivisionOrZone.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsDivisionOrZone.Entity = null;
						previousValue.CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Remove(this);
					}
					this._ElectricalStandardsDivisionOrZone.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Add(this);
						// Copies the linked object's own key into the nullable field.
						this._ElectricalStandardsDivisionOrZoneID = value.ElectricalStandardsDivisionOrZoneID;
					}
					else
					{
						// Detaching clears the key to null, whereas the two required associations
						// fall back to 0.
						this._ElectricalStandardsDivisionOrZoneID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsGroup_CatalogPartCertificationCompatibility", Storage="_ElectricalStandardsGroup", ThisKey="ElectricalStandardsGroupID", OtherKey="ElectricalStandardsGroupID", IsForeignKey=true)]
		public ElectricalStandardsGroup ElectricalStandardsGroup
		{
			get
			{
				return this._ElectricalStandardsGroup.Entity;
			}
			set
			{
				ElectricalStandardsGroup previousValue = this._ElectricalStandardsGroup.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsGroup.Entity = null;
						previousValue.CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID.Remove(this);
					}
					this._ElectricalStandardsGroup.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID.Add(this);
						this._ElectricalStandardsGroupID = value.ElectricalStandardsGroupID;
					}
					else
					{
						// As with the division or zone, having no group leaves the key null.
						this._ElectricalStandardsGroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsGroup");
				}
			}
		}

		/// <summary>
		/// One instance is shared by every row of this type and by every property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Numbers the five columns and then the four associations, 0 through 8, in declaration
		/// order.
		/// </summary>
		public enum PropertyMembers : int
		{
			CatalogPartCertificationCompatibilityID = 0,
			CatalogPartID = 1,
			ElectricalStandardsClassID = 2,
			ElectricalStandardsDivisionOrZoneID = 3,
			ElectricalStandardsGroupID = 4,
			CatalogPart = 5,
			ElectricalStandardsClass = 6,
			ElectricalStandardsDivisionOrZone = 7,
			ElectricalStandardsGroup = 8,
		}
	}
}
