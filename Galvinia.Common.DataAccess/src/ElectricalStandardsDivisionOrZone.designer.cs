using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Text;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ElectricalStandardsDivisionOrZone")]
	public partial class ElectricalStandardsDivisionOrZone : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public bool PropertyChangeEventsEnabled { get; set; }
		
		public string AgencyName
        {
            get { return this.ElectricalStandardsClass.AgencyName; }
        }
		
		public string ClassName
        {
            get { return this.ElectricalStandardsClass.ClassName; }
        }
		
		private int _ElectricalStandardsDivisionOrZoneID;
		
		private int _ElectricalStandardsClassID;
		
		private string _DivisionOrZoneName;
		
		private bool _IsMIQHazardous;
		
		private bool _IsDivisionOrZone1;
		
		private bool _IsDivisionOrZone2;
		
		private int _ElectricalStandardsDivisionOrZoneSetID;
		
		private EntitySet<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID;
		
		private EntitySet<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID;
		
		private EntitySet<ExternalLoadCircuit> _ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID;
		
		private EntitySet<Circuit> _Circuits_ElectricalStandardsDivisionOrZoneID;
		
		private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;
		
		private EntityRef<ElectricalStandardsDivisionOrZoneSet> _ElectricalStandardsDivisionOrZoneSet;

    #region Events

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

    #region Extensibility Method Definitions

		partial void OnCreated();
		partial void OnElectricalStandardsDivisionOrZoneIDChanging(int value);
		partial void OnElectricalStandardsDivisionOrZoneIDChanged();
		partial void OnElectricalStandardsClassIDChanging(int value);
		partial void OnElectricalStandardsClassIDChanged();
		partial void OnDivisionOrZoneNameChanging(string value);
		partial void OnDivisionOrZoneNameChanged();
		partial void OnIsMIQHazardousChanging(bool value);
		partial void OnIsMIQHazardousChanged();
		partial void OnIsDivisionOrZone1Changing(bool value);
		partial void OnIsDivisionOrZone1Changed();
		partial void OnIsDivisionOrZone2Changing(bool value);
		partial void OnIsDivisionOrZone2Changed();
		partial void OnElectricalStandardsDivisionOrZoneSetIDChanging(int value);
		partial void OnElectricalStandardsDivisionOrZoneSetIDChanged();

		#endregion

		public ElectricalStandardsDivisionOrZone()
		{
			PropertyChangeEventsEnabled = true;
			this._CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID = new EntitySet<CableFamilyCertificationCompatibility>(new Action<CableFamilyCertificationCompatibility>(this.attach_CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID), new Action<CableFamilyCertificationCompatibility>(this.detach_CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID));
			this._CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID = new EntitySet<CatalogPartCertificationCompatibility>(new Action<CatalogPartCertificationCompatibility>(this.attach_CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID), new Action<CatalogPartCertificationCompatibility>(this.detach_CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID));
			this._ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID = new EntitySet<ExternalLoadCircuit>(new Action<ExternalLoadCircuit>(this.attach_ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID), new Action<ExternalLoadCircuit>(this.detach_ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID));
			this._Circuits_ElectricalStandardsDivisionOrZoneID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_ElectricalStandardsDivisionOrZoneID), new Action<Circuit>(this.detach_Circuits_ElectricalStandardsDivisionOrZoneID));
			this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
			this._ElectricalStandardsDivisionOrZoneSet = default(EntityRef<ElectricalStandardsDivisionOrZoneSet>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsDivisionOrZoneID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ElectricalStandardsDivisionOrZoneID
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZoneID;
			}
			set
			{
				if ((this._ElectricalStandardsDivisionOrZoneID != value))
				{
					this.OnElectricalStandardsDivisionOrZoneIDChanging(value);
					this.SendPropertyChanging();
					this._ElectricalStandardsDivisionOrZoneID = value;
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");					
					this.OnElectricalStandardsDivisionOrZoneIDChanged();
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
					this.OnElectricalStandardsClassIDChanging(value);
					this.SendPropertyChanging();
					this._ElectricalStandardsClassID = value;
					this.SendPropertyChanged("ElectricalStandardsClassID");					
					this.OnElectricalStandardsClassIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionOrZoneName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DivisionOrZoneName
		{
			get
			{
				if (this._DivisionOrZoneName == null)
					return this._DivisionOrZoneName;
				return ExternalMessages.ResourceManager.GetString(this._DivisionOrZoneName) ?? this._DivisionOrZoneName;
			}
			set
			{
				if ((this._DivisionOrZoneName != value))
				{
					this.OnDivisionOrZoneNameChanging(value);
					this.SendPropertyChanging();
					this._DivisionOrZoneName = value;
					this.SendPropertyChanged("DivisionOrZoneName");					
					this.OnDivisionOrZoneNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMIQHazardous", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsMIQHazardous
		{
			get
			{
				return this._IsMIQHazardous;
			}
			set
			{
				if ((this._IsMIQHazardous != value))
				{
					this.OnIsMIQHazardousChanging(value);
					this.SendPropertyChanging();
					this._IsMIQHazardous = value;
					this.SendPropertyChanged("IsMIQHazardous");					
					this.OnIsMIQHazardousChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDivisionOrZone1", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsDivisionOrZone1
		{
			get
			{
				return this._IsDivisionOrZone1;
			}
			set
			{
				if ((this._IsDivisionOrZone1 != value))
				{
					this.OnIsDivisionOrZone1Changing(value);
					this.SendPropertyChanging();
					this._IsDivisionOrZone1 = value;
					this.SendPropertyChanged("IsDivisionOrZone1");					
					this.OnIsDivisionOrZone1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDivisionOrZone2", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsDivisionOrZone2
		{
			get
			{
				return this._IsDivisionOrZone2;
			}
			set
			{
				if ((this._IsDivisionOrZone2 != value))
				{
					this.OnIsDivisionOrZone2Changing(value);
					this.SendPropertyChanging();
					this._IsDivisionOrZone2 = value;
					this.SendPropertyChanged("IsDivisionOrZone2");					
					this.OnIsDivisionOrZone2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsDivisionOrZoneSetID", DbType="Int NOT NULL", CanBeNull=false)]
		public int ElectricalStandardsDivisionOrZoneSetID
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
					this.OnElectricalStandardsDivisionOrZoneSetIDChanging(value);
					this.SendPropertyChanging();
					this._ElectricalStandardsDivisionOrZoneSetID = value;
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneSetID");					
					this.OnElectricalStandardsDivisionOrZoneSetIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZone_CableFamilyCertificationCompatibility", Storage="_CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID", ThisKey="ElectricalStandardsDivisionOrZoneID", OtherKey="ElectricalStandardsDivisionOrZoneID")]
		public EntitySet<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID
		{
			get
			{
				return this._CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID;
			}
			set
			{
				this._CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZone_CatalogPartCertificationCompatibility", Storage="_CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID", ThisKey="ElectricalStandardsDivisionOrZoneID", OtherKey="ElectricalStandardsDivisionOrZoneID")]
		public EntitySet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID
		{
			get
			{
				return this._CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID;
			}
			set
			{
				this._CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZone_ExternalLoadCircuit", Storage="_ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID", ThisKey="ElectricalStandardsDivisionOrZoneID", OtherKey="ElectricalStandardsDivisionOrZoneID")]
		public EntitySet<ExternalLoadCircuit> ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID
		{
			get
			{
				return this._ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID;
			}
			set
			{
				this._ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZone_Circuit", Storage="_Circuits_ElectricalStandardsDivisionOrZoneID", ThisKey="ElectricalStandardsDivisionOrZoneID", OtherKey="ElectricalStandardsDivisionOrZoneID")]
		public EntitySet<Circuit> Circuits_ElectricalStandardsDivisionOrZoneID
		{
			get
			{
				return this._Circuits_ElectricalStandardsDivisionOrZoneID;
			}
			set
			{
				this._Circuits_ElectricalStandardsDivisionOrZoneID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_ElectricalStandardsDivisionOrZone", Storage="_ElectricalStandardsClass", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID", IsForeignKey=true)]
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
						previousValue.ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID.Remove(this);
					}
					this._ElectricalStandardsClass.Entity = value;
					if ((value != null))
					{
						value.ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZoneSet_ElectricalStandardsDivisionOrZone", Storage="_ElectricalStandardsDivisionOrZoneSet", ThisKey="ElectricalStandardsDivisionOrZoneSetID", OtherKey="ElectricalStandardsDivisionOrZoneSetID", IsForeignKey=true)]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElectricalStandardsDivisionOrZoneSet.Entity = null;
						previousValue.ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID.Remove(this);
					}
					this._ElectricalStandardsDivisionOrZoneSet.Entity = value;
					if ((value != null))
					{
						value.ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID.Add(this);
						this._ElectricalStandardsDivisionOrZoneSetID = value.ElectricalStandardsDivisionOrZoneSetID;
					}
					else
					{
						this._ElectricalStandardsDivisionOrZoneSetID = default(int);
					}
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneSet");
				}
			}
		}

		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID(CableFamilyCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZone = this;
		}
		
		private void detach_CableFamilyCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID(CableFamilyCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZone = null;
		}
		
		private void attach_CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID(CatalogPartCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZone = this;
		}
		
		private void detach_CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID(CatalogPartCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZone = null;
		}
		
		private void attach_ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID(ExternalLoadCircuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZone = this;
		}
		
		private void detach_ExternalLoadCircuits_ElectricalStandardsDivisionOrZoneID(ExternalLoadCircuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZone = null;
		}
		
		private void attach_Circuits_ElectricalStandardsDivisionOrZoneID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZone = this;
		}
		
		private void detach_Circuits_ElectricalStandardsDivisionOrZoneID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZone = null;
		}
		
		public enum PropertyMembers : int
		{
			ElectricalStandardsDivisionOrZoneID = 0,
			ElectricalStandardsClassID = 1,
			DivisionOrZoneName = 2,
			IsMIQHazardous = 3,
			IsDivisionOrZone1 = 4,
			IsDivisionOrZone2 = 5,
			ElectricalStandardsDivisionOrZoneSetID = 6,
			ElectricalStandardsClass = 7,
			ElectricalStandardsDivisionOrZoneSet = 8
		}
	}
}
