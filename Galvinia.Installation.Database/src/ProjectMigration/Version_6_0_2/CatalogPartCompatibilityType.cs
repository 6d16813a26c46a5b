/*
 * Maps rows of dbo.CatalogPartCompatibilityType: a caller-supplied key, a type name and an Excel
 * sheet name, plus the EntitySet of CatalogPartCompatibility rows that refer to the type. The set
 * is built with attach and detach callbacks, so adding a row to it or removing one assigns that
 * row's CatalogPartCompatibilityType reference, and through it the row's foreign key. Together
 * with the reference setter on CatalogPartCompatibility, this keeps both sides consistent
 * whichever side is changed. Change events follow the same PropertyChangeEventsEnabled gate as the
 * child class.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPartCompatibilityType")]
	public class CatalogPartCompatibilityType : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public enum PropertyMembers
		{
            CatalogPartCompatibilityTypeID,
            CompatibilityTypeName,
            ExcelSheetName
		}	
		
		private int _CatalogPartCompatibilityTypeID;
		
		private string _CompatibilityTypeName;
		
		private string _ExcelSheetName;
		
		private EntitySet<CatalogPartCompatibility> _CatalogPartCompatibilities_CatalogPartCompatibilityTypeID;

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null)
                && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null)
                && (this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public CatalogPartCompatibilityType()
		{
            this.PropertyChangeEventsEnabled = true;
			// The callbacks are bound here, so every row added to or removed from the set through
			// EntitySet operations passes through attach or detach.
			this._CatalogPartCompatibilities_CatalogPartCompatibilityTypeID = new EntitySet<CatalogPartCompatibility>(new Action<CatalogPartCompatibility>(this.attach_CatalogPartCompatibilities_CatalogPartCompatibilityTypeID), new Action<CatalogPartCompatibility>(this.detach_CatalogPartCompatibilities_CatalogPartCompatibilityTypeID));
		}
		
		/// <summary>
		/// The key is not database-generated, so the caller must set it before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartCompatibilityTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._CatalogPartCompatibilityTypeID = value;
					this.SendPropertyChanged("CatalogPartCompatibilityTypeID");
				}
			}
		}
		
		/// <summary>
		/// A VarChar(50) NOT NULL column. The setter compares strings by value and does not check
		/// length or null.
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
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._CompatibilityTypeName = value;
					this.SendPropertyChanged("CompatibilityTypeName");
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
				if ((this._ExcelSheetName != value))
				{
                    bool accessCheckResult = (this.PropertyChangeEventsEnabled);

					this.SendPropertyChanging();
					this._ExcelSheetName = value;
					this.SendPropertyChanged("ExcelSheetName");
				}
			}
		}

		/// <summary>
		/// The setter does not replace the EntitySet instance. Assign reloads its contents, which
		/// runs detach for rows that leave and attach for rows that enter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartCompatibilityType_CatalogPartCompatibility", Storage="_CatalogPartCompatibilities_CatalogPartCompatibilityTypeID", ThisKey="CatalogPartCompatibilityTypeID", OtherKey="CatalogPartCompatibilityTypeID")]
		public EntitySet<CatalogPartCompatibility> CatalogPartCompatibilities_CatalogPartCompatibilityTypeID
		{
			get
			{
				return this._CatalogPartCompatibilities_CatalogPartCompatibilityTypeID;
			}
			set
			{
				this._CatalogPartCompatibilities_CatalogPartCompatibilityTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// Signals a change on this parent, then points the child at it; the child's setter takes
		/// it out of any previous type's set and copies this key into its
		/// CatalogPartCompatibilityTypeID.
		/// </summary>
		private void attach_CatalogPartCompatibilities_CatalogPartCompatibilityTypeID(CatalogPartCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartCompatibilityType = this;
		}
		
		/// <summary>
		/// Clearing the child's reference also resets its CatalogPartCompatibilityTypeID to 0
		/// through the child's setter.
		/// </summary>
		private void detach_CatalogPartCompatibilities_CatalogPartCompatibilityTypeID(CatalogPartCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartCompatibilityType = null;
		}
	}
}
