using System.Collections.Generic;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    /// <summary>
    /// This class is the concrete implementation for the properties associated with the <see cref="DesignCircuit"/> data object model.
    /// See <see cref="PropertyBuilder"/>
    /// </summary>
    public sealed class DesignCircuitProperties : AEntityProperties<DesignCircuit>
    {
        #region Implementation

        /// <summary>
        /// Protected implementation of Boolean Properties
        /// </summary>
        protected override IEnumerable<SearchableProperty<DesignCircuit>> BooleanProperties
        {
            get
            {
                // ErrorOccurred is design output, so it is exposed for searching with no
                // validation rule.
                yield return PropertyFactory.BooleanProperty(s => s.ErrorOccurred, ValidatorFactory.MakeValidator(ValidatorType.None));
            }
        }

        /// <summary>
        /// Protected implementation of Text Properties
        /// </summary>
        protected override IEnumerable<SearchableTextProperty<DesignCircuit>> TextProperties
        {
            get
            {
                // Error description text is allowed up to 1000 characters and is not validated,
                // because it is produced by the design rather than typed in.
                yield return PropertyFactory.TextProperty(s => s.ErrorCodeDescription, 1000, ValidatorType.None);
            }
        }

        /// <summary>
        /// Protected implementation of Unit Properties
        /// </summary>
        protected override IEnumerable<SearchableUnitProperty<DesignCircuit>> UnitProperties
        {
            get
            {
                // Load and the two currents are formatted by the DesignSummary project
                // preferences: load to one decimal in watts, currents with the current format in
                // amps.
                yield return PropertyFactory.UnitProperty(s => s.CircuitOperatingLoad, NumberType.Decimal1, UnitType.Power, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.CircuitOperatingCurrent, NumberType.Decimal1, UnitType.Current, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.CircuitMaximumCurrent, NumberType.Decimal1, UnitType.Current, ProjectPreferenceCategory.General, ValidatorType.None);
                // Heater length uses the factory's default formatting and units, unlike the load
                // and currents above.
                yield return PropertyFactory.UnitProperty(s => s.TotalCircuitHeaterLength, ValidatorType.None);
            }
        }

        /// <summary>
        /// Protected implementation of List Properties
        /// </summary>
        protected override IEnumerable<SearchableProperty<DesignCircuit>> ListProperties
        {
            get
            {
                //   It's a fake global validator so that we don't forget to add validators to a property
                //   which has significance
                yield return PropertyFactory.ListProperty(
                    s => s.DesignError,
                    lc => lc.ErrorDescription,
                    lc => lc.DesignErrorID,
                    ValidatorType.None);
            }
        }

        #endregion Implementation

        #region Singleton Pattern

        /// <summary>
        /// Single shared instance; Default is the only way to reach it.
        /// </summary>
        private static readonly DesignCircuitProperties s_Default = new DesignCircuitProperties();

        /// <summary>
        /// Get the singleton instance of <see cref="DesignCircuitProperties"/>
        /// </summary>
        public static DesignCircuitProperties Default
        {
            get { return s_Default; }
        }

        private DesignCircuitProperties()
        {
        }

        #endregion Singleton Pattern
    }
}
