/*
 * Writes a ProcessFluid, then its circuits and owners. The constructor sets _executeSql to the
 * fluid insert. Add runs it via the base Execute, then hands each circuit to AddCircuitCommand and
 * each owner to AddProcessFluidOwnerCommand, all on the same connection and transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddProcessFluidCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.ProcessFluid>
    {
        /// <summary>
        /// The physical properties, such as density and specific heat, are stored exactly as the
        /// source holds them.
        /// </summary>
        private readonly string insertSql = "INSERT [ProcessFluid] ([ProcessFluidID], [ProcessFluidName], [Description], [MeltingPoint], [Density], [SpecificHeat], [HeatOfFusion], [HeatOfVaporization], [BoilingPoint], [MaxTemp], [UserDefined], [LastModified], [UnitID], [DisplayName], [ParentProcessFluidID], [Promoted], [ProjectID]) SELECT @ProcessFluidID, @ProcessFluidName, @Description, @MeltingPoint, @Density, @SpecificHeat, @HeatOfFusion, @HeatOfVaporization, @BoilingPoint, @MaxTemp, @UserDefined, @LastModified, @UnitID, @DisplayName, @ParentProcessFluidID, @Promoted, @ProjectID";

        public AddProcessFluidCommand(IProcessFluid source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IProcessFluid _instance => (IProcessFluid)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			base.Execute(connection, dbTransaction);
			// Each circuit's own Add runs here and may write further rows of its own, all within
			// the caller's transaction.
			_instance?.Circuits?.ForEach(i =>
            {
                var command = new AddCircuitCommand(i);
                command.Add(connection, dbTransaction);
            });
            // Owners are inserted after all circuits. A throw from a circuit skips them.
            _instance?.ProcessFluidOwners?.ForEach(i =>
            {
                var command = new AddProcessFluidOwnerCommand(i);
                command.Add(connection, dbTransaction);
            });
        }
    }
}
