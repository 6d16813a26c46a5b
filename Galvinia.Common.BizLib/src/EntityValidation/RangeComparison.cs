/*
 * Range kinds that differ in which ends are included, plus a delegate that tests one decimal.
 */
#region Using Directives

#endregion Using Directives

namespace Galvinia.Common.BizLib.EntityValidation
{
    public enum ComparisonRangeType
    {
        BetweenExclusive,
        BetweenInclusive,
        BetweenLeftInclusive,
        BetweenRightInclusive
    }

    public delegate bool RangeComparison(decimal target);
}
