/*
 * Builds one SQL DELETE against the CableFamilyCertification table and runs it through the
 * DeleteCommand base class. Each constructor passes its object to the base and stores the finished
 * statement in the inherited _executeSql field. Delete then hands the caller's connection and
 * transaction to the base Execute. Constructors that take a criteria string use it as the WHERE
 * clause, and the constructor without one uses the fixed key clause. The class also holds two
 * settable WHERE fragments that target related tables by this record's ID.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCableFamilyCertificationCommand : DeleteCommand<CableFamilyCertification>
	{
		/// <summary>
		/// Default WHERE fragment for CableFamilyCertificationCompatibility rows keyed by this
		/// certification's ID. The leading space lets it be appended directly after a table clause.
		/// </summary>
		string _whereCableFamilyCertificationCompatibility = @" WHERE CableFamilyCertificationCompatibility.CableFamilyCertificationID = @CableFamilyCertificationID";

		string _whereCablePart = @" WHERE CablePart.CableFamilyCertificationID = @CableFamilyCertificationID";

		/// <summary>
		/// The literal starts with a line break and indentation and ends with a space. These do not
		/// change the SQL.
		/// </summary>
		readonly string deleteSql = @"
				DELETE FROM [CableFamilyCertification] ";

		readonly string whereSql = 
			@"WHERE [CableFamilyCertification].[CableFamilyCertificationID] = @CableFamilyCertificationID";

		public DeleteCableFamilyCertificationCommand(ICableFamilyCertification source, string criteria)
			: base(source)
		{
			// Null or empty criteria throws. Without this check the statement would be a bare
			// DELETE that empties the whole table.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CableFamilyCertification DeleteCommand.");				 
			}
			// Criteria is added verbatim, so it must include its own WHERE keyword. For example,
			// passing the text of whereSql produces the same statement as the key-only
			// constructor, with two spaces before WHERE.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCableFamilyCertificationCommand(ICableFamily parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CableFamilyCertification DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCableFamilyCertificationCommand(ICableFamilyCertificationCompatibility parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CableFamilyCertification DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCableFamilyCertificationCommand(ICableFamilyCertificationCompatibility source)
			: base(source)
		{  
			// Deletes by @CableFamilyCertificationID, which is a named parameter, so no value is
			// inserted into the SQL text here.
			_executeSql = deleteSql + " " + whereSql;
		}
 
		private ICableFamilyCertification _instance { get { return (ICableFamilyCertification)_source; } }

		public virtual string CableFamilyCertificationCompatibilityCriteria
		{
			 get { return _whereCableFamilyCertificationCompatibility; }
			 set { _whereCableFamilyCertificationCompatibility = value; }
		}

		public virtual string CablePartCriteria
		{
			 get { return _whereCablePart; }
			 set { _whereCablePart = value; }
		}

		/// <summary>
		/// Runs whatever _executeSql the constructor built. Passing the transaction lets the delete
		/// commit or roll back together with the caller's other work.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
