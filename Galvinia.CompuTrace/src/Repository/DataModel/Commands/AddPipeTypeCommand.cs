/*
 * Writes one PipeType row, then a row for each entry in PipeSizes, then a row for each entry in
 * PipeTypeOwners. Every insert uses the one connection and transaction passed to Add.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddPipeTypeCommand : AddCommand<Data.DTO.PipeType>
    {

        private readonly string insertSql = "INSERT [PipeType] ([PipeTypeID], [PipeTypeName], [UserDefined], [Description], [Density], [SpecificHeat], [MaxTemp], [ThermalConductivity], [LastModified], [UnitID], [DisplayName], [ParentPipeTypeID], [Promoted], [ProjectID]) SELECT @PipeTypeID, @PipeTypeName, @UserDefined, @Description, @Density, @SpecificHeat, @MaxTemp, @ThermalConductivity, @LastModified, @UnitID, @DisplayName, @ParentPipeTypeID, @Promoted, @ProjectID";

        public AddPipeTypeCommand(IPipeType source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IPipeType _instance => (IPipeType)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            // The type row goes first because both PipeSize and PipeTypeOwner rows carry its
            // PipeTypeID.
            Execute(connection, dbTransaction);

            // A null source or null list adds nothing. Entries go in list order, sizes before
            // owners. A throw stops the remaining entries and passes up to the caller.
            _instance?.PipeSizes?.ForEach(x => new AddPipeSizeCommand(x).Add(connection, dbTransaction));
            _instance?.PipeTypeOwners?.ForEach(x => new AddPipeTypeOwnerCommand(x).Add(connection, dbTransaction));
        }
    }
}
