/*
 * Turns a comparison kind and its bound or bounds into a predicate object over decimals, so a
 * caller picks the operator from an enum value and then tests values against the captured limits.
 * Each lambda captures its limits when it is created, and an enum value outside the listed cases
 * throws NotSupportedException naming that value.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityValidation
{
    public static class ComparisonOperatorFactory
    {
        // 18786 - Added As Is
        public static LimitComparison MakeLimitComparison(ComparisonLimitType opType, decimal limit)
        {
            switch (opType)
            {
                case ComparisonLimitType.GreaterThan:
                    // With limit 10, this lambda is false for 10, while the GreaterThanOrEqualTo
                    // lambda below is true for it.
                    return new LimitComparison(value => value > limit);

                case ComparisonLimitType.GreaterThanOrEqualTo:
                    return new LimitComparison(value => value >= limit);

                case ComparisonLimitType.LessThan:
                    return new LimitComparison(value => value < limit);

                case ComparisonLimitType.LessThanOrEqualTo:
                    return new LimitComparison(value => value <= limit);

                default:
                    throw new NotSupportedException("Unsupported Operator: ComparisonLimitType." + opType);
            }
        }

        // 18786 - Added As Is
        public static RangeComparison MakeRangeComparison(ComparisonRangeType opType, decimal lo, decimal hi)
        {
            // lo is taken to be at most hi; if lo exceeds hi, each lambda below is false for every
            // value.
            switch (opType)
            {
                case ComparisonRangeType.BetweenExclusive:
                    return new RangeComparison(value => lo < value && value < hi);

                case ComparisonRangeType.BetweenInclusive:
                    return new RangeComparison(value => lo <= value && value <= hi);

                case ComparisonRangeType.BetweenLeftInclusive:
                    // With lo 1 and hi 5, value 1 passes and 5 fails; the right-inclusive case
                    // below is the reverse.
                    return new RangeComparison(value => lo <= value && value < hi);

                case ComparisonRangeType.BetweenRightInclusive:
                    return new RangeComparison(value => lo < value && value <= hi);

                default:
                    throw new NotSupportedException("Unsupported Operator: ComparisonRangeType." + opType);
            }
        }
    }
}
