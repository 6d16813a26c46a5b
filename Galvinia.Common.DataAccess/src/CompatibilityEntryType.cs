/*
 * Maps the CompatibilityEntryType table, with an int key, a name and the collection of
 * CompatibilityEntry rows whose EntryTypeID points at it. Adding or removing an entry in that
 * collection runs callbacks that set or clear the entry's CompatibilityEntryType reference. That
 * in turn copies this type's key into the entry's EntryTypeID or sets it to 0.
 */
#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CompatibilityEntryType")]
	public partial class CompatibilityEntryType : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<int>, Galvinia.Common.DataAccess.Interfaces.IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Read-only args with an empty property name, reused for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompatibilityEntryTypeID;
		
		private string _EntryTypeName;
		
		private EntitySet<CompatibilityEntry> _CompatibilityEntries_EntryTypeID;

        /// <summary>
        /// Turning this off silences both events while property values still change.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public enum PropertyMembers
        {
			CompatibilityEntryTypeID,
			EntryTypeName
		}

		#region Partial Method Signatures
		partial void OnCreated();
		partial void OnCompatibilityEntryTypeIDChanging(int value);
		partial void OnCompatibilityEntryTypeIDChanged();
		partial void OnEntryTypeNameChanging(string value);
		partial void OnEntryTypeNameChanged();
        #endregion

		#region Event Handlers
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;


		public virtual void SendPropertyChanging() 
		{
            if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName) 
		{
            if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		public CompatibilityEntryType()
		{
            this.PropertyChangeEventsEnabled = true;
			this._CompatibilityEntries_EntryTypeID = new EntitySet<CompatibilityEntry>(new Action<CompatibilityEntry>(this.attach_CompatibilityEntries_EntryTypeID), new Action<CompatibilityEntry>(this.detach_CompatibilityEntries_EntryTypeID));
			OnCreated();
		}
		
		/// <summary>
		/// Primary key, excluded from update concurrency checks. Entries keep the number copied
		/// when they were attached; changing this value does not update their EntryTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompatibilityEntryTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CompatibilityEntryTypeID
		{
			get
			{
				return this._CompatibilityEntryTypeID;
			}
			set
			{
				if ((this._CompatibilityEntryTypeID != value))
				{
					this.OnCompatibilityEntryTypeIDChanging(value);
                    this.SendPropertyChanging();
					this._CompatibilityEntryTypeID = value;
                    this.SendPropertyChanged("CompatibilityEntryTypeID");
					this.OnCompatibilityEntryTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Unicode column of at most 50 characters, mapped as NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryTypeName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string EntryTypeName
		{
			get
			{
				return this._EntryTypeName;
			}
			set
			{
				if ((this._EntryTypeName != value))
				{
					this.OnEntryTypeNameChanging(value);
                    this.SendPropertyChanging();
					this._EntryTypeName = value;
                    this.SendPropertyChanged("EntryTypeName");
					this.OnEntryTypeNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The keys are the reverse of CompatibilityEntry's foreign-key association: this type's
		/// CompatibilityEntryTypeID is matched to each entry's EntryTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityEntryType_CompatibilityEntry", Storage="_CompatibilityEntries_EntryTypeID", ThisKey="CompatibilityEntryTypeID", OtherKey="EntryTypeID")]
		public EntitySet<CompatibilityEntry> CompatibilityEntries_EntryTypeID
		{
			get
			{
				return this._CompatibilityEntries_EntryTypeID;
			}
			set
			{
				this._CompatibilityEntries_EntryTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// The entry's setter removes the entry from any previous type's collection and copies this
		/// type's key into it, so adding to a type whose key is 3 gives the entry EntryTypeID 3.
		/// </summary>
		private void attach_CompatibilityEntries_EntryTypeID(CompatibilityEntry entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntryType = this;
		}
		
		/// <summary>
		/// Clearing the entry's reference also sets its EntryTypeID to 0.
		/// </summary>
		private void detach_CompatibilityEntries_EntryTypeID(CompatibilityEntry entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityEntryType = null;
		}
	}
}
#pragma warning restore 1591
