/*
 * Maps the CircumferentialFixingTape table for LINQ to SQL: an identity key, a name translated
 * through the resource table on read, a ProgramSelect bit, and the Project rows that reference the
 * tape by CircumferentialFixingTapeID. Every setter raises PropertyChanging, writes the field, and
 * then raises PropertyChanged, and the Project attach and detach callbacks raise the changing
 * event too; the PropertyChangeEventsEnabled flag gates all of these. Unlike the other lookup
 * types, it has no enum conversion and no static lookup by ID.
 */
#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;
    using Galvinia.Common.DataAccess.Interfaces;
    using Galvinia.Common.Resources;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CircumferentialFixingTape")]
	public class CircumferentialFixingTape : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{

		/// <summary>
		/// This shared args object carries an empty property name and is reused for each changing
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CircumferentialFixingTapeID;
		
		private string _CircumferentialFixingTapeName;
		
		private bool _ProgramSelect;
		
		private EntitySet<Project> _Projects_CircumferentialFixingTapeID;


        public bool PropertyChangeEventsEnabled { get; set; }
		
		
		public CircumferentialFixingTape()
		{
            this.PropertyChangeEventsEnabled = true;
			// The attach and detach callbacks set or clear each Project's
			// CircumferentialFixingTape as Projects enter or leave this set.
			this._Projects_CircumferentialFixingTapeID = new EntitySet<Project>(new Action<Project>(this.attach_Projects_CircumferentialFixingTapeID), new Action<Project>(this.detach_Projects_CircumferentialFixingTapeID));
		}
		
		/// <summary>
		/// The value is generated by the database and synced back after insert; a new object holds
		/// 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircumferentialFixingTapeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CircumferentialFixingTapeID
		{
			get
			{
				return this._CircumferentialFixingTapeID;
			}
			set
			{
				if ((this._CircumferentialFixingTapeID != value))
				{
                    this.SendPropertyChanging();
					this._CircumferentialFixingTapeID = value;
		            this.SendPropertyChanged("CircumferentialFixingTapeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircumferentialFixingTapeName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CircumferentialFixingTapeName
		{
			get
			{
                // tries to yield a resource string, fallback to raw value
                if (_CircumferentialFixingTapeName == null)
                    return _CircumferentialFixingTapeName;
                // A name with no matching resource comes back unchanged, because GetString returns
                // null for a missing key; a null name returns early, since GetString throws on a
                // null key.
                return ExternalMessages.ResourceManager.GetString(_CircumferentialFixingTapeName) ?? _CircumferentialFixingTapeName;
			}
			set
			{
				// The raw key is compared, not the translated text, so assigning the translated
				// string back replaces the stored key.
				if ((this._CircumferentialFixingTapeName != value))
				{
                    this.SendPropertyChanging();
					this._CircumferentialFixingTapeName = value;
		            this.SendPropertyChanged("CircumferentialFixingTapeName");
				}
			}
		}
		
		/// <summary>
		/// This maps to a non-null bit column, so a new instance holds false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgramSelect", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool ProgramSelect
		{
			get
			{
				return this._ProgramSelect;
			}
			set
			{
				if ((this._ProgramSelect != value))
				{
                    this.SendPropertyChanging();
					this._ProgramSelect = value;
		            this.SendPropertyChanged("ProgramSelect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CircumferentialFixingTape_Project", Storage="_Projects_CircumferentialFixingTapeID", ThisKey="CircumferentialFixingTapeID", OtherKey="CircumferentialFixingTapeID")]
		public EntitySet<Project> Projects_CircumferentialFixingTapeID
		{
			get
			{
				return this._Projects_CircumferentialFixingTapeID;
			}
			set
			{
				// Assign swaps in the new contents, so dropped Projects pass through detach and
				// new ones pass through attach.
				this._Projects_CircumferentialFixingTapeID.Assign(value);
			}
		}

        

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }	
		
		/// <summary>
		/// The change is announced before the Project's tape reference is pointed at this object.
		/// </summary>
		private void attach_Projects_CircumferentialFixingTapeID(Project entity)
		{
			this.SendPropertyChanging();
			entity.CircumferentialFixingTape = this;
		}
		
		private void detach_Projects_CircumferentialFixingTapeID(Project entity)
		{
			this.SendPropertyChanging();
			entity.CircumferentialFixingTape = null;
		}

        /// <summary>
        /// Holds the names of the three column properties, with the same spelling as the strings
        /// passed to SendPropertyChanged; the Projects collection is not listed.
        /// </summary>
        public enum PropertyMembers
        {
            CircumferentialFixingTapeID,
            CircumferentialFixingTapeName,
            ProgramSelect
        }
    }
}
#pragma warning restore 1591
