/*
 * Cable families that a breaker-load check takes, as CableFamilyEnumValue in ICircuitParameters
 * and as an argument to ICheckCircuitBreakerLoad.CheckCircuitBreakerLoad.
 */
namespace Domain.ProjectCircuit.Panel
{
    public enum e_CableFamily
    {
        /// <summary>
        /// Every member has an explicit number, running 0 to 51 without gaps, so changing one
        /// number changes which family any existing integer maps to.
        /// </summary>
        TSX = 0,
        KSX = 1,
        HTSX = 2,
        PSX = 3,
        BSX = 4,
        RSX = 5,
        VSX = 6,
        VSXOJ = 7,
        FP_BARE = 8,
        FP_TAPE = 9,
        FP_SURE = 10,
        FP_OJ_BARE = 11,
        FP_OJ_TAPE = 12,
        FP_OJ_SURE = 13,
        EL_BARE = 14,
        EL_TAPE = 15,
        HPT = 16,
        HPT_OJ = 17,
        TEK_2C_BN = 18,
        TEK_2C_BNOJ = 19,
        TEK_3C_BN = 20,
        TEK_3C_BNOJ = 21,
        HTEK_2C_BN = 22,
        HTEK_2C_BNOJ = 23,
        HTEK_3C_BN = 24,
        HTEK_3C_BNOJ = 25,
        MIQ_2S_300 = 26,
        MIQ_2S_600 = 27,
        MIQ_1S_600 = 28,
        TES = 29,
        TESH = 30,
        TESL = 31,
        TESXL = 32,
        VSXHT = 33,
        USX = 34,

        // Cable families of the V3 panel breaker-load validator, numbered on from USX; each value
        // is the family's CableFamilyID. None names no family.
        TracerLine = 35,
        Pyrosure = 36,
        NGX = 37,
        KSeries = 38,
        Factory = 39,
        ICC = 40,
        ICC_Plus = 41,
        ICC_HT = 42,
        PSeries = 43,
        PSeries_HT = 44,
        Generic = 45,
        Preformed = 46,
        Series = 47,
        JBS_V3 = 48,
        ESeries = 49,
        MfrBSeries = 50,
        SSeries = 51,
        /// <summary>
        /// None is -1, outside the family range, so it cannot collide with a family ID; casting an
        /// unlisted integer gives an unnamed value, not None.
        /// </summary>
        None = -1
    }
}
