/*
 * Deletes CircuitReferenceDrawing rows through the DeleteCommand base. Four overloads take the
 * drawing itself or a related circuit, drawing type or project plus caller criteria, and one takes
 * only the drawing and filters by its key. Each stores the finished SQL in _executeSql, and Delete
 * executes it on the caller's connection inside the caller's transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteCircuitReferenceDrawingCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.CircuitReferenceDrawing>
    {
			/// <summary>
			/// Cast of the inherited _source; throws InvalidCastException when read if the source
			/// is not an ICircuitReferenceDrawing.
			/// </summary>
			private ICircuitReferenceDrawing _instance => (ICircuitReferenceDrawing)this._source;


			private readonly string deleteSql = 
			@"
				DELETE FROM [CircuitReferenceDrawing] ";

			private readonly string whereSql = "WHERE [CircuitReferenceDrawing].[CircuitReferenceDrawingID] = @CircuitReferenceDrawingID";

        public DeleteCircuitReferenceDrawingCommand(ICircuitReferenceDrawing source, string criteria)
            : base(source)
        {
            // Null or empty criteria are rejected here so no DELETE is built without a filter; a
            // whitespace-only string is not caught.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReferenceDrawing DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteCircuitReferenceDrawingCommand(ICircuit parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReferenceDrawing DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteCircuitReferenceDrawingCommand(ICircuitReferenceDrawingType parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReferenceDrawing DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteCircuitReferenceDrawingCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReferenceDrawing DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteCircuitReferenceDrawingCommand(Galvinia.CompuTrace.Data.DTO.Interface.ICircuitReferenceDrawing source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	/// <summary>
    	/// Virtual so a subclass can add work before the base Execute.
    	/// </summary>
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
