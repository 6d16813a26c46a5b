/*
 * Maps the InstallationMethod lookup table to an entity whose name is localized on read and whose
 * ID maps to e_InstallationMethod, with IsAluminumTape built on that value. Connections that use
 * the method are held in an EntitySet, whose attach and detach callbacks set or clear each
 * connection's InstallationMethod. GetInstallationMethodByID fetches one row by key, from a given
 * context or from CompuTraceDataContext.DefaultDataContext.
 */
namespace Galvinia.Common.DataAccess
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using System;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;
    using Galvinia.Common.Resources;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="InstallationMethod")]
    [DebuggerDisplay("InstallationMethod: {InstallationMethodName}")]
	public partial class InstallationMethod : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnInstallationMethodIDChanging(int value);
		partial void OnInstallationMethodIDChanged();
		partial void OnInstallationMethodNameChanging(string value);
		partial void OnInstallationMethodNameChanged();
		#endregion


        #region Private Members

        /// <summary>
        /// This key is generated by the database; EnumValue and GetInstallationMethodByID both work
        /// from it.
        /// </summary>
        private int _InstallationMethodID;
		private string _InstallationMethodName;
		/// <summary>
		/// Holds the connections whose InstallationMethodID equals this row's key.
		/// </summary>
		private EntitySet<Connection> _Connections_InstallationMethodID;

        // Ok to cache
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion
        #region Public Methods
        /// <summary>
        /// Uses one cached args object with an empty name and fires only while
        /// PropertyChangeEventsEnabled is true.
        /// </summary>
        public virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null && PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

        #region Public Members

        /// <summary>
        /// While this is false, setters skip the events and the partial hooks, but they still store
        /// the value.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
        
        public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

	    /// <summary>
	    /// Lists only the two columns; the Connections collection is not included.
	    /// </summary>
	    public enum PropertyMembers
        {
            InstallationMethodID,
            InstallationMethodName
        }

        #endregion

		/// <summary>
		/// Events are enabled first. The connection set is created with this row's callbacks before
		/// OnCreated runs.
		/// </summary>
		public InstallationMethod()
		{
		    PropertyChangeEventsEnabled = true;
			this._Connections_InstallationMethodID = new EntitySet<Connection>(new Action<Connection>(this.attach_Connections_InstallationMethodID), new Action<Connection>(this.detach_Connections_InstallationMethodID));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallationMethodID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int InstallationMethodID
		{
			get
			{
				return this._InstallationMethodID;
			}
			set
			{
				// A repeated value is ignored. Otherwise the hook, PropertyChanging, write,
				// PropertyChanged, hook order keeps the old value visible to PropertyChanging
				// listeners.
				if ((this._InstallationMethodID != value))
				{
				    if (PropertyChangeEventsEnabled)
				    {
				        this.OnInstallationMethodIDChanging(value);
				    }
				    this.SendPropertyChanging();
					this._InstallationMethodID = value;
					this.SendPropertyChanged("InstallationMethodID");
					if (PropertyChangeEventsEnabled)
					{
                        this.OnInstallationMethodIDChanged();
					}
				}
			}
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallationMethodName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string InstallationMethodName
		{
			get
            {
                // Null bypasses GetString, which rejects a null name. Any other stored text is
                // used as a resource key, and the raw text is returned when no resource exists.
                if (null == _InstallationMethodName)
                    return _InstallationMethodName;
                var sLocalized = ExternalMessages.ResourceManager.GetString(this._InstallationMethodName);
                return sLocalized ?? _InstallationMethodName;
			}
			set
			{
				// The comparison uses the raw field. Writing back localized text read from the
				// getter replaces the stored key.
				if ((this._InstallationMethodName != value))
				{
				    if (PropertyChangeEventsEnabled)
				    {
                        this.OnInstallationMethodNameChanging(value);
				    }
                    this.SendPropertyChanging();
					this._InstallationMethodName = value;
					this.SendPropertyChanged("InstallationMethodName");
					if (PropertyChangeEventsEnabled)
					{
                        this.OnInstallationMethodNameChanged();
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InstallationMethod_Connection", Storage="_Connections_InstallationMethodID", ThisKey="InstallationMethodID", OtherKey="InstallationMethodID")]
		public EntitySet<Connection> Connections_InstallationMethodID
		{
			get
			{
				return this._Connections_InstallationMethodID;
			}
			set
			{
				// Assign replaces the set's contents, so each added or removed connection passes
				// through the callbacks below.
				this._Connections_InstallationMethodID.Assign(value);
			}
		}

		#region Computed properties

	    public e_InstallationMethod EnumValue
	    {
            // Recomputed from InstallationMethodID on each read, and also used by IsAluminumTape.
            get { return EnumHelper.ToEnum<e_InstallationMethod>(InstallationMethodID); }
	    }

	    /// <summary>
	    /// True only for e_InstallationMethod.AluminumTape.
	    /// </summary>
	    public bool IsAluminumTape
	    {
            get { return (EnumValue == e_InstallationMethod.AluminumTape); }
	    }
        #endregion

		/// <summary>
		/// Raises PropertyChanging on this method, then points the connection at it. Detach clears
		/// the link.
		/// </summary>
		private void attach_Connections_InstallationMethodID(Connection entity)
		{
			this.SendPropertyChanging();
			entity.InstallationMethod = this;
		}
		
		private void detach_Connections_InstallationMethodID(Connection entity)
		{
			this.SendPropertyChanging();
			entity.InstallationMethod = null;
		}

        #region Static Members

        public static InstallationMethod GetInstallationMethodByID(int iInstallationMethod,
            CompuTraceDataContext context = null)
	    {
            // When no context is passed, the shared default context is used, and any later lazy
            // load of Connections goes through that same context. SingleOrDefault runs the query
            // at once and returns null when no row has the key.
            return (context ?? CompuTraceDataContext.DefaultDataContext).InstallationMethods
                .SingleOrDefault(im => im.InstallationMethodID == iInstallationMethod);
	    }

        #endregion
    }
}
