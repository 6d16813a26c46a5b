/*
 * Maps the TClass table to a LINQ to SQL entity with a name, an auto-ignition temperature stored
 * in Fahrenheit, and one-to-many links to ExternalLoadCircuit, TClassCompatibility and Circuit
 * rows. Column setters compare, raise PropertyChanging, assign, then raise PropertyChanged, and
 * PropertyChangeEventsEnabled gates the events. The constructor builds each EntitySet with attach
 * and detach callbacks that set or clear the child's TClass reference, so the child's side agrees
 * with the collection. Read-only members add an e_TClass view of the key and derive Celsius and
 * display strings from the stored Fahrenheit value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.ComponentModel;
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DataAccess.Interfaces;

namespace Galvinia.Common.DataAccess
{
    /// <summary>
    /// The debugger shows DisplayValueC, so inspecting an instance runs the Celsius conversion and
    /// the unit-symbol lookup.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "TClass")]
    [DebuggerDisplay("TClass: {DisplayValueC}")]
    public class TClass : IKeyEntity<int>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {

        private int _TClassID;

        private string _TClassName;

        private int _AutoIgnitionTempF;

        /// <summary>
        /// Holds the children whose TClassID matches this key. It is created once in the
        /// constructor and never replaced, because the property setter only assigns into it.
        /// </summary>
        private EntitySet<ExternalLoadCircuit> _ExternalLoadCircuits_TClassID;

        private EntitySet<TClassCompatibility> _TClassCompatibilities_TClassID;

        private EntitySet<Circuit> _Circuits_TClassID;

        public bool PropertyChangeEventsEnabled { get; set; }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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
        /// <summary>
        /// The three EntitySets and their callbacks must exist before any association property is
        /// used. Their setters call Assign on these fields and would throw NullReferenceException
        /// on null.
        /// </summary>
        public TClass()
        {
            PropertyChangeEventsEnabled = true;
            this._ExternalLoadCircuits_TClassID = new EntitySet<ExternalLoadCircuit>(new Action<ExternalLoadCircuit>(this.attach_ExternalLoadCircuits_TClassID), new Action<ExternalLoadCircuit>(this.detach_ExternalLoadCircuits_TClassID));
            this._TClassCompatibilities_TClassID = new EntitySet<TClassCompatibility>(new Action<TClassCompatibility>(this.attach_TClassCompatibilities_TClassID), new Action<TClassCompatibility>(this.detach_TClassCompatibilities_TClassID));
            this._Circuits_TClassID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_TClassID), new Action<Circuit>(this.detach_Circuits_TClassID));
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TClassID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int TClassID
        {
            get
            {
                return this._TClassID;
            }
            set
            {
                if ((this._TClassID != value))
                {
                    this.SendPropertyChanging();
                    this._TClassID = value;
                    this.SendPropertyChanged("TClassID");
                }
            }
        }

        /// <summary>
        /// The setter accepts any string, including null, with no length check. The column itself
        /// is NVarChar(50) NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TClassName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string TClassName
        {
            get
            {
                return this._TClassName;
            }
            set
            {
                if ((this._TClassName != value))
                {
                    this.SendPropertyChanging();
                    this._TClassName = value;
                    this.SendPropertyChanged("TClassName");
                }
            }
        }

        /// <summary>
        /// This is the only stored temperature. Its setter raises PropertyChanged for
        /// AutoIgnitionTempF only, and raises none for the derived AutoIgnitionTempC, DisplayValueC
        /// or DisplayValueF.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AutoIgnitionTempF", DbType = "Int NOT NULL", CanBeNull = false)]
        public int AutoIgnitionTempF
        {
            get
            {
                return this._AutoIgnitionTempF;
            }
            set
            {
                if ((this._AutoIgnitionTempF != value))
                {
                    this.SendPropertyChanging();
                    this._AutoIgnitionTempF = value;
                    this.SendPropertyChanged("AutoIgnitionTempF");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TClass_ExternalLoadCircuit", Storage = "_ExternalLoadCircuits_TClassID", ThisKey = "TClassID", OtherKey = "TClassID")]
        public EntitySet<ExternalLoadCircuit> ExternalLoadCircuits_TClassID
        {
            get
            {
                return this._ExternalLoadCircuits_TClassID;
            }
            set
            {
                // Assign changes the contents of the existing set, not the field, so the callbacks
                // wired in the constructor stay attached.
                this._ExternalLoadCircuits_TClassID.Assign(value);
            }
        }

        /// <summary>
        /// The EntitySet calls this when a circuit is added. It raises this entity's
        /// PropertyChanging, then points the child's TClass at this instance so the child's
        /// reference matches the collection it joined.
        /// </summary>
        private void attach_ExternalLoadCircuits_TClassID(ExternalLoadCircuit entity)
        {
            this.SendPropertyChanging();
            entity.TClass = this;
        }

        /// <summary>
        /// On removal the child's TClass is cleared to null rather than moved to another TClass.
        /// </summary>
        private void detach_ExternalLoadCircuits_TClassID(ExternalLoadCircuit entity)
        {
            this.SendPropertyChanging();
            entity.TClass = null;
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TClass_TClassCompatibility", Storage = "_TClassCompatibilities_TClassID", ThisKey = "TClassID", OtherKey = "TClassID")]
        public EntitySet<TClassCompatibility> TClassCompatibilities_TClassID
        {
            get
            {
                return this._TClassCompatibilities_TClassID;
            }
            set
            {
                this._TClassCompatibilities_TClassID.Assign(value);
            }
        }

        /// <summary>
        /// Uses the same attach pattern for compatibility rows: the added TClassCompatibility gets
        /// this instance as its TClass.
        /// </summary>
        private void attach_TClassCompatibilities_TClassID(TClassCompatibility entity)
        {
            this.SendPropertyChanging();
            entity.TClass = this;
        }

        private void detach_TClassCompatibilities_TClassID(TClassCompatibility entity)
        {
            this.SendPropertyChanging();
            entity.TClass = null;
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TClass_Circuit", Storage = "_Circuits_TClassID", ThisKey = "TClassID", OtherKey = "TClassID")]
        public EntitySet<Circuit> Circuits_TClassID
        {
            get
            {
                return this._Circuits_TClassID;
            }
            set
            {
                this._Circuits_TClassID.Assign(value);
            }
        }

        /// <summary>
        /// Uses the same attach and detach pair for Circuit children.
        /// </summary>
        private void attach_Circuits_TClassID(Circuit entity)
        {
            this.SendPropertyChanging();
            entity.TClass = this;
        }

        private void detach_Circuits_TClassID(Circuit entity)
        {
            this.SendPropertyChanging();
            entity.TClass = null;
        }

        /// <summary>
        /// Lists only the mapped columns. The computed members are named in CustomPropertyMembers.
        /// </summary>
        public enum PropertyMembers
        {
            TClassID,
            TClassName,
            AutoIgnitionTempF
        }

        #region Не для системы, сделано руками
        /// <summary>
        /// Names the read-only members below, none of which is a database column.
        /// </summary>
        public enum CustomPropertyMembers
        {
            AutoIgnitionTempC,
            DisplayValueF,
            DisplayValueC
        }

        /// <summary>
        /// Passes the raw TClassID to EnumHelper.ToEnum, so the result follows the key value and
        /// not TClassName.
        /// </summary>
        public e_TClass EnumValue
        {
            get { return EnumHelper.ToEnum<e_TClass>(TClassID); }
        }

        /// <summary>
        /// Formats the name, a space, the Celsius value and the metric symbol with no space before
        /// the symbol. A name N, 200 degrees and symbol S give "N 200S". CurrentCulture decides how
        /// the number is written.
        /// </summary>
        public string DisplayValueC
        {
            get { return string.Format(CultureInfo.CurrentCulture, "{0} {1}{2}", TClassName, AutoIgnitionTempC, UnitUtilities.GetUnitSymbol(UnitType.Temperature, UnitSystem.Metric)); }
        }

        public string DisplayValueF
        {
            get { return string.Format(CultureInfo.CurrentCulture, "{0} {1}{2}", TClassName, AutoIgnitionTempF, UnitUtilities.GetUnitSymbol(UnitType.Temperature, UnitSystem.Imperial)); }
        }

        /// <summary>
        /// Recomputes the value on every read from AutoIgnitionTempF through
        /// UnitConverter.FahrenheitToCelsius and returns it as an int. It has no field and no
        /// setter.
        /// </summary>
        public int AutoIgnitionTempC
        {
            get { return UnitConverter.FahrenheitToCelsius(AutoIgnitionTempF); }
        }

        #endregion

    }
}
