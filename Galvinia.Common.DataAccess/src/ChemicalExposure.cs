/*
 * Maps one row of the ChemicalExposure table to an object for LINQ to SQL: an identity key, a name
 * read back through the resource table, and the set of Segment rows that point at it by
 * ChemicalExposureID. Every setter and both Segment callbacks notify through SendPropertyChanging
 * and SendPropertyChanged, so the PropertyChangeEventsEnabled switch mutes all notifications at
 * once. EnumValue turns the numeric key into an e_ChemicalExposure value, and the debugger display
 * shows it.
 */
#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using Galvinia.Common.Base;
	using Galvinia.Common.DataAccess.Interfaces;
	using Galvinia.Common.Resources;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="ChemicalExposure")]
    [System.Diagnostics.DebuggerDisplay("ChemicalExposure: {EnumValue}")]
	public class ChemicalExposure : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged,ICompuTraceEntity, ILocalizableEntity
	{

		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, because this class never names the property that is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChemicalExposureID;
		
		private string _ChemicalExposureName;
		
		private EntitySet<Segment> _Segments_ChemicalExposureID;


        /// <summary>
        /// When false, no setter and no Segment callback raises either event, but the values still
        /// change.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
		
		
		public ChemicalExposure()
		{
            this.PropertyChangeEventsEnabled = true;
			// The attach and detach callbacks make adding a Segment to this collection point its
			// ChemicalExposure at this object, and removing one set it to null.
			this._Segments_ChemicalExposureID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_ChemicalExposureID), new Action<Segment>(this.detach_Segments_ChemicalExposureID));
		}
		
		/// <summary>
		/// The database fills this identity column, and AutoSync.OnInsert reads it back after
		/// insert, so a new unsaved object holds 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChemicalExposureID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ChemicalExposureID
		{
			get
			{
				return this._ChemicalExposureID;
			}
			set
			{
				if ((this._ChemicalExposureID != value))
				{
                    this.SendPropertyChanging();
					this._ChemicalExposureID = value;
		            this.SendPropertyChanged("ChemicalExposureID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChemicalExposureName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ChemicalExposureName
		{
			get
			{
                // tries to yield a resource string, fallback to raw value
                if (_ChemicalExposureName == null)
                    return _ChemicalExposureName;
                // GetString returns null when no resource has this key, so a name with no matching
                // entry comes back unchanged; the null check above keeps a null key away from
                // GetString, which throws on one.
                return ExternalMessages.ResourceManager.GetString(_ChemicalExposureName) ?? _ChemicalExposureName;

			}
			set
			{
				// This compares against the raw stored key, not the translated text the getter
				// returns, so assigning the displayed translation counts as a change and replaces
				// the key.
				if ((this._ChemicalExposureName != value))
				{
                    this.SendPropertyChanging();
					this._ChemicalExposureName = value;
		            this.SendPropertyChanged("ChemicalExposureName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChemicalExposure_Segment", Storage="_Segments_ChemicalExposureID", ThisKey="ChemicalExposureID", OtherKey="ChemicalExposureID")]
		public EntitySet<Segment> Segments_ChemicalExposureID
		{
			get
			{
				return this._Segments_ChemicalExposureID;
			}
			set
			{
				// Assign replaces the whole contents, so Segments that are dropped go through the
				// detach callback and new ones go through attach.
				this._Segments_ChemicalExposureID.Assign(value);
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
		
		private void attach_Segments_ChemicalExposureID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.ChemicalExposure = this;
		}
		
		private void detach_Segments_ChemicalExposureID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.ChemicalExposure = null;
		}

        public e_ChemicalExposure EnumValue
        {
            // Passes e_ChemicalExposure.None as the default argument, so the helper has a value to
            // use for an ID it cannot map.
            get { return EnumHelper.ToEnumOrDefault<e_ChemicalExposure>(this.ChemicalExposureID, e_ChemicalExposure.None); }
        }

        /// <summary>
        /// Holds the names of the two column properties, spelled the same as the strings passed to
        /// SendPropertyChanged.
        /// </summary>
        public enum PropertyMembers
        {
            ChemicalExposureID,
            ChemicalExposureName
        }
    }
}
#pragma warning restore 1591
