/*
 * Builds a SQL DELETE against the PanelControllerType table for the base command to run. Criteria
 * constructors, given the row or an IPanel parent, append the caller's text to the DELETE prefix.
 * The IPanel-only constructor appends the fixed match on PanelControllerTypeID. Delete forwards
 * the connection and transaction to the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known PanelControllerType.
	/// </summary>
	public class DeletePanelControllerTypeCommand : DeleteCommand<PanelControllerType>
	{
		/// <summary>
		/// Clause selecting Panel rows by PanelControllerTypeID. It is unread by the constructors
		/// and becomes SQL only when supplied as criteria.
		/// </summary>
		public virtual string PanelCriteria
		{
			get { return _wherePanel; }
			set { _wherePanel = value; }
		}
		private string _wherePanel = " WHERE Panel.PanelControllerTypeID = @PanelControllerTypeID";
		private readonly string deleteSql = @"
				DELETE FROM [PanelControllerType] ";
		private readonly string whereSql = @"WHERE [PanelControllerType].[PanelControllerTypeID] = @PanelControllerTypeID";

		public DeletePanelControllerTypeCommand(IPanelControllerType source, string criteria)
			: base(source)
		{
			// The guard stops only null and empty text. The clause must include its own WHERE,
			// because the prefix has none.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the PanelControllerType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeletePanelControllerTypeCommand(IPanel parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the PanelControllerType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeletePanelControllerTypeCommand(IPanel source)
			: base(source)
		{
			// Yields "DELETE FROM [PanelControllerType]  WHERE
			// [PanelControllerType].[PanelControllerTypeID] = @PanelControllerTypeID", with two
			// spaces between the parts.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IPanelControllerType _instance
		{
			// Throws InvalidCastException when _source is not an IPanelControllerType.
			get { return (IPanelControllerType)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
