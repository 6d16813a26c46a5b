/*
 * Maps one CompatibilityCableSelectEntry row for LINQ to SQL: a database-generated key plus
 * required links to a compatibility entry, a catalog part and a cable. Each link is stored both as
 * an int key column and as an EntityRef association. Association setters move this object between
 * the old and new related objects' child collections and copy the new key into the backing field.
 * The key setters throw once the matching association is loaded or assigned. Setters skip writes
 * that change nothing, and wrap real ones in PropertyChanging and PropertyChanged, both gated by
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
	[Table(Name = "CompatibilityCableSelectEntry")]
	public class CompatibilityCableSelectEntry : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One empty-name argument object is shared by all instances, so changing notifications
		/// never name the property that is changing.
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
		/// <summary>
		/// Raises the changing event only when a handler is attached and notifications are enabled.
		/// Setters call it before their write.
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		#endregion

		#region SendPropertyChanged Method
		/// <summary>
		/// Sends the property name after the field is written, under the same two conditions as the
		/// changing event.
		/// </summary>
		public virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#endregion

		#region Property Member Enumeration
		/// <summary>Provides strongly-typed properties by which to reference the properties of the CompatibilityCableSelectEntry class.</summary>
		public enum PropertyMembers
		{
			/// <summary>Provides a property by which to reference the CompatibilityCableSelectEntryID property of the CompatibilityCableSelectEntry class.</summary>
			CompatibilityCableSelectEntryID,

			/// <summary>Provides a property by which to reference the CompatibilityEntryID property of the CompatibilityCableSelectEntry class.</summary>
			CompatibilityEntryID,

			/// <summary>Provides a property by which to reference the CatalogPartID property of the CompatibilityCableSelectEntry class.</summary>
			CatalogPartID,

			/// <summary>Provides a property by which to reference the CableID property of the CompatibilityCableSelectEntry class.</summary>
			CableID,

			/// <summary>Provides a property by which to reference the Cable property of the CompatibilityCableSelectEntry class.</summary>
			Cable,

			/// <summary>Provides a property by which to reference the CatalogPart property of the CompatibilityCableSelectEntry class.</summary>
			CatalogPart,

			/// <summary>Provides a property by which to reference the CompatibilityEntry property of the CompatibilityCableSelectEntry class.</summary>
			CompatibilityEntry
		}
		#endregion

		#region Private Fields

		private int _CompatibilityCableSelectEntryID;

		private int _CompatibilityEntryID;

		private int _CatalogPartID;

		private int _CableID;

		private EntityRef<Cable> _Cable;

		private EntityRef<CatalogPart> _CatalogPart;

		private EntityRef<CompatibilityEntry> _CompatibilityEntry;
		#endregion

		#region Public Constructors
		/// <summary>
		/// Starts with notifications on and all three references empty, so the key setters stay
		/// usable until an association is filled.
		/// </summary>
		public CompatibilityCableSelectEntry()
		{
			this.PropertyChangeEventsEnabled = true;
			this._Cable = default(EntityRef<Cable>);
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._CompatibilityEntry = default(EntityRef<CompatibilityEntry>);

		}
		#endregion

		#region Column Mappings

		/// <summary>
		/// Generated on insert and read back through AutoSync.OnInsert. It stays 0 on a new object
		/// until submitted, and is excluded from concurrency checks.
		/// </summary>
		[Column(Storage = "_CompatibilityCableSelectEntryID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int CompatibilityCableSelectEntryID
		{
			get
			{
				return this._CompatibilityCableSelectEntryID;
			}
			set
			{
				if ((this._CompatibilityCableSelectEntryID != value))
				{
					// Always false here, so only PropertyChangeEventsEnabled decides whether the
					// changing event is raised.
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._CompatibilityCableSelectEntryID = value;
					SendPropertyChanged("CompatibilityCableSelectEntryID");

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
					// After the CompatibilityEntry reference is loaded or assigned, change the key
					// through that property instead, because a direct write throws.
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

		[Column(Storage = "_CatalogPartID", DbType = "Int NOT NULL", CanBeNull = false)]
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

		/// <summary>
		/// All three keys are NOT NULL ints, so an association that was cleared leaves 0 in its
		/// column.
		/// </summary>
		[Column(Storage = "_CableID", DbType = "Int NOT NULL", CanBeNull = false)]
		public int CableID
		{
			get
			{
				return this._CableID;
			}
			set
			{
				if ((this._CableID != value))
				{
					if (this._Cable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
					{
						SendPropertyChanging();
					}
					this._CableID = value;
					SendPropertyChanged("CableID");
				}
			}
		}
		#endregion

		#region Foreign Key Properties
		[Association(Name = "Cable_CompatibilityCableSelectEntry", Storage = "_Cable", ThisKey = "CableID", OtherKey = "CableID", IsForeignKey = true)]
		public Cable Cable
		{
			get
			{

				return this._Cable.Entity;

			}
			set
			{
				Cable previousValue = this._Cable.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning the
				// current value still marks it assigned.
				if (((previousValue != value)
							|| (this._Cable.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					// The reference is cleared before removal from the old cable's list, so any
					// re-entry into this setter finds no previous value to detach.
					if ((previousValue != null))
					{
						this._Cable.Entity = null;
						previousValue.CompatibilityCableSelectEntries_CableID.Remove(this);
					}
					this._Cable.Entity = value;
					if ((value != null))
					{
						// Registers with the new cable and copies its CableID into the field
						// directly, since the CableID setter would now throw. Example: a cable
						// with CableID 40 sets _CableID to 40, and assigning null resets it to 0.
						value.CompatibilityCableSelectEntries_CableID.Add(this);
						this._CableID = value.CableID;
					}
					else
					{
						this._CableID = default(int);
					}
					// Reports only Cable, not CableID.
					SendPropertyChanged("Cable");
				}
			}
		}

		[Association(Name = "CatalogPart_CompatibilityCableSelectEntry", Storage = "_CatalogPart", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID", IsForeignKey = true)]
		public CatalogPart CatalogPart
		{
			get
			{

				return this._CatalogPart.Entity;

			}
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				// Same link-keeping as Cable, with the part's
				// CompatibilityCableSelectEntries_CatalogPartID list as the reverse side.
				if (((previousValue != value)
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					if ((previousValue != null))
					{
						this._CatalogPart.Entity = null;
						previousValue.CompatibilityCableSelectEntries_CatalogPartID.Remove(this);
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						value.CompatibilityCableSelectEntries_CatalogPartID.Add(this);
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
					SendPropertyChanged("CatalogPart");
				}
			}
		}

		[Association(Name = "CompatibilityEntry_CompatibilityCableSelectEntry", Storage = "_CompatibilityEntry", ThisKey = "CompatibilityEntryID", OtherKey = "CompatibilityEntryID", IsForeignKey = true)]
		public CompatibilityEntry CompatibilityEntry
		{
			get
			{

				return this._CompatibilityEntry.Entity;

			}
			set
			{
				CompatibilityEntry previousValue = this._CompatibilityEntry.Entity;
				// The entry's CompatibilityCableSelectEntries_CompatibilityEntryID list is the
				// reverse side kept in step here.
				if (((previousValue != value)
							|| (this._CompatibilityEntry.HasLoadedOrAssignedValue == false)))
				{
					bool bHasRelatedMembers = false;
					if (bHasRelatedMembers || PropertyChangeEventsEnabled)
						SendPropertyChanging();

					if ((previousValue != null))
					{
						this._CompatibilityEntry.Entity = null;
						previousValue.CompatibilityCableSelectEntries_CompatibilityEntryID.Remove(this);
					}
					this._CompatibilityEntry.Entity = value;
					if ((value != null))
					{
						value.CompatibilityCableSelectEntries_CompatibilityEntryID.Add(this);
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
