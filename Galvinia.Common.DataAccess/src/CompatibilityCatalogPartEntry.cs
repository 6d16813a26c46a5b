/*
 * Maps CompatibilityCatalogPartEntry for LINQ to SQL, linking a catalog part to a compatibility
 * entry. Its primary key is CatalogPartID itself rather than a generated identity, so the table
 * holds at most one such row per catalog part. The CatalogPart association is one-to-one: it sets
 * a single back-reference on the part instead of adding to a list. The CompatibilityEntry side is
 * many-to-one, kept in the entry's CompatibilityCatalogPartEntries_CompatibilityEntryID
 * collection. Setters follow the same pattern of foreign-key guards and notifications gated by
 * PropertyChangeEventsEnabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


using System.Data.Linq;
using System.Data.Linq.Mapping;


using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
	[Table(Name = "CompatibilityCatalogPartEntry")]
	public class CompatibilityCatalogPartEntry : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Shared empty-name arguments, so changing notifications never identify the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		#region Property Change Notification Members

		private bool _propertyChangeEventsEnabled;
		public bool PropertyChangeEventsEnabled
		{
			get { return _propertyChangeEventsEnabled; }
			set { _propertyChangeEventsEnabled = value; }
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		#region SendPropertyChanging Method
		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		#endregion

		#region SendPropertyChanged Method
		public virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null && PropertyChangeEventsEnabled)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#endregion

		#region Property Member Enumeration
		/// <summary>Provides strongly-typed properties by which to reference the properties of the CompatibilityCatalogPartEntry class.</summary>
		public enum PropertyMembers
		{
			/// <summary>Provides a property by which to reference the CatalogPartID property of the CompatibilityCatalogPartEntry class.</summary>
			CatalogPartID,

			/// <summary>Provides a property by which to reference the CompatibilityEntryID property of the CompatibilityCatalogPartEntry class.</summary>
			CompatibilityEntryID,

			/// <summary>Provides a property by which to reference the CatalogPart property of the CompatibilityCatalogPartEntry class.</summary>
			CatalogPart,

			/// <summary>Provides a property by which to reference the CompatibilityEntry property of the CompatibilityCatalogPartEntry class.</summary>
			CompatibilityEntry
		}
		#endregion

		#region Private Fields

		private int _CatalogPartID;

		private int _CompatibilityEntryID;

		private EntityRef<CatalogPart> _CatalogPart;

		private EntityRef<CompatibilityEntry> _CompatibilityEntry;
		#endregion

		#region Public Constructors
		public CompatibilityCatalogPartEntry()
		{
			// Notifications start on, and both references start empty, so neither key setter is
			// locked yet.
			this.PropertyChangeEventsEnabled = true;
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._CompatibilityEntry = default(EntityRef<CompatibilityEntry>);

		}
		#endregion

		#region Column Mappings

		/// <summary>
		/// Primary key and foreign key at once. It is not database generated, so it must be set,
		/// directly or through CatalogPart, before insert. Once CatalogPart is loaded or assigned,
		/// the direct setter throws.
		/// </summary>
		[Column(Storage = "_CatalogPartID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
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
					if (this._CatalogPart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._CatalogPartID = value;
					SendPropertyChanged("CatalogPartID");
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
		#endregion

		#region Foreign Key Properties
		[Association(Name = "CatalogPart_CompatibilityCatalogPartEntry", Storage = "_CatalogPart", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID", IsForeignKey = true)]
		public CatalogPart CatalogPart
		{
			get
			{

				return this._CatalogPart.Entity;

			}
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				// Proceeds on a different part or when the reference was never filled, so
				// assigning the same part still marks it assigned.
				if (((previousValue != value)
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					// Our reference is cleared before the old part's back-reference, so a call
					// back into this setter from that part sees nothing to detach.
					if ((previousValue != null))
					{
						this._CatalogPart.Entity = null;
						previousValue.CompatibilityCatalogPartEntry = null;
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						// One-to-one: the new part points back at this entry, and its
						// CatalogPartID becomes this row's primary key too. Example: a part with
						// CatalogPartID 88 makes _CatalogPartID 88, and assigning null resets it
						// to 0.
						value.CompatibilityCatalogPartEntry = this;
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
					// Only CatalogPart is reported, although the primary key value may have
					// changed with it.
					SendPropertyChanged("CatalogPart");
				}
			}
		}

		[Association(Name = "CompatibilityEntry_CompatibilityCatalogPartEntry", Storage = "_CompatibilityEntry", ThisKey = "CompatibilityEntryID", OtherKey = "CompatibilityEntryID", IsForeignKey = true)]
		public CompatibilityEntry CompatibilityEntry
		{
			get
			{

				return this._CompatibilityEntry.Entity;

			}
			set
			{
				CompatibilityEntry previousValue = this._CompatibilityEntry.Entity;
				if (((previousValue != value)
							|| (this._CompatibilityEntry.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					if ((previousValue != null))
					{
						// Clearing the reference before Remove keeps a re-entrant call into this
						// setter from detaching twice.
						this._CompatibilityEntry.Entity = null;
						previousValue.CompatibilityCatalogPartEntries_CompatibilityEntryID.Remove(this);
					}
					this._CompatibilityEntry.Entity = value;
					if ((value != null))
					{
						value.CompatibilityCatalogPartEntries_CompatibilityEntryID.Add(this);
						// Copies the entry's key directly, since the CompatibilityEntryID setter
						// would throw once the reference is assigned.
						this._CompatibilityEntryID = value.CompatibilityEntryID;
					}
					else
					{
						this._CompatibilityEntryID = default(int);
					}
					SendPropertyChanged("CompatibilityEntry");
				}
			}
		}


		#endregion
	}
}
