/*
 * Maps one row of the dbo.CatalogPartCompatibility table for LINQ to SQL: an identity key, an
 * IsDefault flag and five foreign-key columns, each paired with an EntityRef that holds the
 * referenced entity. Scalar setters raise PropertyChanging before a write and PropertyChanged
 * after it, and only when PropertyChangeEventsEnabled is true. Association setters keep both sides
 * in step. They take this row out of the old parent's EntitySet, add it to the new parent's set
 * and copy the parent's key into the matching ID field. Once a reference has been loaded or
 * assigned, setting its raw ID throws, so after that the key changes only through the reference
 * property.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	/// <summary>
	/// Binds the class to dbo.CatalogPartCompatibility, so each instance read or inserted through a
	/// DataContext corresponds to one row of that table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartCompatibility")]
	public class CatalogPartCompatibility : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so listeners learn that some property is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Lists the seven column properties followed by the five association properties, in the
		/// order they are declared below.
		/// </summary>
		public enum PropertyMembers
		{
            CatalogPartCompatibilityID,
            CatalogPartCompatibilityTypeID,
            CableFamilyCertificationID,
            CatalogPartID,
            IsDefault,
            ElectricalStandardsAgencyID,
            ElectricalStandardsDivisionOrZoneSetID,
            CableFamilyCertification,
            CatalogPart,
            CatalogPartCompatibilityType,
            ElectricalStandardsAgency,
            ElectricalStandardsDivisionOrZoneSet
		}	
		
		private int _CatalogPartCompatibilityID;
		
		private int _CatalogPartCompatibilityTypeID;
		
		private int _CableFamilyCertificationID;
		
		private int _CatalogPartID;
		
		private bool _IsDefault;
		
		private int _ElectricalStandardsAgencyID;
		
		/// <summary>
		/// The only optional foreign key; null means the row refers to no division or zone set,
		/// matching the nullable Int column.
		/// </summary>
		private System.Nullable<int> _ElectricalStandardsDivisionOrZoneSetID;
		
		/// <summary>
		/// Each EntityRef holds the referenced entity once it is loaded or assigned, and its
		/// HasLoadedOrAssignedValue decides whether the matching ID setter may still run.
		/// </summary>
		private EntityRef<CableFamilyCertification> _CableFamilyCertification;
		
		private EntityRef<CatalogPart> _CatalogPart;
		
		private EntityRef<CatalogPartCompatibilityType> _CatalogPartCompatibilityType;
		
		private EntityRef<ElectricalStandardsAgency> _ElectricalStandardsAgency;
		
		private EntityRef<ElectricalStandardsDivisionOrZoneSet> _ElectricalStandardsDivisionOrZoneSet;

		/// <summary>
		/// When false, setters still store their values, but neither event is raised, so no
		/// subscriber hears about the change.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both an attached handler and the enabled flag are required; otherwise the call does
		/// nothing.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null)
                && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new args on each call so listeners receive the
		/// name of the property that changed.
		/// </summary>
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null)
                && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Events start enabled. Default EntityRefs are neither loaded nor assigned, so the ID
		/// setters are allowed until a reference is set or loaded.
		/// </summary>
		public CatalogPartCompatibility()
		{
            this.PropertyChangeEventsEnabled = true;
			this._CableFamilyCertification = default(EntityRef<CableFamilyCertification>);
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._CatalogPartCompatibilityType = default(EntityRef<CatalogPartCompatibilityType>);
			this._ElectricalStandardsAgency = default(EntityRef<ElectricalStandardsAgency>);
			this._ElectricalStandardsDivisionOrZoneSet = default(EntityRef<ElectricalStandardsDivisionOrZoneSet>);
		}
		
		/// <summary>
		/// Identity primary key: the database supplies it and AutoSync.OnInsert reads it back after
		/// insert, and it takes no part in update conflict checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartCompatibilityID
		{
			get
			{
				return this._CatalogPartCompatibilityID;
			}
			set
			{
				// Assigning the current value is a no-op and raises no events; this pattern holds
				// for every column setter here.
				if ((this._CatalogPartCompatibilityID != value))
				{
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._CatalogPartCompatibilityID = value;
					this.SendPropertyChanged("CatalogPartCompatibilityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartCompatibilityTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CatalogPartCompatibilityTypeID
		{
			get
			{
				return this._CatalogPartCompatibilityTypeID;
			}
			set
			{
				if ((this._CatalogPartCompatibilityTypeID != value))
				{
					// After the reference is loaded or assigned, a new raw ID would disagree with
					// the referenced entity, so this throws
					// ForeignKeyReferenceAlreadyHasValueException. For example, after assigning a
					// type whose key is 3, setting this to 5 throws, and the key must be changed
					// by assigning a different CatalogPartCompatibilityType.
					if (this._CatalogPartCompatibilityType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._CatalogPartCompatibilityTypeID = value;
					this.SendPropertyChanged("CatalogPartCompatibilityTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableFamilyCertificationID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CableFamilyCertificationID
		{
			get
			{
				return this._CableFamilyCertificationID;
			}
			set
			{
				if ((this._CableFamilyCertificationID != value))
				{
					// Same guard as the type ID: once CableFamilyCertification is loaded or
					// assigned, change the key by assigning the reference instead.
					if (this._CableFamilyCertification.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._CableFamilyCertificationID = value;
					this.SendPropertyChanged("CableFamilyCertificationID");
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
					// Same guard: once CatalogPart is loaded or assigned, a direct key change
					// throws.
					if (this._CatalogPart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._CatalogPartID = value;
					this.SendPropertyChanged("CatalogPartID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsAgencyID", DbType="Int NOT NULL", CanBeNull=false)]
		public int ElectricalStandardsAgencyID
		{
			get
			{
				return this._ElectricalStandardsAgencyID;
			}
			set
			{
				if ((this._ElectricalStandardsAgencyID != value))
				{
					// Same guard for the agency reference.
					if (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._ElectricalStandardsAgencyID = value;
					this.SendPropertyChanged("ElectricalStandardsAgencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsDivisionOrZoneSetID", DbType="Int")]
		public System.Nullable<int> ElectricalStandardsDivisionOrZoneSetID
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZoneSetID;
			}
			set
			{
				// Lifted nullable comparison, so going from null to 0 or from 0 to null counts as
				// a change and runs the guard and events.
				if ((this._ElectricalStandardsDivisionOrZoneSetID != value))
				{
					// Same guard as the other foreign keys, and it also applies when the new value
					// is null.
					if (this._ElectricalStandardsDivisionOrZoneSet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._ElectricalStandardsDivisionOrZoneSetID = value;
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneSetID");
				}
			}
		}

		/// <summary>
		/// Pairs this row's CableFamilyCertificationID with the parent's key; the parent lists this
		/// row in its CatalogPartCompatibilities_CableFamilyCertificationID set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CableFamilyCertification_CatalogPartCompatibility", Storage="_CableFamilyCertification", ThisKey="CableFamilyCertificationID", OtherKey="CableFamilyCertificationID", IsForeignKey=true)]
		public CableFamilyCertification CableFamilyCertification
		{
			get
			{
				return this._CableFamilyCertification.Entity;
			}
			set
			{
				CableFamilyCertification previousValue = this._CableFamilyCertification.Entity;
				// Runs when the entity differs, and also on the first assignment even if it equals
				// the current entity, so assigning null to an untouched reference still marks it
				// as assigned.
				if (((previousValue != value) 
							|| (this._CableFamilyCertification.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so a detach callback that assigns this
						// property null, as CatalogPartCompatibilityType's does, re-enters with
						// previous and new both null and an assigned reference, and returns at
						// once.
						this._CableFamilyCertification.Entity = null;
						previousValue.CatalogPartCompatibilities_CableFamilyCertificationID.Remove(this);
					}
					// Entity is stored before Add for the same reason: an attach callback that
					// assigns this parent back finds it already in place and does nothing.
					this._CableFamilyCertification.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCompatibilities_CableFamilyCertificationID.Add(this);
						// Writing the field directly bypasses the ID setter's guard, which would
						// throw now that the reference is assigned, and raises no event for the
						// ID.
						this._CableFamilyCertificationID = value.CableFamilyCertificationID;
					}
					else
					{
						// Clearing the reference zeroes the key field, and 0 is what the NOT NULL
						// column would hold unless another parent is assigned.
						this._CableFamilyCertificationID = default(int);
					}
					// Only the association name is reported; listeners are not told separately
					// that CableFamilyCertificationID changed.
					this.SendPropertyChanged("CableFamilyCertification");
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);
				}
			}
		}
		
		/// <summary>
		/// Same synchronisation as CableFamilyCertification, keyed on CatalogPartID and the
		/// parent's CatalogPartCompatibilities_CatalogPartID set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCompatibility", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart
		{
			get
			{
				return this._CatalogPart.Entity;
			}
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPart.Entity = null;
						// Entity was cleared on the line above, so a detach callback that nulls
						// this property finds nothing to do.
						previousValue.CatalogPartCompatibilities_CatalogPartID.Remove(this);
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCompatibilities_CatalogPartID.Add(this);
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
					this.SendPropertyChanged("CatalogPart");
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);
				}
			}
		}
		
		/// <summary>
		/// The other end of this association is the EntitySet on CatalogPartCompatibilityType,
		/// whose attach and detach callbacks assign this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartCompatibilityType_CatalogPartCompatibility", Storage="_CatalogPartCompatibilityType", ThisKey="CatalogPartCompatibilityTypeID", OtherKey="CatalogPartCompatibilityTypeID", IsForeignKey=true)]
		public CatalogPartCompatibilityType CatalogPartCompatibilityType
		{
			get
			{
				return this._CatalogPartCompatibilityType.Entity;
			}
			set
			{
				CatalogPartCompatibilityType previousValue = this._CatalogPartCompatibilityType.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPartCompatibilityType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// When the old type's detach callback sets this property to null, the
						// re-entrant setter sees previous and new both null on an assigned
						// reference and returns without acting.
						this._CatalogPartCompatibilityType.Entity = null;
						previousValue.CatalogPartCompatibilities_CatalogPartCompatibilityTypeID.Remove(this);
					}
					this._CatalogPartCompatibilityType.Entity = value;
					if ((value != null))
					{
						// Add runs the type's attach callback, which assigns this same type back.
						// Because Entity already equals it, the re-entrant call does nothing.
						value.CatalogPartCompatibilities_CatalogPartCompatibilityTypeID.Add(this);
						this._CatalogPartCompatibilityTypeID = value.CatalogPartCompatibilityTypeID;
					}
					else
					{
						this._CatalogPartCompatibilityTypeID = default(int);
					}
					this.SendPropertyChanged("CatalogPartCompatibilityType");
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);
				}
			}
		}
		
		/// <summary>
		/// Same pattern, keyed on ElectricalStandardsAgencyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsAgency_CatalogPartCompatibility", Storage="_ElectricalStandardsAgency", ThisKey="ElectricalStandardsAgencyID", OtherKey="ElectricalStandardsAgencyID", IsForeignKey=true)]
		public ElectricalStandardsAgency ElectricalStandardsAgency
		{
			get
			{
				return this._ElectricalStandardsAgency.Entity;
			}
			set
			{
				ElectricalStandardsAgency previousValue = this._ElectricalStandardsAgency.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsAgency.Entity = null;
						previousValue.CatalogPartCompatibilities_ElectricalStandardsAgencyID.Remove(this);
					}
					this._ElectricalStandardsAgency.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCompatibilities_ElectricalStandardsAgencyID.Add(this);
						this._ElectricalStandardsAgencyID = value.ElectricalStandardsAgencyID;
					}
					else
					{
						this._ElectricalStandardsAgencyID = default(int);
					}
					this.SendPropertyChanged("ElectricalStandardsAgency");
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);
				}
			}
		}
		
		/// <summary>
		/// The only optional association; clearing it leaves the foreign key null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZoneSet_CatalogPartCompatibility", Storage="_ElectricalStandardsDivisionOrZoneSet", ThisKey="ElectricalStandardsDivisionOrZoneSetID", OtherKey="ElectricalStandardsDivisionOrZoneSetID", IsForeignKey=true)]
		public ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZoneSet.Entity;
			}
			set
			{
                ElectricalStandardsDivisionOrZoneSet previousValue = this._ElectricalStandardsDivisionOrZoneSet.Entity;
				if (((previousValue != value) 
							|| (this._ElectricalStandardsDivisionOrZoneSet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsDivisionOrZoneSet.Entity = null;
						previousValue.CatalogPartCompatibilities_ElectricalStandardsDivisionOrZoneSetID.Remove(this);
					}
					this._ElectricalStandardsDivisionOrZoneSet.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCompatibilities_ElectricalStandardsDivisionOrZoneSetID.Add(this);
						this._ElectricalStandardsDivisionOrZoneSetID = value.ElectricalStandardsDivisionOrZoneSetID;
					}
					else
					{
						// Sets the nullable key to null, so the Int column is written as NULL.
						this._ElectricalStandardsDivisionOrZoneSetID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneSet");
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);
				}
			}
		}
	}
}
