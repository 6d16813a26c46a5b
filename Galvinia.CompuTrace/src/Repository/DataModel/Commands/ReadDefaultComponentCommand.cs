namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    using Galvinia.CompuTrace.Data.DTO;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    /// <summary>
    /// This is the repository class for a read operation on the database
    /// </summary>
    public class ReadDefaultComponentCommand : ReadCommand<DefaultComponent>
    {
        /// <summary>
        /// Columns are listed explicitly. Any criteria string is appended after this text.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [DefaultComponentID], [LocalControlTypeSelectionID], [PowerComponentCatalogPartID], [SpliceComponentCatalogPartID], [TeeComponentCatalogPartID], [EndComponentCatalogPartID], [LocalControlID], [SensorID]
                FROM [DefaultComponent]
                ";

        private readonly string whereSql = @"
                WHERE [DefaultComponent].[DefaultComponentID] = @DefaultComponentID
                ";

        /// <summary>
        /// The child filter limits ConnectionDefaultComponent rows to this DefaultComponentID. It
        /// can be replaced through ConnectionDefaultComponentCriteria.
        /// </summary>
        private string _whereConnectionDefaultComponent = " WHERE ConnectionDefaultComponent.DefaultComponentID = @DefaultComponentID";

        /// <summary>
        /// The child filter limits ProjectDefaultComponent rows to this DefaultComponentID. It can
        /// be replaced through ProjectDefaultComponentCriteria.
        /// </summary>
        private string _whereProjectDefaultComponent = " WHERE ProjectDefaultComponent.DefaultComponentID = @DefaultComponentID";

        /// <summary>
        /// The criteria are appended verbatim after the SELECT. Null or empty criteria throw, so an
        /// unfiltered read of the whole table is never built here.
        /// </summary>
        public ReadDefaultComponentCommand(ISelectableCatalogPart parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DefaultComponent ReadCommand.");
            }

            this._executeSql = this.selectSql + " " + criteria;
        }

        /// <summary>
        /// This overload reads the default components whose tee component is the source part, as
        /// the catalog part's own read does; the next two execute the single-record query.
        /// </summary>
        public ReadDefaultComponentCommand(ISelectableCatalogPart source) : base(source)
        {
            this._executeSql = this.selectSql + " WHERE [DefaultComponent].[TeeComponentCatalogPartID] = @SelectableCatalogPartID";
        }

        public ReadDefaultComponentCommand(IConnectionDefaultComponent source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        public ReadDefaultComponentCommand(IProjectDefaultComponent source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private IDefaultComponent _instance => (IDefaultComponent)this._source;

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string ConnectionDefaultComponentCriteria
        {
            get => this._whereConnectionDefaultComponent;
            set => this._whereConnectionDefaultComponent = value;
        }

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string ProjectDefaultComponentCriteria
        {
            get => this._whereProjectDefaultComponent;
            set => this._whereProjectDefaultComponent = value;
        }

        /// <summary>
        /// Gets the list of DefaultComponents from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of DefaultComponents</returns>
        public virtual IEnumerable<DefaultComponent> Get(SqlConnection connection)
        {
            // ToList runs the query once. No match gives an empty list.
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Gets a list of DefaultComponents from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of DefaultComponents</returns>
        public virtual IEnumerable<DefaultComponent> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
