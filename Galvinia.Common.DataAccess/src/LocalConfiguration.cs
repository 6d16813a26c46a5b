/*
 * Maps the LocalConfiguration table through LINQ to SQL as rows of a name, a type and a value, all
 * stored as strings. Each setter compares the new value with the stored one and, only when they
 * differ, runs the Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and runs the Changed hook. The hooks and events are skipped while
 * PropertyChangeEventsEnabled is false, and the class has no associations to other entities.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;
using System.ComponentModel;

#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="LocalConfiguration")]
	public partial class LocalConfiguration : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Primary key, limited to 200 characters by its column type.
		/// </summary>
		private string _configuration_name;
		private string _configuration_type;
		/// <summary>
		/// The only column declared without NOT NULL, so null is a storable value here.
		/// </summary>
		private string _configuration_value;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onconfiguration_nameChanging(string value);
    partial void Onconfiguration_nameChanged();
    partial void Onconfiguration_typeChanging(string value);
    partial void Onconfiguration_typeChanged();
    partial void Onconfiguration_valueChanging(string value);
    partial void Onconfiguration_valueChanged();
    #endregion

        /// <summary>
        /// When false, setters still store values but skip both events and both partial hooks.
        /// </summary>
        bool m_propertyChangeEventsEnabled = true;
        public bool PropertyChangeEventsEnabled
        {
          get { return m_propertyChangeEventsEnabled; }
          set { m_propertyChangeEventsEnabled = value; }
        }
    
    #region INotifyPropertyChanging Members
    public event PropertyChangingEventHandler PropertyChanging;
    
    public enum PropertyMembers
    { 
    	configuration_name, 
    	configuration_type, 
    	configuration_value, 
    };
    /// <summary>
    /// Shared across all instances; it names no property, so listeners cannot tell which column is
    /// about to change.
    /// </summary>
    static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		public virtual void SendPropertyChanging()
		{
		    if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled == true))
				  this.PropertyChanging(this, emptyChangingEventArgs);
		}
    #endregion


    #region INotifyPropertyChanged Members
    public event PropertyChangedEventHandler PropertyChanged;
    
    public virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled == true))
		  { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
    }
    #endregion
		
		public LocalConfiguration()
		{
			this.PropertyChangeEventsEnabled = true;
			OnCreated();
		}

		/// <summary>
		/// UpdateCheck.Never keeps the key out of the optimistic concurrency check on update.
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
				// String inequality in C# compares contents, so assigning an equal string held in
				// a different instance raises nothing.
				if ((this._configuration_name != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Onconfiguration_nameChanging(value); }
					this.SendPropertyChanging();
					this._configuration_name = value;
					this.SendPropertyChanged("configuration_name");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Onconfiguration_nameChanged(); }
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL, so a null set here is accepted by the setter but rejected by the
		/// database when the row is written.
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
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Onconfiguration_typeChanging(value); }
					this.SendPropertyChanging();
					this._configuration_type = value;
					this.SendPropertyChanged("configuration_type");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Onconfiguration_typeChanged(); }
				}
			}
		}
		
		/// <summary>
		/// Nullable NVarChar(MAX); a change from null to an empty string counts as a change and
		/// raises both events.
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
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Onconfiguration_valueChanging(value); }
					this.SendPropertyChanging();
					this._configuration_value = value;
					this.SendPropertyChanged("configuration_value");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Onconfiguration_valueChanged(); }
				}
			}
		}
	}
}
#pragma warning restore 1591
