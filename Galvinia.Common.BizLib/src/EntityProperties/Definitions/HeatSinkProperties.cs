/*
 * Declares the searchable properties of a HeatSink. Only text members are exposed (name,
 * description and short description); the boolean, unit and list groups yield nothing. The name
 * must be non-empty and must not clash with another heat sink in the validation context that has
 * the same project and an equivalent unit. A single shared instance is reached through Default. An
 * extra indexer lets callers look up a property by a HeatSink.PropertyMembers value instead of by
 * a string.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;
using Galvinia.Common.Base.Units;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    public sealed class HeatSinkProperties : AEntityProperties<HeatSink>
    {
        #region Construction

        private static readonly HeatSinkProperties s_Default = new HeatSinkProperties();

        private HeatSinkProperties() {}

        public static HeatSinkProperties Default { get { return s_Default; } }


        #endregion

        #region Overriden Properties 

        protected override IEnumerable<SearchableProperty<HeatSink>> BooleanProperties
        {
            get { yield break; }
        }

        protected override IEnumerable<SearchableTextProperty<HeatSink>> TextProperties
        {
            get
            {
                // The compound validator joins the IsNotEmpty check with a custom duplicate-name
                // rule that reads the heat sink and the shared validation context.
                yield return PropertyFactory.TextProperty(hs => hs.HeatSinkName, 100,
                    ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotEmpty,
                    new Validator<HeatSink>((heatSink, name, context) =>
                    {
                        // Only heat sinks whose unit is among the units equivalent to this one in
                        // the HeatSink category can clash; a same-named heat sink with an
                        // unrelated unit is accepted.
                        var useableUnitIds = heatSink.Unit.GetEquivalentUnits(e_ApplicableUnitCategories.HeatSink);
                        // Checking the ID keeps the heat sink from matching itself. A clash also
                        // needs an equal ProjectID, and since names are compared with string ==,
                        // names that differ only in letter case do not clash.
                        bool success = !context.HeatSinks
                            .Any(hs => (hs.HeatSinkID != heatSink.HeatSinkID) && useableUnitIds.Contains((e_Unit)hs.Unit.UnitID) && hs.HeatSinkName == heatSink.HeatSinkName && hs.ProjectID == heatSink.ProjectID);
                        string failureMessage = ExternalMessages.UI_Validation_HeatSink_DuplicateName;
                        return new ValidationResult(success, failureMessage);
                    })));

                yield return PropertyFactory.TextProperty(hs => hs.Description, 100, ValidatorType.IsNotEmpty);
                yield return PropertyFactory.TextProperty(hs => hs.DescriptionShort, 29, ValidatorType.None);
            }
        }

        protected override IEnumerable<SearchableUnitProperty<HeatSink>> UnitProperties
        {
            get { yield break; }
        }

        protected override IEnumerable<SearchableProperty<HeatSink>> ListProperties
        {
            get { yield break; }
        }

        /// <summary>
        /// Turns the enum member into its name with ToString and passes that to the base class's
        /// string indexer.
        /// </summary>
        public SearchableProperty<HeatSink> this[HeatSink.PropertyMembers propertyMember] { get { return base[propertyMember.ToString()]; } }

        #endregion
    }
}
