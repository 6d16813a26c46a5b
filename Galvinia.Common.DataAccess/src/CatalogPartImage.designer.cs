#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CatalogPartImage")]
	public partial class CatalogPartImage : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CatalogPartImageID;
		
		private string _ImageName;
		
		private System.Data.Linq.Link<System.Data.Linq.Binary> _ImageData;
		
		private EntitySet<CatalogPart> _CatalogParts_CatalogPartImageID;
		
		private EntitySet<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroups_CatalogPartImageID;

		public enum PropertyMembers
		{
			CatalogPartImageID=0,
			ImageName=1,
			ImageData=2,
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCatalogPartImageIDChanging(int value);
		partial void OnCatalogPartImageIDChanged();
		partial void OnImageNameChanging(string value);
		partial void OnImageNameChanged();
		partial void OnImageDataChanging(System.Data.Linq.Binary value);
		partial void OnImageDataChanged();
		#endregion
				
		public CatalogPartImage()
		{
			PropertyChangeEventsEnabled = true;
			this._CatalogParts_CatalogPartImageID = new EntitySet<CatalogPart>(new Action<CatalogPart>(this.attach_CatalogParts_CatalogPartImageID), new Action<CatalogPart>(this.detach_CatalogParts_CatalogPartImageID));
			this._CatalogPartLocalControlGroups_CatalogPartImageID = new EntitySet<CatalogPartLocalControlGroup>(new Action<CatalogPartLocalControlGroup>(this.attach_CatalogPartLocalControlGroups_CatalogPartImageID), new Action<CatalogPartLocalControlGroup>(this.detach_CatalogPartLocalControlGroups_CatalogPartImageID));
			OnCreated();
		}

		public bool PropertyChangeEventsEnabled {get;set;}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartImageID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartImageID
		{
			get
			{
				return this._CatalogPartImageID;
			}
			set
			{
				if ((this._CatalogPartImageID != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartImageIDChanging(value);
					}
					this.SendPropertyChanging();
					this._CatalogPartImageID = value;
					this.SendPropertyChanged("CatalogPartImageID");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnCatalogPartImageIDChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ImageName
		{
			get
			{
				return this._ImageName;
			}
			set
			{
				if ((this._ImageName != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnImageNameChanging(value);
					}
					this.SendPropertyChanging();
					this._ImageName = value;
					this.SendPropertyChanged("ImageName");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnImageNameChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageData", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ImageData
		{
			get
			{
				return this._ImageData.Value;
			}
			set
			{
				if ((this._ImageData.Value != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnImageDataChanging(value);
					}
					this.SendPropertyChanging();
					this._ImageData.Value = value;
					this.SendPropertyChanged("ImageData");
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnImageDataChanged();
					}
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartImage_CatalogPart", Storage="_CatalogParts_CatalogPartImageID", ThisKey="CatalogPartImageID", OtherKey="CatalogPartImageID")]
		public EntitySet<CatalogPart> CatalogParts_CatalogPartImageID
		{
			get
			{
				return this._CatalogParts_CatalogPartImageID;
			}
			set
			{
				this._CatalogParts_CatalogPartImageID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartImage_CatalogPartLocalControlGroup", Storage="_CatalogPartLocalControlGroups_CatalogPartImageID", ThisKey="CatalogPartImageID", OtherKey="CatalogPartImageID")]
		public EntitySet<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_CatalogPartImageID
		{
			get
			{
				return this._CatalogPartLocalControlGroups_CatalogPartImageID;
			}
			set
			{
				this._CatalogPartLocalControlGroups_CatalogPartImageID.Assign(value);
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
		
		private void attach_CatalogParts_CatalogPartImageID(CatalogPart entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartImage = this;
		}
		
		private void detach_CatalogParts_CatalogPartImageID(CatalogPart entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartImage = null;
		}
		
		private void attach_CatalogPartLocalControlGroups_CatalogPartImageID(CatalogPartLocalControlGroup entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartImage = this;
		}
		
		private void detach_CatalogPartLocalControlGroups_CatalogPartImageID(CatalogPartLocalControlGroup entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPartImage = null;
		}
	}
}
#pragma warning restore 1591
