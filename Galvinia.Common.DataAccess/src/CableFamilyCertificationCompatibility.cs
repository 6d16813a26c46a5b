/*
 * Maps one CableFamilyCertificationCompatibility row. The row ties a cable family certification to
 * an electrical-standards class and, optionally, to a division-or-zone and a group. Each of the
 * four foreign keys is paired with an EntityRef. The reference setter removes this row from the
 * old parent's collection, adds it to the new one and copies the new parent's key. Once a
 * reference is loaded or assigned, the matching key setter refuses direct writes. The
 * certification link works together with CableFamilyCertification's attach and detach callbacks,
 * which call straight back into this class's CableFamilyCertification setter.
 */
namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CableFamilyCertificationCompatibility")]
	public class CableFamilyCertificationCompatibility : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Shared by every instance; its empty property name tells PropertyChanging listeners that
		/// a change is coming but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CableFamilyCertificationCompatibilityID;
		
		private int _CableFamilyCertificationID;
		
		private int _ElectricalStandardsClassID;
		
		/// <summary>
		/// Nullable, unlike the class and certification keys, and its column is plain Int without
		/// NOT NULL, so null here means the row names no division or zone.
		/// </summary>
		private System.Nullable<int> _ElectricalStandardsDivisionOrZoneID;
		
		private System.Nullable<int> _ElectricalStandardsGroupID;
		
		private EntityRef<CableFamilyCertification> _CableFamilyCertification;
		
		private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;
		
		private EntityRef<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZone;
		
		private EntityRef<ElectricalStandardsGroup> _ElectricalStandardsGroup;

		#region Interface Implementations
		/// <summary>
		/// When false, SendPropertyChanging and SendPropertyChanged both return without raising, so
		/// every setter and callback below changes state silently.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }
       
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Lists every column and reference property of this type, nine in all.
		/// </summary>
		public enum PropertyMembers
        {
            CableFamilyCertificationCompatibilityID,
			CableFamilyCertificationID,
			ElectricalStandardsClassID,
            ElectricalStandardsDivisionOrZoneID,
            ElectricalStandardsGroupID,
			CableFamilyCertification,
			ElectricalStandardsClass,
			ElectricalStandardsDivisionOrZone,
			ElectricalStandardsGroup,
        }

		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion Interface Implementations

		/// <summary>
		/// All four EntityRefs start with nothing loaded or assigned, so each key can be written
		/// directly until its reference is set.
		/// </summary>
		public CableFamilyCertificationCompatibility()
		{
			this.PropertyChangeEventsEnabled = true;
			this._CableFamilyCertification = default(EntityRef<CableFamilyCertification>);
			this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
			this._ElectricalStandardsDivisionOrZone = default(EntityRef<ElectricalStandardsDivisionOrZone>);
			this._ElectricalStandardsGroup = default(EntityRef<ElectricalStandardsGroup>);
		}
		
		/// <summary>
		/// An identity column: the database assigns it on insert and AutoSync copies the value
		/// back; concurrency checks skip it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableFamilyCertificationCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CableFamilyCertificationCompatibilityID
		{
			get
			{
				return this._CableFamilyCertificationCompatibilityID;
			}
			set
			{
				if ((this._CableFamilyCertificationCompatibilityID != value))
				{
					this.SendPropertyChanging();
					this._CableFamilyCertificationCompatibilityID = value;
					this.SendPropertyChanged("CableFamilyCertificationCompatibilityID");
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
					// Once the certification reference is loaded or assigned, the key belongs to
					// it; a direct write throws instead of letting key and reference disagree.
					if (this._CableFamilyCertification.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CableFamilyCertificationID = value;
					this.SendPropertyChanged("CableFamilyCertificationID");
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
					this.SendPropertyChanging();
					this._ElectricalStandardsClassID = value;
					this.SendPropertyChanged("ElectricalStandardsClassID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsDivisionOrZoneID", DbType="Int")]
		public System.Nullable<int> ElectricalStandardsDivisionOrZoneID
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZoneID;
			}
			set
			{
				// Comparison on Nullable<int>: null and 3 count as different and two nulls as
				// equal, so re-clearing an already-null key raises no events.
				if ((this._ElectricalStandardsDivisionOrZoneID != value))
				{
					// Even writing null throws once the reference is set. Clear it by assigning
					// null to ElectricalStandardsDivisionOrZone, which also sets this key to null.
					if (this._ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsDivisionOrZoneID = value;
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");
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
					this.SendPropertyChanging();
					this._ElectricalStandardsGroupID = value;
					this.SendPropertyChanged("ElectricalStandardsGroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CableFamilyCertification_CableFamilyCertificationCompatibility", Storage="_CableFamilyCertification", ThisKey="CableFamilyCertificationID", OtherKey="CableFamilyCertificationID", IsForeignKey=true)]
		public CableFamilyCertification CableFamilyCertification
		{
			get
			{
				return this._CableFamilyCertification.Entity;
			}
			set
			{
				CableFamilyCertification previousValue = this._CableFamilyCertification.Entity;
				// Trace: assigning certification C calls Add on C's compatibilities set. C's
				// attach callback then sets this property to C again. The field already holds C
				// and is marked assigned, so that nested call fails this test and returns, ending
				// the loop.
				if (((previousValue != value) 
							|| (this._CableFamilyCertification.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the field before Remove matters for the same reason. The detach
						// callback on the old certification assigns null here, finds previousValue
						// already null and stops.
						this._CableFamilyCertification.Entity = null;
						previousValue.CableFamilyCertificationCompatibilities_CableFamilyCertificationID.Remove(this);
					}
					this._CableFamilyCertification.Entity = value;
					if ((value != null))
					{
						value.CableFamilyCertificationCompatibilities_CableFamilyCertificationID.Add(this);
						// Example: a certification whose key is 12 sets this key to 12, and null
						// sets it to 0. Only "CableFamilyCertification" is reported, not the key's
						// own name.
						this._CableFamilyCertificationID = value.CableFamilyCertificationID;
					}
					else
					{
						this._CableFamilyCertificationID = default(int);
					}
					this.SendPropertyChanged("CableFamilyCertification");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_CableFamilyCertificationCompatibility", Storage="_ElectricalStandardsClass", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID", IsForeignKey=true)]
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
						previousValue.CableFamilyCertificationCompatibilities_ElectricalStandardsClassID.Remove(this);
					}
					this._ElectricalStandardsClass.Entity = value;
					if ((value != null))
					{
						value.CableFamilyCertificationCompatibilities_ElectricalStandardsClassID.Add(this);
						// A non-nullable key, so clearing the class reference leaves
						// ElectricalStandardsClassID at 0 rather than null.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZone_CableFamilyCertificationCompatibility", Storage="_ElectricalStandardsDivisionOrZone", ThisKey="ElectricalStandardsDivisionOrZoneID", OtherKey="ElectricalStandardsDivisionOrZoneID", IsForeignKey=true)]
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
						previousValue.CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Remove(this);
					}
					this._ElectricalStandardsDivisionOrZone.Entity = value;
					if ((value != null))
					{
						value.CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Add(this);
						// The key copied from the division or zone can be written only here once
						// the reference holds a value.
						this._ElectricalStandardsDivisionOrZoneID = value.ElectricalStandardsDivisionOrZoneID;
					}
					else
					{
						// default(Nullable<int>) is null, so removing the division or zone clears
						// the key. The two int keys above are set to 0 instead.
						this._ElectricalStandardsDivisionOrZoneID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsGroup_CableFamilyCertificationCompatibility", Storage="_ElectricalStandardsGroup", ThisKey="ElectricalStandardsGroupID", OtherKey="ElectricalStandardsGroupID", IsForeignKey=true)]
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
						previousValue.CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID.Remove(this);
					}
					this._ElectricalStandardsGroup.Entity = value;
					if ((value != null))
					{
						value.CableFamilyCertificationCompatibilities_ElectricalStandardsGroupID.Add(this);
						this._ElectricalStandardsGroupID = value.ElectricalStandardsGroupID;
					}
					else
					{
						// As with the division or zone, removing the group leaves
						// ElectricalStandardsGroupID null rather than 0.
						this._ElectricalStandardsGroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsGroup");
				}
			}
		}
	}
}
