/*
 * Writes one ChemicalExposure row, its ID and name, from an IChemicalExposure source. Add runs the
 * inherited Execute with the caller's connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddChemicalExposureCommand : AddCommand<Data.DTO.ChemicalExposure>
    {

        /// <summary>
        /// The two columns and the two parameters pair up by position, so their order must stay the
        /// same.
        /// </summary>
        private readonly string insertSql = "INSERT [ChemicalExposure] ([ChemicalExposureID], [ChemicalExposureName]) SELECT @ChemicalExposureID, @ChemicalExposureName";

        public AddChemicalExposureCommand(IChemicalExposure source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IChemicalExposure _instance => (IChemicalExposure)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
