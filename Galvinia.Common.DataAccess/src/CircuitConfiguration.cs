/*
 * Maps the CircuitConfiguration table for LINQ to SQL: an identity key, a name that is translated
 * through the resource table when read, and the Circuit rows that reference it by
 * CircuitConfigurationID. Setters and the Circuit attach and detach callbacks all notify through
 * SendPropertyChanging and SendPropertyChanged, under the PropertyChangeEventsEnabled flag.
 * EnumValue turns the key into e_CircuitConfiguration, and IsThreePhase is derived from it. A
 * static method loads one configuration by ID from the shared default data context.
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
    using Galvinia.Common.Resources;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="CircuitConfiguration")]
    [DebuggerDisplay("CircuitConfiguration: {EnumValue}")]
	public class CircuitConfiguration : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{

		/// <summary>
		/// A single empty-named args object is reused for every changing notification from any
		/// instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CircuitConfigurationID;
		
		private string _CircuitConfigurationName;
		
		private EntitySet<Circuit> _Circuits_CircuitConfigurationID;


        /// <summary>
        /// Setting this to false silences both events for setters and for Circuit attach and
        /// detach, including the PropertyChanging event that a LINQ to SQL DataContext listens to
        /// for change tracking.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
		
		
		public CircuitConfiguration()
		{
            this.PropertyChangeEventsEnabled = true;
			// These callbacks keep each Circuit's CircuitConfiguration reference matched to the
			// collection it is in.
			this._Circuits_CircuitConfigurationID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_CircuitConfigurationID), new Action<Circuit>(this.detach_Circuits_CircuitConfigurationID));
		}
		
		/// <summary>
		/// This is an identity primary key; AutoSync.OnInsert copies the new value back after
		/// insert, and a new object reads 0 before that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitConfigurationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CircuitConfigurationID
		{
			get
			{
				return this._CircuitConfigurationID;
			}
			set
			{
				if ((this._CircuitConfigurationID != value))
				{
                    this.SendPropertyChanging();
					this._CircuitConfigurationID = value;
		            this.SendPropertyChanged("CircuitConfigurationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CircuitConfigurationName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CircuitConfigurationName
		{
			get
			{
                // tries to yield a resource string, fallback to raw value
                if (_CircuitConfigurationName == null)
                    return _CircuitConfigurationName;
                // The stored value is used as a resource key; when no resource matches, GetString
                // yields null and the stored text is returned, and a null name is returned early
                // so GetString never receives a null key.
                return ExternalMessages.ResourceManager.GetString(_CircuitConfigurationName) ?? _CircuitConfigurationName;
			}
			set
			{
				// The check compares the raw key, not the translated getter result, so writing
				// back the displayed text is seen as a change and stores that text in place of the
				// key.
				if ((this._CircuitConfigurationName != value))
				{
                    this.SendPropertyChanging();
					this._CircuitConfigurationName = value;
		            this.SendPropertyChanged("CircuitConfigurationName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CircuitConfiguration_Circuit", Storage="_Circuits_CircuitConfigurationID", ThisKey="CircuitConfigurationID", OtherKey="CircuitConfigurationID")]
		public EntitySet<Circuit> Circuits_CircuitConfigurationID
		{
			get
			{
				return this._Circuits_CircuitConfigurationID;
			}
			set
			{
				// Assign clears and refills the collection, so each Circuit removed or added
				// passes through the detach or attach callback.
				this._Circuits_CircuitConfigurationID.Assign(value);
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
		
		private void attach_Circuits_CircuitConfigurationID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.CircuitConfiguration = this;
		}
		
		private void detach_Circuits_CircuitConfigurationID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.CircuitConfiguration = null;
		}

        /// <summary>
        /// Returns the circuit configuration as a <see cref="e_CircuitConfiguration"/> enumerate value
        /// </summary>
        public e_CircuitConfiguration EnumValue
        {
            // ToEnum is called with no fallback value, so what an ID with no matching member gives
            // depends on EnumHelper.
            get { return EnumHelper.ToEnum<e_CircuitConfiguration>(this.CircuitConfigurationID); }
        }

        /// <summary>
        /// Gets the circuit configuration with the given ID
        /// </summary>
        public static CircuitConfiguration GetCircuitConfigurationByID(int iCircuitConfigurationID)
        {
            // Uses the static DefaultDataContext; SingleOrDefault returns null for an unknown ID,
            // and because the ID is the key there is never more than one match.
            return CompuTraceDataContext.DefaultDataContext.CircuitConfigurations
                .SingleOrDefault(cc => cc.CircuitConfigurationID == iCircuitConfigurationID);
        }

        public bool IsThreePhase
        {
            // True only when the key converts to ThreePhase, so it follows whatever EnumValue
            // yields for the stored ID.
            get { return EnumValue == e_CircuitConfiguration.ThreePhase; }
        }

        public enum PropertyMembers
        {
            CircuitConfigurationID,
            CircuitConfigurationName
        }
    }
}
#pragma warning restore 1591
