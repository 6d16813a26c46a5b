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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CatalogPartCertificationCompatibility")]
	public partial class CatalogPartCertificationCompatibility : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartCertificationCompatibilityID;
		
		private int _CatalogPartID;
		
		private int _ElectricalStandardsClassID;
		
		private System.Nullable<int> _ElectricalStandardsDivisionOrZoneID;
		
		private System.Nullable<int> _ElectricalStandardsGroupID;
		
		private EntityRef<CatalogPart> _CatalogPart;
		
		private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;
		
		private EntityRef<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZone;
		
		private EntityRef<ElectricalStandardsGroup> _ElectricalStandardsGroup;

		public enum PropertyMembers
		{
			CatalogPartCertificationCompatibilityID=0,
			CatalogPartID=1,
			ElectricalStandardsClassID=2,
			ElectricalStandardsDivisionOrZoneID=3,
			ElectricalStandardsGroupID=4,
			CatalogPart=5,
			ElectricalStandardsClass=6,
			ElectricalStandardsDivisionOrZone=7,
			ElectricalStandardsGroup=8
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCatalogPartCertificationCompatibilityIDChanging(int value);
		partial void OnCatalogPartCertificationCompatibilityIDChanged();
		partial void OnCatalogPartIDChanging(int value);
		partial void OnCatalogPartIDChanged();
		partial void OnElectricalStandardsClassIDChanging(int value);
		partial void OnElectricalStandardsClassIDChanged();
		partial void OnElectricalStandardsDivisionOrZoneIDChanging(System.Nullable<int> value);
		partial void OnElectricalStandardsDivisionOrZoneIDChanged();
		partial void OnElectricalStandardsGroupIDChanging(System.Nullable<int> value);
		partial void OnElectricalStandardsGroupIDChanged();
		partial void OnCatalogPartChanging(CatalogPart value);
		partial void OnCatalogPartChanged();
		partial void OnElectricalStandardsClassChanging(ElectricalStandardsClass value);
		partial void OnElectricalStandardsClassChanged();
		partial void OnElectricalStandardsDivisionOrZoneChanging(ElectricalStandardsDivisionOrZone value);
		partial void OnElectricalStandardsDivisionOrZoneChanged();
		partial void OnElectricalStandardsGroupChanging(ElectricalStandardsGroup value);
		partial void OnElectricalStandardsGroupChanged();
		#endregion
				
		public CatalogPartCertificationCompatibility()
		{
			PropertyChangeEventsEnabled = true;
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
			this._ElectricalStandardsDivisionOrZone = default(EntityRef<ElectricalStandardsDivisionOrZone>);
			this._ElectricalStandardsGroup = default(EntityRef<ElectricalStandardsGroup>);
			OnCreated();
		}
		
		public bool PropertyChangeEventsEnabled {get;set;}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartCertificationCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartCertificationCompatibilityID
		{
			get
			{
				return this._CatalogPartCertificationCompatibilityID;
			}
			set
			{
				if ((this._CatalogPartCertificationCompatibilityID != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartCertificationCompatibilityIDChanging(value);
					}
					this.SendPropertyChanging();
					this._CatalogPartCertificationCompatibilityID = value;
					this.SendPropertyChanged("CatalogPartCertificationCompatibilityID");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartCertificationCompatibilityIDChanged();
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
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsClassIDChanging(value);
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsClassID = value;
					this.SendPropertyChanged("ElectricalStandardsClassID");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsClassIDChanged();
					}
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
				if ((this._ElectricalStandardsDivisionOrZoneID != value))
				{
					if (this._ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsDivisionOrZoneIDChanging(value);
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsDivisionOrZoneID = value;
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsDivisionOrZoneIDChanged();
					}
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
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsGroupIDChanging(value);
					}
					this.SendPropertyChanging();
					this._ElectricalStandardsGroupID = value;
					this.SendPropertyChanged("ElectricalStandardsGroupID");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsGroupIDChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCertificationCompatibility", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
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
						previousValue.CatalogPartCertificationCompatibilities_CatalogPartID.Remove(this);
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCertificationCompatibilities_CatalogPartID.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_CatalogPartCertificationCompatibility", Storage="_ElectricalStandardsClass", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID", IsForeignKey=true)]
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
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsClassChanging(value);
					}
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsClass.Entity = null;
						previousValue.CatalogPartCertificationCompatibilities_ElectricalStandardsClassID.Remove(this);
					}
					this._ElectricalStandardsClass.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCertificationCompatibilities_ElectricalStandardsClassID.Add(this);
						this._ElectricalStandardsClassID = value.ElectricalStandardsClassID;
					}
					else
					{
						this._ElectricalStandardsClassID = default(int);
					}
					this.SendPropertyChanged("ElectricalStandardsClass");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsClassChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZone_CatalogPartCertificationCompatibility", Storage="_ElectricalStandardsDivisionOrZone", ThisKey="ElectricalStandardsDivisionOrZoneID", OtherKey="ElectricalStandardsDivisionOrZoneID", IsForeignKey=true)]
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
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsDivisionOrZoneChanging(value);
					}
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsDivisionOrZone.Entity = null;
						previousValue.CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Remove(this);
					}
					this._ElectricalStandardsDivisionOrZone.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Add(this);
						this._ElectricalStandardsDivisionOrZoneID = value.ElectricalStandardsDivisionOrZoneID;
					}
					else
					{
						this._ElectricalStandardsDivisionOrZoneID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZone");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsDivisionOrZoneChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsGroup_CatalogPartCertificationCompatibility", Storage="_ElectricalStandardsGroup", ThisKey="ElectricalStandardsGroupID", OtherKey="ElectricalStandardsGroupID", IsForeignKey=true)]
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
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsGroupChanging(value);
					}
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsGroup.Entity = null;
						previousValue.CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID.Remove(this);
					}
					this._ElectricalStandardsGroup.Entity = value;
					if ((value != null))
					{
						value.CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID.Add(this);
						this._ElectricalStandardsGroupID = value.ElectricalStandardsGroupID;
					}
					else
					{
						this._ElectricalStandardsGroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsGroup");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnElectricalStandardsGroupChanged();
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
