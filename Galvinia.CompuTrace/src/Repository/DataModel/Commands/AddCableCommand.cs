/*
 * Writes one Cable row from an ICable source. The constructor passes the source to the AddCommand
 * base and puts the insert text into the inherited _executeSql. Add then hands the caller's
 * connection and transaction to the inherited Execute, so the row is written inside whatever
 * transaction the caller already holds.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCableCommand : AddCommand<Data.DTO.Cable>
    {

        /// <summary>
        /// INSERT ... SELECT with no FROM yields exactly one row. Its 26 columns and 26 @
        /// parameters pair up by position, so a column added, dropped or moved must change both
        /// lists in the same way.
        /// </summary>
        private readonly string insertSql = "INSERT [Cable] ([CableID], [CatalogNumber], [CatalogFormatArg1], [CatalogFormatArg2], [MaxOpConductorTempF], [MaxOpConductorTempC], [MaxHazConductorTempF], [MaxHazConductorTempC], [MaxHazSheathTempF], [MaxHazSheathTempC], [MaxSheathTempF], [MaxSheathTempC], [MinVAC], [MaxVAC], [OperatingAmps], [StartupAmps], [OhmsPerFootAt68F], [AlphaCoefficient], [DiameterFt], [CableArea], [MaxLengthFt], [WPCM], [CableFamilyID], [CableNumber], [IsAvailable], [OhmsPerZone]) SELECT @CableID, @CatalogNumber, @CatalogFormatArg1, @CatalogFormatArg2, @MaxOpConductorTempF, @MaxOpConductorTempC, @MaxHazConductorTempF, @MaxHazConductorTempC, @MaxHazSheathTempF, @MaxHazSheathTempC, @MaxSheathTempF, @MaxSheathTempC, @MinVAC, @MaxVAC, @OperatingAmps, @StartupAmps, @OhmsPerFootAt68F, @AlphaCoefficient, @DiameterFt, @CableArea, @MaxLengthFt, @WPCM, @CableFamilyID, @CableNumber, @IsAvailable, @OhmsPerZone";

        public AddCableCommand(ICable source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        ICable _instance => (ICable)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
