/*
 * Deletes DefaultMIQSpecification rows with a single statement, assembled by whichever constructor
 * is used and executed by the inherited Execute. Five constructors take caller criteria: from the
 * specification itself, or from an IMIQColdLeadSize, IMIQMethodOfProtection, IMIQQuickDisconnect
 * or IProjectDefaultMIQSpecification owner. Each of them rejects null or empty text. The remaining
 * constructor appends the fixed match on DefaultMIQSpecificationID. Two properties expose WHERE
 * clauses over related tables keyed by DefaultMIQSpecificationID.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteDefaultMIQSpecificationCommand : DeleteCommand<DefaultMIQSpecification>
	{
		private string _whereConnectionDefaultMIQSpecification = " WHERE ConnectionDefaultMIQSpecification.DefaultMIQSpecificationID = @DefaultMIQSpecificationID";
		private string _whereProjectDefaultMIQSpecification = " WHERE ProjectDefaultMIQSpecification.DefaultMIQSpecificationID = @DefaultMIQSpecificationID";

		private readonly string deleteSql = @"
				DELETE FROM [DefaultMIQSpecification] ";
		private readonly string whereSql = @"WHERE [DefaultMIQSpecification].[DefaultMIQSpecificationID] = @DefaultMIQSpecificationID";

		/// <summary>
		/// The criteria must start with WHERE, because it is appended right after "DELETE FROM
		/// [DefaultMIQSpecification] ".
		/// </summary>
		public DeleteDefaultMIQSpecificationCommand(IDefaultMIQSpecification source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultMIQSpecification DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// The owner object is stored as _source, while the criteria alone decide which rows the
		/// DELETE removes.
		/// </summary>
		public DeleteDefaultMIQSpecificationCommand(IMIQColdLeadSize parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultMIQSpecification DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDefaultMIQSpecificationCommand(IMIQMethodOfProtection parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultMIQSpecification DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDefaultMIQSpecificationCommand(IMIQQuickDisconnect parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultMIQSpecification DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDefaultMIQSpecificationCommand(IProjectDefaultMIQSpecification parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultMIQSpecification DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// Keyed overload. The statement ends with the whereSql match on
		/// [DefaultMIQSpecification].[DefaultMIQSpecificationID].
		/// </summary>
		public DeleteDefaultMIQSpecificationCommand(IProjectDefaultMIQSpecification source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. When the command was built from an owner that is not an
		/// IDefaultMIQSpecification, reading it throws InvalidCastException.
		/// </summary>
		private IDefaultMIQSpecification _instance
		{
			get { return (IDefaultMIQSpecification)_source; }
		}

		public virtual string ConnectionDefaultMIQSpecificationCriteria
		{
			get
			{
				return _whereConnectionDefaultMIQSpecification;
			}
			set
			{
				_whereConnectionDefaultMIQSpecification = value;
			}
		}

		public virtual string ProjectDefaultMIQSpecificationCriteria
		{
			get
			{
				return _whereProjectDefaultMIQSpecification;
			}
			set
			{
				_whereProjectDefaultMIQSpecification = value;
			}
		}
		

		/// <summary>
		/// Makes one call to Execute with the caller's connection and transaction. This method
		/// leaves rows in the related tables untouched.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
