#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CatalogPartCableFamilyCompatibility")]
	public partial class CatalogPartCableFamilyCompatibility : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartCableFamilyCompatibilityID;
		
		private int _CatalogPartID;
		
		private int _CableFamilyID;

		private EntityRef<CatalogPart> _CatalogPart;

		private EntityRef<CableFamily> _CableFamily;

		public enum PropertyMembers
		{
			CatalogPartCableFamilyCompatibilityID=0,
			CatalogPartID=1,
			CableFamilyID=2,
			CatalogPart=3,
			CableFamily=4
		}

		#region Extensibility Method Definitions
		partial void OnCatalogPartCableFamilyCompatibilityIDChanging(int value);
		partial void OnCatalogPartCableFamilyCompatibilityIDChanged();
		partial void OnCatalogPartIDChanging(int value);
		partial void OnCatalogPartIDChanged();
		partial void OnCableFamilyIDChanging(int value);
		partial void OnCableFamilyIDChanged();
		partial void OnCatalogPartChanging(CatalogPart value);
		partial void OnCatalogPartChanged();
		partial void OnCableFamilyChanging(CableFamily value);
		partial void OnCableFamilyChanged();
		#endregion
				
		public CatalogPartCableFamilyCompatibility()
		{
			PropertyChangeEventsEnabled = true;
			_CatalogPart = default(EntityRef<CatalogPart>);
			_CableFamily = default(EntityRef<CableFamily>);
		}

		public bool PropertyChangeEventsEnabled {get;set;}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartCableFamilyCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartCableFamilyCompatibilityID
		{
			get
			{
				return this._CatalogPartCableFamilyCompatibilityID;
			}
			set
			{
				if ((this._CatalogPartCableFamilyCompatibilityID != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartCableFamilyCompatibilityIDChanging(value);
					}
					this.SendPropertyChanging();
					this._CatalogPartCableFamilyCompatibilityID = value;
					this.SendPropertyChanged("CatalogPartCableFamilyCompatibilityID");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartCableFamilyCompatibilityIDChanged();
					}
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
					if (this._CatalogPart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartIDChanging(value);
					}
					this.SendPropertyChanging();
					this._CatalogPartID = value;
					this.SendPropertyChanged("CatalogPartID");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartIDChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableFamilyID", DbType="Int NOT NULL", CanBeNull=false)]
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
					if (this._CableFamily.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCableFamilyIDChanging(value);
					}
					this.SendPropertyChanging();
					this._CableFamilyID = value;
					this.SendPropertyChanged("CableFamilyID");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCableFamilyIDChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCableFamilyCompatibility", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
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
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartChanging(value);
					}
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPart.Entity = null;
						previousValue.CatalogPartCableFamilyCompatibilities_CatalogPartID.Remove(this);
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCableFamilyCompatibilities_CatalogPartID.Add(this);
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
					this.SendPropertyChanged("CatalogPart");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CableFamily_CatalogPartCableFamilyCompatibility", Storage="_CableFamily", ThisKey="CableFamilyID", OtherKey="CableFamilyID", IsForeignKey=true)]
		public CableFamily CableFamily
		{
			get
			{
				return this._CableFamily.Entity;
			}
			set
			{
				CableFamily previousValue = this._CableFamily.Entity;
				if (((previousValue != value) 
							|| (this._CableFamily.HasLoadedOrAssignedValue == false)))
				{
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCableFamilyChanging(value);
					}
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CableFamily.Entity = null;
						previousValue.CatalogPartCableFamilyCompatibilities_CableFamilyID.Remove(this);
					}
					this._CableFamily.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCableFamilyCompatibilities_CableFamilyID.Add(this);
						this._CableFamilyID = value.CableFamilyID;
					}
					else
					{
						this._CableFamilyID = default(int);
					}
					this.SendPropertyChanged("CableFamily");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCableFamilyChanged();
					}
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null &&
						this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanging((this), emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null) 
						&& this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
