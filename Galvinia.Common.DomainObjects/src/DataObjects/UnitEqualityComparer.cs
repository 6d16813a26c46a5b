using System.Collections.Generic;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>Provides equality comparisons of data entities based on the unit category applicable to those data entities. Such comparisons are made
    /// suitable for use within data stores via hashing.</summary>
    /// <typeparam name="T">The type of the data entity to be compared.</typeparam>
    public class UnitEqualityComparer<T> : EqualityComparer<Unit>
        where T: IUserDefinableEntity
    {
        /// <summary>
        /// There are only four shared instances, one per entity type and fixed unit category. The
        /// constructor is private, so no other combinations can be created.
        /// </summary>
        private static readonly UnitEqualityComparer<HeatSink> s_HeatSinkUnitComparer =
            new UnitEqualityComparer<HeatSink>(e_ApplicableUnitCategories.HeatSink);

        private static readonly UnitEqualityComparer<InsulationType> s_InsulationTypeUnitComparer =
            new UnitEqualityComparer<InsulationType>(e_ApplicableUnitCategories.Insulation);

        private static readonly UnitEqualityComparer<PipeType> s_PipeTypeUnitComparer =
            new UnitEqualityComparer<PipeType>(e_ApplicableUnitCategories.PipeType);

        private static readonly UnitEqualityComparer<ProcessFluid> s_ProcessFluidUnitComparer =
            new UnitEqualityComparer<ProcessFluid>(e_ApplicableUnitCategories.ProcessFluid);


        /// <summary>Gets a shared, stateless unit comparer for use with instances of <see cref="DataObjects.HeatSink"/>.</summary>
        public static UnitEqualityComparer<HeatSink> HeatSinkUnit => s_HeatSinkUnitComparer;

        /// <summary>Gets a shared, stateless unit comparer for use with instances of <see cref="DataObjects.InsulationType"/>.</summary>
        public static UnitEqualityComparer<InsulationType> InsulationTypeUnit => s_InsulationTypeUnitComparer;

        /// <summary>Gets a shared, stateless unit comparer for use with instances of <see cref="DataObjects.PipeType"/>.</summary>
        public static UnitEqualityComparer<PipeType> PipeTypeUnit => s_PipeTypeUnitComparer;

        /// <summary>Gets a shared, stateless unit comparer for use with instances of <see cref="DataObjects.ProcessFluid"/>.</summary>
        public static UnitEqualityComparer<ProcessFluid> ProcessFluidUnit => s_ProcessFluidUnitComparer;


        private readonly e_ApplicableUnitCategories m_ApplicableCategories;


        private UnitEqualityComparer(e_ApplicableUnitCategories applicableCategories)
        {
            m_ApplicableCategories = applicableCategories;
        }


        /// <summary>Determines whether two unit data entities are the same unit based on their applicable categories.</summary>
        /// <param name="x">The first unit to compare.</param>
        /// <param name="y">The second unit to compare.</param>
        /// <returns><c>true</c> if the specified units are equal; otherwise, <c>false</c>.</returns>
        public override bool Equals(Unit x, Unit y)
        {
            // Reference-equal units, or two nulls, count as equal before any category lookup is
            // done.
            if (object.Equals(x, y)) return true;
            // A null is never equal to a non-null unit.
            if ((object)x == null || (object)y == null) return false;
            // Units are equal when they resolve to the same applicable categories, even if they
            // are different unit objects.
            return x.GetApplicableUnitCategories(m_ApplicableCategories) == y.GetApplicableUnitCategories(m_ApplicableCategories);
        }

        /// <summary>Calculates a hashcode for a data entity based on the applicable categories of its unit.</summary>
        /// <param name="obj">The unit to calculate the hashcode for.</param>
        /// <returns>A 32-bit hashcode.</returns>
        public override int GetHashCode(Unit obj)
        {
            // All nulls hash to 0, which agrees with Equals treating two nulls as equal.
            if (obj == null) return 0;
            // The hash is the category enum value itself, so units that Equals treats as equal
            // always hash the same.
            return (int)obj.GetApplicableUnitCategories(m_ApplicableCategories);
        }
    }
}
