/*
 * Inserts one SegmentProjectPipeType row, which ties a segment, a project and a pipe type
 * together. The constructor fixes the INSERT, and Add executes it on the caller's connection and
 * transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddSegmentProjectPipeTypeCommand : AddCommand<Data.DTO.SegmentProjectPipeType>
    {
		/// <summary>
		/// Four columns and four same-named parameters in matching order. Exactly one row is
		/// inserted.
		/// </summary>
		private readonly String insertSql = "INSERT [SegmentProjectPipeType] ([SegmentProjectPipeTypeID], [SegmentID], [ProjectID], [PipeTypeID]) SELECT @SegmentProjectPipeTypeID, @SegmentID, @ProjectID, @PipeTypeID";

        public AddSegmentProjectPipeTypeCommand(Data.DTO.Interface.ISegmentProjectPipeType source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        private Data.DTO.Interface.ISegmentProjectPipeType _instance
        {
            get { return (Data.DTO.Interface.ISegmentProjectPipeType)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
