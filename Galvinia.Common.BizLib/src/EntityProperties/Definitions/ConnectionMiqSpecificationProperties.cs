using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    /// <summary>
    /// This class is the concrete implementation for the properties associated with the <see cref="ConnectionMIQSpecification"/> data object model.
    /// See <see cref="PropertyBuilder"/>
    /// </summary>
    public sealed class ConnectionMIQSpecificationProperties : AEntityProperties<ConnectionMIQSpecification>
    {
        #region Implementation

        /// <summary>
        /// Protected implementation of Boolean Properties
        /// </summary>
        protected override IEnumerable<SearchableProperty<ConnectionMIQSpecification>> BooleanProperties
        {
            // No boolean fields of this record are exposed, so the iterator yields nothing and the
            // base class gets an empty sequence rather than null.
            get { yield break; }
        }

        /// <summary>
        /// Protected implementation of Text Properties
        /// </summary>
        protected override IEnumerable<SearchableTextProperty<ConnectionMIQSpecification>> TextProperties
        {
            get { yield break; }
        }

        /// <summary>
        /// Protected implementation of Unit Properties
        /// </summary>
        protected override IEnumerable<SearchableUnitProperty<ConnectionMIQSpecification>> UnitProperties
        {
            get
            {
                // Cold lead length must lie within 1.2 to 7.6 in imperial units or 4 to 25 in
                // metric, both ends inclusive; the unit system comes from the owning project, so
                // the same stored value is checked against whichever pair that project uses.
                yield return PropertyFactory.UnitProperty(
                    cms => cms.ColdLeadLength,
                    ValidatorFactory.MakeUnitRangeValidator(cms => cms.Connection.Circuit.Project.Unit.GetUnitSystem(ConnectionMIQSpecification.PropertyMembers.ColdLeadLength), ComparisonRangeType.BetweenInclusive, metricLo: 4M, metricHi: 25M, imperialLo: 1.2M, imperialHi: 7.6M));
            }
        }

        /// <summary>
        /// Protected implementation of List Properties
        /// </summary>
        protected override IEnumerable<SearchableProperty<ConnectionMIQSpecification>> ListProperties
        {
            get
            {
                // The chosen cold lead size is checked against the design's currents; the list
                // shows Size and stores MIQColdLeadSizeID.
                yield return PropertyFactory.ListProperty(
                    cms => cms.MIQColdLeadSize,
                    cls => cls.Size,
                    cls => cls.MIQColdLeadSizeID,
                    new Validator<ConnectionMIQSpecification>((miqSpec, value, context) =>
                    {
                        // Valid by default: with no complete design, no size chosen or a non-MIQ
                        // cable family there is nothing to compare against, so any choice passes.
                        bool isValid = true;
                        string invalidReason = string.Empty;

                        // If we have a whole design and have a MIQColdLeadSize...
                        if (miqSpec.Connection.Circuit.VerifyHasCompleteDesign() && miqSpec.MIQColdLeadSize != null && miqSpec.Connection.IsMIQCableFamilySelected)
                        {
                            // Make sure we don't go over any of the amperages of the cold lead selected and the number of conductors the design uses
                            int maxAmps = int.MaxValue;
                            // These start at int.MaxValue but are always overwritten below; the
                            // ratings depend on the conductor count of the connection's cable
                            // family.
                            int maxOpAmps = int.MaxValue;

                            maxAmps = miqSpec.MIQColdLeadSize.MaxAmps(miqSpec.Connection.CableFamily.NumberOfConductors);
                            maxOpAmps = miqSpec.MIQColdLeadSize.MaxOpAmps(miqSpec.Connection.CableFamily.NumberOfConductors);

                            // Get the design's max operating current
                            double maxOperating = miqSpec.Connection.DesignConnection.DesignHeaterSets.Max(dhs => dhs.OperatingCurrent);
                            // Max over the heater sets takes the worst case, so one set above the
                            // rating fails the whole selection. Max throws on an empty sequence,
                            // so a complete design is assumed to have at least one heater set.
                            double maxCurrent = miqSpec.Connection.DesignConnection.DesignHeaterSets.Max(dhs => dhs.MaximumCurrent);

                            if (maxCurrent > maxAmps)
                            {
                                isValid = false;
                                invalidReason = string.Format(Galvinia.Common.Resources.ExternalMessages.UI_Validation_Connection_MIQColdLeadSize_MaxAmpsExceeded_FORMAT1, maxAmps);
                            }
                            // Both checks run; if both fail, the operating-current message
                            // replaces the maximum-current one, so only one reason is reported.
                            if (maxOperating > maxOpAmps)
                            {
                                isValid = false;
                                invalidReason = string.Format(Galvinia.Common.Resources.ExternalMessages.UI_Validation_Connection_MIQColdLeadSize_MaxOpAmpsExceeded_FORMAT1, maxOpAmps);
                            }
                        }

                        return new ValidationResult(isValid, invalidReason);
                    })
                    );
            }
        }

        #endregion Implementation
        #region Syntactic Sugar

        /// <summary>
        /// Syntactic sugar to grab the searchable property representation for the given property
        /// </summary>
        public new SearchableProperty<ConnectionMIQSpecification> this[ConnectionMIQSpecification.PropertyMembers propertyMember]
        {
            get { return this[propertyMember.ToString()]; }
        }

        #endregion Syntactic Sugar
        #region Singleton Pattern

        /// <summary>
        /// Built once at type initialisation; the constructor is private, so Default is the only
        /// instance.
        /// </summary>
        private static readonly ConnectionMIQSpecificationProperties
            s_Default = new ConnectionMIQSpecificationProperties();

        /// <summary>
        /// Get the singleton instance of <see cref="ConnectionMIQSpecificationProperties"/>
        /// </summary>
        public static ConnectionMIQSpecificationProperties Default
        {
            get { return s_Default; }
        }

        private ConnectionMIQSpecificationProperties()
        {
        }

        #endregion Singleton Pattern

    } // End Class
} // End Namespace
