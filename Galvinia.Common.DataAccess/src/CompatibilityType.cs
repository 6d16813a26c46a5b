/*
 * Maps the CompatibilityType table, with an int key, a type name, a sheet name and the
 * Compatibility rows whose CompatibilityTypeID points at this type. Changed values pass through
 * the partial hooks and the PropertyChanging and PropertyChanged events. Both events are gated by
 * PropertyChangeEventsEnabled and skipped when the value is unchanged. Adding a Compatibility to
 * the collection sets that row's CompatibilityType reference to this object, and removing one sets
 * it to null.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CompatibilityType")]
	public partial class CompatibilityType : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<int>, Galvinia.Common.DataAccess.Interfaces.IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Read-only args naming no property, shared by every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompatibilityTypeID;
		
		private string _CompatibilityTypeName;
		
		private string _ExcelSheetName;
		
		private EntitySet<Compatibility> _Compatibilities_CompatibilityTypeID;

        /// <summary>
        /// When false, neither event is raised, though setters and collection callbacks still
        /// change state.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        /// <summary>
        /// Lists the three columns; the Compatibility collection has no member here.
        /// </summary>
        public enum PropertyMembers
        {
			CompatibilityTypeID,
			CompatibilityTypeName,
			ExcelSheetName
		}

		#region Partial Method Signatures
		partial void OnCreated();
		partial void OnCompatibilityTypeIDChanging(int value);
		partial void OnCompatibilityTypeIDChanged();
		partial void OnCompatibilityTypeNameChanging(string value);
		partial void OnCompatibilityTypeNameChanged();
		partial void OnExcelSheetNameChanging(string value);
		partial void OnExcelSheetNameChanged();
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
		
		public CompatibilityType()
		{
            this.PropertyChangeEventsEnabled = true;
			// The attach callback runs when a Compatibility is added to the set, and the detach
			// callback runs when one is removed.
			this._Compatibilities_CompatibilityTypeID = new EntitySet<Compatibility>(new Action<Compatibility>(this.attach_Compatibilities_CompatibilityTypeID), new Action<Compatibility>(this.detach_Compatibilities_CompatibilityTypeID));
			OnCreated();
		}
		
		/// <summary>
		/// Primary key, left out of update concurrency checks; changing it does not touch
		/// Compatibility rows already attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompatibilityTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnCompatibilityTypeIDChanging(value);
                    this.SendPropertyChanging();
					this._CompatibilityTypeID = value;
                    this.SendPropertyChanged("CompatibilityTypeID");
					this.OnCompatibilityTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Both string columns are non-Unicode, at most 50 characters and mapped as NOT NULL. Their
		/// setters skip the write when the new string equals the old one by value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompatibilityTypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CompatibilityTypeName
		{
			get
			{
				return this._CompatibilityTypeName;
			}
			set
			{
				if ((this._CompatibilityTypeName != value))
				{
					this.OnCompatibilityTypeNameChanging(value);
                    this.SendPropertyChanging();
					this._CompatibilityTypeName = value;
                    this.SendPropertyChanged("CompatibilityTypeName");
					this.OnCompatibilityTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcelSheetName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ExcelSheetName
		{
			get
			{
				return this._ExcelSheetName;
			}
			set
			{
				// Runs in the same order as the other setters: Changing hook, PropertyChanging,
				// write, PropertyChanged, Changed hook.
				if ((this._ExcelSheetName != value))
				{
					this.OnExcelSheetNameChanging(value);
                    this.SendPropertyChanging();
					this._ExcelSheetName = value;
                    this.SendPropertyChanged("ExcelSheetName");
					this.OnExcelSheetNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Matches Compatibility rows on CompatibilityTypeID. The setter refills this instance
		/// through Assign, so the callbacks wired in the constructor stay attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompatibilityType_Compatibility", Storage="_Compatibilities_CompatibilityTypeID", ThisKey="CompatibilityTypeID", OtherKey="CompatibilityTypeID")]
		public EntitySet<Compatibility> Compatibilities_CompatibilityTypeID
		{
			get
			{
				return this._Compatibilities_CompatibilityTypeID;
			}
			set
			{
				this._Compatibilities_CompatibilityTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// Signals the change, then sets the added row's CompatibilityType reference to this type
		/// so the child side records the pairing.
		/// </summary>
		private void attach_Compatibilities_CompatibilityTypeID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityType = this;
		}
		
		/// <summary>
		/// Signals the change, then clears the removed row's CompatibilityType reference.
		/// </summary>
		private void detach_Compatibilities_CompatibilityTypeID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.CompatibilityType = null;
		}
	}
}
#pragma warning restore 1591
