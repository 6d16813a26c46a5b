/*
 * Builds a DELETE for the MIQColdLeadLength table. It can be built from a length or an
 * MIQCircuitOverride parent with WHERE criteria, or from an override alone using the fixed
 * length-ID clause. A settable fragment selects MIQCircuitOverride rows by length ID. Delete runs
 * the stored statement through the base Execute.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteMIQColdLeadLengthCommand : DeleteCommand<MIQColdLeadLength>
	{
		/// <summary>
		/// Default WHERE text for MIQCircuitOverride rows that reference this length through
		/// MIQColdLeadLengthID.
		/// </summary>
		string _whereMIQCircuitOverride = @" WHERE MIQCircuitOverride.MIQColdLeadLengthID = @MIQColdLeadLengthID";

		readonly string deleteSql = @"
				DELETE FROM [MIQColdLeadLength] ";

		readonly string whereSql = 
			@"WHERE [MIQColdLeadLength].[MIQColdLeadLengthID] = @MIQColdLeadLengthID";

		public DeleteMIQColdLeadLengthCommand(IMIQColdLeadLength source, string criteria)
			: base(source)
		{
			// Throws on null or empty criteria, which prevents an unrestricted delete.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the MIQColdLeadLength DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteMIQColdLeadLengthCommand(IMIQCircuitOverride parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the MIQColdLeadLength DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteMIQColdLeadLengthCommand(IMIQCircuitOverride source)
			: base(source)
		{  
			// Uses the fixed clause keyed on @MIQColdLeadLengthID.
			_executeSql = deleteSql + " " + whereSql;
		}
 
		private IMIQColdLeadLength _instance { get { return (IMIQColdLeadLength)_source; } }

		public virtual string MIQCircuitOverrideCriteria
		{
			 get { return _whereMIQCircuitOverride; }
			 set { _whereMIQCircuitOverride = value; }
		}

		/// <summary>
		/// Executes the prebuilt delete within the caller's connection and transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
