/*
 * Insulation materials numbered 0 to 6; default(e_InsulationType) is CalciumSilicate.
 */
namespace Galvinia.Common.Base
{
    public enum e_InsulationType
    {
        CalciumSilicate = 0,
        FlexibleElastomer = 1,
        Fiberglass = 2,
        MineralFiber = 3,
        CellularGlass = 4,
        Polyisocyanurate = 5,
        ExpandedPerlite = 6,
    }
}
