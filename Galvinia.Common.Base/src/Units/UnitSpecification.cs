namespace Galvinia.Common.Base.Units
{
    #region Using Directives
   using System;
    #endregion

    /// <summary>
    /// Class that provides information about Units
    /// </summary>
    public class UnitSpecification
    {
        private readonly NumberType _NumberTypeImperial;   // The number type for the imperial value.
        private readonly NumberType _NumberTypeMetric;     // The number type for the metric value.
        private readonly UnitType _UnitType;               // The unit type the unit specification belongs to.
        private readonly ProjectPreferenceCategory _UnitProjectPreference; // The preference category this unit type requires.
        private readonly UnitScale _UnitScale;             // The unit scale.
        /// <summary>
        /// This is the only field that is not readonly. Setting UnitSystem switches which number
        /// type NumberType returns for the same instance.
        /// </summary>
        private UnitSystem _UnitSystem;                    // The unit system.

        /// <summary>
        /// Gets the number type imperial.
        /// </summary>
        /// <value>
        /// The number type imperial.
        /// </value>
        public NumberType NumberTypeImperial
        {
            get { return this._NumberTypeImperial; }
        }


        /// <summary>
        /// Gets the number type metric.
        /// </summary>
        /// <value>
        /// The number type metric.
        /// </value>
        public NumberType NumberTypeMetric
        {
            get { return this._NumberTypeMetric; }
        }

        /// <summary>
        /// Common gettor for NumberType
        /// </summary>
        public NumberType NumberType
        {
            get
            {
                // Only Metric and Imperial are accepted. Unknown, which is the constructor
                // default, throws, so UnitSystem must be set before this property is read.
                switch (_UnitSystem)
                {
                    case UnitSystem.Metric:
                        return this.NumberTypeMetric;

                    case UnitSystem.Imperial:
                        return this.NumberTypeImperial;

                    default:
                        throw new InvalidOperationException("Request for NumberType from UnitSpecification with no UnitSystem set");
                }
            }
        }

        /// <summary>
        /// Gets the type of the unit.
        /// </summary>
        /// <value>
        /// The type of the unit.
        /// </value>
        public UnitType UnitType
        {
            get { return this._UnitType; }
        }


        /// <summary>
        /// Gets the unit project preference.
        /// </summary>
        /// <value>
        /// The unit project preference.
        /// </value>
        public ProjectPreferenceCategory UnitProjectPreference
        {
            get { return this._UnitProjectPreference; }
        }


        /// <summary>
        /// Gets the unit scale.
        /// </summary>
        /// <value>
        /// The unit scale.
        /// </value>
        public UnitScale UnitScale
        {
            get { return this._UnitScale; }
        }

        /// <summary>
        /// Gets or sets the unit system.
        /// </summary>
        /// <value>
        /// The unit system.
        /// </value>
        public UnitSystem UnitSystem
        {
            get { return this._UnitSystem; }
            set { _UnitSystem = value; }
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitSpecification"/> class.
        /// </summary>
        /// <param name="eNumberTypeImperial">The e number type imperial.</param>
        /// <param name="eNumberTypeMetric">The e number type metric.</param>
        /// <param name="eUnitType">Type of the e unit.</param>
        /// <param name="eProjectPreferenceCategory">The e project preference category.</param>
        /// <param name="eUnitScale">The e unit scale.</param>
        /// <param name="eUnitSystem">The e unit system.</param>
        public UnitSpecification(NumberType eNumberTypeImperial, NumberType eNumberTypeMetric, UnitType eUnitType, ProjectPreferenceCategory eProjectPreferenceCategory, UnitScale eUnitScale, UnitSystem eUnitSystem = UnitSystem.Unknown)
        {
            this._NumberTypeImperial = eNumberTypeImperial;
            this._NumberTypeMetric = eNumberTypeMetric;
            this._UnitType = eUnitType;
            this._UnitProjectPreference = eProjectPreferenceCategory;
            this._UnitScale = eUnitScale;
            // When the system is omitted it is UnitSystem.Unknown, and NumberType throws until the
            // setter assigns Metric or Imperial.
            this._UnitSystem = eUnitSystem;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <param name="eNumberType">Type of the number.</param>
        /// <param name="eUnitType">Type of the unit.</param>
        /// <returns></returns>
        public static UnitSpecification GetUnit(NumberType eNumberType, UnitType eUnitType)
        {
            // GetUnitTypeCategory throws ArgumentOutOfRangeException for unit types it has no case
            // for, so those types cannot use this overload.
            return GetUnit(eNumberType, eUnitType, eUnitType.GetUnitTypeCategory(), UnitScale.Default);
        }

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <param name="eNumberType">Type of the number.</param>
        /// <param name="eUnitType">Type of the unit.</param>
        /// <param name="eProjectPreferenceCategory">The project preference category.</param>
        /// <returns></returns>
        public static UnitSpecification GetUnit(NumberType eNumberType, UnitType eUnitType, ProjectPreferenceCategory eProjectPreferenceCategory)
        {
            // The scale defaults to UnitScale.Default; only the category is taken from the caller.
            return GetUnit(eNumberType, eUnitType, eProjectPreferenceCategory, UnitScale.Default);
        }

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <param name="eNumberType">Type of the number.</param>
        /// <param name="eUnitType">Type of the unit.</param>
        /// <param name="eUnitScale">The unit scale.</param>
        /// <param name="eProjectPreferenceCategory">The project preference category.</param>
        /// <returns></returns>
        public static UnitSpecification GetUnit(NumberType eNumberType, UnitType eUnitType, ProjectPreferenceCategory eProjectPreferenceCategory, UnitScale eUnitScale)
        {
            // The same number type is stored for both systems, so NumberType gives the same answer
            // for metric and imperial. UnitSystem is left as Unknown.
            return new UnitSpecification(eNumberType, eNumberType, eUnitType, eProjectPreferenceCategory, eUnitScale);
        }

        #endregion
        
        #region ToString Override

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The text is fixed and includes no field values.
            return String.Format(System.Globalization.CultureInfo.InvariantCulture,
                                 "UnitSpecification:"
                                );
        }


        #endregion
    }
}
