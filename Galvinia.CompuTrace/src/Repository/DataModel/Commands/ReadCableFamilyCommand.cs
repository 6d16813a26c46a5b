/*
 * Reads CableFamily rows, with their temperature limits, coefficients, derating factors and flags,
 * through the ReadCommand base. The constructor joins the column list and the ID filter into
 * _executeSql, so each command targets the family named by @CableFamilyID. Five criteria
 * properties hold WHERE clauses for tables that refer to a family by CableFamilyID, and a caller
 * can replace any of them. Get and Load both run the main query and copy its rows into a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCableFamilyCommand : ReadCommand<CableFamily>
    {
        private string _whereCable = @" WHERE Cable.CableFamilyID = @CableFamilyID";
        private string _whereCableFamilyCertification = @" WHERE CableFamilyCertification.CableFamilyID = @CableFamilyID";
        private string _whereCatalogPartCableFamilyCompatibility = @" WHERE CatalogPartCableFamilyCompatibility.CableFamilyID = @CableFamilyID";
        private string _whereCompatibility = @" WHERE Compatibility.CableFamilyID = @CableFamilyID";
        private string _whereConnection = @" WHERE Connection.CableFamilyID = @CableFamilyID";

        private readonly string selectSql = @"
                SELECT [CableFamilyID], [CableFamilyName], [Description], [IsParallel], [NumberOfConductors], [Zoned], [MaxMaintainTempF], [MaxMaintainTempC], [MaxExposureTempF], [MaxExposureTempC], [MaxIntermittentOffTempF], [MaxIntermittentOffTempC], [MaxIntermittentOnTempF], [MaxIntermittentOnTempC], [MaxWattDensityPerFoot], [ConductorCoefficient1], [ConductorCoefficient2], [ConductorCoefficient3], [BusWireOhmsPerFootAt68F], [BusWireAlphaCoefficient], [StandardChannelHeight], [SpiralChannelHeight], [IsUSPartNumber], [CatalogFormatArg0], [HasOptionFOJ], [SupportsOrganicsExposure], [MetallicPipeChannelDeratingFactor], [NonMetallicPipeChannelDeratingFactor], [IsValidForNonMetallicPipe], [DescriptionShort], [MetallicPipeChannelDeratingFactorTop], [Deprecated], [NextOrdinalID]
                FROM [CableFamily]
                ";

        private readonly string whereSql = @"
                WHERE [CableFamily].[CableFamilyID] = @CableFamilyID
                ";

        public ReadCableFamilyCommand(ICableFamily source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private ICableFamily _instance => (ICableFamily)_source;
        public virtual string CableCriteria
        {
            get { return _whereCable; }
            set { _whereCable = value; }
        }
        public virtual string CableFamilyCertificationCriteria
        {
            get { return _whereCableFamilyCertification; }
            set { _whereCableFamilyCertification = value; }
        }
        public virtual string CatalogPartCableFamilyCompatibilityCriteria
        {
            get { return _whereCatalogPartCableFamilyCompatibility; }
            set { _whereCatalogPartCableFamilyCompatibility = value; }
        }
        public virtual string CompatibilityCriteria
        {
            get { return _whereCompatibility; }
            set { _whereCompatibility = value; }
        }
        public virtual string ConnectionCriteria
        {
            get { return _whereConnection; }
            set { _whereConnection = value; }
        }

        /// <summary>
        /// ToList enumerates the base result at once, so any deferred reading finishes before this
        /// returns. The caller gets a list that no longer depends on the connection.
        /// </summary>
        public virtual IEnumerable<CableFamily> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Works the same as Get. It fills no related rows, whatever the criteria properties hold.
        /// </summary>
        public virtual IEnumerable<CableFamily> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
