/*
 * Maps one row of the CompatibilityVoltageSelectEntry table to an object for LINQ to SQL, pairing
 * a voltage with a catalog part and a compatibility entry. Each of the two foreign keys is held
 * twice: once as a raw ID and once as a lazily loaded reference. The reference setters keep the
 * two in step and update the other side of each relationship. Setters raise changing and changed
 * notifications only while PropertyChangeEventsEnabled is true. Once a reference has been loaded
 * or assigned, its raw ID can no longer be changed directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data;
#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
    /// <summary>
    /// CatalogPartID is the only primary key column, so there is at most one row per catalog part.
    /// That matches the CatalogPart side holding this entry as a single reference rather than a
    /// collection.
    /// </summary>
    [Table(Name="CompatibilityVoltageSelectEntry")]
    public class CompatibilityVoltageSelectEntry : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		private int _CatalogPartID;
		
		private int _CompatibilityEntryID;
		
		private int _Voltage;
		
		private EntityRef<CatalogPart> _CatalogPart;
		
		private EntityRef<CompatibilityEntry> _CompatibilityEntry;

		/// <summary>
		/// One instance with an empty property name is shared by every entity, so changing
		/// notifications never say which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The constructor sets this to true. Setting it false on an instance silences both events
		/// there, including those raised from the association setters.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		#region Extensibility Method Definitions
    	#endregion
    
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            // An event is raised only when there is at least one subscriber and the flag is on; if
            // either is missing, nothing happens.
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled)) 
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public enum PropertyMembers
        {
            CatalogPartID,
            CompatibilityEntryID,
            Voltage,
            CatalogPart,
            CompatibilityEntry
        }

        public CompatibilityVoltageSelectEntry()
		{
            PropertyChangeEventsEnabled = true;
			// A default EntityRef has nothing loaded or assigned, so the raw ID setters may change
			// freely until a reference is set or loaded.
			this._CatalogPart = default(EntityRef<CatalogPart>);
			this._CompatibilityEntry = default(EntityRef<CompatibilityEntry>);
		}
		
		[Column(Storage="_CatalogPartID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartID
		{
			get { return this._CatalogPartID; }
			set { if ((this._CatalogPartID != value))  { 
					// Once the CatalogPart reference is loaded or assigned, changing the raw ID
					// alone would leave the ID and the reference disagreeing, so this throws.
					// Change the reference instead.
					if (this._CatalogPart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					this._CatalogPartID = value;
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("CatalogPartID");
                    }
				} 
			} 
		}
		
		[Column(Storage="_CompatibilityEntryID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CompatibilityEntryID
		{
			get { return this._CompatibilityEntryID; }
			set { if ((this._CompatibilityEntryID != value))  { 
					if (this._CompatibilityEntry.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					this._CompatibilityEntryID = value;
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("CompatibilityEntryID");
                    }
				}
			} 
		}
		
		[Column(Storage="_Voltage", DbType="Int NOT NULL", CanBeNull=false)]
		public int Voltage
		{
			get { return this._Voltage; }
			// Voltage has no association, so its setter needs only the equality check and the
			// notifications.
			set { if ((this._Voltage != value))  {
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					this._Voltage = value;
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("Voltage");
                    }
				}
			} 
		}
		
		[Association(Name="CatalogPart_CompatibilityVoltageSelectEntry", Storage="_CatalogPart", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsForeignKey=true)]
		public CatalogPart CatalogPart
		{
			get { return this._CatalogPart.Entity; }
			set
			{
				CatalogPart previousValue = this._CatalogPart.Entity;
				// This proceeds when the part differs or when nothing has been loaded yet. So
				// assigning null to a fresh entity still runs and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CatalogPart.HasLoadedOrAssignedValue == false)))
				{
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					if ((previousValue != null))
					{
						this._CatalogPart.Entity = null;
						// The old part's single back-reference is cleared so it no longer points
						// at this entry.
						previousValue.CompatibilityVoltageSelectEntry = null;
					}
					this._CatalogPart.Entity = value;
					if ((value != null))
					{
						value.CompatibilityVoltageSelectEntry = this;
						// For example, assigning a part whose CatalogPartID is 42 writes 42
						// straight to the field. That bypasses the ID setter and its exception.
						// Assigning null resets the field to 0. Only a "CatalogPart" changed event
						// is raised, not "CatalogPartID".
						this._CatalogPartID = value.CatalogPartID;
					}
					else
					{
						this._CatalogPartID = default(int);
					}
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("CatalogPart");
                    }
				}
			}
		}
		
		[Association(Name="CompatibilityEntry_CompatibilityVoltageSelectEntry", Storage="_CompatibilityEntry", ThisKey="CompatibilityEntryID", OtherKey="CompatibilityEntryID", IsForeignKey=true)]
		public CompatibilityEntry CompatibilityEntry
		{
			get { return this._CompatibilityEntry.Entity; }
			set
			{
				CompatibilityEntry previousValue = this._CompatibilityEntry.Entity;
				if (((previousValue != value) 
							|| (this._CompatibilityEntry.HasLoadedOrAssignedValue == false)))
				{
					if ((PropertyChangeEventsEnabled))
					{
						this.SendPropertyChanging();
					}
					if ((previousValue != null))
					{
						this._CompatibilityEntry.Entity = null;
						// A compatibility entry holds many of these rows, so this entry is removed
						// from the old entry's collection and added to the new one's, rather than
						// setting a single back-reference.
						previousValue.CompatibilityVoltageSelectEntries_CompatibilityEntryID.Remove(this);
					}
					this._CompatibilityEntry.Entity = value;
					if ((value != null))
					{
						value.CompatibilityVoltageSelectEntries_CompatibilityEntryID.Add(this);
						this._CompatibilityEntryID = value.CompatibilityEntryID;
					}
					else
					{
						this._CompatibilityEntryID = default(int);
					}
                    if ((PropertyChangeEventsEnabled))
                    {
                        this.SendPropertyChanged("CompatibilityEntry");
                    }
				}
			}
		}
	}
}
#pragma warning restore 1591
