/*
 * ElectricalStandardsAgency maps an agency row for LINQ to SQL. The row holds a database-generated
 * key, an area name that can be localized, a classification type foreign key and two flags. The
 * entity also carries four child sets and a reference to its parent
 * ElectricalStandardsClassificationType. The parent is stored twice, as ClassificationTypeID and
 * as an EntityRef. Setting the reference updates the ID and the parent's agency set, while setting
 * the ID directly throws once the reference has been loaded or assigned. The second partial part
 * derives an enum value, a display string and membership tests from the key and the parent's type
 * name.
 */
namespace Galvinia.Common.DataAccess
{
	using Galvinia.Common.Base;
	using System.Collections.Generic;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Galvinia.Common.DataAccess.Interfaces;

	[Table()]
	[System.Diagnostics.DebuggerDisplay("Agency: {DisplayName}")]
	public partial class ElectricalStandardsAgency : ILocalizableEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The database generates this key on insert and reads it back (IDENTITY,
		/// AutoSync.OnInsert), so a new unsaved instance holds 0.
		/// </summary>
		private int _ElectricalStandardsAgencyID;

		private string _AreaName;

		private int _ClassificationTypeID;

		private bool _AutoignitionTempEnabled;

		private bool _UseAlphaTClasses;

		private EntitySet<Compatibility> _Compatibilities_ElectricalStandardsAgencyID;

		private EntitySet<ElectricalStandardsClass> _ElectricalStandardsClasses_ElectricalStandardsAgencyID;

		private EntitySet<Project> _Projects_ElectricalStandardsAgencyID;

		private EntitySet<UserSetting> _UserSettings_DefaultElectricalStandardsAgencyId;

		private EntityRef<ElectricalStandardsClassificationType> _ElectricalStandardsClassificationType;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnElectricalStandardsAgencyIDChanging(int value);
		partial void OnElectricalStandardsAgencyIDChanged();
		partial void OnAreaNameChanging(string value);
		partial void OnAreaNameChanged();
		partial void OnClassificationTypeIDChanging(int value);
		partial void OnClassificationTypeIDChanged();
		partial void OnAutoignitionTempEnabledChanging(bool value);
		partial void OnAutoignitionTempEnabledChanged();
		partial void OnUseAlphaTClassesChanging(bool value);
		partial void OnUseAlphaTClassesChanged();
		partial void OnElectricalStandardsClassificationTypeChanging(ElectricalStandardsClassificationType value);
		partial void OnElectricalStandardsClassificationTypeChanged();
		#endregion

		/// <summary>
		/// When false, both change events and the partial OnXChanging/OnXChanged hooks are skipped
		/// in every setter; the values are still stored.
		/// </summary>
		public bool PropertyChangeEventsEnabled
		{
			get;
			set;
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public virtual void SendPropertyChanged(String propertyName)
		{

			if (this.PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public ElectricalStandardsAgency()
		{
			PropertyChangeEventsEnabled = true;
			this._Compatibilities_ElectricalStandardsAgencyID = new EntitySet<Compatibility>(new Action<Compatibility>(this.attach_Compatibilities_ElectricalStandardsAgencyID), new Action<Compatibility>(this.detach_Compatibilities_ElectricalStandardsAgencyID));
			this._ElectricalStandardsClasses_ElectricalStandardsAgencyID = new EntitySet<ElectricalStandardsClass>(new Action<ElectricalStandardsClass>(this.attach_ElectricalStandardsClasses_ElectricalStandardsAgencyID), new Action<ElectricalStandardsClass>(this.detach_ElectricalStandardsClasses_ElectricalStandardsAgencyID));
			this._Projects_ElectricalStandardsAgencyID = new EntitySet<Project>(new Action<Project>(this.attach_Projects_ElectricalStandardsAgencyID), new Action<Project>(this.detach_Projects_ElectricalStandardsAgencyID));
			this._UserSettings_DefaultElectricalStandardsAgencyId = new EntitySet<UserSetting>(new Action<UserSetting>(this.attach_UserSettings_DefaultElectricalStandardsAgencyId), new Action<UserSetting>(this.detach_UserSettings_DefaultElectricalStandardsAgencyId));
			// The reference starts neither loaded nor assigned, so ClassificationTypeID can still
			// be set directly until the reference is first read from the database or assigned.
			this._ElectricalStandardsClassificationType = default(EntityRef<ElectricalStandardsClassificationType>);
			OnCreated();
		}

		[Column(Storage = "_ElectricalStandardsAgencyID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int ElectricalStandardsAgencyID
		{
			get
			{
				return this._ElectricalStandardsAgencyID;
			}
			set
			{
				if ((this._ElectricalStandardsAgencyID != value))
				{
					if (PropertyChangeEventsEnabled)
					this.OnElectricalStandardsAgencyIDChanging(value);
					this.SendPropertyChanging();
					this._ElectricalStandardsAgencyID = value;
					this.SendPropertyChanged("ElectricalStandardsAgencyID");
					if (PropertyChangeEventsEnabled)
					this.OnElectricalStandardsAgencyIDChanged();
				}
			}
		}

		[Column(Storage = "_AreaName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
		public string AreaName
		{
			get
			{
				// A null name is returned as it is. Any other stored text is used as a resource
				// key in ExternalMessages, and the raw text is returned when no resource matches.
				// The getter can therefore return a different string from the one the setter
				// stored.
				if (_AreaName == null)
				{
					return _AreaName;
				}
				return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._AreaName) ?? this._AreaName;
			}
			set
			{
				// The comparison uses the raw stored field and not the localized getter value, so
				// only a change to the stored key counts as a change.
				if ((this._AreaName != value))
				{
					if (PropertyChangeEventsEnabled)
					this.OnAreaNameChanging(value);
					this.SendPropertyChanging();
					this._AreaName = value;
					this.SendPropertyChanged("AreaName");
					if (PropertyChangeEventsEnabled)
					this.OnAreaNameChanged();
				}
			}
		}

		[Column(Storage = "_ClassificationTypeID", DbType = "Int NOT NULL", CanBeNull = false)]
		public int ClassificationTypeID
		{
			get
			{
				return this._ClassificationTypeID;
			}
			set
			{
				if ((this._ClassificationTypeID != value))
				{
					// Once the parent reference is loaded or assigned, changing only the key would
					// leave the two out of step. LINQ to SQL's
					// ForeignKeyReferenceAlreadyHasValueException is thrown instead, and the
					// ElectricalStandardsClassificationType property must be used to change it.
					if (this._ElectricalStandardsClassificationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (PropertyChangeEventsEnabled)
					this.OnClassificationTypeIDChanging(value);
					this.SendPropertyChanging();
					this._ClassificationTypeID = value;
					this.SendPropertyChanged("ClassificationTypeID");
					if (PropertyChangeEventsEnabled)
					this.OnClassificationTypeIDChanged();
				}
			}
		}

		[Column(Storage = "_AutoignitionTempEnabled", DbType = "Bit NOT NULL", CanBeNull = false)]
		public bool AutoignitionTempEnabled
		{
			get
			{
				return this._AutoignitionTempEnabled;
			}
			set
			{
				if ((this._AutoignitionTempEnabled != value))
				{
					if (PropertyChangeEventsEnabled)
					this.OnAutoignitionTempEnabledChanging(value);
					this.SendPropertyChanging();
					this._AutoignitionTempEnabled = value;
					this.SendPropertyChanged("AutoignitionTempEnabled");
					if (PropertyChangeEventsEnabled)
					this.OnAutoignitionTempEnabledChanged();
				}
			}
		}

		[Column(Storage = "_UseAlphaTClasses", DbType = "Bit NOT NULL", CanBeNull = false)]
		public bool UseAlphaTClasses
		{
			get
			{
				return this._UseAlphaTClasses;
			}
			set
			{
				if ((this._UseAlphaTClasses != value))
				{
					if (PropertyChangeEventsEnabled)
					this.OnUseAlphaTClassesChanging(value);
					this.SendPropertyChanging();
					this._UseAlphaTClasses = value;
					this.SendPropertyChanged("UseAlphaTClasses");
					if (PropertyChangeEventsEnabled)
					this.OnUseAlphaTClassesChanged();
				}
			}
		}

		[Association(Name = "ElectricalStandardsAgency_Compatibility", Storage = "_Compatibilities_ElectricalStandardsAgencyID", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID")]
		public EntitySet<Compatibility> Compatibilities_ElectricalStandardsAgencyID
		{
			get
			{
				return this._Compatibilities_ElectricalStandardsAgencyID;
			}
			set
			{
				// Assign refills the existing set, so the attach and detach callbacks below stay
				// wired.
				this._Compatibilities_ElectricalStandardsAgencyID.Assign(value);
			}
		}

		private void attach_Compatibilities_ElectricalStandardsAgencyID(Compatibility entity)
		{
			this.SendPropertyChanging();
			// An added compatibility row is pointed back at this agency; detach below clears that
			// reference to null.
			entity.ElectricalStandardsAgency = this;
		}

		private void detach_Compatibilities_ElectricalStandardsAgencyID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = null;
		}

		[Association(Name = "ElectricalStandardsAgency_ElectricalStandardsClass", Storage = "_ElectricalStandardsClasses_ElectricalStandardsAgencyID", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID")]
		public EntitySet<ElectricalStandardsClass> ElectricalStandardsClasses_ElectricalStandardsAgencyID
		{
			get
			{
				return this._ElectricalStandardsClasses_ElectricalStandardsAgencyID;
			}
			set
			{
				this._ElectricalStandardsClasses_ElectricalStandardsAgencyID.Assign(value);
			}
		}

		private void attach_ElectricalStandardsClasses_ElectricalStandardsAgencyID(ElectricalStandardsClass entity)
		{
			this.SendPropertyChanging();
			// The same back-reference pattern is used for classes: set on add, cleared on remove.
			entity.ElectricalStandardsAgency = this;
		}

		private void detach_ElectricalStandardsClasses_ElectricalStandardsAgencyID(ElectricalStandardsClass entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = null;
		}

		[Association(Name = "ElectricalStandardsAgency_Project", Storage = "_Projects_ElectricalStandardsAgencyID", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID")]
		public EntitySet<Project> Projects_ElectricalStandardsAgencyID
		{
			get
			{
				return this._Projects_ElectricalStandardsAgencyID;
			}
			set
			{
				this._Projects_ElectricalStandardsAgencyID.Assign(value);
			}
		}

		private void attach_Projects_ElectricalStandardsAgencyID(Project entity)
		{
			this.SendPropertyChanging();
			// The same back-reference pattern is used for projects: set on add, cleared on remove.
			entity.ElectricalStandardsAgency = this;
		}

		private void detach_Projects_ElectricalStandardsAgencyID(Project entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = null;
		}

		/// <summary>
		/// Unlike the other child sets, the UserSetting side joins on
		/// DefaultElectricalStandardsAgencyId and not on a column named after this key.
		/// </summary>
		[Association(Name = "ElectricalStandardsAgency_UserSetting", Storage = "_UserSettings_DefaultElectricalStandardsAgencyId", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "DefaultElectricalStandardsAgencyId")]
		public EntitySet<UserSetting> UserSettings_DefaultElectricalStandardsAgencyId
		{
			get
			{
				return this._UserSettings_DefaultElectricalStandardsAgencyId;
			}
			set
			{
				this._UserSettings_DefaultElectricalStandardsAgencyId.Assign(value);
			}
		}

		private void attach_UserSettings_DefaultElectricalStandardsAgencyId(UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = this;
		}

		private void detach_UserSettings_DefaultElectricalStandardsAgencyId(UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsAgency = null;
		}

		[Association(Name = "ElectricalStandardsClassificationType_ElectricalStandardsAgency", Storage = "_ElectricalStandardsClassificationType", ThisKey = "ClassificationTypeID", OtherKey = "ElectricalStandardsClassificationTypeID", IsForeignKey = true)]
		public ElectricalStandardsClassificationType ElectricalStandardsClassificationType
		{
			get
			{
				return this._ElectricalStandardsClassificationType.Entity;
			}
			set
			{
				ElectricalStandardsClassificationType previousValue = this._ElectricalStandardsClassificationType.Entity;
				// The setter proceeds when the entity differs or when the reference has never been
				// loaded or assigned. So assigning null to an untouched reference still marks it
				// assigned and sets ClassificationTypeID to 0.
				if (((previousValue != value) 
							|| (this._ElectricalStandardsClassificationType.HasLoadedOrAssignedValue == false)))
				{
					if (PropertyChangeEventsEnabled)
					this.OnElectricalStandardsClassificationTypeChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this agency leaves the old parent's set.
						// Any callback from that set that assigns null back to this property then
						// finds the value unchanged and the reference already assigned, so it does
						// nothing.
						this._ElectricalStandardsClassificationType.Entity = null;
						previousValue.ElectricalStandardsAgencies_ClassificationTypeID.Remove(this);
					}
					this._ElectricalStandardsClassificationType.Entity = value;
					if ((value != null))
					{
						value.ElectricalStandardsAgencies_ClassificationTypeID.Add(this);
						// The key is written straight to the field, which bypasses the
						// ClassificationTypeID setter, its exception and its change event. A
						// parent with ID 3 gives ClassificationTypeID 3, and null gives 0.
						this._ClassificationTypeID = value.ElectricalStandardsClassificationTypeID;
					}
					else
					{
						this._ClassificationTypeID = default(int);
					}
					// Only the reference property is reported as changed; no event names
					// ClassificationTypeID.
					this.SendPropertyChanged("ElectricalStandardsClassificationType");
					if (PropertyChangeEventsEnabled)
					this.OnElectricalStandardsClassificationTypeChanged();
				}
			}
		}
	}

	public partial class ElectricalStandardsAgency
	{

		#region	PropertyMembers


		/// <summary>
		/// These are the scalar columns plus the parent reference; the four child sets are not
		/// listed.
		/// </summary>
		public enum PropertyMembers
		{
			ElectricalStandardsAgencyID,
			AreaName,
			ClassificationTypeID,
			AutoignitionTempEnabled,
			UseAlphaTClasses,
			ElectricalStandardsClassificationType,
		}

		#endregion

		#region Convenience accessors for strongly-typed enums that hit the database using autonumber integers


		/// <summary>
		/// The identity key is converted through EnumHelper.ToEnum, so this depends on the
		/// generated key values matching the e_ElectricalStandardsAgency member numbers.
		/// </summary>
		public e_ElectricalStandardsAgency EnumValue { get { return EnumHelper.ToEnum<e_ElectricalStandardsAgency>(ElectricalStandardsAgencyID); } }

		#region Strongly typed accessors

		/// <summary>
		/// This reads through the parent reference, so it throws NullReferenceException when no
		/// classification type is set. DisplayName and the debugger display inherit that behaviour.
		/// </summary>
		public string ClassificationTypeName { get { return ElectricalStandardsClassificationType.ClassificationTypeName; } }

		/// <summary>
		/// The localized area name and the type name are joined with a colon, for example area "A"
		/// and type "B" give "A: B".
		/// </summary>
		public string DisplayName { get { return string.Format("{0}: {1}", AreaName, ClassificationTypeName); } }

		/// <summary>
		/// This is true when the agency's enum value is either of the two listed members.
		/// </summary>
		public bool IsIECexOrATEX { get { return EnumValue.ValueIn(e_ElectricalStandardsAgency.IEC_IECEx, e_ElectricalStandardsAgency.EN_ATEX); } }

		/// <summary>
		/// Both arguments are the same member, so this result equals EnumValue ==
		/// e_ElectricalStandardsAgency.CEC_Divisions.
		/// </summary>
		public bool IsCEC { get { return EnumValue.ValueIn(e_ElectricalStandardsAgency.CEC_Divisions, e_ElectricalStandardsAgency.CEC_Divisions); } }

		public bool IsNECDivisions { get { return EnumValue == e_ElectricalStandardsAgency.NEC_Divisions; } }

		#endregion

		#endregion


	}
}
