/*
 * Maps the STATICDATA_QCoefficients table through LINQ to SQL: each row holds seven double
 * coefficients keyed by a composite of ClassName, FieldName and ArrayPosition. Each setter
 * compares the new value with the stored one and, when they differ, runs the Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and runs the Changed hook. The hooks
 * and events are skipped while PropertyChangeEventsEnabled is false, and the class has no
 * associations.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="STATICDATA_QCoefficients")]
	public partial class STATICDATA_QCoefficient_CT : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// First part of the three-column primary key, at most 25 characters.
		/// </summary>
		private string _ClassName;
		/// <summary>
		/// Second key part, at most 40 characters.
		/// </summary>
		private string _FieldName;
		/// <summary>
		/// Third key part; the same ClassName and FieldName may appear once for each ArrayPosition.
		/// </summary>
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
    	ClassName, 
    	FieldName, 
    	ArrayPosition, 
    	coef1, 
    	coef2, 
    	coef3, 
    	coef4, 
    	coef5, 
    	coef6, 
    	coef7, 
    };
    /// <summary>
    /// Shared and unnamed, so PropertyChanging does not identify which coefficient or key part is
    /// changing.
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
		
		/// <summary>
		/// No fields are set here besides the flag, so every coefficient starts at 0.0 and every
		/// string key at null.
		/// </summary>
		public STATICDATA_QCoefficient_CT()
		{
			this.PropertyChangeEventsEnabled = true;
			OnCreated();
		}

		/// <summary>
		/// Like the other key parts, excluded from the update concurrency check; changing a key
		/// value on a loaded row changes which row it identifies.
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
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnClassNameChanging(value); }
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnClassNameChanged(); }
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
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnFieldNameChanging(value); }
					this.SendPropertyChanging();
					this._FieldName = value;
					this.SendPropertyChanged("FieldName");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnFieldNameChanged(); }
				}
			}
		}
		
		/// <summary>
		/// Integer key part; a new object starts at 0.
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
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnArrayPositionChanging(value); }
					this.SendPropertyChanging();
					this._ArrayPosition = value;
					this.SendPropertyChanged("ArrayPosition");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.OnArrayPositionChanged(); }
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL maps to a double; the setter accepts any double, including NaN and
		/// infinities.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef1", DbType="Float NOT NULL", CanBeNull = false)]
		public double coef1
		{
			get
			{
				return this._coef1;
			}
			set
			{
				// Double inequality is used, so with NaN stored, assigning NaN again counts as a
				// change and raises both events every time, while switching between 0.0 and -0.0
				// counts as no change and is silently ignored.
				if ((this._coef1 != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef1Changing(value); }
					this.SendPropertyChanging();
					this._coef1 = value;
					this.SendPropertyChanged("coef1");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef1Changed(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef2", DbType="Float NOT NULL", CanBeNull = false)]
		public double coef2
		{
			get
			{
				return this._coef2;
			}
			set
			{
				// Same change test as coef1, so the NaN and signed zero cases behave identically
				// here.
				if ((this._coef2 != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef2Changing(value); }
					this.SendPropertyChanging();
					this._coef2 = value;
					this.SendPropertyChanged("coef2");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef2Changed(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef3", DbType="Float NOT NULL", CanBeNull = false)]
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
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef3Changing(value); }
					this.SendPropertyChanging();
					this._coef3 = value;
					this.SendPropertyChanged("coef3");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef3Changed(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef4", DbType="Float NOT NULL", CanBeNull = false)]
		public double coef4
		{
			get
			{
				return this._coef4;
			}
			set
			{
				// Each coefficient setter raises PropertyChanged with its own literal name, which
				// must match the property name for bound listeners.
				if ((this._coef4 != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef4Changing(value); }
					this.SendPropertyChanging();
					this._coef4 = value;
					this.SendPropertyChanged("coef4");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef4Changed(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef5", DbType="Float NOT NULL", CanBeNull = false)]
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
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef5Changing(value); }
					this.SendPropertyChanging();
					this._coef5 = value;
					this.SendPropertyChanged("coef5");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef5Changed(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef6", DbType="Float NOT NULL", CanBeNull = false)]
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
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef6Changing(value); }
					this.SendPropertyChanging();
					this._coef6 = value;
					this.SendPropertyChanged("coef6");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef6Changed(); }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coef7", DbType="Float NOT NULL", CanBeNull = false)]
		public double coef7
		{
			get
			{
				return this._coef7;
			}
			set
			{
				// The last of the seven coefficient columns, following the same setter sequence as
				// coef1.
				if ((this._coef7 != value))
				{
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef7Changing(value); }
					this.SendPropertyChanging();
					this._coef7 = value;
					this.SendPropertyChanged("coef7");
					if (this.PropertyChangeEventsEnabled == true)
						{ this.Oncoef7Changed(); }
				}
			}
		}
	}
}
#pragma warning restore 1591
