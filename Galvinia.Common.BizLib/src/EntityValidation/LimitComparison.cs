/*
 * Kinds of comparison against a single limit, plus a delegate that tests one decimal.
 */
#region Using Directives

#endregion Using Directives

namespace Galvinia.Common.BizLib.EntityValidation
{
    public enum ComparisonLimitType
    {
        GreaterThan,
        GreaterThanOrEqualTo,
        LessThan,
        LessThanOrEqualTo
    }

    public delegate bool LimitComparison(decimal target);
}
