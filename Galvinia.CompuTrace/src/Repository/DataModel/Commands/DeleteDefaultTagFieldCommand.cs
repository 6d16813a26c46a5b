/*
 * Deletes DefaultTagField rows through the inherited Execute, using SQL the constructor builds
 * once. Criteria constructors append the caller's WHERE text and throw on null or empty input. The
 * single-argument constructor matches on DefaultTagFieldID.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteDefaultTagFieldCommand : DeleteCommand<DefaultTagField>
	{
		/// <summary>
		/// WHERE clause over ProjectDefaultTagName rows that reference a tag field by
		/// DefaultTagFieldID. ProjectDefaultTagNameCriteria reads and replaces it.
		/// </summary>
		private string _whereProjectDefaultTagName = " WHERE ProjectDefaultTagName.DefaultTagFieldID = @DefaultTagFieldID";

		private readonly string deleteSql = @"
				DELETE FROM [DefaultTagField] ";
		private readonly string whereSql = @"WHERE [DefaultTagField].[DefaultTagFieldID] = @DefaultTagFieldID";

		public DeleteDefaultTagFieldCommand(IDefaultTagField source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultTagField DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// The project tag name becomes _source, and the criteria alone select the rows to delete.
		/// </summary>
		public DeleteDefaultTagFieldCommand(IProjectDefaultTagName parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultTagField DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDefaultTagFieldCommand(IProjectDefaultTagName source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. It throws InvalidCastException if the stored object is not an
		/// IDefaultTagField.
		/// </summary>
		private IDefaultTagField _instance
		{
			get { return (IDefaultTagField)_source; }
		}

		public virtual string ProjectDefaultTagNameCriteria
		{
			get
			{
				return _whereProjectDefaultTagName;
			}
			set
			{
				_whereProjectDefaultTagName = value;
			}
		}
		

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
