using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
	[DebuggerDisplay("ElectricalStandardsDivisionOrZoneSet: {DisplayName}")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ElectricalStandardsDivisionOrZoneSet")]
	public partial class ElectricalStandardsDivisionOrZoneSet : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public bool PropertyChangeEventsEnabled { get; set; }
		
		public e_ElectricalStandardsDivisionOrZoneSet EnumValue
        {
            get { return EnumHelper.ToEnum<e_ElectricalStandardsDivisionOrZoneSet>(this.ElectricalStandardsDivisionOrZoneSetID); }
        }
		
		private int _ElectricalStandardsDivisionOrZoneSetID;
		
		private string _DivisionOrZoneSetName;
		
		private EntitySet<Compatibility> _Compatibilities_ElectricalStandardsDivisionOrZoneSetID;
		
		private EntitySet<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID;

    #region Events

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

    #region Extensibility Method Definitions

		partial void OnCreated();
		partial void OnElectricalStandardsDivisionOrZoneSetIDChanging(int value);
		partial void OnElectricalStandardsDivisionOrZoneSetIDChanged();
		partial void OnDivisionOrZoneSetNameChanging(string value);
		partial void OnDivisionOrZoneSetNameChanged();

		#endregion

		public ElectricalStandardsDivisionOrZoneSet()
		{
			PropertyChangeEventsEnabled = true;
			this._Compatibilities_ElectricalStandardsDivisionOrZoneSetID = new EntitySet<Compatibility>(new Action<Compatibility>(this.attach_Compatibilities_ElectricalStandardsDivisionOrZoneSetID), new Action<Compatibility>(this.detach_Compatibilities_ElectricalStandardsDivisionOrZoneSetID));
			this._ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID = new EntitySet<ElectricalStandardsDivisionOrZone>(new Action<ElectricalStandardsDivisionOrZone>(this.attach_ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID), new Action<ElectricalStandardsDivisionOrZone>(this.detach_ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsDivisionOrZoneSetID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnElectricalStandardsDivisionOrZoneSetIDChanging(value);
					this.SendPropertyChanging();
					this._ElectricalStandardsDivisionOrZoneSetID = value;
					this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneSetID");					
					this.OnElectricalStandardsDivisionOrZoneSetIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionOrZoneSetName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DivisionOrZoneSetName
		{
			get
			{
				return this._DivisionOrZoneSetName;
			}
			set
			{
				if ((this._DivisionOrZoneSetName != value))
				{
					this.OnDivisionOrZoneSetNameChanging(value);
					this.SendPropertyChanging();
					this._DivisionOrZoneSetName = value;
					this.SendPropertyChanged("DivisionOrZoneSetName");					
					this.OnDivisionOrZoneSetNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZoneSet_Compatibility", Storage="_Compatibilities_ElectricalStandardsDivisionOrZoneSetID", ThisKey="ElectricalStandardsDivisionOrZoneSetID", OtherKey="ElectricalStandardsDivisionOrZoneSetID")]
		public EntitySet<Compatibility> Compatibilities_ElectricalStandardsDivisionOrZoneSetID
		{
			get
			{
				return this._Compatibilities_ElectricalStandardsDivisionOrZoneSetID;
			}
			set
			{
				this._Compatibilities_ElectricalStandardsDivisionOrZoneSetID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsDivisionOrZoneSet_ElectricalStandardsDivisionOrZone", Storage="_ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID", ThisKey="ElectricalStandardsDivisionOrZoneSetID", OtherKey="ElectricalStandardsDivisionOrZoneSetID")]
		public EntitySet<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID;
			}
			set
			{
				this._ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID.Assign(value);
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
		
		private void attach_Compatibilities_ElectricalStandardsDivisionOrZoneSetID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZoneSet = this;
		}
		
		private void detach_Compatibilities_ElectricalStandardsDivisionOrZoneSetID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZoneSet = null;
		}
		
		private void attach_ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID(ElectricalStandardsDivisionOrZone entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZoneSet = this;
		}
		
		private void detach_ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID(ElectricalStandardsDivisionOrZone entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsDivisionOrZoneSet = null;
		}
		
		public enum PropertyMembers : int
		{
			ElectricalStandardsDivisionOrZoneSetID = 0,
			DivisionOrZoneSetName = 1
		}
	}
}
