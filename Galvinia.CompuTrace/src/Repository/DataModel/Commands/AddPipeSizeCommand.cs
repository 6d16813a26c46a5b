/*
 * Writes one PipeSize row from an IPipeSize source. AddPipeTypeCommand creates one of these for
 * each size of a pipe type.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddPipeSizeCommand : AddCommand<Data.DTO.PipeSize>
    {

        /// <summary>
        /// The nominal, inner and outer diameters are stored as given. Nothing here checks that the
        /// inner diameter is below the outer one.
        /// </summary>
        private readonly string insertSql = "INSERT [PipeSize] ([PipeSizeID], [PipeTypeID], [NominalDiameter], [ActualInnerDiameter], [ActualOuterDiameter]) SELECT @PipeSizeID, @PipeTypeID, @NominalDiameter, @ActualInnerDiameter, @ActualOuterDiameter";

        public AddPipeSizeCommand(IPipeSize source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IPipeSize _instance => (IPipeSize)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
