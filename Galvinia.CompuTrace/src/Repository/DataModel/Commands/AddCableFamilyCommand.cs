/*
 * Writes one CableFamily row from an ICableFamily source. The AddCommand base holds the source,
 * the constructor sets the inherited SQL text, and Add executes it on the given connection and
 * transaction. No other rows are written here; Cable rows, which carry a CableFamilyID column, go
 * in separately through AddCableCommand.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCableFamilyCommand : AddCommand<Data.DTO.CableFamily>
    {

        /// <summary>
        /// Thirty-three columns, one @ parameter each, matched by position. Temperatures are
        /// separate Fahrenheit and Celsius columns, and each value is sent as the source holds it.
        /// Nothing here derives one unit from the other.
        /// </summary>
        private readonly string insertSql = "INSERT [CableFamily] ([CableFamilyID], [CableFamilyName], [Description], [IsParallel], [NumberOfConductors], [Zoned], [MaxMaintainTempF], [MaxMaintainTempC], [MaxExposureTempF], [MaxExposureTempC], [MaxIntermittentOffTempF], [MaxIntermittentOffTempC], [MaxIntermittentOnTempF], [MaxIntermittentOnTempC], [MaxWattDensityPerFoot], [ConductorCoefficient1], [ConductorCoefficient2], [ConductorCoefficient3], [BusWireOhmsPerFootAt68F], [BusWireAlphaCoefficient], [StandardChannelHeight], [SpiralChannelHeight], [IsUSPartNumber], [CatalogFormatArg0], [HasOptionFOJ], [SupportsOrganicsExposure], [MetallicPipeChannelDeratingFactor], [NonMetallicPipeChannelDeratingFactor], [IsValidForNonMetallicPipe], [DescriptionShort], [MetallicPipeChannelDeratingFactorTop], [Deprecated], [NextOrdinalID]) SELECT @CableFamilyID, @CableFamilyName, @Description, @IsParallel, @NumberOfConductors, @Zoned, @MaxMaintainTempF, @MaxMaintainTempC, @MaxExposureTempF, @MaxExposureTempC, @MaxIntermittentOffTempF, @MaxIntermittentOffTempC, @MaxIntermittentOnTempF, @MaxIntermittentOnTempC, @MaxWattDensityPerFoot, @ConductorCoefficient1, @ConductorCoefficient2, @ConductorCoefficient3, @BusWireOhmsPerFootAt68F, @BusWireAlphaCoefficient, @StandardChannelHeight, @SpiralChannelHeight, @IsUSPartNumber, @CatalogFormatArg0, @HasOptionFOJ, @SupportsOrganicsExposure, @MetallicPipeChannelDeratingFactor, @NonMetallicPipeChannelDeratingFactor, @IsValidForNonMetallicPipe, @DescriptionShort, @MetallicPipeChannelDeratingFactorTop, @Deprecated, @NextOrdinalID";

        public AddCableFamilyCommand(ICableFamily source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            // Only this assignment sits inside the RS0030 suppression, the banned-API analyzer
            // rule, so the exemption covers this one line.
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        ICableFamily _instance => (ICableFamily)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
