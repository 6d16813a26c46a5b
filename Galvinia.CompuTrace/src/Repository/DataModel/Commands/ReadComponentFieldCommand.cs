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
    public class ReadComponentFieldCommand : ReadCommand<ComponentField>
    {
        /// <summary>
        /// Columns are listed explicitly, and the text ends after FROM so that whereSql can follow.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ComponentFieldID], [ComponentFieldType]
                FROM [ComponentField]
                ";

        private readonly string whereSql = @"
                WHERE [ComponentField].[ComponentFieldID] = @ComponentFieldID
                ";

        /// <summary>
        /// The child filter limits AvailableComponent rows to this ComponentFieldID. It can be
        /// replaced through AvailableComponentCriteria.
        /// </summary>
        private string _whereAvailableComponent = " WHERE AvailableComponent.ComponentFieldID = @ComponentFieldID";

        /// <summary>
        /// The child filter limits SelectableCatalogPart rows to this ComponentFieldID. It can be
        /// replaced through SelectableCatalogPartCriteria.
        /// </summary>
        private string _whereSelectableCatalogPart = " WHERE SelectableCatalogPart.ComponentFieldID = @ComponentFieldID";

        /// <summary>
        /// There is no criteria constructor, so every read is by a single ComponentFieldID.
        /// </summary>
        public ReadComponentFieldCommand(IComponentField source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private IComponentField _instance => (IComponentField)this._source;

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string AvailableComponentCriteria
        {
            get => this._whereAvailableComponent;
            set => this._whereAvailableComponent = value;
        }

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string SelectableCatalogPartCriteria
        {
            get => this._whereSelectableCatalogPart;
            set => this._whereSelectableCatalogPart = value;
        }

        /// <summary>
        /// Gets the list of ComponentFields from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of ComponentFields</returns>
        public virtual IEnumerable<ComponentField> Get(SqlConnection connection)
        {
            // ToList runs the query once. An unknown ID gives an empty list.
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Gets a list of ComponentFields from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of ComponentFields</returns>
        public virtual IEnumerable<ComponentField> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
