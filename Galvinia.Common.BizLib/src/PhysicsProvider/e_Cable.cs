namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// CableID of the BZ cables of the HSX family, which Division 1 circuits may not use.
    /// </summary>
    public enum e_Cable_HSX
    {
        HSX_BZ1 = 5301,
        HSX_BZ2 = 5302
    }

    /// <summary>
    /// CableID of the BZ cables of the FP family, which Division 1 circuits may not use.
    /// </summary>
    public enum e_Cable_FP
    {
        FP_BZ1 = 801,
        FP_BZ2 = 802
    }
}
