/*
 * Declares the electrical standards enums, whose values the summaries tie to database entries, and
 * the factory contract that supplies an ILoggingConfigurationProvider.
 */
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace Galvinia.Common.Base
{
    #region <[ ELECTRICAL STANDARDS ENUMS ]>

    /// <summary>
    /// Represents the E.S. Classification type in the database
    /// </summary>
    public enum e_ElectricalStandardsClassificationType
    {
        Undefined = 0,
        Divisions = 1,
        Zones = 2,
    }

    /// <summary>
    /// Represents the E.S. Agency type in the database
    /// </summary>
    public enum e_ElectricalStandardsAgency
    {
        /// <summary>
        /// Values run 1 through 30 with no gaps. Undefined = 0 is also the default, so a field that
        /// is never assigned reads as Undefined.
        /// </summary>
        Undefined = 0,
        EN_ATEX = 1,
        IEC_IECEx = 2,
        NEC_Divisions = 3,
        NEC_Zones = 4,
        CEC_Divisions = 5,
        CEC_Zones = 6,
        IEC_COMPLIANT = 7,
        Europe_ATEX_IECEx = 8,
        NorthAmerica_NEC_CEC_UL_CSA = 9,
        NorthAmerica_NEC_CEC_UL_CSA_MH = 10,
        SouthAmerica_NEC_UL = 11,
        AsiaPacific_AS_NZS = 12,
        AsiaPacific_CCC = 13,
        BSI = 14,
        CENELEC_CE = 15,
        CENELEC_Standard = 16,
        CSA = 17,
        UL = 18,
        UL_Canada = 19,
        UL_MAPAC = 20,
        FMApproved = 21,
        SAA = 22,
        Sirim = 23,
        InCustAgency = 24,
        ProdProcCanada = 25,
        ELEMENT_CSA22_2_130_2012 = 26,
        ELEMENT_NON_HAZ = 27,
        ELEMENT_SIS = 28,
        ELEMENT_UL122_0207 = 29,
        Other = 30
    }
    #endregion

    #region <[ LOGGING ]>
    public interface ILoggingConfigurationFactory
    {
        /// <summary>
        /// isUserInTraceMode defaults to false, so a caller that passes no argument asks for the
        /// provider of a user who is not in trace mode.
        /// </summary>
        ILoggingConfigurationProvider Create(bool isUserInTraceMode = false);
    }
    #endregion

}
