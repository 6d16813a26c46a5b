using System.Collections.Generic;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    /// <summary>
    /// This class is the concrete implementation for the properties associated with the <see cref="DesignConnection"/> data object model.
    /// See <see cref="PropertyBuilder"/>
    /// </summary>
    public class DesignConnectionProperties : AEntityProperties<DesignConnection>
    {
        #region Implementation

        /// <summary>
        /// Protected implementation of Boolean Properties
        /// </summary>
        protected override IEnumerable<SearchableProperty<DesignConnection>> BooleanProperties
        {
            get
            {
                // Design result flag, searchable only, so no validation is applied.
                yield return PropertyFactory.BooleanProperty(s => s.ErrorOccurred, ValidatorFactory.MakeValidator(ValidatorType.None));
            }
        }

        /// <summary>
        /// Protected implementation of Text Properties
        /// </summary>
        protected override IEnumerable<SearchableTextProperty<DesignConnection>> TextProperties
        {
            // This record has no text fields exposed for searching or editing.
            get { yield break; }
        }

        /// <summary>
        /// Protected implementation of Unit Properties
        /// </summary>
        protected override IEnumerable<SearchableUnitProperty<DesignConnection>> UnitProperties
        {
            get
            {
                // Operating and maximum currents are results of the design, shown in amps with the
                // DesignSummary preferences and not validated.
                yield return PropertyFactory.UnitProperty(s => s.OperatingCurrent, NumberType.Decimal1, UnitType.Current, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.MaximumCurrent, NumberType.Decimal1, UnitType.Current, ProjectPreferenceCategory.General, ValidatorType.None);
            }
        }

        /// <summary>
        /// Protected implementation of List Properties
        /// </summary>
        protected override IEnumerable<SearchableProperty<DesignConnection>> ListProperties
        {
            get
            {
                //   It's a fake global validator so that we don't forget to add validators to a property
                //   which has significance
                yield return PropertyFactory.ListProperty(
                    s => s.DesignError,
                    lc => lc.ErrorDescription,  // Display on a List Chooser
                    lc => lc.DesignErrorID,     // Entity ID on a List Chooser
                    ValidatorType.None);        // This defines what valid means
            }
        }

        #endregion Implementation

        #region Singleton Pattern

        /// <summary>
        /// Built once when the type initialises; the private constructor keeps Default as the only
        /// instance even though the class is not sealed.
        /// </summary>
        private static readonly DesignConnectionProperties s_Default = new DesignConnectionProperties();

        /// <summary>
        /// Get the singleton instance of <see cref="DesignConnectionProperties"/>
        /// </summary>
        public static DesignConnectionProperties Default
        {
            get { return s_Default; }
        }

        private DesignConnectionProperties()
        {
        }

        #endregion Singleton Pattern
    }
}
