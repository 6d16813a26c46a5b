using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes ConnectionComponent rows after first deleting their ConnectionComponentTag children.
	/// </summary>
	public class DeleteConnectionComponentCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.ConnectionComponent>
	{
		private string _whereConnectionComponentTag = " WHERE ConnectionComponentTag.ConnectionComponentID = @ConnectionComponentID";
		private readonly string deleteSql = @"
				DELETE FROM [ConnectionComponent] ";
		/// <summary>
		/// The fixed clause keys on ConnectionID, not on a component ID, so it removes every
		/// component of that connection.
		/// </summary>
		private readonly string whereSql = "WHERE [ConnectionComponent].[ConnectionID] = @ConnectionID";

		public DeleteConnectionComponentCommand(IConnectionComponent source
		                            , string criteria) 
			: base(source)
		{
			// An empty criteria throws, because an unfiltered DELETE would clear the whole table.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponent DeleteCommand.");
			}
			// criteria must include WHERE. With this constructor, Delete still cascades over the
			// source's tags first.
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// For constructors whose source is not an IConnectionComponent, _instance is null
		/// and Delete skips the tag cascade.
		/// </summary>
		public DeleteConnectionComponentCommand(IComponentControlTypeSelection parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponent DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteConnectionComponentCommand(IConnection parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponent DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteConnectionComponentCommand(IDesignControllerSelectionResult parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponent DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteConnectionComponentCommand(ISelectableCatalogPart parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponent DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteConnectionComponentCommand(IConnectionComponent source) 
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		private IConnectionComponent _instance
		{
			get
			{
				return _source as IConnectionComponent;
			}
		}

		/// <summary>
		/// Gets or sets the Where clause for the ConnectionComponentTag children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string ConnectionComponentTagCriteria
		{
			set { _whereConnectionComponentTag = value; }
			get { return _whereConnectionComponentTag; }
		}

		///	<summary>
		///	<para>Deletes the ConnectionComponent records from the database utilizing the SqlConnection and
		/// the SqlTransaction objects passed to it.</para>
		///	<para>This method cascades the deletes through the hierarchical property for the objects.</para>
		/// </summary>
		///	<param name="connection">The SqlConnection instance representing the connection.  It must be open before passing
		///	the connection to the parameter.</param>
		///	<param name="dbTransaction">The SqlTransaction instance representing the database transaction to utilize.</param>
		///		<returns>No return value.</returns>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Tags are removed first so that none is left referring to a deleted component. Each
			// tag issues its own DELETE inside the caller's transaction.
			if (_instance != null)
				_instance.ConnectionComponentTags.ForEach(i => new DeleteConnectionComponentTagCommand(i
				                                               , ConnectionComponentTagCriteria).Delete(connection, dbTransaction));

			// The component rows are deleted only after every tag command has finished.
			this.Execute(connection, dbTransaction);
		}
	} //Ends class DeleteConnectionComponentCommand
} //Ends Namespace
