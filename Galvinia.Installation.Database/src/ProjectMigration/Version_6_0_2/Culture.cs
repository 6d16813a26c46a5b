/*
 * Maps the dbo.Culture table for LINQ to SQL. Each instance is one row with an integer key, a
 * short name, and the set of Project rows whose CultureID points at it. The column setters compare
 * the new value with the old one first. Only on a real change do they raise PropertyChanging,
 * store the field and raise PropertyChanged, and both events are gated by
 * PropertyChangeEventsEnabled. The Projects_CultureID set is wired at construction to callbacks
 * that set or clear each Project's Culture, so changes made through the set reach the project's
 * own reference.
 */
using Entrance;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Culture")]
	public class Culture : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// nothing is allocated per call and no particular property is named.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CultureID;
		
		private string _Name;
		
		private EntitySet<Project> _Projects_CultureID;

		/// <summary>
		/// Gates both events. The constructor turns it on, and while it is false the setters still
		/// store values but stay silent.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public enum PropertyMembers
		{
			CultureID,
			Name
		}
		
		public virtual void SendPropertyChanging()
		{
			if(this.PropertyChanging != null && PropertyChangeEventsEnabled)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if(this.PropertyChanged != null && PropertyChangeEventsEnabled)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		public Culture()
		{
			this.PropertyChangeEventsEnabled = true;
			// The attach and detach callbacks run when the set gains or loses a Project, which is
			// how that Project's Culture gets pointed at or away from this row.
			this._Projects_CultureID = new EntitySet<Project>(new Action<Project>(this.attach_Projects_CultureID), new Action<Project>(this.detach_Projects_CultureID));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CultureID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CultureID
		{
			get
			{
				return this._CultureID;
			}
			set
			{
				if((this._CultureID != value))
				{
					// The flag is saved before the events and written back after them, so a
					// handler that toggles it during this set does not leave it toggled.
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._CultureID = value;
					this.SendPropertyChanged("CultureID");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the VarChar(10) length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if((this._Name != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Culture_Project", Storage="_Projects_CultureID", ThisKey="CultureID", OtherKey="CultureID")]
		public EntitySet<Project> Projects_CultureID
		{
			get
			{
				return this._Projects_CultureID;
			}
			set
			{
				this._Projects_CultureID.Assign(value);
			}
		}
		
		private void attach_Projects_CultureID(Project entity)
		{
			this.SendPropertyChanging();
			entity.Culture = this;
		}
		
		private void detach_Projects_CultureID(Project entity)
		{
			this.SendPropertyChanging();
			entity.Culture = null;
		}
	}
}
#pragma warning restore 1591
