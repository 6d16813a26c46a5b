/*
 * Reads ChemicalExposure rows (ID and name) through the ReadCommand base. The query is fixed to
 * one @ChemicalExposureID at construction, and Get and Load both return the base results copied
 * into a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadChemicalExposureCommand : ReadCommand<ChemicalExposure>
    {
        /// <summary>
        /// WHERE clause for Connection rows that refer to this exposure by ChemicalExposureID. A
        /// caller can set a different clause string through ConnectionCriteria.
        /// </summary>
        private string _whereConnection = @" WHERE Connection.ChemicalExposureID = @ChemicalExposureID";

        private readonly string selectSql = @"
                SELECT [ChemicalExposureID], [ChemicalExposureName]
                FROM [ChemicalExposure]
                ";

        private readonly string whereSql = @"
                WHERE [ChemicalExposure].[ChemicalExposureID] = @ChemicalExposureID
                ";

        public ReadChemicalExposureCommand(IChemicalExposure source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IChemicalExposure _instance => (IChemicalExposure)_source;
        public virtual string ConnectionCriteria
        {
            get { return _whereConnection; }
            set { _whereConnection = value; }
        }

        /// <summary>
        /// Load below does exactly the same, and neither method reads related Connection rows.
        /// </summary>
        public virtual IEnumerable<ChemicalExposure> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<ChemicalExposure> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
