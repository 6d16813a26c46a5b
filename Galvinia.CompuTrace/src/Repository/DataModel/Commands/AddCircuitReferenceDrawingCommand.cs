/*
 * Inserts one CircuitReferenceDrawing row from an ICircuitReferenceDrawing. The constructor stores
 * the insert text in _executeSql, and Add has the base Execute run it with the connection and
 * transaction supplied by the caller.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCircuitReferenceDrawingCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.CircuitReferenceDrawing>
    {
        /// <summary>
        /// The row carries both CircuitID and ProjectID, taken as given from the source. Received
        /// and Revision are also copied unchanged.
        /// </summary>
        private readonly string insertSql = "INSERT [CircuitReferenceDrawing] ([CircuitReferenceDrawingID], [CircuitID], [Number], [CircuitReferenceDrawingTypeID], [UserReferenceDrawingType], [Revision], [Received], [ProjectID]) SELECT @CircuitReferenceDrawingID, @CircuitID, @Number, @CircuitReferenceDrawingTypeID, @UserReferenceDrawingType, @Revision, @Received, @ProjectID";

        public AddCircuitReferenceDrawingCommand(ICircuitReferenceDrawing source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private ICircuitReferenceDrawing _instance => (ICircuitReferenceDrawing)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// Only the drawing row itself is written.
			base.Execute(connection, dbTransaction);
        }
    }
}
