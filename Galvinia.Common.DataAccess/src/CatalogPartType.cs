/*
 * Maps the CatalogPartType lookup table for LINQ to SQL: an ID, a name, and the CatalogPart rows
 * that use the type. Setters raise PropertyChanging and PropertyChanged around real changes while
 * PropertyChangeEventsEnabled is true, and the EntitySet callbacks point each added or removed
 * part's CatalogPartType at this type or at null. EnumValue turns the stored ID into
 * e_CatalogPartType for code and for the debugger display.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CatalogPartType")]
	[global::System.Diagnostics.DebuggerDisplayAttribute("CatalogPartType: {EnumValue}")]
	public partial class CatalogPartType : Interfaces.IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartTypeID;
		
		private string _CatalogPartTypeName;
		
		private EntitySet<CatalogPart> _CatalogParts_CatalogPartTypeID;

		/// <summary>
		/// Control the raising of the PropertyChanging and the PropertyChanged events.
		/// Sometimes we want to Disable the raising of the changed event then do a rollback.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		public CatalogPartType()
		{
			PropertyChangeEventsEnabled = true;
			this._CatalogParts_CatalogPartTypeID = new EntitySet<CatalogPart>(new Action<CatalogPart>(this.attach_CatalogParts_CatalogPartTypeID), new Action<CatalogPart>(this.detach_CatalogParts_CatalogPartTypeID));
		}
		
		/// <summary>
		/// Primary key with no reference guard, since no association here uses it as a foreign key;
		/// UpdateCheck.Never leaves it out of update concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartTypeID
		{
			get
			{
				return this._CatalogPartTypeID;
			}
			set
			{
				if ((this._CatalogPartTypeID != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._CatalogPartTypeID = value;
					SendPropertyChanged("CatalogPartTypeID");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartTypeName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CatalogPartTypeName
		{
			get
			{
				return this._CatalogPartTypeName;
			}
			set
			{
				if ((this._CatalogPartTypeName != value))
				{
					var enableChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._CatalogPartTypeName = value;
					SendPropertyChanged("CatalogPartTypeName");
					var disableChanging = PropertyChangeEventsEnabled;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartType_CatalogPart", Storage="_CatalogParts_CatalogPartTypeID", ThisKey="CatalogPartTypeID", OtherKey="CatalogPartTypeID")]
		public EntitySet<CatalogPart> CatalogParts_CatalogPartTypeID
		{
			get
			{
				return this._CatalogParts_CatalogPartTypeID;
			}
			set
			{
				this._CatalogParts_CatalogPartTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// Computed on every read from CatalogPartTypeID through EnumHelper.ToEnum. It has no
		/// column mapping, so it is never stored, and changing the ID changes it without any
		/// PropertyChanged for EnumValue.
		/// </summary>
		public Galvinia.Common.Base.e_CatalogPartType EnumValue
		{
			get
			{
				return EnumHelper.ToEnum<Galvinia.Common.Base.e_CatalogPartType>(this.CatalogPartTypeID);
			}
		}
		
		/// <summary>
		/// Lists only the two columns; the CatalogParts set and EnumValue have no entry.
		/// </summary>
		public enum PropertyMembers
		{
			CatalogPartTypeID,
			CatalogPartTypeName
		}


		#region INotifyPropertyChanging members

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raises the PropertyChanging event when property change events are enabled
		/// </summary>
		public virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		#endregion

		#region INotifyPropertyChanged members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event when property change events are enabled
		/// </summary>
		/// <param name="propertyName"></param>
		public virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		/// <summary>
		/// Run when a part is added to CatalogParts_CatalogPartTypeID; PropertyChanging fires on
		/// this type, then the part's CatalogPartType is set to this type.
		/// </summary>
		private void attach_CatalogParts_CatalogPartTypeID(CatalogPart entity)
		{
			SendPropertyChanging();
			entity.CatalogPartType = this;
		}
		
		/// <summary>
		/// Run on removal; the part's CatalogPartType becomes null.
		/// </summary>
		private void detach_CatalogParts_CatalogPartTypeID(CatalogPart entity)
		{
			SendPropertyChanging();
			entity.CatalogPartType = null;
		}
	}
}
#pragma warning restore 1591
