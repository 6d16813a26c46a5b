using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Inserts one MIQUsageMarking row.
    /// </summary>
    public class AddMIQUsageMarkingCommand : AddCommand<Data.DTO.MIQUsageMarking>
    {
        private readonly string insertSql = "INSERT [MIQUsageMarking] ([MIQUsageMarkingID], [UsageMarkingType], [UsageMarkingDescription]) SELECT @MIQUsageMarkingID, @UsageMarkingType, @UsageMarkingDescription";

        public AddMIQUsageMarkingCommand(IMIQUsageMarking source) : base(source)
        {
            _executeSql = insertSql;
        }

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
