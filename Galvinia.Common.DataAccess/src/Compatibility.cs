/*
 * Maps one row of the Compatibility table for LINQ to SQL. The row ties together a compatibility
 * type, a cable family, an electrical standards agency and a compatibility entry, an optional
 * temperature control type and an optional division-or-zone set, plus an IsDefault flag. Each
 * related row is held twice, as a raw key column and as an EntityRef association, and the setters
 * keep the two in step. Setting an association copies the related object's key into the key field
 * and moves this object between the old and new parents' child collections. Setting a key column
 * directly throws once its association has been loaded or assigned. A setter that really changes a
 * value raises PropertyChanging before the write and PropertyChanged after it, but only while
 * PropertyChangeEventsEnabled is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


using System.Data.Linq;
using System.Data.Linq.Mapping;


using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
	[Table(Name = "Compatibility")]
	public class Compatibility : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One argument object is shared by every instance and every property, so changing
		/// notifications carry an empty property name. Listeners learn only that something on this
		/// object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		#region Property Change Notification Members

		/// <summary>
		/// Gates both notification events. The constructor sets it true, so notifications flow
		/// unless a caller turns them off.
		/// </summary>
		private bool _propertyChangeEventsEnabled;
		public bool PropertyChangeEventsEnabled
		{
			get { return _propertyChangeEventsEnabled; }
			set { _propertyChangeEventsEnabled = value; }
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		#region SendPropertyChanging Method
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, and does nothing when no
		/// handler is attached or notifications are disabled. Setters call it before writing their
		/// field, which lets a LINQ to SQL change tracker capture the original values first.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		#endregion

		#region SendPropertyChanged Method
		/// <summary>
		/// Raises PropertyChanged with the given name after a field has been written. It is skipped
		/// under the same two conditions as SendPropertyChanging.
		/// </summary>
		public virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#endregion

		#region Property Member Enumeration
		/// <summary>Provides strongly-typed properties by which to reference the properties of the Compatibility class.</summary>
		public enum PropertyMembers
		{
			/// <summary>Provides a property by which to reference the CompatibilityID property of the Compatibility class.</summary>
			CompatibilityID,

			/// <summary>Provides a property by which to reference the CompatibilityTypeID property of the Compatibility class.</summary>
			CompatibilityTypeID,

			/// <summary>Provides a property by which to reference the TemperatureControlTypeID property of the Compatibility class.</summary>
			TemperatureControlTypeID,

			/// <summary>Provides a property by which to reference the CableFamilyID property of the Compatibility class.</summary>
			CableFamilyID,

			/// <summary>Provides a property by which to reference the CompatibilityEntryID property of the Compatibility class.</summary>
			CompatibilityEntryID,

			/// <summary>Provides a property by which to reference the IsDefault property of the Compatibility class.</summary>
			IsDefault,

			/// <summary>Provides a property by which to reference the ElectricalStandardsAgencyID property of the Compatibility class.</summary>
			ElectricalStandardsAgencyID,

			/// <summary>Provides a property by which to reference the ElectricalStandardsDivisionOrZoneSetID property of the Compatibility class.</summary>
			ElectricalStandardsDivisionOrZoneSetID,

			/// <summary>Provides a property by which to reference the CompatibilityEntry property of the Compatibility class.</summary>
			CompatibilityEntry,

			/// <summary>Provides a property by which to reference the CompatibilityType property of the Compatibility class.</summary>
			CompatibilityType,

			/// <summary>Provides a property by which to reference the ElectricalStandardsAgency property of the Compatibility class.</summary>
			ElectricalStandardsAgency,

			/// <summary>Provides a property by which to reference the ElectricalStandardsDivisionOrZoneSet property of the Compatibility class.</summary>
			ElectricalStandardsDivisionOrZoneSet,

			/// <summary>Provides a property by which to reference the TemperatureControlType property of the Compatibility class.</summary>
			TemperatureControlType,

			/// <summary>Provides a property by which to reference the CableFamily property of the Compatibility class.</summary>
			CableFamily
		}
		#endregion

		#region Private Fields

		private int _CompatibilityID;

		private int _CompatibilityTypeID;

		private System.Nullable<int> _TemperatureControlTypeID;

		private int _CableFamilyID;

		private int _CompatibilityEntryID;

		private bool _IsDefault;

		private int _ElectricalStandardsAgencyID;

		private System.Nullable<int> _ElectricalStandardsDivisionOrZoneSetID;

		/// <summary>
		/// Each EntityRef holds the related object for one association. Its
		/// HasLoadedOrAssignedValue flag is what the matching key setter checks before it allows a
		/// raw key change.
		/// </summary>
		private EntityRef<CompatibilityEntry> _CompatibilityEntry;

		private EntityRef<CompatibilityType> _CompatibilityType;

		private EntityRef<ElectricalStandardsAgency> _ElectricalStandardsAgency;

		private EntityRef<ElectricalStandardsDivisionOrZoneSet> _ElectricalStandardsDivisionOrZoneSet;

		private EntityRef<TemperatureControlType> _TemperatureControlType;

		private EntityRef<CableFamily> _CableFamily;
		#endregion

		#region Public Constructors
		/// <summary>
		/// Turns notifications on and resets every EntityRef to its empty default. No association
		/// counts as loaded or assigned until a setter or the data context fills it.
		/// </summary>
		public Compatibility()
		{
			this.PropertyChangeEventsEnabled = true;
			this._CompatibilityEntry = default(EntityRef<CompatibilityEntry>);
			this._CompatibilityType = default(EntityRef<CompatibilityType>);
			this._ElectricalStandardsAgency = default(EntityRef<ElectricalStandardsAgency>);
			this._ElectricalStandardsDivisionOrZoneSet = default(EntityRef<ElectricalStandardsDivisionOrZoneSet>);
			this._TemperatureControlType = default(EntityRef<TemperatureControlType>);
			this._CableFamily = default(EntityRef<CableFamily>);

		}
		#endregion

		#region Column Mappings

		/// <summary>
		/// Identity primary key. The database generates it on insert and AutoSync.OnInsert copies
		/// it back into the object, so a new object holds 0 until it is submitted unless the key is
		/// set by hand. UpdateCheck.Never leaves it out of the optimistic concurrency comparison.
		/// </summary>
		[Column(Storage = "_CompatibilityID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CompatibilityID
		{
			get
			{
				return this._CompatibilityID;
			}
			set
			{
				// Assigning the current value is a no-op and raises no events.
				if ((this._CompatibilityID != value))
				{
					// The local is always false, so the test reduces to
					// PropertyChangeEventsEnabled. The same shape repeats in every setter below.
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._CompatibilityID = value;
					SendPropertyChanged("CompatibilityID");
				}
			}
		}

		[Column(Storage = "_CompatibilityTypeID", DbType = "Int NOT NULL", CanBeNull = false)]
		public int CompatibilityTypeID
		{
			get
			{
				return this._CompatibilityTypeID;
			}
			set
			{
				if ((this._CompatibilityTypeID != value))
				{
					// Once the CompatibilityType association has been loaded or assigned, the key
					// may only change through that property. A direct write here would leave the
					// key and the referenced object disagreeing, so the setter throws instead.
					if (this._CompatibilityType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._CompatibilityTypeID = value;
					SendPropertyChanged("CompatibilityTypeID");
				}
			}
		}

		/// <summary>
		/// Nullable key, so the != below is the lifted comparison: null to null counts as
		/// unchanged, and null to 5 counts as a change.
		/// </summary>
		[Column(Storage = "_TemperatureControlTypeID", DbType = "Int")]
		public System.Nullable<int> TemperatureControlTypeID
		{
			get
			{
				return this._TemperatureControlTypeID;
			}
			set
			{
				if ((this._TemperatureControlTypeID != value))
				{
					if (this._TemperatureControlType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._TemperatureControlTypeID = value;
					SendPropertyChanged("TemperatureControlTypeID");
				}
			}
		}

		[Column(Storage = "_CableFamilyID", DbType = "Int NOT NULL", CanBeNull = false)]
		public int CableFamilyID
		{
			get
			{
				return this._CableFamilyID;
			}
			set
			{
				if ((this._CableFamilyID != value))
				{
					// Same guard as the other key setters. After CableFamily is loaded or
					// assigned, change the family through that property.
					if (this._CableFamily.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._CableFamilyID = value;
					SendPropertyChanged("CableFamilyID");
				}
			}
		}

		[Column(Storage = "_CompatibilityEntryID", DbType = "Int NOT NULL", CanBeNull = false)]
		public int CompatibilityEntryID
		{
			get
			{
				return this._CompatibilityEntryID;
			}
			set
			{
				if ((this._CompatibilityEntryID != value))
				{
					if (this._CompatibilityEntry.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._CompatibilityEntryID = value;
					SendPropertyChanged("CompatibilityEntryID");
				}
			}
		}

		/// <summary>
		/// Plain flag with no association, so no foreign-key guard precedes the write.
		/// </summary>
		[Column(Storage = "_IsDefault", DbType = "Bit NOT NULL", CanBeNull = false)]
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
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._IsDefault = value;
					SendPropertyChanged("IsDefault");
				}
			}
		}

		[Column(Storage = "_ElectricalStandardsAgencyID", DbType = "Int NOT NULL", CanBeNull = false)]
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
					if (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._ElectricalStandardsAgencyID = value;
					SendPropertyChanged("ElectricalStandardsAgencyID");
				}
			}
		}

		/// <summary>
		/// Nullable like TemperatureControlTypeID. Clearing its association resets it to null
		/// rather than 0.
		/// </summary>
		[Column(Storage = "_ElectricalStandardsDivisionOrZoneSetID", DbType = "Int")]
		public System.Nullable<int> ElectricalStandardsDivisionOrZoneSetID
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZoneSetID;
			}
			set
			{
				if ((this._ElectricalStandardsDivisionOrZoneSetID != value))
				{
					if (this._ElectricalStandardsDivisionOrZoneSet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._ElectricalStandardsDivisionOrZoneSetID = value;
					SendPropertyChanged("ElectricalStandardsDivisionOrZoneSetID");
				}
			}
		}
		#endregion

		#region Foreign Key Properties
		/// <summary>
		/// The key is CompatibilityEntryID on both sides. The related CompatibilityEntry keeps the
		/// reverse side in its Compatibilities_CompatibilityEntryID collection.
		/// </summary>
		[Association(Name = "CompatibilityEntry_Compatibility", Storage = "_CompatibilityEntry", ThisKey = "CompatibilityEntryID", OtherKey = "CompatibilityEntryID", IsForeignKey = true)]
		public CompatibilityEntry CompatibilityEntry
		{
			get
			{

				// Reading Entity lets LINQ to SQL load the related row on first access when the
				// object came from a data context with deferred loading.
				return this._CompatibilityEntry.Entity;

			}
			set
			{
				CompatibilityEntry previousValue = this._CompatibilityEntry.Entity;
				// Proceeds when the object differs, or when nothing has been loaded or assigned
				// yet. Even assigning the same value, such as null on a fresh object, therefore
				// marks the reference as assigned and locks the raw key setter from then on.
				if (((previousValue != value)
							|| (this._CompatibilityEntry.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					// The reference is cleared before Remove is called. Any call back into this
					// setter from the old parent's collection then sees no previous value and does
					// not try to detach again.
					if ((previousValue != null))
					{
						this._CompatibilityEntry.Entity = null;
						previousValue.Compatibilities_CompatibilityEntryID.Remove(this);
					}
					this._CompatibilityEntry.Entity = value;
					if ((value != null))
					{
						// Registers with the new parent, then copies its key straight into the
						// field. This bypasses the key setter, which would throw now that the
						// reference is assigned. Example: an entry whose CompatibilityEntryID is
						// 12 leaves _CompatibilityEntryID at 12.
						value.Compatibilities_CompatibilityEntryID.Add(this);
						this._CompatibilityEntryID = value.CompatibilityEntryID;
					}
					else
					{
						// Clearing the association resets the key to 0 without a change
						// notification for CompatibilityEntryID.
						this._CompatibilityEntryID = default(int);
					}
					// Only the association name is reported, so listeners bound to
					// CompatibilityEntryID are not told the key moved.
					SendPropertyChanged("CompatibilityEntry");
				}
			}
		}

		[Association(Name = "CompatibilityType_Compatibility", Storage = "_CompatibilityType", ThisKey = "CompatibilityTypeID", OtherKey = "CompatibilityTypeID", IsForeignKey = true)]
		public CompatibilityType CompatibilityType
		{
			get
			{

				return this._CompatibilityType.Entity;

			}
			set
			{
				// Same link-keeping as CompatibilityEntry, using the type's
				// Compatibilities_CompatibilityTypeID collection as the reverse side.
				CompatibilityType previousValue = this._CompatibilityType.Entity;
				if (((previousValue != value)
							|| (this._CompatibilityType.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					if ((previousValue != null))
					{
						this._CompatibilityType.Entity = null;
						previousValue.Compatibilities_CompatibilityTypeID.Remove(this);
					}
					this._CompatibilityType.Entity = value;
					if ((value != null))
					{
						value.Compatibilities_CompatibilityTypeID.Add(this);
						this._CompatibilityTypeID = value.CompatibilityTypeID;
					}
					else
					{
						this._CompatibilityTypeID = default(int);
					}
					SendPropertyChanged("CompatibilityType");
				}
			}
		}

		[Association(Name = "ElectricalStandardsAgency_Compatibility", Storage = "_ElectricalStandardsAgency", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID", IsForeignKey = true)]
		public ElectricalStandardsAgency ElectricalStandardsAgency
		{
			get
			{

				return this._ElectricalStandardsAgency.Entity;

			}
			set
			{
				// Same link-keeping, using the agency's
				// Compatibilities_ElectricalStandardsAgencyID collection.
				ElectricalStandardsAgency previousValue = this._ElectricalStandardsAgency.Entity;
				if (((previousValue != value)
							|| (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					if ((previousValue != null))
					{
						this._ElectricalStandardsAgency.Entity = null;
						previousValue.Compatibilities_ElectricalStandardsAgencyID.Remove(this);
					}
					this._ElectricalStandardsAgency.Entity = value;
					if ((value != null))
					{
						value.Compatibilities_ElectricalStandardsAgencyID.Add(this);
						this._ElectricalStandardsAgencyID = value.ElectricalStandardsAgencyID;
					}
					else
					{
						this._ElectricalStandardsAgencyID = default(int);
					}
					SendPropertyChanged("ElectricalStandardsAgency");
				}
			}
		}

		[Association(Name = "ElectricalStandardsDivisionOrZoneSet_Compatibility", Storage = "_ElectricalStandardsDivisionOrZoneSet", ThisKey = "ElectricalStandardsDivisionOrZoneSetID", OtherKey = "ElectricalStandardsDivisionOrZoneSetID", IsForeignKey = true)]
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
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					if ((previousValue != null))
					{
						this._ElectricalStandardsDivisionOrZoneSet.Entity = null;
						previousValue.Compatibilities_ElectricalStandardsDivisionOrZoneSetID.Remove(this);
					}
					this._ElectricalStandardsDivisionOrZoneSet.Entity = value;
					if ((value != null))
					{
						value.Compatibilities_ElectricalStandardsDivisionOrZoneSetID.Add(this);
						this._ElectricalStandardsDivisionOrZoneSetID = value.ElectricalStandardsDivisionOrZoneSetID;
					}
					else
					{
						// The key is nullable, so clearing the association yields null rather than
						// 0.
						this._ElectricalStandardsDivisionOrZoneSetID = default(System.Nullable<int>);
					}
					SendPropertyChanged("ElectricalStandardsDivisionOrZoneSet");
				}
			}
		}

		[Association(Name = "TemperatureControlType_Compatibility", Storage = "_TemperatureControlType", ThisKey = "TemperatureControlTypeID", OtherKey = "TemperatureControlTypeID", IsForeignKey = true)]
		public TemperatureControlType TemperatureControlType
		{
			get
			{

				return this._TemperatureControlType.Entity;

			}
			set
			{
				TemperatureControlType previousValue = this._TemperatureControlType.Entity;
				if (((previousValue != value)
							|| (this._TemperatureControlType.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					if ((previousValue != null))
					{
						this._TemperatureControlType.Entity = null;
						previousValue.Compatibilities_TemperatureControlTypeID.Remove(this);
					}
					this._TemperatureControlType.Entity = value;
					if ((value != null))
					{
						value.Compatibilities_TemperatureControlTypeID.Add(this);
						this._TemperatureControlTypeID = value.TemperatureControlTypeID;
					}
					else
					{
						// Nullable key again: with no temperature control type the column is
						// written as null.
						this._TemperatureControlTypeID = default(System.Nullable<int>);
					}
					SendPropertyChanged("TemperatureControlType");
				}
			}
		}

		[Association(Name = "CableFamily_Compatibility", Storage = "_CableFamily", ThisKey = "CableFamilyID", OtherKey = "CableFamilyID", IsForeignKey = true)]
		public CableFamily CableFamily
		{
			get
			{

				return this._CableFamily.Entity;

			}
			set
			{
				CableFamily previousValue = this._CableFamily.Entity;
				// Example: replacing a family with ID 3 by one with ID 7 does three things. It
				// removes this object from the first family's Compatibilities_CableFamilyID list,
				// adds it to the second's list, and sets _CableFamilyID to 7.
				if (((previousValue != value)
							|| (this._CableFamily.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					if ((previousValue != null))
					{
						this._CableFamily.Entity = null;
						previousValue.Compatibilities_CableFamilyID.Remove(this);
					}
					this._CableFamily.Entity = value;
					if ((value != null))
					{
						value.Compatibilities_CableFamilyID.Add(this);
						this._CableFamilyID = value.CableFamilyID;
					}
					else
					{
						this._CableFamilyID = default(int);
					}
					SendPropertyChanged("CableFamily");
				}
			}
		}


		#endregion
	}
}
