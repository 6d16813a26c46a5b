/*
 * Writes an InsulationType together with four kinds of child rows. The constructor sets
 * _executeSql to the type's insert. Add executes it through the base class, then runs per-item Add
 * commands for dimensions, K values, owners and segments, in that order. All of them share the
 * caller's connection and transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddInsulationTypeCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.InsulationType>
    {
        /// <summary>
        /// MaxTemp and MinTemp are stored as given. No check that the minimum is below the maximum
        /// happens here.
        /// </summary>
        private readonly string insertSql = "INSERT [InsulationType] ([InsulationTypeID], [InsulationTypeName], [UserDefined], [Description], [MaxTemp], [MinTemp], [UseStandardDimensions], [LastModified], [UnitID], [DisplayName], [ParentInsulationTypeID], [Promoted], [ProjectID]) SELECT @InsulationTypeID, @InsulationTypeName, @UserDefined, @Description, @MaxTemp, @MinTemp, @UseStandardDimensions, @LastModified, @UnitID, @DisplayName, @ParentInsulationTypeID, @Promoted, @ProjectID";

        public AddInsulationTypeCommand(IInsulationType source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IInsulationType _instance => (IInsulationType)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The insulation type row must be written before its children, so it comes first.
			base.Execute(connection, dbTransaction);
			// The null-conditional chain skips a collection when the source or that list is null,
			// rather than throwing.
			_instance?.InsulationDimensions?.ForEach(i =>
            {
                var command = new AddInsulationDimensionCommand(i);
                command.Add(connection, dbTransaction);
            });
            _instance?.InsulationKValues?.ForEach(i =>
            {
                var command = new AddInsulationKValueCommand(i);
                command.Add(connection, dbTransaction);
            });
            _instance?.InsulationTypeOwners?.ForEach(i =>
            {
                var command = new AddInsulationTypeOwnerCommand(i);
                command.Add(connection, dbTransaction);
            });
            // Segments are written last. If an earlier child insert throws, no segment is added.
            _instance?.Segments?.ForEach(i =>
            {
                var command = new AddSegmentCommand(i);
                command.Add(connection, dbTransaction);
            });
        }
    }
}
