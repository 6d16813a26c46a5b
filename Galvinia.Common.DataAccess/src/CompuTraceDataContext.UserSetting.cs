/*
 * Maps a row of the UserSettings table as a LINQ to SQL entity. It holds a username, a default
 * file name and two optional foreign keys, each paired with an EntityRef to its parent, a Unit or
 * an ElectricalStandardsAgency. Assigning a parent reference keeps three things in step: the
 * parent's child collection, the EntityRef, and the raw key field. Once a reference has been
 * loaded or assigned, setting its raw key to a different value throws, so changes must go through
 * the reference. Change events are muted while PropertyChangeEventsEnabled is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="UserSettings")]
	public partial class UserSetting : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Shared empty-name args for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		private int _UserSettingsID;
		private string _Username;
		/// <summary>
		/// Raw foreign key to Unit; null means no default unit. It is written directly by the Unit
		/// setter, bypassing the DefaultUnitID property.
		/// </summary>
		private System.Nullable<int> _DefaultUnitID;
		private string _VisiTraceDefaultFilename;
		private System.Nullable<int> _DefaultElectricalStandardsAgencyId;
		private EntityRef<ElectricalStandardsAgency> _ElectricalStandardsAgency;
		private EntityRef<Unit> _Unit;

        #region Informational Properties
        public enum PropertyMembers : int
        {
            UserSettingsID,
            Username,
            DefaultUnitID,
            VisiTraceDefaultFilename,
            DefaultElectricalStandardsAgencyId,
            ElectricalStandardsAgency,
            Unit
        };

        #endregion Informational Properties

        #region Property Changing/Changed
        public bool PropertyChangeEventsEnabled
        {
            get; set;
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
                this.PropertyChanging(this, emptyChangingEventArgs);
        }
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion Property Changing/Changed

        #region Associations

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsAgency_UserSetting", Storage="_ElectricalStandardsAgency", ThisKey="DefaultElectricalStandardsAgencyId", OtherKey="ElectricalStandardsAgencyID", IsForeignKey=true)]
		public ElectricalStandardsAgency ElectricalStandardsAgency
		{
			get
			{
				return this._ElectricalStandardsAgency.Entity;
			}
			set
			{
				ElectricalStandardsAgency previousValue = this._ElectricalStandardsAgency.Entity;
				// Runs when the value differs, or when the reference has never been loaded or
				// assigned, so even a first assignment of null is recorded and raises events.
				if (((previousValue != value) 
							|| (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue == false)))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old agency's collection, so
						// any callback from that removal finds the reference already null.
						this._ElectricalStandardsAgency.Entity = null;
						previousValue.UserSettings_DefaultElectricalStandardsAgencyId.Remove(this);
					}
					this._ElectricalStandardsAgency.Entity = value;
					if ((value != null))
					{
						value.UserSettings_DefaultElectricalStandardsAgencyId .Add(this);
						// The raw key copies the agency's ID, or becomes null below. It is written
						// to the field directly because the key property would throw now that the
						// reference is assigned.
						this._DefaultElectricalStandardsAgencyId = value.ElectricalStandardsAgencyID;
					}
					else
					{
						this._DefaultElectricalStandardsAgencyId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElectricalStandardsAgency");
				}
			}
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_UserSetting", Storage="_Unit", ThisKey="DefaultUnitID", OtherKey="UnitID", IsForeignKey=true)]
		public Unit Unit
		{
			get
			{
				return this._Unit.Entity;
			}
			set
			{
				// Same sequence as ElectricalStandardsAgency: the previous unit's collection loses
				// this row, the new reference is stored, the new unit's collection gains it, and
				// DefaultUnitID follows.
				Unit previousValue = this._Unit.Entity;
				if (((previousValue != value) 
							|| (this._Unit.HasLoadedOrAssignedValue == false)))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Unit.Entity = null;
						previousValue.UserSettings_DefaultUnitID.Remove(this);
					}
					// The reference is stored before Add, so when the Unit's attach callback sets
					// this property back to the same value, the guard above sees no change and the
					// setter does not recurse.
					this._Unit.Entity = value;
					if ((value != null))
					{
						value.UserSettings_DefaultUnitID .Add(this);
						// For example, assigning a Unit with UnitID 3 sets DefaultUnitID to 3;
						// assigning null sets it to null.
						this._DefaultUnitID = value.UnitID;
					}
					else
					{
						this._DefaultUnitID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Unit");
				}
			}
		}
		#endregion Associations

		#region Primary Key
        /// <summary>
        /// Identity key generated by the database; AutoSync.OnInsert copies the new value back into
        /// this property after insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSettingsID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int UserSettingsID
        {
            get
            {
                return this._UserSettingsID;
            }
            set
            {
                if ((this._UserSettingsID != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                        this.SendPropertyChanging();
                    this._UserSettingsID = value;
                    this.SendPropertyChanged("UserSettingsID");
                }
            }
        }
		#endregion Primary Key

        #region Other Columns
		/// <summary>
		/// NVarChar(50), nullable; string != compares contents, so assigning an equal string raises
		/// no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(50)")]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
                }
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultUnitID", DbType="Int")]
		public System.Nullable<int> DefaultUnitID
		{
			get
			{
				return this._DefaultUnitID;
			}
			set
			{
				if ((this._DefaultUnitID != value))
				{
					// Once the Unit reference has been loaded or assigned, changing the raw key
					// throws ForeignKeyReferenceAlreadyHasValueException, so set Unit instead.
					// Assigning the same value fails the outer check and does nothing.
					if (this._Unit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._DefaultUnitID = value;
					this.SendPropertyChanged("DefaultUnitID");
                }
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisiTraceDefaultFilename", DbType="NVarChar(512)")]
		public string VisiTraceDefaultFilename
		{
			get
			{
				return this._VisiTraceDefaultFilename;
			}
			set
			{
				if ((this._VisiTraceDefaultFilename != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._VisiTraceDefaultFilename = value;
					this.SendPropertyChanged("VisiTraceDefaultFilename");
                }
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultElectricalStandardsAgencyId", DbType="Int")]
		public System.Nullable<int> DefaultElectricalStandardsAgencyId
		{
			get
			{
				return this._DefaultElectricalStandardsAgencyId;
			}
			set
			{
				if ((this._DefaultElectricalStandardsAgencyId != value))
				{
					// Same rule as DefaultUnitID, tied to the agency reference.
					if (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._DefaultElectricalStandardsAgencyId = value;
					this.SendPropertyChanged("DefaultElectricalStandardsAgencyId");
                }
			}
		}
        #endregion Other Columns

        #region Constructors
        public UserSetting()
		{
            this.PropertyChangeEventsEnabled = true;
			// Default EntityRefs are neither loaded nor assigned. This lets the key setters accept
			// values and makes the first reference assignment always run.
			this._ElectricalStandardsAgency = default(EntityRef<ElectricalStandardsAgency>);
			this._Unit = default(EntityRef<Unit>);
			OnCreated();
		}
		#endregion Constructors
	}
}
