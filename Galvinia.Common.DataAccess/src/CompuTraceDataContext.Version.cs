/*
 * Maps a row of the Version table as a LINQ to SQL entity recording a four-part version number, a
 * description, a release date and an optional install date. Every column setter compares with the
 * stored value and acts only on a change. It raises PropertyChanging with a shared empty-name
 * argument, stores the value, then raises PropertyChanged with the property name. Both events are
 * suppressed while PropertyChangeEventsEnabled is false, which the constructor sets to true.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Version")]
	public partial class Version : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Partial hooks: only OnCreated is called, from the constructor, and a call to one without
		/// an implementation has no effect.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		private int _VersionID;
		private int _MajorNumber;
		private int _MinorNumber;
		private int _BuildNumber;
		private int _RevisionNumber;
		private string _Description;
		private System.DateTime _ReleaseDate;
		private System.Nullable<System.DateTime> _InstallDate;

        #region Informational Properties
        /// <summary>
        /// Numbers the mapped columns in declaration order from 0, VersionID through InstallDate.
        /// </summary>
        public enum PropertyMembers : int
        {
            VersionID,
            MajorNumber,
            MinorNumber,
            BuildNumber,
            RevisionNumber,
            Description,
            ReleaseDate,
            InstallDate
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
            // Raised only when a handler is subscribed and events are enabled.
            if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
                this.PropertyChanging(this, emptyChangingEventArgs);
        }
        /// <summary>
        /// Builds a new PropertyChangedEventArgs per call carrying the given name, under the same
        /// two conditions.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion Property Changing/Changed

        #region Primary Key
        /// <summary>
        /// Identity key filled by the database; AutoSync.OnInsert copies it back after insert, and
        /// UpdateCheck.Never leaves it out of concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int VersionID
        {
            get
            {
                return this._VersionID;
            }
            set
            {
                // An unchanged value returns without events, as in each setter below.
                if ((this._VersionID != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                        this.SendPropertyChanging();
                    this._VersionID = value;
                    this.SendPropertyChanged("VersionID");
                }
            }
        }
		#endregion Primary Key

        #region Other Columns
		/// <summary>
		/// The four number parts are separate NOT NULL int columns, each holding 0 on a new object
		/// until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorNumber", DbType="Int NOT NULL", CanBeNull=false)]
		public int MajorNumber
		{
			get
			{
				return this._MajorNumber;
			}
			set
			{
				if ((this._MajorNumber != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._MajorNumber = value;
					this.SendPropertyChanged("MajorNumber");
                }
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinorNumber", DbType="Int NOT NULL", CanBeNull=false)]
		public int MinorNumber
		{
			get
			{
				return this._MinorNumber;
			}
			set
			{
				if ((this._MinorNumber != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._MinorNumber = value;
					this.SendPropertyChanged("MinorNumber");
                }
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNumber", DbType="Int NOT NULL", CanBeNull=false)]
		public int BuildNumber
		{
			get
			{
				return this._BuildNumber;
			}
			set
			{
				if ((this._BuildNumber != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._BuildNumber = value;
					this.SendPropertyChanged("BuildNumber");
                }
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevisionNumber", DbType="Int NOT NULL", CanBeNull=false)]
		public int RevisionNumber
		{
			get
			{
				return this._RevisionNumber;
			}
			set
			{
				if ((this._RevisionNumber != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._RevisionNumber = value;
					this.SendPropertyChanged("RevisionNumber");
                }
			}
		}
        
		/// <summary>
		/// VarChar(200) NOT NULL: CanBeNull=false marks the column as not accepting null, though
		/// the setter itself stores whatever string it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
                }
			}
		}
        
		/// <summary>
		/// Non-nullable DateTime, so a new object holds default(DateTime) until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReleaseDate", DbType="DateTime NOT NULL", CanBeNull=false)]
		public System.DateTime ReleaseDate
		{
			get
			{
				return this._ReleaseDate;
			}
			set
			{
				if ((this._ReleaseDate != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._ReleaseDate = value;
					this.SendPropertyChanged("ReleaseDate");
                }
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InstallDate
		{
			get
			{
				return this._InstallDate;
			}
			set
			{
				// Nullable comparison: null to null counts as equal and raises nothing, while null
				// to a date, or the reverse, counts as a change.
				if ((this._InstallDate != value))
				{
                    if (this.PropertyChangeEventsEnabled)
						this.SendPropertyChanging();
					this._InstallDate = value;
					this.SendPropertyChanged("InstallDate");
                }
			}
		}
		#endregion Other Columns

        #region Constructors
        public Version()
		{
            // Events are enabled before OnCreated runs.
            this.PropertyChangeEventsEnabled = true;
			OnCreated();
		}
		#endregion Constructors
	}
}
