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
    public class ReadConnectionComponentCommand : ReadCommand<ConnectionComponent>
    {
        /// <summary>
        /// Columns are listed explicitly. Any criteria string is appended after this text.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ConnectionID], [IsPowerKitOverridden], [IsSpliceKitOverridden], [IsTeeKitOverridden], [IsEndTerminationOverridden], [IsLocalControlOverridden], [IsSensorOverridden], [IsPowerKitApplicable], [IsSpliceKitApplicable], [IsTeeKitApplicable], [IsEndSealKitApplicable], [IsLocalControlApplicable], [LocalControlTag], [SensorTag1], [SensorTag2], [DesignControllerSelectionResultID], [LocalControlTypeSelectionID], [IsUnderTheInsulationEndSealIncluded], [UseCustomProvidedComponents], [ControllerAsPowerComponent], [LocalControlTag2], [SensorID], [LocalControlID], [PowerComponentCatalogPartID], [SpliceComponentCatalogPartID], [TeeComponentCatalogPartID], [EndComponentCatalogPartID]
                FROM [ConnectionComponent]
                ";

        private readonly string whereSql = @"
                WHERE [ConnectionComponent].[TeeComponentCatalogPartID] = @SelectableCatalogPartID
                ";

        private string _whereConnectionComponentTag = " WHERE ConnectionComponentTag.ConnectionComponentID = @ConnectionID";

        /// <summary>
        /// Both criteria constructors append the text verbatim after the SELECT. They throw on null
        /// or empty input rather than read every connection component.
        /// </summary>
        public ReadConnectionComponentCommand(IConnection parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponent ReadCommand.");
            }

            this._executeSql = this.selectSql + " " + criteria;
        }

        public ReadConnectionComponentCommand(ISelectableCatalogPart parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponent ReadCommand.");
            }

            this._executeSql = this.selectSql + " " + criteria;
        }

        /// <summary>
        /// With a catalog part as the source, the query reads the connection components whose tee
        /// component is that part, as the catalog part's own read does.
        /// </summary>
        public ReadConnectionComponentCommand(ISelectableCatalogPart source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private IConnectionComponent _instance => (IConnectionComponent)this._source;

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string ConnectionComponentTagCriteria
        {
            get => this._whereConnectionComponentTag;
            set => this._whereConnectionComponentTag = value;
        }

        /// <summary>
        /// Gets the list of ConnectionComponents from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of ConnectionComponents</returns>
        public virtual IEnumerable<ConnectionComponent> Get(SqlConnection connection)
        {
            // ToList fixes the component list before the tag lookups start. The lookups then cost
            // one query per component, so 5 components cost 1 + 5 = 6 round trips.
            var results = base.Get(connection).ToList();
            results.ForEach(i => i.ConnectionComponentTags.AddRange(new ReadConnectionComponentTagCommand(i, this.ConnectionComponentTagCriteria).Get(connection)));
            return results;
        }

        /// <summary>
        /// Gets a list of ConnectionComponents from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of ConnectionComponents</returns>
        public virtual IEnumerable<ConnectionComponent> Load(SqlConnection connection)
        {
            // Follows the same steps as Get, except that tags are read through the tag command's
            // Load.
            var results = base.Get(connection).ToList();
            results.ForEach(i => i.ConnectionComponentTags.AddRange(new ReadConnectionComponentTagCommand(i, this.ConnectionComponentTagCriteria).Load(connection)));
            return results;
        }
    }
}
