/*
 * Writes one CircuitReferenceDrawingType row from its interface source, using the SQL that the
 * constructor places in the inherited _executeSql. Add executes it on the caller's connection and
 * transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCircuitReferenceDrawingTypeCommand : AddCommand<Data.DTO.CircuitReferenceDrawingType>
    {

        /// <summary>
        /// Singular and plural names are stored side by side as given, and IsVisible is written
        /// straight from the source. Nothing here computes any of them.
        /// </summary>
        private readonly string insertSql = "INSERT [CircuitReferenceDrawingType] ([CircuitReferenceDrawingTypeID], [ReferenceDrawingTypeName], [ReferenceDrawingTypeNamePlural], [IsVisible]) SELECT @CircuitReferenceDrawingTypeID, @ReferenceDrawingTypeName, @ReferenceDrawingTypeNamePlural, @IsVisible";

        public AddCircuitReferenceDrawingTypeCommand(ICircuitReferenceDrawingType source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        ICircuitReferenceDrawingType _instance => (ICircuitReferenceDrawingType)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
