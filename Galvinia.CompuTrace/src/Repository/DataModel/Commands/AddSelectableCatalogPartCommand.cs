/*
 * Writes a SelectableCatalogPart and four kinds of child rows. The constructor sets _executeSql to
 * the part insert. Add runs it via the base Execute, then builds per-item commands for available
 * components, connection components, default components and extra requirements. All of them share
 * the caller's connection and transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddSelectableCatalogPartCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.SelectableCatalogPart>
    {
        /// <summary>
        /// The ID column comes late in this list. Parameter order follows it exactly.
        /// </summary>
        private readonly string insertSql = "INSERT [SelectableCatalogPart] ([CustomComponentDisplayName], [ComponentFieldID], [ProjectID], [CatalogPartID], [CatalogNumber], [PartNumber], [Description], [SelectableCatalogPartID], [DescriptionShort]) SELECT @CustomComponentDisplayName, @ComponentFieldID, @ProjectID, @CatalogPartID, @CatalogNumber, @PartNumber, @Description, @SelectableCatalogPartID, @DescriptionShort";

        public AddSelectableCatalogPartCommand(ISelectableCatalogPart source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private ISelectableCatalogPart _instance => (ISelectableCatalogPart)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The part row is written first so that the child rows come after it in the same
			// transaction.
			base.Execute(connection, dbTransaction);
			// A null source or null list skips that group without error.
			_instance?.AvailableComponents?.ForEach(i =>
            {
                var command = new AddAvailableComponentCommand(i);
                command.Add(connection, dbTransaction);
            });
            _instance?.ConnectionComponents?.ForEach(i =>
            {
                var command = new AddConnectionComponentCommand(i);
                command.Add(connection, dbTransaction);
            });
            _instance?.DefaultComponents?.ForEach(i =>
            {
                var command = new AddDefaultComponentCommand(i);
                command.Add(connection, dbTransaction);
            });
            // Extra requirements are written last. If any earlier insert throws, none of them are
            // added.
            _instance?.ProjectCatalogPartExtraRequirements?.ForEach(i =>
            {
                var command = new AddProjectCatalogPartExtraRequirementCommand(i);
                command.Add(connection, dbTransaction);
            });
        }
    }
}
