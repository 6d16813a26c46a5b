/*
 * Maps the ReportTemplate table through LINQ to SQL as a named template with its data stored as
 * text and an identity key assigned by the database. Each setter compares the new value with the
 * stored one and, when they differ, runs the Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged and runs the Changed hook. The hooks and events are skipped while
 * PropertyChangeEventsEnabled is false.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ReportTemplate")]
	public partial class ReportTemplate : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// Zero on a new object until an insert is submitted and the generated value is read back.
		/// </summary>
		private int _TemplateID;
		private string _TemplateName;
		private string _TemplateData;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnTemplateIDChanging(int value);
    partial void OnTemplateIDChanged();
    partial void OnTemplateNameChanging(string value);
    partial void OnTemplateNameChanged();
    partial void OnTemplateDataChanging(string value);
    partial void OnTemplateDataChanged();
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
    	TemplateID, 
    	TemplateName,
    	TemplateData, 
    };
    /// <summary>
    /// Shared and unnamed, so PropertyChanging does not identify which property is changing.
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
		
		public ReportTemplate()
		{
			this.PropertyChangeEventsEnabled = true;
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert: the database assigns the identity on insert and
		/// LINQ to SQL copies it back into this property afterwards, so a value set before insert
		/// is not what ends up stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int TemplateID
		{
			get
			{
				return this._TemplateID;
			}
			set
			{
				if ((this._TemplateID != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnTemplateIDChanging(value); }
					this.SendPropertyChanging();
					this._TemplateID = value;
					this.SendPropertyChanged("TemplateID");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnTemplateIDChanged(); }
				}
			}
		}
		
		/// <summary>
		/// Limited to 50 characters and NOT NULL by its column type; the setter itself checks
		/// neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnTemplateNameChanging(value); }
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnTemplateNameChanged(); }
				}
			}
		}
				
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL; a null assigned here is stored on the object and only fails when
		/// the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateData", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string TemplateData
		{
			get
			{
				return this._TemplateData;
			}
			set
			{
				if ((this._TemplateData != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnTemplateDataChanging(value); }
					this.SendPropertyChanging();
					this._TemplateData = value;
					this.SendPropertyChanged("TemplateData");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnTemplateDataChanged(); }
				}
			}
		}
	}
}
#pragma warning restore 1591
