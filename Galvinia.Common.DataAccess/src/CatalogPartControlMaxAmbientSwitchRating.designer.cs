namespace Galvinia.Common.DataAccess
{
	using System.Data.SqlClient;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	// ================================================================================
	//	CatalogPartControlMaxAmbientSwitchRating.designer.cs 
	//
	//  WARNING: MODIFICATIONS TO THIS FILE WILL BE LOST IF CODE IS REGENERATED.
	// ================================================================================
					
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CatalogPartControlMaxAmbientSwitchRating")]
	public partial class CatalogPartControlMaxAmbientSwitchRating : INotifyPropertyChanging, INotifyPropertyChanged , ICompuTraceEntity
	{
		#region enums

		public enum PropertyMembers
		{
			CatalogPartControlMaxAmbientSwitchRatingID,
			CatalogPartLocalControlID,
			SwitchRatingMaxAmbientTempC,
			SwitchRatingAmperage,
			CatalogPartLocalControl
		}

        #endregion enums
		
		// ===================================================================================
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		// ----------------------------------------------------------
		
		private int _CatalogPartControlMaxAmbientSwitchRatingID;
		
		// ----------------------------------------------------------
		
		private int _CatalogPartLocalControlID;
		
		// ----------------------------------------------------------
		
		private int _SwitchRatingMaxAmbientTempC;

		// ----------------------------------------------------------
		
		private int _SwitchRatingAmperage;
		
		// ----------------------------------------------------------
		
		private EntityRef<CatalogPartLocalControl> _CatalogPartLocalControl;

		// -------------------------------------------------------
		#region Conversion Accessors - added for unit conversions

        public int SwitchRatingMaxAmbientTempF
        {
            get { return Base.Units.UnitConverter.CelsiusToFahrenheit (this.SwitchRatingMaxAmbientTempC); }
        }
		#endregion Conversion Accessors added for unit conversions
		
		// ===================================================================================
		
		#region Extensibility Method Definitions

		partial void OnCreated();
		partial void OnCatalogPartControlMaxAmbientSwitchRatingIDChanging(int value);
		partial void OnCatalogPartControlMaxAmbientSwitchRatingIDChanged();
		partial void OnCatalogPartLocalControlIDChanging(int value);
		partial void OnCatalogPartLocalControlIDChanged();
		partial void OnSwitchRatingMaxAmbientTempCChanging(int value);
		partial void OnSwitchRatingMaxAmbientTempCChanged();
		partial void OnSwitchRatingAmperageChanging(int value);
		partial void OnSwitchRatingAmperageChanged();
		partial void OnCatalogPartLocalControlChanging(CatalogPartLocalControl value);
		partial void OnCatalogPartLocalControlChanged();

        #endregion Extensibility Method Definitions

		#region Constructors

        public CatalogPartControlMaxAmbientSwitchRating()
		{
			PropertyChangeEventsEnabled = true;
			this._CatalogPartLocalControl = default(EntityRef<CatalogPartLocalControl>);
			OnCreated();
		}

		#endregion Constructors


        // ===================================================================================

		// ------------------------------------------------
		#region Column Mappings

		// ------------------------------------------------
		
		/// <remarks>
		/// DbType: Int NOT NULL IDENTITY (Optional)
		/// </remarks>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartControlMaxAmbientSwitchRatingID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartControlMaxAmbientSwitchRatingID
		{
			get
			{
				return this._CatalogPartControlMaxAmbientSwitchRatingID;
			}
			set
			{
				if ((this._CatalogPartControlMaxAmbientSwitchRatingID != value))
				{
					if (PropertyChangeEventsEnabled) { }
					this.OnCatalogPartControlMaxAmbientSwitchRatingIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartControlMaxAmbientSwitchRatingID = value;
					this.SendPropertyChanged("CatalogPartControlMaxAmbientSwitchRatingID");
					if (PropertyChangeEventsEnabled) { }
					this.OnCatalogPartControlMaxAmbientSwitchRatingIDChanged();
				}
			}
		}

		// ------------------------------------------------
		#region CatalogPartLocalControlID
		
		/// <remarks>
		/// DbType: Int NOT NULL (Optional)
		/// </remarks>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartLocalControlID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CatalogPartLocalControlID
		{
			get
			{
				return this._CatalogPartLocalControlID;
			}
			set
			{
				if ((this._CatalogPartLocalControlID != value))
				{
					if (this._CatalogPartLocalControl.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (PropertyChangeEventsEnabled) { }
					this.OnCatalogPartLocalControlIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartLocalControlID = value;
					this.SendPropertyChanged("CatalogPartLocalControlID");
					if (PropertyChangeEventsEnabled) { }
					this.OnCatalogPartLocalControlIDChanged();
				}
			}
		}
		#endregion CatalogPartLocalControlID

		// ------------------------------------------------
		#region SwitchRatingMaxAmbientTempC
		
		/// <remarks>
		/// DbType: Int NOT NULL (Optional)
		/// </remarks>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRatingMaxAmbientTempC", DbType="Int NOT NULL", CanBeNull=false)]
		public int SwitchRatingMaxAmbientTempC
		{
			get
			{
				return this._SwitchRatingMaxAmbientTempC;
			}
			set
			{
				if ((this._SwitchRatingMaxAmbientTempC != value))
				{
					if (PropertyChangeEventsEnabled) { }
					this.OnSwitchRatingMaxAmbientTempCChanging(value);
					this.SendPropertyChanging();
					this._SwitchRatingMaxAmbientTempC = value;
					this.SendPropertyChanged("SwitchRatingMaxAmbientTempC");
					if (PropertyChangeEventsEnabled) { }
					this.OnSwitchRatingMaxAmbientTempCChanged();
				}		
			}
		}
		#endregion SwitchRatingMaxAmbientTempC

		#region SwitchRatingAmperage
		
		/// <remarks>
		/// DbType: Int NOT NULL (Optional)
		/// </remarks>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRatingAmperage", DbType="Int NOT NULL", CanBeNull=false)]
		public int SwitchRatingAmperage
		{
			get
			{
				return this._SwitchRatingAmperage;
			}
			set
			{
				if ((this._SwitchRatingAmperage != value))
				{
					if (PropertyChangeEventsEnabled) { }
					this.OnSwitchRatingAmperageChanging(value);
					this.SendPropertyChanging();
					this._SwitchRatingAmperage = value;
					this.SendPropertyChanged("SwitchRatingAmperage");
					if (PropertyChangeEventsEnabled) { }
					this.OnSwitchRatingAmperageChanged();
				}		
			}
		}
		#endregion SwitchRatingAmperage

		// ------------------------------------------------
		#endregion Column Mappings

		// ------------------------------------------------
		#region Special Table Definitions

		#endregion Special Table Definitions

		// ------------------------------------------------
		#region Child Tables
		#endregion Child Tables

		// ------------------------------------------------
		#region Parent Tables
		
		// ------------------------------------------------
		#region Association Mappings

		#region CatalogPartLocalControl
		
		/// <remarks>
		/// Foreign key to CatalogPartLocalControl
		/// </remarks>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartLocalControl_CatalogPartControlMaxAmbientSwitchRating", Storage="_CatalogPartLocalControl", ThisKey="CatalogPartLocalControlID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPartLocalControl CatalogPartLocalControl
		{
			get
			{
				return this._CatalogPartLocalControl.Entity;
			}
			set
			{
			    CatalogPartLocalControl previousValue = this._CatalogPartLocalControl.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPartLocalControl.HasLoadedOrAssignedValue == false)))
				{
                    if (PropertyChangeEventsEnabled) { }
					this.OnCatalogPartLocalControlChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPartLocalControl.Entity = null;
						previousValue.CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID.Remove(this);
					}
					this._CatalogPartLocalControl.Entity = value;
					if ((value != null))
					{
						value.CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID.Add(this);
						this._CatalogPartLocalControlID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartLocalControlID = default(int);
					}
					this.SendPropertyChanged("CatalogPartLocalControl");
                    if (PropertyChangeEventsEnabled) { }
					this.OnCatalogPartLocalControlChanged();
				}
			}
		}
		#endregion CatalogPartLocalControl

		// ------------------------------------------------
		#endregion Association Mappings

		// ------------------------------------------------
		#region Storage Columns

		#endregion Storage Columns

		// ------------------------------------------------
		#endregion Parent Tables

		#region Property disconnected support

        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }
        //
        // Please do not delete or change the signature of the method below.
        //
        public event PropertyChangingEventHandler PropertyChanging;

        //
        // Please do not delete or change the signature of the method below.
        //
        public event PropertyChangedEventHandler PropertyChanged;

        //
        // Please use this method to notify our framework that a change is pending 
        //
        public virtual void SendPropertyChanging()
        {
            //
            // Don't call the handler (for performance and load time) unless a handle has been registered 
            // (empirically class may be instantiated hundreds of thousands of times, but the handlers would rarely be used)
            //
            if ((PropertyChanging != null) && (PropertyChangeEventsEnabled))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        //
        // Please use this method to notify our framework that a change has already happened.
        //
        public virtual void SendPropertyChanged(String propertyName)
        {
            //
            // Don't call the handler (for performance and load time) unless a handle has been registered 
            // (empirically class may be instantiated hundreds of thousands of times, but the handlers would rarely be used)
            //
            if ((PropertyChanged != null) && (PropertyChangeEventsEnabled))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
	}
}
#pragma warning restore 1591
