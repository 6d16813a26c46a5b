/*
 * Deletes MIQQuickDisconnect rows with one statement, composed at construction and passed to the
 * inherited Execute. The criteria constructors accept the quick disconnect itself or an
 * IConnectionMIQSpecification or IMIQCircuitOverride owner. They throw InvalidOperationException
 * on null or empty text. The one-argument constructor matches on MIQQuickDisconnectID. Three
 * properties hold WHERE clauses over related tables that reference a quick disconnect.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteMIQQuickDisconnectCommand : DeleteCommand<MIQQuickDisconnect>
	{
		private string _whereConnectionMIQSpecification = " WHERE ConnectionMIQSpecification.MIQQuickDisconnectID = @MIQQuickDisconnectID";
		private string _whereDefaultMIQSpecification = " WHERE DefaultMIQSpecification.MIQQuickDisconnectID = @MIQQuickDisconnectID";
		private string _whereMIQCircuitOverride = " WHERE MIQCircuitOverride.MIQQuickDisconnectID = @MIQQuickDisconnectID";

		private readonly string deleteSql = @"
				DELETE FROM [MIQQuickDisconnect] ";
		private readonly string whereSql = @"WHERE [MIQQuickDisconnect].[MIQQuickDisconnectID] = @MIQQuickDisconnectID";

		public DeleteMIQQuickDisconnectCommand(IMIQQuickDisconnect source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the MIQQuickDisconnect DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteMIQQuickDisconnectCommand(IConnectionMIQSpecification parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the MIQQuickDisconnect DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// The override object becomes _source, while the criteria text alone chooses the rows
		/// deleted.
		/// </summary>
		public DeleteMIQQuickDisconnectCommand(IMIQCircuitOverride parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the MIQQuickDisconnect DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteMIQQuickDisconnectCommand(IMIQCircuitOverride source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. It throws InvalidCastException if the stored object is not an
		/// IMIQQuickDisconnect.
		/// </summary>
		private IMIQQuickDisconnect _instance
		{
			get { return (IMIQQuickDisconnect)_source; }
		}

		public virtual string ConnectionMIQSpecificationCriteria
		{
			get
			{
				return _whereConnectionMIQSpecification;
			}
			set
			{
				_whereConnectionMIQSpecification = value;
			}
		}

		public virtual string DefaultMIQSpecificationCriteria
		{
			get
			{
				return _whereDefaultMIQSpecification;
			}
			set
			{
				_whereDefaultMIQSpecification = value;
			}
		}

		public virtual string MIQCircuitOverrideCriteria
		{
			get
			{
				return _whereMIQCircuitOverride;
			}
			set
			{
				_whereMIQCircuitOverride = value;
			}
		}
		

		/// <summary>
		/// Issues only this table's DELETE, on the caller's connection and transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
