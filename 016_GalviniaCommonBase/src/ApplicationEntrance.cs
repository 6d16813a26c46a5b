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
        /// <summary>
        /// These numbers match the database values, so existing members must keep them.
        /// </summary>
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
        /// Undefined = 0 is also what an unset field of this type holds.
        /// </summary>
        Undefined = 0,
        EN_ATEX = 1,
        IEC_IECEx = 2,
        NEC_Divisions = 3,
        NEC_Zones = 4,
        CEC_Divisions = 5,
        CEC_Zones = 6
    }
    #endregion

    #region <[ LOGGING ]>
    public interface ILoggingConfigurationFactory
    {
        /// <summary>
        /// Leaving out the argument requests the configuration for normal, non-trace use.
        /// </summary>
        ILoggingConfigurationProvider Create(bool isUserInTraceMode = false);
    }
    #endregion

}
