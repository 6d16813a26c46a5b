/*
 * Maps the TemperatureControlType table to a LINQ to SQL entity whose stored name doubles as a
 * resource key. The name getter returns the ExternalMessages translation when one exists and the
 * raw value otherwise. Setters compare, raise PropertyChanging, assign, then raise
 * PropertyChanged, gated by PropertyChangeEventsEnabled. Two EntitySets link Compatibility and
 * Circuit children through attach and detach callbacks. The key converts to e_TemperatureControl,
 * which three static arrays classify as local-control, ambient or controlled-design, and a static
 * method fetches a row by ID from the default data context.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using Galvinia.Common.Base;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DataAccess
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "TemperatureControlType")]
    public class TemperatureControlType : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TemperatureControlTypeID;
		
		private string _TemperatureControlTypeName;

        private int? _SortOrder;

		private EntitySet<Compatibility> _Compatibilities_TemperatureControlTypeID;
		
		private EntitySet<Circuit> _Circuits_TemperatureControlTypeID;

        #region Static Members

        /// <summary>
        /// Lists the five types where local control applies. Every member of
        /// s_arrAmbientTemperatureControlTypes also appears here, so every ambient type is
        /// local-control applicable.
        /// </summary>
        private static Galvinia.Common.Base.e_TemperatureControl[] s_arrLocalControlApplicableTemperatureControlTypes = new e_TemperatureControl[] { e_TemperatureControl.AmbientSensed, e_TemperatureControl.PipeSensed, e_TemperatureControl.LineSensingSecond, e_TemperatureControl.ElectricalAmbient, e_TemperatureControl.ElectricalAmbientSecond };
        private static Galvinia.Common.Base.e_TemperatureControl[] s_arrAmbientTemperatureControlTypes = new e_TemperatureControl[] { e_TemperatureControl.AmbientSensed, e_TemperatureControl.ElectricalAmbient, e_TemperatureControl.ElectricalAmbientSecond };
        /// <summary>
        /// Shares no member with the local-control list, so no type is both controlled-design and
        /// local-control applicable.
        /// </summary>
        private static Galvinia.Common.Base.e_TemperatureControl[] s_arrControlledDesignTemperatureControlTypes = new e_TemperatureControl[] { e_TemperatureControl.ControlledTemperature, e_TemperatureControl.ControlledTemperatureSecond, e_TemperatureControl.Recirculation };

        #endregion

        public bool PropertyChangeEventsEnabled { get; set; }

        #region Extensibility Method Definitions
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
		
		public TemperatureControlType()
		{
            PropertyChangeEventsEnabled = true;
			// Both sets must exist before their association properties are used, because those
			// setters call Assign on these fields.
			this._Compatibilities_TemperatureControlTypeID = new EntitySet<Compatibility>(new Action<Compatibility>(this.attach_Compatibilities_TemperatureControlTypeID), new Action<Compatibility>(this.detach_Compatibilities_TemperatureControlTypeID));
			this._Circuits_TemperatureControlTypeID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_TemperatureControlTypeID), new Action<Circuit>(this.detach_Circuits_TemperatureControlTypeID));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemperatureControlTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int TemperatureControlTypeID
		{
			get
			{
				return this._TemperatureControlTypeID;
			}
			set
			{
				if ((this._TemperatureControlTypeID != value))
				{
                    this.SendPropertyChanging();
					this._TemperatureControlTypeID = value;
                    this.SendPropertyChanged("TemperatureControlTypeID");
				}
			}
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at _TemperatureControlTypeName, so the database always
		/// receives and supplies the untranslated key, never the text the getter returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemperatureControlTypeName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string TemperatureControlTypeName
		{
			get
			{
                // A null key returns before the lookup because ResourceManager.GetString throws
                // ArgumentNullException for a null name.
                if (_TemperatureControlTypeName == null)
                    return _TemperatureControlTypeName;

                // The lookup uses the current UI culture. A key with no resource entry yields
                // null, and the raw stored text is shown instead.
                String strTranslated = ExternalMessages.ResourceManager.GetString(_TemperatureControlTypeName);
                return strTranslated ?? _TemperatureControlTypeName;
			}
			set
			{
				// Compares with the stored key, not the translated text the getter returns.
				// Writing the translated text back therefore counts as a change and replaces the
				// key.
				if ((this._TemperatureControlTypeName != value))
				{
                    this.SendPropertyChanging();
					this._TemperatureControlTypeName = value;
                    this.SendPropertyChanged("TemperatureControlTypeName");
				}
			}
		}

        /// <summary>
        /// The column is nullable, so a row may carry no sort position. The lifted != below treats
        /// null and a number as different and two nulls as equal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortOrder", DbType = "Int")]
        public int? SortOrder
        {
            get
            {
                return this._SortOrder;
            }
            set
            {
                if ((this._SortOrder != value))
                {
                    this.SendPropertyChanging();
                    this._SortOrder = value;
                    this.SendPropertyChanged("SortOrder");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TemperatureControlType_Compatibility", Storage = "_Compatibilities_TemperatureControlTypeID", ThisKey = "TemperatureControlTypeID", OtherKey = "TemperatureControlTypeID")]
        public EntitySet<Compatibility> Compatibilities_TemperatureControlTypeID
		{
			get
			{
				return this._Compatibilities_TemperatureControlTypeID;
			}
			set
			{
				this._Compatibilities_TemperatureControlTypeID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TemperatureControlType_Circuit", Storage="_Circuits_TemperatureControlTypeID", ThisKey="TemperatureControlTypeID", OtherKey="TemperatureControlTypeID")]
        public EntitySet<Circuit> Circuits_TemperatureControlTypeID
		{
			get
			{
				return this._Circuits_TemperatureControlTypeID;
			}
			set
			{
				this._Circuits_TemperatureControlTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// Adding a Compatibility points its TemperatureControlType at this instance, and removing
		/// it clears that reference to null.
		/// </summary>
		private void attach_Compatibilities_TemperatureControlTypeID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.TemperatureControlType = this;
		}
		
		private void detach_Compatibilities_TemperatureControlTypeID(Compatibility entity)
		{
			this.SendPropertyChanging();
			entity.TemperatureControlType = null;
		}
		
		/// <summary>
		/// Circuits get the same set-on-add, clear-on-remove handling.
		/// </summary>
		private void attach_Circuits_TemperatureControlTypeID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.TemperatureControlType = this;
		}
		
		private void detach_Circuits_TemperatureControlTypeID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.TemperatureControlType = null;
		}

        #region help
        public enum PropertyMembers
        {
            TemperatureControlTypeID,
            TemperatureControlTypeName,
            SortOrder
        }
        #endregion

        #region Не для системы, сделано руками

        public e_TemperatureControl EnumValue
        {
            // Passes e_TemperatureControl.Undefined as the fallback to ToEnumOrDefault. Undefined
            // appears in none of the three arrays, so both classification properties below return
            // false for it.
            get { return EnumHelper.ToEnumOrDefault<e_TemperatureControl>(TemperatureControlTypeID, e_TemperatureControl.Undefined); }
        }

        #region Methods

        /// <summary>
        /// Runs a linear search of the five-entry array on every read and reclassifies the current
        /// key each time.
        /// </summary>
        public bool IsLocalControlApplicable
        {
            get { return s_arrLocalControlApplicableTemperatureControlTypes.Contains(EnumValue); }
        }

        public bool IsControlledDesign
        {
            get { return s_arrControlledDesignTemperatureControlTypes.Contains(EnumValue); }
        }

        /// <summary>
        /// Static and takes an enum value, so it tests any value without an entity and is
        /// independent of any instance's key.
        /// </summary>
        public static bool IsAmbient(Galvinia.Common.Base.e_TemperatureControl eTemperatureControl)
        {
            return s_arrAmbientTemperatureControlTypes.Contains(eTemperatureControl);
        }

        /// <summary>
        /// Queries CompuTraceDataContext.DefaultDataContext. SingleOrDefault returns null when no
        /// row has the ID and would throw if several matched, which the identity primary key
        /// prevents. The result is tracked by that shared context.
        /// </summary>
        public static TemperatureControlType GetTemperatureControlTypeByID( int iTemperatureControlTypeID )
        {
            return CompuTraceDataContext.DefaultDataContext.TemperatureControlTypes.SingleOrDefault(tct => tct.TemperatureControlTypeID == iTemperatureControlTypeID);
        }
        #endregion
        #endregion
    }
}
