namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    using Galvinia.CompuTrace.Data.DTO;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    /// <summary>
    /// This is the repository class for a read operation on the database
    /// </summary>
    public class ReadCircuitReferenceDrawingTypeCommand : ReadCommand<CircuitReferenceDrawingType>
    {
        /// <summary>
        /// Columns are listed explicitly, including both the singular and the plural type name.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [CircuitReferenceDrawingTypeID], [ReferenceDrawingTypeName], [ReferenceDrawingTypeNamePlural], [IsVisible]
                FROM [CircuitReferenceDrawingType]
                ";

        private readonly string whereSql = @"
                WHERE [CircuitReferenceDrawingType].[CircuitReferenceDrawingTypeID] = @CircuitReferenceDrawingTypeID
                ";

        /// <summary>
        /// The child filter limits CircuitReferenceDrawing rows to this type. It can be replaced
        /// through CircuitReferenceDrawingCriteria.
        /// </summary>
        private string _whereCircuitReferenceDrawing = " WHERE CircuitReferenceDrawing.CircuitReferenceDrawingTypeID = @CircuitReferenceDrawingTypeID";

        /// <summary>
        /// There is no criteria constructor, so every read targets a single drawing type ID.
        /// </summary>
        public ReadCircuitReferenceDrawingTypeCommand(ICircuitReferenceDrawingType source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private ICircuitReferenceDrawingType _instance => (ICircuitReferenceDrawingType)this._source;

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string CircuitReferenceDrawingCriteria
        {
            get => this._whereCircuitReferenceDrawing;
            set => this._whereCircuitReferenceDrawing = value;
        }

        /// <summary>
        /// Gets the list of CircuitReferenceDrawingTypes from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of CircuitReferenceDrawingTypes</returns>
        public virtual IEnumerable<CircuitReferenceDrawingType> Get(SqlConnection connection)
        {
            // ToList runs the query once. An unknown ID gives an empty list, not null.
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Gets a list of CircuitReferenceDrawingTypes from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of CircuitReferenceDrawingTypes</returns>
        public virtual IEnumerable<CircuitReferenceDrawingType> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
