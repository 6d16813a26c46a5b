/*
 * Represents one heat-sink cable calculation option as a domain object that raises change
 * notifications. It holds an integer key, a description resolved through resources and a single
 * HeatSink reference. GetHeatSinkCableCalculationForHeatSinkType builds, from the reference data
 * store, the ordered query of options offered for a heat sink type. EnumValue maps the key onto
 * e_HeatSinkCableCalculation, passing Undefined as the fallback argument. The model constructor
 * copies only the key and the description, leaving the HeatSink reference null.
 */
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataStores;
using static System.EnumHelper;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class HeatSinkCableCalculation : DataObjectsPropertyEvents<HeatSinkCableCalculation>, Galvinia.Common.DomainObjects.Interfaces.IKeyEntity<int>
    {
        #region Public - Create helper
        public HeatSinkCableCalculation()
        {
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="HeatSinkCableCalculation"/>.
        /// </summary>
        /// <param name="other">A model <see cref="HeatSinkCableCalculation"/>.</param>
        /// <returns>A Domain Object representation of this <paramref name="other"/> model or <see langword="null"/> if the model is <see langword="null"/>.</returns>
        public static HeatSinkCableCalculation CreateFromModel(HeatSinkCableCalculationModel other)
        {
            // A null model yields null instead of reaching the constructor, which would throw
            // NullReferenceException on its first read of other.
            if (other != null)
            {
                return new HeatSinkCableCalculation(other);
            }

            return null;
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="HeatSinkCableCalculation"/>.
        /// </summary>
        /// <param name="other">A model <see cref="HeatSinkCableCalculation"/>.</param>
        public HeatSinkCableCalculation(HeatSinkCableCalculationModel other)
        {
            // Direct field writes, so no change notifications run during construction.
            _Description = other.Description;
            _HeatSinkCableCalculationID = other.HeatSinkCableCalculationID;
        }
        #endregion

        #region Assign Properties
        public int HeatSinkCableCalculationID
        {
            get
            {
                return this._HeatSinkCableCalculationID;
            }

            set
            {
                if (this._HeatSinkCableCalculationID != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._HeatSinkCableCalculationID = value;
                    this.SendPropertyChanged("HeatSinkCableCalculationID");
                    if (events) { }
                }
            }
        }

        public string Description
        {
            get
            {
                // The stored text is used as a key into ExternalMessages; when GetString returns
                // null the raw text is returned, and a null field returns null. The setter below
                // compares the raw field, not this resolved text.
                return this._Description == null ? null : Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._Description) ?? this._Description;
            }

            set
            {
                if (this._Description != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                    if (events) { }
                }
            }
        }

        public Galvinia.Common.DomainObjects.DataObjects.HeatSink HeatSinks_HeatSinkCableCalculationID
        {
            get
            {
                return this._HeatSinks_HeatSinkCableCalculationID;
            }

            set
            {
                this._HeatSinks_HeatSinkCableCalculationID = value;
            }
        }

        /// <summary>
        /// Signals a pending change on this object, then assigns itself to the heat sink's
        /// HeatSinkCableCalculation; the single HeatSink reference field here is not written. The
        /// detach method clears the heat sink's reference the same way.
        /// </summary>
        private void attach_HeatSinks_HeatSinkCableCalculationID(HeatSink entity)
        {
            this.SendPropertyChanging();
            entity.HeatSinkCableCalculation = this;
        }

        private void detach_HeatSinks_HeatSinkCableCalculationID(HeatSink entity)
        {
            this.SendPropertyChanging();
            entity.HeatSinkCableCalculation = null;
        }
        #endregion

        #region EnumValue Get Only Properties
        public Galvinia.Common.Base.e_HeatSinkCableCalculation EnumValue
        {
            get
            {
                // Unlike the ToEnum calls in the electrical standards classes, this passes
                // e_HeatSinkCableCalculation.Undefined to ToEnumOrDefault as its second argument.
                return System.EnumHelper.ToEnumOrDefault<Galvinia.Common.Base.e_HeatSinkCableCalculation>(this.HeatSinkCableCalculationID, Galvinia.Common.Base.e_HeatSinkCableCalculation.Undefined);
            }
        }
        #endregion

        #region Static methods
        public static IOrderedQueryable<HeatSinkCableCalculation> GetHeatSinkCableCalculationForHeatSinkType(IReferenceDataStore oContext, e_HeatSinkType eHeatSinkType)
        {
            // BackPlanes and Posts get every calculation, including any row whose key equals
            // Undefined. Every other heat sink type gets the same list minus that row. Both
            // branches sort by ascending ID.
            if (ValueIn(eHeatSinkType, e_HeatSinkType.BackPlanes, e_HeatSinkType.Posts))
            {
                // Queryable.OrderBy only builds the query, so nothing runs against the store until
                // the caller enumerates the result. A null oContext throws NullReferenceException
                // here.
                return oContext.HeatSinkCableCalculations.OrderBy(hscc => hscc.HeatSinkCableCalculationID);
            }

            // Undefined is cast to int so the filter compares keys directly; the filter comes
            // before the sort, so the order matches the unfiltered branch.
            return oContext.HeatSinkCableCalculations.Where(hscc => hscc.HeatSinkCableCalculationID != (int)e_HeatSinkCableCalculation.Undefined).OrderBy(hscc => hscc.HeatSinkCableCalculationID);
        }
        #endregion

        #region Field Declarations

        private int _HeatSinkCableCalculationID;

        private string _Description;

        private Galvinia.Common.DomainObjects.DataObjects.HeatSink _HeatSinks_HeatSinkCableCalculationID;

        #endregion
        
        /// <summary>
        /// The enumeration representing all the columns and methods in the database table HeatSinkCableCalculation.
        /// </summary>
        public enum PropertyMembers
        {
            HeatSinkCableCalculationID = 0,


            Description = 1,
        }

		/// <summary>
		/// Satisfies IKeyEntity&lt;int&gt; by forwarding to HeatSinkCableCalculationID.
		/// </summary>
		public int ID { get { return this.HeatSinkCableCalculationID; } }
    }
}
