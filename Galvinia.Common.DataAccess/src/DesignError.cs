/*
 * Maps one DesignError row to a LINQ to SQL entity: an error code with its name, localizable
 * description and optional developer notes, plus four child collections joined on DesignErrorID.
 * The entity also classifies codes. DidWarningOccur names the warning codes, and DidErrorOccur
 * counts everything that is neither Success nor a warning as an error. IsSuccess, IsWarning and
 * IsError apply these two tests to EnumValue. Success and warnings both count as success, so
 * IsSuccess is always the opposite of IsError, while IsWarning can be true together with
 * IsSuccess.
 */
using System; 
using System.ComponentModel; 
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.Common.DataAccess.Interfaces;
using resex = Galvinia.Common.Resources.ExternalMessages;

namespace Galvinia.Common.DataAccess
{
	[TableAttribute(Name="DesignError")]
    [System.Diagnostics.DebuggerDisplayAttribute("DesignError: {EnumValue}")]
    public partial class DesignError : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
    {
		
		private int _DesignErrorID;
		
		private string _ErrorName;
		
		private string _ErrorDescription;
		
		private string _DeveloperNotes;
		
		private EntitySet<DesignCircuit> _DesignCircuits_DesignErrorID;
		
		private EntitySet<DesignConnection> _DesignConnections_DesignErrorID;
		
		private EntitySet<DesignSegment> _DesignSegments_DesignErrorID;
		
		private EntitySet<DesignErrorSuggestedSolutionEntry> _DesignErrorSuggestedSolutionEntries_DesignErrorID;

        /// <summary>
        /// A static args instance with an empty name is shared by all changing notifications. It
        /// carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Switches off both events for every listener while false. It starts true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnDesignErrorIDChanging(int value);
        partial void OnDesignErrorIDChanged();
        partial void OnErrorNameChanging(string value);
        partial void OnErrorNameChanged();
        partial void OnErrorDescriptionChanging(string value);
        partial void OnErrorDescriptionChanged();
        partial void OnDeveloperNotesChanging(string value);
        partial void OnDeveloperNotesChanged();
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the property changing.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            // Raises only when a handler exists and events are enabled.
            if ((this.PropertyChanging != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public virtual void SendPropertyChanged(String propertyName)
        {
            // Builds a new args object per call so that it can carry the property name.
            if ((this.PropertyChanged != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Initializes a new instance of the DesignError class.
        /// </summary>
        public DesignError()
        {
            this.PropertyChangeEventsEnabled = true;
            // Each of the four sets is bound to this object's attach and detach callbacks. Adding
            // a child points its DesignError at this row, and removing it clears that reference.
            this._DesignCircuits_DesignErrorID = new EntitySet<DesignCircuit>(new System.Action<DesignCircuit>(this.attach_DesignCircuits_DesignErrorID), new System.Action<DesignCircuit>(this.detach_DesignCircuits_DesignErrorID));
            this._DesignConnections_DesignErrorID = new EntitySet<DesignConnection>(new System.Action<DesignConnection>(this.attach_DesignConnections_DesignErrorID), new System.Action<DesignConnection>(this.detach_DesignConnections_DesignErrorID));
            this._DesignSegments_DesignErrorID = new EntitySet<DesignSegment>(new System.Action<DesignSegment>(this.attach_DesignSegments_DesignErrorID), new System.Action<DesignSegment>(this.detach_DesignSegments_DesignErrorID));
            this._DesignErrorSuggestedSolutionEntries_DesignErrorID = new EntitySet<DesignErrorSuggestedSolutionEntry>(new System.Action<DesignErrorSuggestedSolutionEntry>(this.attach_DesignErrorSuggestedSolutionEntries_DesignErrorID), new System.Action<DesignErrorSuggestedSolutionEntry>(this.detach_DesignErrorSuggestedSolutionEntries_DesignErrorID));
            // OnCreated runs after all four sets are ready.
            OnCreated();
        }

		/// <summary>
		/// Primary key, and also the numeric code that EnumValue converts. UpdateCheck.Never keeps
		/// it out of concurrency checks. Every column setter below ignores equal values, and
		/// otherwise calls the Changing hook, PropertyChanging, stores, then PropertyChanged and
		/// the Changed hook.
		/// </summary>
		[ColumnAttribute(Storage="_DesignErrorID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int DesignErrorID
		{
			get
			{
				return this._DesignErrorID;
			}
			set
			{
				if ((this._DesignErrorID != value))
				{
					this.OnDesignErrorIDChanging(value);
					this.SendPropertyChanging();
					this._DesignErrorID = value;
					this.SendPropertyChanged("DesignErrorID");
					this.OnDesignErrorIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Returned exactly as stored. Unlike ErrorDescription, it goes through no resource lookup.
		/// </summary>
		[ColumnAttribute(Storage="_ErrorName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ErrorName
		{
			get
			{
				return this._ErrorName;
			}
			set
			{
				if ((this._ErrorName != value))
				{
					this.OnErrorNameChanging(value);
					this.SendPropertyChanging();
					this._ErrorName = value;
					this.SendPropertyChanged("ErrorName");
					this.OnErrorNameChanged();
				}
			}
		}
		
		[ColumnAttribute(Storage="_ErrorDescription", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ErrorDescription
		{
			// The stored value is used as an ExternalMessages resource name. Null returns null,
			// since GetString rejects a null name. A name with an entry returns its localized
			// text, and an unknown name is returned unchanged. The setter compares raw values, so
			// assigning the localized text back stores that text as the key.
			get { return _ErrorDescription == null? default(string): (resex.ResourceManager.GetString(_ErrorDescription) ?? _ErrorDescription); }
			set
			{
				if ((this._ErrorDescription != value))
				{
					this.OnErrorDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ErrorDescription = value;
					this.SendPropertyChanged("ErrorDescription");
					this.OnErrorDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// The only nullable column here, up to 2000 characters, returned as stored.
		/// </summary>
		[ColumnAttribute(Storage="_DeveloperNotes", DbType="VarChar(2000)")]
		public string DeveloperNotes
		{
			get
			{
				return this._DeveloperNotes;
			}
			set
			{
				if ((this._DeveloperNotes != value))
				{
					this.OnDeveloperNotesChanging(value);
					this.SendPropertyChanging();
					this._DeveloperNotes = value;
					this.SendPropertyChanged("DeveloperNotes");
					this.OnDeveloperNotesChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds the DesignCircuit rows whose DesignErrorID equals this key. The setter replaces
		/// the set's contents, not the set object.
		/// </summary>
		[AssociationAttribute(Name="DesignError_DesignCircuit", Storage="_DesignCircuits_DesignErrorID", ThisKey="DesignErrorID", OtherKey="DesignErrorID")]
		public EntitySet<DesignCircuit> DesignCircuits_DesignErrorID
		{
			get
			{
				return this._DesignCircuits_DesignErrorID;
			}
			set
			{
				this._DesignCircuits_DesignErrorID.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises the parent's changing event, then points the added circuit at this error.
		/// </summary>
		private void attach_DesignCircuits_DesignErrorID(DesignCircuit entity)
		{
			this.SendPropertyChanging();
			entity.DesignError = this;
		}
		
		/// <summary>
		/// Raises the parent's changing event, then clears the removed circuit's DesignError.
		/// </summary>
		private void detach_DesignCircuits_DesignErrorID(DesignCircuit entity)
		{
			this.SendPropertyChanging();
			entity.DesignError = null;
		}
		
		/// <summary>
		/// Holds the DesignConnection rows with this DesignErrorID, linked through the callbacks
		/// below.
		/// </summary>
		[AssociationAttribute(Name="DesignError_DesignConnection", Storage="_DesignConnections_DesignErrorID", ThisKey="DesignErrorID", OtherKey="DesignErrorID")]
		public EntitySet<DesignConnection> DesignConnections_DesignErrorID
		{
			get
			{
				return this._DesignConnections_DesignErrorID;
			}
			set
			{
				this._DesignConnections_DesignErrorID.Assign(value);
			}
		}
		
		private void attach_DesignConnections_DesignErrorID(DesignConnection entity)
		{
			this.SendPropertyChanging();
			entity.DesignError = this;
		}
		
		private void detach_DesignConnections_DesignErrorID(DesignConnection entity)
		{
			this.SendPropertyChanging();
			entity.DesignError = null;
		}
		
		/// <summary>
		/// Holds the DesignSegment rows with this DesignErrorID, linked through the callbacks
		/// below.
		/// </summary>
		[AssociationAttribute(Name="DesignError_DesignSegment", Storage="_DesignSegments_DesignErrorID", ThisKey="DesignErrorID", OtherKey="DesignErrorID")]
		public EntitySet<DesignSegment> DesignSegments_DesignErrorID
		{
			get
			{
				return this._DesignSegments_DesignErrorID;
			}
			set
			{
				this._DesignSegments_DesignErrorID.Assign(value);
			}
		}
		
		private void attach_DesignSegments_DesignErrorID(DesignSegment entity)
		{
			this.SendPropertyChanging();
			entity.DesignError = this;
		}
		
		private void detach_DesignSegments_DesignErrorID(DesignSegment entity)
		{
			this.SendPropertyChanging();
			entity.DesignError = null;
		}
		
		/// <summary>
		/// Holds the suggested-solution entries for this error, joined on DesignErrorID.
		/// </summary>
		[AssociationAttribute(Name="DesignError_DesignErrorSuggestedSolutionEntry", Storage="_DesignErrorSuggestedSolutionEntries_DesignErrorID", ThisKey="DesignErrorID", OtherKey="DesignErrorID")]
		public EntitySet<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries_DesignErrorID
		{
			get
			{
				return this._DesignErrorSuggestedSolutionEntries_DesignErrorID;
			}
			set
			{
				this._DesignErrorSuggestedSolutionEntries_DesignErrorID.Assign(value);
			}
		}
		
		/// <summary>
		/// Like the other attach callbacks, it signals first and then sets the child's DesignError
		/// to this row.
		/// </summary>
		private void attach_DesignErrorSuggestedSolutionEntries_DesignErrorID(DesignErrorSuggestedSolutionEntry entity)
		{
			this.SendPropertyChanging();
			entity.DesignError = this;
		}
		
		private void detach_DesignErrorSuggestedSolutionEntries_DesignErrorID(DesignErrorSuggestedSolutionEntry entity)
		{
			this.SendPropertyChanging();
			entity.DesignError = null;
		}

        /// <summary>
        /// Gets the enum value of the error.
        /// </summary>
        public e_ErrorNumber EnumValue
        {
            // Converts the primary key through EnumHelper.ToEnumIfDefined. DebuggerDisplay and the
            // three classification properties below all read this value.
            get { return EnumHelper.ToEnumIfDefined<e_ErrorNumber>(this.DesignErrorID); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is success.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is success; otherwise, <c>false</c>.
        /// </value>
        public bool IsSuccess
        {
            // True for Success and for every code in DidWarningOccur. For example,
            // WarningNoTerminators yields IsSuccess true and IsError false.
            get { return !DidErrorOccur(EnumValue); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a warning.
        /// </summary>
        public bool IsWarning
        {
            // True only for the codes listed in DidWarningOccur, so Success itself gives false.
            get { return DidWarningOccur(this.EnumValue); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is an error.
        /// </summary>
        public bool IsError
        {
            // Always the negation of IsSuccess, because both properties call DidErrorOccur on the
            // same key.
            get { return DidErrorOccur(this.EnumValue); }
        }

        public static bool DidErrorOccur(e_ErrorNumber eErrorNumber)
        {
            // A code is an error when it is neither Success nor a listed warning. Success gives
            // false, WarningNearPipeLimit gives false, and any unlisted code gives true.
            return (eErrorNumber != e_ErrorNumber.Success) &&
                   (!DidWarningOccur(eErrorNumber));
        }

        /// <summary>
        /// The warning codes: a design that passes but carries warnings.
        /// </summary>
        public static bool DidWarningOccur(e_ErrorNumber eErrorNumber)
        {
            // Nine codes count as warnings, including three whose names begin with Success. Any
            // code added to this list stops being an error for DidErrorOccur, IsError and
            // IsSuccess as well.
            switch (eErrorNumber)
            {
                case e_ErrorNumber.WarningNearPipeLimit:
                case e_ErrorNumber.SuccessWithSegmentWarnings:
                case e_ErrorNumber.SuccessWithConnectionWarnings:
                case e_ErrorNumber.WarningMaximumIntermittentTemperature:
                case e_ErrorNumber.WarningHeatSinkMaxRecommendedLength:
                // SuccessWithoutValidComponents is classed as a warning, so it yields IsSuccess
                // and IsWarning both true.
                case e_ErrorNumber.SuccessWithoutValidComponents:
                case e_ErrorNumber.WarningNoPowerConnectionKits:
                case e_ErrorNumber.WarningNoTerminators:
                case e_ErrorNumber.WarningTimeToTemperatureIsLongerThanDesired:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Numbers the four mapped columns 0 to 3 in declaration order. The four collections are
        /// not listed.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>Column Name: DesignErrorID</summary>
            DesignErrorID = 0,

            /// <summary>Column Name: ErrorName</summary>
            ErrorName = 1,

            /// <summary>Column Name: ErrorDescription</summary>
            ErrorDescription = 2,

            /// <summary>Column Name: DeveloperNotes</summary>
            DeveloperNotes = 3,
        }
    }
}
#pragma warning restore 1591
