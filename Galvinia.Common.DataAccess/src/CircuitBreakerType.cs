/*
 * Maps the CircuitBreakerType table for LINQ to SQL: an identity key, a name stored and returned
 * as is, and the Circuit rows that reference it by CircuitBreakerTypeID. All setters and the
 * Circuit attach and detach callbacks notify through SendPropertyChanging and SendPropertyChanged,
 * and both of these are gated by PropertyChangeEventsEnabled. A static lookup reads one type from
 * the shared default data context, and EnumValue exposes the key as e_CircuitBreakerType.
 */
#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="CircuitBreakerType")]
    [DebuggerDisplay("CircuitBreakerType: {EnumValue}")]
	public class CircuitBreakerType : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged,ICompuTraceEntity
	{

		/// <summary>
		/// One empty-named args object is shared by every instance, because PropertyChanging here
		/// never says which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CircuitBreakerTypeID;
		
		private string _CircuitBreakerTypeName;
		
		private EntitySet<Circuit> _Circuits_CircuitBreakerTypeID;


        public bool PropertyChangeEventsEnabled { get; set; }
		
		
		public CircuitBreakerType()
		{
            this.PropertyChangeEventsEnabled = true;
			// Adding a Circuit to this set points its CircuitBreakerType here, and removing it
			// clears that reference.
			this._Circuits_CircuitBreakerTypeID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_CircuitBreakerTypeID), new Action<Circuit>(this.detach_Circuits_CircuitBreakerTypeID));
		}
		
		/// <summary>
		/// The database generates this key, and it is copied back after insert; until then it stays
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitBreakerTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CircuitBreakerTypeID
		{
			get
			{
				return this._CircuitBreakerTypeID;
			}
			set
			{
				if ((this._CircuitBreakerTypeID != value))
				{
                    this.SendPropertyChanging();
					this._CircuitBreakerTypeID = value;
		            this.SendPropertyChanged("CircuitBreakerTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitBreakerTypeName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CircuitBreakerTypeName
		{
			get
			{
				// The name is returned raw with no resource lookup, because this type does not
				// implement ILocalizableEntity.
				return this._CircuitBreakerTypeName;
			}
			set
			{
				if ((this._CircuitBreakerTypeName != value))
				{
                    this.SendPropertyChanging();
					this._CircuitBreakerTypeName = value;
		            this.SendPropertyChanged("CircuitBreakerTypeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CircuitBreakerType_Circuit", Storage="_Circuits_CircuitBreakerTypeID", ThisKey="CircuitBreakerTypeID", OtherKey="CircuitBreakerTypeID")]
		public EntitySet<Circuit> Circuits_CircuitBreakerTypeID
		{
			get
			{
				return this._Circuits_CircuitBreakerTypeID;
			}
			set
			{
				this._Circuits_CircuitBreakerTypeID.Assign(value);
			}
		}

        

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires before a value is written, with no property name; it fires nothing when the flag
        /// is off or when no handler is attached.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && (this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Fires after the write with the property's name, building a new args object on each call.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && (this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }	
		
		/// <summary>
		/// Runs when a Circuit enters the collection: this object announces a change first, and
		/// then the circuit's reference is set to this object.
		/// </summary>
		private void attach_Circuits_CircuitBreakerTypeID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.CircuitBreakerType = this;
		}
		
		private void detach_Circuits_CircuitBreakerTypeID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.CircuitBreakerType = null;
		}

        /// <summary>
        /// Returns the circuit breaker type as a <see cref="e_CircuitBreakerType"/> enumerate value
        /// </summary>
        public e_CircuitBreakerType EnumValue
        {
            // Unlike ChemicalExposure, this calls ToEnum with no default argument, and
            // DebuggerDisplay evaluates it for each instance it shows.
            get { return EnumHelper.ToEnum<e_CircuitBreakerType>(this.CircuitBreakerTypeID); }
        }

        /// <summary>
        /// Gets the circuit breaker type with the given ID
        /// </summary>
        public static CircuitBreakerType GetCircuitBreakerTypeByID(int iCircuitBreakerTypeByID)
        {
            // Queries the shared DefaultDataContext rather than a context passed in;
            // SingleOrDefault gives null when no row has the ID, and since the ID is the primary
            // key, at most one row can match.
            return CompuTraceDataContext.DefaultDataContext.CircuitBreakerTypes
                .SingleOrDefault(cbt => cbt.CircuitBreakerTypeID == iCircuitBreakerTypeByID);
        }

        public enum PropertyMembers
        {
            CircuitBreakerTypeID,
            CircuitBreakerTypeName
        }
    }
}
#pragma warning restore 1591
