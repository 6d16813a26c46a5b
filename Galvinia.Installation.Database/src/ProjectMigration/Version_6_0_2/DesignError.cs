/*
 * Maps the dbo.DesignError lookup table for LINQ to SQL. It holds an integer key, a name, a
 * description and optional notes. It also holds three collections of the DesignCircuit,
 * DesignConnection and DesignSegment rows that reference it through DesignErrorID. Column setters
 * raise change events only on a real change while PropertyChangeEventsEnabled is true. Each
 * collection is an EntitySet whose attach and detach callbacks set or clear the item's
 * DesignError. The DesignCircuit and DesignConnection DesignError setters in turn Remove from and
 * Add to these sets, so the link can be changed from either end.
 */
using Entrance;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DesignError")]
	public class DesignError : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DesignErrorID;
		
		private string _ErrorName;
		
		private string _ErrorDescription;
		
		private string _DeveloperNotes;
		
		private EntitySet<DesignCircuit> _DesignCircuits_DesignErrorID;
		
		private EntitySet<DesignConnection> _DesignConnections_DesignErrorID;
		
		private EntitySet<DesignSegment> _DesignSegments_DesignErrorID;

		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Lists only the four column properties, not the three collections.
		/// </summary>
		public enum PropertyMembers
		{
			DesignErrorID,
			ErrorName,
			ErrorDescription,
			DeveloperNotes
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
		
		public DesignError()
		{
			this.PropertyChangeEventsEnabled = true;
			// Each set gets its own attach and detach pair, and every pair writes the item's
			// DesignError property.
			this._DesignCircuits_DesignErrorID = new EntitySet<DesignCircuit>(new Action<DesignCircuit>(this.attach_DesignCircuits_DesignErrorID), new Action<DesignCircuit>(this.detach_DesignCircuits_DesignErrorID));
			this._DesignConnections_DesignErrorID = new EntitySet<DesignConnection>(new Action<DesignConnection>(this.attach_DesignConnections_DesignErrorID), new Action<DesignConnection>(this.detach_DesignConnections_DesignErrorID));
			this._DesignSegments_DesignErrorID = new EntitySet<DesignSegment>(new Action<DesignSegment>(this.attach_DesignSegments_DesignErrorID), new Action<DesignSegment>(this.detach_DesignSegments_DesignErrorID));
		}
		
		/// <summary>
		/// Primary key, left out of concurrency checks by UpdateCheck.Never. This class holds no
		/// EntityRef, so unlike the foreign-key IDs in the other tables this setter has no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignErrorID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int DesignErrorID
		{
			get
			{
				return this._DesignErrorID;
			}
			set
			{
				if((this._DesignErrorID != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._DesignErrorID = value;
					this.SendPropertyChanged("DesignErrorID");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		/// <summary>
		/// ErrorName and ErrorDescription are NOT NULL with CanBeNull=false, while DeveloperNotes
		/// is nullable. None of the setters checks the VarChar length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ErrorName
		{
			get
			{
				return this._ErrorName;
			}
			set
			{
				if((this._ErrorName != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._ErrorName = value;
					this.SendPropertyChanged("ErrorName");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ErrorDescription
		{
			get
			{
				return this._ErrorDescription;
			}
			set
			{
				if((this._ErrorDescription != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._ErrorDescription = value;
					this.SendPropertyChanged("ErrorDescription");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeveloperNotes", DbType="VarChar(2000)")]
		public string DeveloperNotes
		{
			get
			{
				return this._DeveloperNotes;
			}
			set
			{
				if((this._DeveloperNotes != value))
				{
					bool rowPropertyChanging = PropertyChangeEventsEnabled;
					this.SendPropertyChanging();
					this._DeveloperNotes = value;
					this.SendPropertyChanged("DeveloperNotes");
					PropertyChangeEventsEnabled = rowPropertyChanging;
				}
			}
		}
		
		/// <summary>
		/// Collects every DesignCircuit whose DesignErrorID equals this DesignErrorID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignError_DesignCircuit", Storage="_DesignCircuits_DesignErrorID", ThisKey="DesignErrorID", OtherKey="DesignErrorID")]
		public EntitySet<DesignCircuit> DesignCircuits_DesignErrorID
		{
			get
			{
				return this._DesignCircuits_DesignErrorID;
			}
			set
			{
				// Assign refills the same set object, so the constructor's callbacks keep handling
				// the new items.
				this._DesignCircuits_DesignErrorID.Assign(value);
			}
		}
		
		private void attach_DesignCircuits_DesignErrorID(DesignCircuit entity)
		{
			// PropertyChanging is raised here before the item's back-reference changes, so
			// listeners on the error hear of it first.
			this.SendPropertyChanging();
			entity.DesignError = this;
		}
		
		private void detach_DesignCircuits_DesignErrorID(DesignCircuit entity)
		{
			this.SendPropertyChanging();
			// Through the DesignCircuit setter's null branch, this also sets that circuit's
			// DesignErrorID to 0.
			entity.DesignError = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignError_DesignConnection", Storage="_DesignConnections_DesignErrorID", ThisKey="DesignErrorID", OtherKey="DesignErrorID")]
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
			// The DesignConnection setter stores this error first and then Adds to this set, and
			// its same-value check stops the loop from going round again.
			entity.DesignError = this;
		}
		
		private void detach_DesignConnections_DesignErrorID(DesignConnection entity)
		{
			this.SendPropertyChanging();
			// The DesignConnection setter's null branch leaves that connection's DesignErrorID at
			// 0.
			entity.DesignError = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignError_DesignSegment", Storage="_DesignSegments_DesignErrorID", ThisKey="DesignErrorID", OtherKey="DesignErrorID")]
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
			// Points the segment at this error when it joins DesignSegments_DesignErrorID.
			entity.DesignError = this;
		}
		
		private void detach_DesignSegments_DesignErrorID(DesignSegment entity)
		{
			this.SendPropertyChanging();
			// Clears the segment's error link when it leaves the set.
			entity.DesignError = null;
		}
	}
}
#pragma warning restore 1591
