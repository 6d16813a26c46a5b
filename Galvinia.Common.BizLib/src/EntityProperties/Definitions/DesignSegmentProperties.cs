/*
 * Declares which members of a DesignSegment are exposed as searchable properties, and how each is
 * typed: one boolean, one text field, a long group of quantities with units, and one list
 * selection. The constructor is private, so the instance built during static initialisation and
 * returned by Default is the only one that callers get. Each override is an iterator, so
 * PropertyFactory builds new descriptors every time a group is enumerated; nothing is cached here.
 * None of the members has a real validation rule, because every entry passes ValidatorType.None or
 * a validator made from it.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    public sealed class DesignSegmentProperties : AEntityProperties<DesignSegment>
    {
        #region Construction

        /// <summary>
        /// Created once when the class is first used; because the constructor is private, code
        /// outside the class cannot make a second instance.
        /// </summary>
        private static readonly DesignSegmentProperties s_Default = new DesignSegmentProperties();

        private DesignSegmentProperties() {}

        public static DesignSegmentProperties Default { get { return s_Default; } }


        #endregion

        #region Overriden Properties 

        protected override IEnumerable<SearchableProperty<DesignSegment>> BooleanProperties
        {
            get
            {
                // The boolean entry builds its validator through ValidatorFactory.MakeValidator,
                // while the other groups pass a ValidatorType straight to PropertyFactory; both
                // paths use ValidatorType.None.
                yield return PropertyFactory.BooleanProperty(s => s.CanUsePowerOutputLimitedTerminator, ValidatorFactory.MakeValidator(ValidatorType.None));              
            }
        }

        protected override IEnumerable<SearchableTextProperty<DesignSegment>> TextProperties
        {
            get
            {
                // The only text member; its factory call takes 1000 where the heat-sink text
                // fields pass 100 and 29, with no validation rule.
                yield return PropertyFactory.TextProperty(s => s.CableCatalogNumber, 1000, ValidatorType.None);
            }
        }

        protected override IEnumerable<SearchableUnitProperty<DesignSegment>> UnitProperties
        {
            get
            {
                #region Formulas 1

                // Each unit entry pairs a member with a number format, a UnitType for the kind of
                // quantity, and the project preference category it is filed under; HeatLoss is
                // typed as Power, like PowerOutput below.
                yield return PropertyFactory.UnitProperty(s => s.HeatLoss, NumberType.DecimalVariable2, UnitType.Power, ProjectPreferenceCategory.General, ValidatorType.None);

                // Cable totals and all of the allowances below share the same shape: Length unit
                // type, DecimalVariable2 format and the General category.
                yield return PropertyFactory.UnitProperty(s => s.TotalCable, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.TotalCableForPipeOnly, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);

                yield return PropertyFactory.UnitProperty(s => s.ValveAllowance, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.SupportAllowance, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.FlangeAllowance, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.PumpAllowance, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.MiscellaneousAllowance, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);
                
                // The termination, construction and additional power allowances are also typed as
                // lengths, even though the last name mentions power.
                yield return PropertyFactory.UnitProperty(s => s.TerminationAllowance, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.ConstructionAllowance, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.AdditionalPowerAllowance, NumberType.DecimalVariable2, UnitType.Length, ProjectPreferenceCategory.General, ValidatorType.None);

                #endregion

                #region Formulas 2

                // SpiralRatio is the only unit entry formatted as NumberType.Integer, and the only
                // one using UnitType.Ratio; every other entry uses DecimalVariable2.
                yield return PropertyFactory.UnitProperty(s => s.SpiralRatio, NumberType.Integer, UnitType.Ratio, ProjectPreferenceCategory.General, ValidatorType.None);
                // PowerOutput stays in the General category, like HeatLoss, rather than in the
                // Temperature category used by the entries that follow.
                yield return PropertyFactory.UnitProperty(s => s.PowerOutput, NumberType.DecimalVariable2, UnitType.Power, ProjectPreferenceCategory.General, ValidatorType.None);
                // From here on the entries switch to the Temperature preference category, so they
                // are filed apart from the lengths and powers above.
                yield return PropertyFactory.UnitProperty(s => s.OperatingCableTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.OperatingCableTempHigh, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.OperatingPipeTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.OperatingPipeTempHigh, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.MaxPipeTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.MaxCableTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);

                // Grouped under the Temperature category even though its unit type is
                // ThermalConductivity, not Temperature.
                yield return PropertyFactory.UnitProperty(s => s.PipeTouchingInsulationKValue, NumberType.DecimalVariable2, UnitType.ThermalConductivity, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.PipeTouchingInsulationMeanTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);

                #endregion

                #region Additional Results

                // Each Derived value repeats the format, unit type and category of the matching
                // temperature member declared in the previous group.
                yield return PropertyFactory.UnitProperty(s => s.DerivedOperatingCableTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.DerivedOperatingPipeTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.DerivedMaxPipeTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);
                yield return PropertyFactory.UnitProperty(s => s.DerivedMaxCableTemp, NumberType.DecimalVariable2, UnitType.Temperature, ProjectPreferenceCategory.Temperature, ValidatorType.None);

                #endregion
            }
        }

        protected override IEnumerable<SearchableProperty<DesignSegment>> ListProperties
        {
            get
            {
                // The list entry takes the SelectedCable member and two selectors on the cable,
                // one reading CableNumber and one reading CableID.
                yield return PropertyFactory.ListProperty(s => s.SelectedCable, c => c.CableNumber, c => c.CableID, ValidatorType.None);
            }
        }

        #endregion
    }
}
