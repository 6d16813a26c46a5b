/*
 * Maps one row of the dbo.LocalConfiguration table to an object through LINQ to SQL attributes.
 * The row is keyed by configuration_name and also holds a type column and a value column. Each
 * setter compares the new value with its backing field. Only when they differ does it raise
 * PropertyChanging before the write and PropertyChanged after it, so a listener sees each real
 * change once.
 */
namespace Galvinia.Installation.Database
{
#pragma warning disable 1591

	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Data.Linq;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LocalConfiguration")]
	public class LocalConfiguration : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _configuration_name;
		
		private string _configuration_type;
		
		private string _configuration_value;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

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
				// Unlike the changing event, this builds fresh args carrying the name the setter
				// passes.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public LocalConfiguration()
		{
		}
		
		/// <summary>
		/// This is the primary key; UpdateCheck.Never keeps it out of concurrency checks on update.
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
				// Strings compare by value here, so assigning an equal string raises no events.
				if ((this._configuration_name != value))
				{
					this.SendPropertyChanging();
					this._configuration_name = value;
					this.SendPropertyChanged("configuration_name");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._configuration_type = value;
					this.SendPropertyChanged("configuration_type");
				}
			}
		}
		
		/// <summary>
		/// This is the only column without NOT NULL, so it may store null.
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
					this.SendPropertyChanging();
					this._configuration_value = value;
					this.SendPropertyChanged("configuration_value");
				}
			}
		}
	}
#pragma warning restore 1591
}
