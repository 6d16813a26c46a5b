using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes BillOfMaterialsExternalLoadEntry rows, either by the entry's own key or by a WHERE
	/// clause the caller supplies. The SQL is fixed in the constructor, and Delete runs it through
	/// the base Execute.
	/// </summary>
	public class DeleteBillOfMaterialsExternalLoadEntryCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.BillOfMaterialsExternalLoadEntry>
	{
		private readonly string deleteSql = @"
				DELETE FROM [BillOfMaterialsExternalLoadEntry] ";
		private readonly string whereSql = "WHERE [BillOfMaterialsExternalLoadEntry].[BillOfMaterialsExternalLoadEntryID] = @BillOfMaterialsExternalLoadEntryID";

		public DeleteBillOfMaterialsExternalLoadEntryCommand(IBillOfMaterialsExternalLoadEntry source
		                            , string criteria) 
			: base(source)
		{
			// A null or empty criteria would leave a bare DELETE that removes every row in the
			// table, so it is refused before any SQL is built.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsExternalLoadEntry DeleteCommand.");
			}
			// criteria is appended verbatim and must hold the whole clause, including the WHERE
			// keyword. deleteSql ends in a space and another is added, so the join never runs two
			// words together.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteBillOfMaterialsExternalLoadEntryCommand(IExternalLoadCircuit parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsExternalLoadEntry DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteBillOfMaterialsExternalLoadEntryCommand(IBillOfMaterialsExternalLoadEntry source) 
			: base(source)
		{
			// Binds @BillOfMaterialsExternalLoadEntryID from the source entry.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IBillOfMaterialsExternalLoadEntry _instance
		{
			get
			{
				return (IBillOfMaterialsExternalLoadEntry)_source;
			}
		}

		///	<summary>
		///	<para>Deletes the BillOfMaterialsExternalLoadEntry records from the database utilizing the SqlConnection and
		/// the SqlTransaction objects passed to it.</para>
		/// </summary>
		///	<param name="connection">The SqlConnection instance representing the connection.  It must be open before passing
		///	the connection to the parameter.</param>
		///	<param name="dbTransaction">The SqlTransaction instance representing the database transaction to utilize.</param>
		///		<returns>No return value.</returns>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			this.Execute(connection, dbTransaction);
		}
	} //Ends class DeleteBillOfMaterialsExternalLoadEntryCommand
} //Ends Namespace
