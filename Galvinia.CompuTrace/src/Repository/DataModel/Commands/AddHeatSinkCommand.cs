/*
 * Inserts a HeatSink and then its owners and pipe properties. The constructor sets _executeSql to
 * the HeatSink insert, and Add runs it via the base Execute. Each child then gets its own Add
 * command on the same connection and transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddHeatSinkCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.HeatSink>
    {
        /// <summary>
        /// ParentHeatSinkID, Promoted and ProjectID are copied from the source like every other
        /// column.
        /// </summary>
        private readonly string insertSql = "INSERT [HeatSink] ([HeatSinkID], [HeatSinkName], [Description], [UserDefined], [HeatSinkTypeID], [HeatSinkCableCalculationID], [IsNotchedSupport], [LastModified], [UnitID], [DescriptionShort], [DisplayName], [ParentHeatSinkID], [Promoted], [ProjectID]) SELECT @HeatSinkID, @HeatSinkName, @Description, @UserDefined, @HeatSinkTypeID, @HeatSinkCableCalculationID, @IsNotchedSupport, @LastModified, @UnitID, @DescriptionShort, @DisplayName, @ParentHeatSinkID, @Promoted, @ProjectID";

        public AddHeatSinkCommand(IHeatSink source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IHeatSink _instance => (IHeatSink)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The heat sink row goes in first, ahead of the rows that hang off it.
			base.Execute(connection, dbTransaction);
			// These loops are skipped when the source or the list is null.
			_instance?.HeatSinkOwners?.ForEach(i =>
            {
                var command = new AddHeatSinkOwnerCommand(i);
                command.Add(connection, dbTransaction);
            });
            // An exception from any child stops Add at that point.
            _instance?.HeatSinkPipeProperties?.ForEach(i =>
            {
                var command = new AddHeatSinkPipePropertyCommand(i);
                command.Add(connection, dbTransaction);
            });
        }
    }
}
