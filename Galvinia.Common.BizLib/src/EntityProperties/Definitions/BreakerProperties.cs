/*
 * Describes the searchable properties of a Breaker through one shared instance. It supplies two
 * text properties, the control point and the breaker number, each capped at 50 characters with no
 * validation. The boolean, unit and list sequences are empty, and an indexer looks a property up
 * by a Breaker.PropertyMembers value.
 */
using System.Collections.Generic;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    public sealed class BreakerProperties : AEntityProperties<Breaker>
    {
        #region Constructors

        /// <summary>
        /// Private so that only this class can create instances; Default holds the one it makes.
        /// </summary>
        private BreakerProperties()
        {

        }

        #endregion

        #region Implementation

        protected override IEnumerable<SearchableProperty<Breaker>> BooleanProperties
        {
            get
            {
                // An empty iterator, so a breaker has no boolean properties; the unit and list
                // sequences below use the same pattern.
                yield break;
            }
        }

        protected override IEnumerable<SearchableTextProperty<Breaker>> TextProperties
        {
            get
            {
                // Both text properties share the 50-character limit and ValidatorType.None.
                yield return PropertyFactory.TextProperty((breaker => breaker.ControlPoint), 50, ValidatorType.None);
                yield return PropertyFactory.TextProperty((breaker => breaker.BreakerNumber), 50, ValidatorType.None);
            }
        }

        protected override IEnumerable<SearchableUnitProperty<Breaker>> UnitProperties
        {
            get
            {
                yield break;
            }
        }

        protected override IEnumerable<SearchableProperty<Breaker>> ListProperties
        {
            get
            {
                yield break;
            }
        }

        public SearchableProperty<Breaker> this[Breaker.PropertyMembers propertyMember]
        {
            // The enum member's ToString name is the key handed to the inherited string indexer,
            // so a lookup works only for names that indexer knows.
            get { return base[propertyMember.ToString()]; }
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Created once when the type is initialized; readonly keeps it from being replaced.
        /// </summary>
        private readonly static BreakerProperties s_Default = new BreakerProperties();
        public static BreakerProperties Default { get { return s_Default; } }

        #endregion
    }
}
