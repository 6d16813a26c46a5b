/*
 * Maps five database tables to LINQ to SQL entity classes: one holds named configuration values,
 * one holds stored projects, and three hold static lookup rows. Each class keeps its column values
 * in private fields, which the Storage setting on each ColumnAttribute names. Every property
 * setter follows the same sequence: compare with the stored value, call an optional partial
 * Changing hook, raise PropertyChanging, store the value, raise PropertyChanged with the property
 * name, then call the partial Changed hook. The first two classes can switch both events off
 * through PropertyChangeEventsEnabled; the three static-data classes raise them whenever a handler
 * is attached.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq.Mapping;
namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="GlobalConfiguration")]
	public partial class GlobalConfiguration : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceGlobalEntity
	{
		
		/// <summary>
		/// Backing field for the key column; because the attribute names it as Storage, LINQ to SQL
		/// reads and writes this field directly when loading a row, so the setter, its hooks and
		/// its events are skipped during materialization.
		/// </summary>
		private string _configuration_name;
		
		private string _configuration_type;
		
		private string _configuration_value;

        /// <summary>
        /// Gate for both notification events, checked on every send. An auto-property bool starts
        /// false, so the constructor must set it to true; while false, setters still store values
        /// but no PropertyChanging or PropertyChanged handler is invoked, including one that a
        /// DataContext attaches to track edits.
        /// </summary>
        public System.Boolean PropertyChangeEventsEnabled { get; set; }
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks that another part of this partial class may implement. If none does, the
        /// C# compiler removes each call and the evaluation of its arguments, so the setters cost
        /// only the compare, the events and the store.
        /// </summary>
        partial void OnCreated();
        partial void Onconfiguration_nameChanging(string value);
        partial void Onconfiguration_nameChanged();
        partial void Onconfiguration_typeChanging(string value);
        partial void Onconfiguration_typeChanged();
        partial void Onconfiguration_valueChanging(string value);
        partial void Onconfiguration_valueChanged();
        #endregion

        /// <summary>
        /// One member per mapped property, spelled exactly like the property, so calling ToString
        /// on a member yields the same string that the setter passes to SendPropertyChanged.
        /// </summary>
        public enum PropertyMembers
		{
			configuration_name,
			
			configuration_type,
			
			configuration_value
		}

        /// <summary>
        /// One shared, read-only instance is reused for every PropertyChanging raise; its property
        /// name is empty, so a handler learns that something on the entity is about to change but
        /// not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when a handler is attached and events are enabled. LINQ to
        /// SQL's change tracker listens for this event to copy an entity's pre-edit values, which
        /// is why each setter calls it before writing the field.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled == true))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new event args on each call, unlike the changing side, because the property
        /// name varies. Skipped when no handler is attached or events are disabled, so a disabled
        /// entity changes silently.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled == true))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		/// <summary>
		/// Turning events on before OnCreated matters: any hook code that sets properties or
		/// subscribes runs with notifications already active.
		/// </summary>
		public GlobalConfiguration()
		{
            this.PropertyChangeEventsEnabled = true;
			OnCreated();
		}
		
		/// <summary>
		/// Single-column primary key of up to 200 Unicode characters. The setter does not enforce
		/// that length; a longer name reaches the database unchanged and is rejected or cut there.
		/// UpdateCheck.Never keeps it out of the optimistic concurrency comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_configuration_name", DbType="NVarChar(200) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string configuration_name
		{
			get
			{
				return this._configuration_name;
			}
			set
			{
				// String inequality here compares contents, so assigning an equal string from
				// another instance does nothing: no hooks, no events. Assigning null over "a"
				// counts as a change, and null over null does not.
				if ((this._configuration_name != value))
				{
					// Order matters: the Changing hook and event must see the old field value, and
					// the Changed event and hook must see the new one. Storing before
					// SendPropertyChanging would hand change tracking the new value as the prior
					// state.
					this.Onconfiguration_nameChanging(value);
					this.SendPropertyChanging();
					this._configuration_name = value;
					this.SendPropertyChanged("configuration_name");
					this.Onconfiguration_nameChanged();
				}
			}
		}

		/// <summary>
		/// Declared NOT NULL and CanBeNull=false, yet the setter accepts null; the constraint
		/// applies only when the row is written. With default UpdateCheck, its loaded value is
		/// compared against the database on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_configuration_type", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string configuration_type
		{
			get
			{
				return this._configuration_type;
			}
			set
			{
				if ((this._configuration_type != value))
				{
					this.Onconfiguration_typeChanging(value);
					this.SendPropertyChanging();
					this._configuration_type = value;
					this.SendPropertyChanged("configuration_type");
					this.Onconfiguration_typeChanged();
				}
			}
		}
		
		/// <summary>
		/// The only column in this class that may be null. It also has default UpdateCheck, so an
		/// update fails with a concurrency conflict if another writer changed the stored value
		/// after this entity was loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_configuration_value", DbType="NVarChar(MAX)")]
		public string configuration_value
		{
			get
			{
				return this._configuration_value;
			}
			set
			{
				if ((this._configuration_value != value))
				{
					this.Onconfiguration_valueChanging(value);
					this.SendPropertyChanging();
					this._configuration_value = value;
					this.SendPropertyChanged("configuration_value");
					this.Onconfiguration_valueChanged();
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="GlobalProject")]
	public partial class GlobalProject : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceGlobalEntity
	{
		
		/// <summary>
		/// Backing fields for the project row. GlobalProjectID and CreationDate together form the
		/// primary key, so both must be set before insert. A Guid field starts as Guid.Empty and a
		/// DateTime field as DateTime.MinValue until assigned.
		/// </summary>
		private System.Guid _GlobalProjectID;
		
		private string _GlobalProjectName;
		
		private string _ProjectData;
		
		private System.DateTime _CreationDate;
		
		/// <summary>
		/// Nullable, so a never-modified project can hold no date; the setter's inequality treats
		/// null versus a value as a change and null versus null as no change.
		/// </summary>
		private System.Nullable<System.DateTime> _LastModifiedDate;
		
		private string _LastModifiedUser;
		
		private int _ProjectRevision;
		
		private string _ProjectSchemaVersion;
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnGlobalProjectIDChanging(System.Guid value);
        partial void OnGlobalProjectIDChanged();
        partial void OnGlobalProjectNameChanging(string value);
        partial void OnGlobalProjectNameChanged();
        partial void OnProjectDataChanging(string value);
        partial void OnProjectDataChanged();
        partial void OnCreationDateChanging(System.DateTime value);
        partial void OnCreationDateChanged();
        partial void OnLastModifiedDateChanging(System.Nullable<System.DateTime> value);
        partial void OnLastModifiedDateChanged();
        partial void OnLastModifiedUserChanging(string value);
        partial void OnLastModifiedUserChanged();
        partial void OnProjectRevisionChanging(int value);
        partial void OnProjectRevisionChanged();
        partial void OnProjectSchemaVersionChanging(string value);
        partial void OnProjectSchemaVersionChanged();
        #endregion
        /// <summary>
        /// Same gate as in GlobalConfiguration: the constructor sets it true, and while it is false
        /// this entity raises neither notification event.
        /// </summary>
        public System.Boolean PropertyChangeEventsEnabled { get; set; }
        /// <summary>
        /// Names match the eight mapped properties one for one, in declaration order.
        /// </summary>
        public enum PropertyMembers
		{
			GlobalProjectID,
			
			GlobalProjectName,
			
			ProjectData,
			
			CreationDate,
			
			LastModifiedDate,
			
			LastModifiedUser,
			
			ProjectRevision,
			
			ProjectSchemaVersion
		}

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same gated send as the configuration class, sharing this class's own empty-name args.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled == true))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled == true))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		/// <summary>
		/// Enables notifications before OnCreated so hook code runs with events active.
		/// </summary>
		public GlobalProject()
		{
            this.PropertyChangeEventsEnabled = true;
			OnCreated();
		}
		
		/// <summary>
		/// First half of a two-column primary key; a row is identified only by this Guid together
		/// with CreationDate, so two rows may share an ID if their dates differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalProjectID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid GlobalProjectID
		{
			get
			{
				return this._GlobalProjectID;
			}
			set
			{
				// Guid inequality compares all 16 bytes by value, so assigning an equal Guid from
				// elsewhere raises nothing.
				if ((this._GlobalProjectID != value))
				{
					this.OnGlobalProjectIDChanging(value);
					this.SendPropertyChanging();
					this._GlobalProjectID = value;
					this.SendPropertyChanged("GlobalProjectID");
					this.OnGlobalProjectIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalProjectName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string GlobalProjectName
		{
			get
			{
				return this._GlobalProjectName;
			}
			set
			{
				if ((this._GlobalProjectName != value))
				{
					this.OnGlobalProjectNameChanging(value);
					this.SendPropertyChanging();
					this._GlobalProjectName = value;
					this.SendPropertyChanged("GlobalProjectName");
					this.OnGlobalProjectNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a SQL Server xml column but held here as a plain string, so the setter does no
		/// XML parsing or validation. SQL Server cannot compare xml values with equality, which is
		/// why this column carries UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectData", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ProjectData
		{
			get
			{
				return this._ProjectData;
			}
			set
			{
				if ((this._ProjectData != value))
				{
					this.OnProjectDataChanging(value);
					this.SendPropertyChanging();
					this._ProjectData = value;
					this.SendPropertyChanged("ProjectData");
					this.OnProjectDataChanged();
				}
			}
		}
		
		/// <summary>
		/// Second key column. SQL Server DateTime keeps about a 3.33 millisecond resolution, so a
		/// DateTime with finer ticks set here can read back slightly different after a save; the
		/// in-memory key and the stored key then differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastModifiedDate
		{
			get
			{
				return this._LastModifiedDate;
			}
			set
			{
				// Nullable inequality: both null means equal, one null means unequal, otherwise
				// the wrapped DateTime values are compared by ticks.
				if ((this._LastModifiedDate != value))
				{
					this.OnLastModifiedDateChanging(value);
					this.SendPropertyChanging();
					this._LastModifiedDate = value;
					this.SendPropertyChanged("LastModifiedDate");
					this.OnLastModifiedDateChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL up to 50 Unicode characters; the setter accepts null and longer strings,
		/// leaving the check to the database write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifiedUser", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string LastModifiedUser
		{
			get
			{
				return this._LastModifiedUser;
			}
			set
			{
				if ((this._LastModifiedUser != value))
				{
					this.OnLastModifiedUserChanging(value);
					this.SendPropertyChanging();
					this._LastModifiedUser = value;
					this.SendPropertyChanged("LastModifiedUser");
					this.OnLastModifiedUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectRevision", DbType="Int NOT NULL", CanBeNull=false)]
		public int ProjectRevision
		{
			get
			{
				return this._ProjectRevision;
			}
			set
			{
				// Plain int compare; setting the current revision again raises nothing, so a
				// caller that relies on a PropertyChanged to mark a save must actually change the
				// number.
				if ((this._ProjectRevision != value))
				{
					this.OnProjectRevisionChanging(value);
					this.SendPropertyChanging();
					this._ProjectRevision = value;
					this.SendPropertyChanged("ProjectRevision");
					this.OnProjectRevisionChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar, not NVarChar, so only characters in the column's code page are stored as
		/// written; others may be replaced when saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectSchemaVersion", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProjectSchemaVersion
		{
			get
			{
				return this._ProjectSchemaVersion;
			}
			set
			{
				if ((this._ProjectSchemaVersion != value))
				{
					this.OnProjectSchemaVersionChanging(value);
					this.SendPropertyChanging();
					this._ProjectSchemaVersion = value;
					this.SendPropertyChanged("ProjectSchemaVersion");
					this.OnProjectSchemaVersionChanged();
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="STATICDATA_QCoefficients")]
	public partial class STATICDATA_QCoefficient : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing fields for one coefficient row. ClassName, FieldName and ArrayPosition together
		/// form the primary key; coef1 to coef7 are seven NOT NULL floats.
		/// </summary>
		private string _ClassName;
		
		private string _FieldName;
		
		private int _ArrayPosition;
		
		private double _coef1;
		
		private double _coef2;
		
		private double _coef3;
		
		private double _coef4;
		
		private double _coef5;
		
		private double _coef6;
		
		private double _coef7;
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnClassNameChanging(string value);
        partial void OnClassNameChanged();
        partial void OnFieldNameChanging(string value);
        partial void OnFieldNameChanged();
        partial void OnArrayPositionChanging(int value);
        partial void OnArrayPositionChanged();
        partial void Oncoef1Changing(double value);
        partial void Oncoef1Changed();
        partial void Oncoef2Changing(double value);
        partial void Oncoef2Changed();
        partial void Oncoef3Changing(double value);
        partial void Oncoef3Changed();
        partial void Oncoef4Changing(double value);
        partial void Oncoef4Changed();
        partial void Oncoef5Changing(double value);
        partial void Oncoef5Changed();
        partial void Oncoef6Changing(double value);
        partial void Oncoef6Changed();
        partial void Oncoef7Changing(double value);
        partial void Oncoef7Changed();
        #endregion
        /// <summary>
        /// Shared empty-name args, as in the classes above; handlers cannot tell which coefficient
        /// is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No enable flag in this class: the event fires whenever a handler is attached, so any
        /// change tracker sees every edit.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// No flag to initialize here; only the optional OnCreated hook runs.
        /// </summary>
        public STATICDATA_QCoefficient()
		{
			OnCreated();
		}
		
		/// <summary>
		/// First of three key columns, up to 25 non-Unicode characters; a key edit after loading
		/// changes the identity LINQ to SQL uses for this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="VarChar(25) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.OnClassNameChanging(value);
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					this.OnClassNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="VarChar(40) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				if ((this._FieldName != value))
				{
					this.OnFieldNameChanging(value);
					this.SendPropertyChanging();
					this._FieldName = value;
					this.SendPropertyChanged("FieldName");
					this.OnFieldNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Third key column; the int default of 0 is a valid key value, so an unset position is
		/// indistinguishable from position 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrayPosition", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ArrayPosition
		{
			get
			{
				return this._ArrayPosition;
			}
			set
			{
				if ((this._ArrayPosition != value))
				{
					this.OnArrayPositionChanging(value);
					this.SendPropertyChanging();
					this._ArrayPosition = value;
					this.SendPropertyChanged("ArrayPosition");
					this.OnArrayPositionChanged();
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL maps to a C# double. The setter tests with double inequality, under which
		/// NaN never equals itself: assigning NaN over NaN still runs both hooks and both events
		/// each time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef1", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef1
		{
			get
			{
				return this._coef1;
			}
			set
			{
				// For ordinary values the compare is exact: 0.1 + 0.2 differs from 0.3, so it
				// counts as a change even though the two print alike at low precision.
				if ((this._coef1 != value))
				{
					this.Oncoef1Changing(value);
					this.SendPropertyChanging();
					this._coef1 = value;
					this.SendPropertyChanged("coef1");
					this.Oncoef1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef2", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef2
		{
			get
			{
				return this._coef2;
			}
			set
			{
				if ((this._coef2 != value))
				{
					this.Oncoef2Changing(value);
					this.SendPropertyChanging();
					this._coef2 = value;
					this.SendPropertyChanged("coef2");
					this.Oncoef2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef3", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef3
		{
			get
			{
				return this._coef3;
			}
			set
			{
				if ((this._coef3 != value))
				{
					this.Oncoef3Changing(value);
					this.SendPropertyChanging();
					this._coef3 = value;
					this.SendPropertyChanged("coef3");
					this.Oncoef3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef4", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef4
		{
			get
			{
				return this._coef4;
			}
			set
			{
				if ((this._coef4 != value))
				{
					this.Oncoef4Changing(value);
					this.SendPropertyChanging();
					this._coef4 = value;
					this.SendPropertyChanged("coef4");
					this.Oncoef4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef5", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef5
		{
			get
			{
				return this._coef5;
			}
			set
			{
				if ((this._coef5 != value))
				{
					this.Oncoef5Changing(value);
					this.SendPropertyChanging();
					this._coef5 = value;
					this.SendPropertyChanged("coef5");
					this.Oncoef5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef6", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef6
		{
			get
			{
				return this._coef6;
			}
			set
			{
				if ((this._coef6 != value))
				{
					this.Oncoef6Changing(value);
					this.SendPropertyChanging();
					this._coef6 = value;
					this.SendPropertyChanged("coef6");
					this.Oncoef6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef7", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef7
		{
			get
			{
				return this._coef7;
			}
			set
			{
				if ((this._coef7 != value))
				{
					this.Oncoef7Changing(value);
					this.SendPropertyChanging();
					this._coef7 = value;
					this.SendPropertyChanged("coef7");
					this.Oncoef7Changed();
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="STATICDATA_SeriesCableCategory")]
	public partial class STATICDATA_SeriesCableCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing fields for one cable category row keyed by ArrayPosition alone. cable_num_start
		/// and cable_num_end are independent ints; nothing in this class relates one to the other.
		/// </summary>
		private int _ArrayPosition;
		
		private int _cable_num_start;
		
		private int _cable_num_end;
		
		private double _actual_channel_height;
		
		private double _spiral_channel_height;
		
		private double _hazardous_temp_limit;
		
		private int _cable_cover;
		
		private double _max_conductor_temp;
		
		private double _max_sheath_temp;
		
		private double _op_amps_limit;
		
		private double _startup_amps_limit;
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnArrayPositionChanging(int value);
        partial void OnArrayPositionChanged();
        partial void Oncable_num_startChanging(int value);
        partial void Oncable_num_startChanged();
        partial void Oncable_num_endChanging(int value);
        partial void Oncable_num_endChanged();
        partial void Onactual_channel_heightChanging(double value);
        partial void Onactual_channel_heightChanged();
        partial void Onspiral_channel_heightChanging(double value);
        partial void Onspiral_channel_heightChanged();
        partial void Onhazardous_temp_limitChanging(double value);
        partial void Onhazardous_temp_limitChanged();
        partial void Oncable_coverChanging(int value);
        partial void Oncable_coverChanged();
        partial void Onmax_conductor_tempChanging(double value);
        partial void Onmax_conductor_tempChanged();
        partial void Onmax_sheath_tempChanging(double value);
        partial void Onmax_sheath_tempChanged();
        partial void Onop_amps_limitChanging(double value);
        partial void Onop_amps_limitChanged();
        partial void Onstartup_amps_limitChanging(double value);
        partial void Onstartup_amps_limitChanged();
        #endregion
        /// <summary>
        /// Shared empty-name args for this class's PropertyChanging raises.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises whenever a handler is attached; this class has no switch to silence
        /// notifications.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only the optional OnCreated hook runs; every field keeps its default of 0 until set.
        /// </summary>
        public STATICDATA_SeriesCableCategory()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Single-column primary key; two categories cannot share a position in the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrayPosition", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ArrayPosition
		{
			get
			{
				return this._ArrayPosition;
			}
			set
			{
				if ((this._ArrayPosition != value))
				{
					this.OnArrayPositionChanging(value);
					this.SendPropertyChanging();
					this._ArrayPosition = value;
					this.SendPropertyChanged("ArrayPosition");
					this.OnArrayPositionChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; CanBeNull=false has no effect on a value type, which can never be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cable_num_start", DbType="Int NOT NULL", CanBeNull=false)]
		public int cable_num_start
		{
			get
			{
				return this._cable_num_start;
			}
			set
			{
				if ((this._cable_num_start != value))
				{
					this.Oncable_num_startChanging(value);
					this.SendPropertyChanging();
					this._cable_num_start = value;
					this.SendPropertyChanged("cable_num_start");
					this.Oncable_num_startChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cable_num_end", DbType="Int NOT NULL", CanBeNull=false)]
		public int cable_num_end
		{
			get
			{
				return this._cable_num_end;
			}
			set
			{
				if ((this._cable_num_end != value))
				{
					this.Oncable_num_endChanging(value);
					this.SendPropertyChanging();
					this._cable_num_end = value;
					this.SendPropertyChanged("cable_num_end");
					this.Oncable_num_endChanged();
				}
			}
		}
		
		/// <summary>
		/// Double columns below share the NaN behaviour of the coefficient setters: NaN assigned
		/// over NaN counts as a change every time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_actual_channel_height", DbType="Float NOT NULL", CanBeNull=false)]
		public double actual_channel_height
		{
			get
			{
				return this._actual_channel_height;
			}
			set
			{
				if ((this._actual_channel_height != value))
				{
					this.Onactual_channel_heightChanging(value);
					this.SendPropertyChanging();
					this._actual_channel_height = value;
					this.SendPropertyChanged("actual_channel_height");
					this.Onactual_channel_heightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_spiral_channel_height", DbType="Float NOT NULL", CanBeNull=false)]
		public double spiral_channel_height
		{
			get
			{
				return this._spiral_channel_height;
			}
			set
			{
				if ((this._spiral_channel_height != value))
				{
					this.Onspiral_channel_heightChanging(value);
					this.SendPropertyChanging();
					this._spiral_channel_height = value;
					this.SendPropertyChanged("spiral_channel_height");
					this.Onspiral_channel_heightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hazardous_temp_limit", DbType="Float NOT NULL", CanBeNull=false)]
		public double hazardous_temp_limit
		{
			get
			{
				return this._hazardous_temp_limit;
			}
			set
			{
				if ((this._hazardous_temp_limit != value))
				{
					this.Onhazardous_temp_limitChanging(value);
					this.SendPropertyChanging();
					this._hazardous_temp_limit = value;
					this.SendPropertyChanged("hazardous_temp_limit");
					this.Onhazardous_temp_limitChanged();
				}
			}
		}
		
		/// <summary>
		/// An int column, unlike its float neighbours; the setter accepts any int, including
		/// negatives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cable_cover", DbType="Int NOT NULL", CanBeNull=false)]
		public int cable_cover
		{
			get
			{
				return this._cable_cover;
			}
			set
			{
				if ((this._cable_cover != value))
				{
					this.Oncable_coverChanging(value);
					this.SendPropertyChanging();
					this._cable_cover = value;
					this.SendPropertyChanged("cable_cover");
					this.Oncable_coverChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_max_conductor_temp", DbType="Float NOT NULL", CanBeNull=false)]
		public double max_conductor_temp
		{
			get
			{
				return this._max_conductor_temp;
			}
			set
			{
				if ((this._max_conductor_temp != value))
				{
					this.Onmax_conductor_tempChanging(value);
					this.SendPropertyChanging();
					this._max_conductor_temp = value;
					this.SendPropertyChanged("max_conductor_temp");
					this.Onmax_conductor_tempChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_max_sheath_temp", DbType="Float NOT NULL", CanBeNull=false)]
		public double max_sheath_temp
		{
			get
			{
				return this._max_sheath_temp;
			}
			set
			{
				if ((this._max_sheath_temp != value))
				{
					this.Onmax_sheath_tempChanging(value);
					this.SendPropertyChanging();
					this._max_sheath_temp = value;
					this.SendPropertyChanged("max_sheath_temp");
					this.Onmax_sheath_tempChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_op_amps_limit", DbType="Float NOT NULL", CanBeNull=false)]
		public double op_amps_limit
		{
			get
			{
				return this._op_amps_limit;
			}
			set
			{
				if ((this._op_amps_limit != value))
				{
					this.Onop_amps_limitChanging(value);
					this.SendPropertyChanging();
					this._op_amps_limit = value;
					this.SendPropertyChanged("op_amps_limit");
					this.Onop_amps_limitChanged();
				}
			}
		}
		
		/// <summary>
		/// Last column of the category row; same compare, hook, event, store, event, hook sequence
		/// as every other setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_startup_amps_limit", DbType="Float NOT NULL", CanBeNull=false)]
		public double startup_amps_limit
		{
			get
			{
				return this._startup_amps_limit;
			}
			set
			{
				if ((this._startup_amps_limit != value))
				{
					this.Onstartup_amps_limitChanging(value);
					this.SendPropertyChanging();
					this._startup_amps_limit = value;
					this.SendPropertyChanged("startup_amps_limit");
					this.Onstartup_amps_limitChanged();
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="STATICDATA_VCorCoefficients")]
	public partial class STATICDATA_VCorCoefficient : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing fields for a five-coefficient row with the same three-column key layout as
		/// STATICDATA_QCoefficient but two fewer coefficients.
		/// </summary>
		private string _ClassName;
		
		private string _FieldName;
		
		private int _ArrayPosition;
		
		private double _coef1;
		
		private double _coef2;
		
		private double _coef3;
		
		private double _coef4;
		
		private double _coef5;
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnClassNameChanging(string value);
        partial void OnClassNameChanged();
        partial void OnFieldNameChanging(string value);
        partial void OnFieldNameChanged();
        partial void OnArrayPositionChanging(int value);
        partial void OnArrayPositionChanged();
        partial void Oncoef1Changing(double value);
        partial void Oncoef1Changed();
        partial void Oncoef2Changing(double value);
        partial void Oncoef2Changed();
        partial void Oncoef3Changing(double value);
        partial void Oncoef3Changed();
        partial void Oncoef4Changing(double value);
        partial void Oncoef4Changed();
        partial void Oncoef5Changing(double value);
        partial void Oncoef5Changed();
        #endregion
        /// <summary>
        /// Shared empty-name args, as in every class in this file.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires when any handler is attached; there is no enable flag.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only the optional OnCreated hook runs.
        /// </summary>
        public STATICDATA_VCorCoefficient()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Key column up to 25 non-Unicode characters; with FieldName and ArrayPosition it
		/// identifies the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="VarChar(25) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.OnClassNameChanging(value);
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					this.OnClassNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="VarChar(40) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				if ((this._FieldName != value))
				{
					this.OnFieldNameChanging(value);
					this.SendPropertyChanging();
					this._FieldName = value;
					this.SendPropertyChanged("FieldName");
					this.OnFieldNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Third key column; 0 is both the default and a valid position.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrayPosition", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ArrayPosition
		{
			get
			{
				return this._ArrayPosition;
			}
			set
			{
				if ((this._ArrayPosition != value))
				{
					this.OnArrayPositionChanging(value);
					this.SendPropertyChanging();
					this._ArrayPosition = value;
					this.SendPropertyChanged("ArrayPosition");
					this.OnArrayPositionChanged();
				}
			}
		}
		
		/// <summary>
		/// Each coefficient setter here follows the coef setters above, including re-raising when
		/// NaN is assigned over NaN.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef1", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef1
		{
			get
			{
				return this._coef1;
			}
			set
			{
				if ((this._coef1 != value))
				{
					this.Oncoef1Changing(value);
					this.SendPropertyChanging();
					this._coef1 = value;
					this.SendPropertyChanged("coef1");
					this.Oncoef1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef2", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef2
		{
			get
			{
				return this._coef2;
			}
			set
			{
				if ((this._coef2 != value))
				{
					this.Oncoef2Changing(value);
					this.SendPropertyChanging();
					this._coef2 = value;
					this.SendPropertyChanged("coef2");
					this.Oncoef2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef3", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef3
		{
			get
			{
				return this._coef3;
			}
			set
			{
				if ((this._coef3 != value))
				{
					this.Oncoef3Changing(value);
					this.SendPropertyChanging();
					this._coef3 = value;
					this.SendPropertyChanged("coef3");
					this.Oncoef3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef4", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef4
		{
			get
			{
				return this._coef4;
			}
			set
			{
				if ((this._coef4 != value))
				{
					this.Oncoef4Changing(value);
					this.SendPropertyChanging();
					this._coef4 = value;
					this.SendPropertyChanged("coef4");
					this.Oncoef4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef5", DbType="Float NOT NULL", CanBeNull=false)]
		public double coef5
		{
			get
			{
				return this._coef5;
			}
			set
			{
				// Exact double compare: assigning the same bit pattern raises nothing, while any
				// difference, even in the last digit, raises both events.
				if ((this._coef5 != value))
				{
					this.Oncoef5Changing(value);
					this.SendPropertyChanging();
					this._coef5 = value;
					this.SendPropertyChanged("coef5");
					// The Changed hook runs last, after the event, so hook code sees the new value
					// and any PropertyChanged handlers have already run.
					this.Oncoef5Changed();
				}
			}
		}
	}
}
#pragma warning restore 1591
