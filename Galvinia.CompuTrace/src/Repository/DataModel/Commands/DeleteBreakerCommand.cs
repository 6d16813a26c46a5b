using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes Breaker rows after first deleting the three kinds of child link that refer to a
	/// breaker by BreakerID.
	/// </summary>
	public class DeleteBreakerCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.Breaker>
	{
		private string _whereDesignCircuitBreaker = " WHERE DesignCircuitBreaker.BreakerID = @BreakerID";
		private string _whereDesignHeaterSetBreaker = " WHERE DesignHeaterSetBreaker.BreakerID = @BreakerID";
		private string _whereExternalLoadCircuitBreaker = " WHERE ExternalLoadCircuitBreaker.BreakerID = @BreakerID";
		private readonly string deleteSql = @"
				DELETE FROM [Breaker] ";
		private readonly string whereSql = "WHERE [Breaker].[BreakerID] = @BreakerID";

		public DeleteBreakerCommand(IBreaker source
		                            , string criteria) 
			: base(source)
		{
			// An empty criteria throws, because a bare DELETE would remove every breaker.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Breaker DeleteCommand.");
			}
			// criteria must be a full WHERE clause. With this constructor the cascade in Delete
			// still runs over the source's collections.
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// With a phase type or a panel as the source, _instance is null unless that object also
		/// implements IBreaker, and Delete then skips the cascade and runs only the breaker DELETE.
		/// </summary>
		public DeleteBreakerCommand(IBreakerPhaseType parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Breaker DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteBreakerCommand(IPanel parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Breaker DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteBreakerCommand(IBreaker source) 
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		private IBreaker _instance
		{
			get
			{
				return _source as IBreaker;
			}
		}

		/// <summary>
		/// Gets or sets the Where clause for the DesignCircuitBreaker children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string DesignCircuitBreakerCriteria
		{
			set { _whereDesignCircuitBreaker = value; }
			get { return _whereDesignCircuitBreaker; }
		}

		/// <summary>
		/// Gets or sets the Where clause for the DesignHeaterSetBreaker children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string DesignHeaterSetBreakerCriteria
		{
			set { _whereDesignHeaterSetBreaker = value; }
			get { return _whereDesignHeaterSetBreaker; }
		}

		/// <summary>
		/// Gets or sets the Where clause for the ExternalLoadCircuitBreaker children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string ExternalLoadCircuitBreakerCriteria
		{
			set { _whereExternalLoadCircuitBreaker = value; }
			get { return _whereExternalLoadCircuitBreaker; }
		}

		///	<summary>
		///	<para>Deletes the Breaker records from the database utilizing the SqlConnection and
		/// the SqlTransaction objects passed to it.</para>
		///	<para>This method cascades the deletes through the hierarchical property for the objects.</para>
		/// </summary>
		///	<param name="connection">The SqlConnection instance representing the connection.  It must be open before passing
		///	the connection to the parameter.</param>
		///	<param name="dbTransaction">The SqlTransaction instance representing the database transaction to utilize.</param>
		///		<returns>No return value.</returns>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Children are deleted before the breaker so that no link row is left pointing at a
			// breaker that no longer exists. All of them share the caller's transaction, so a
			// failure part way through can be rolled back together.
			if (_instance != null)
			{
				_instance.DesignCircuitBreakers.ForEach(i => new DeleteDesignCircuitBreakerCommand(i
				                                               , DesignCircuitBreakerCriteria).Delete(connection, dbTransaction));

				_instance.DesignHeaterSetBreakers.ForEach(i => new DeleteDesignHeaterSetBreakerCommand(i
				                                               , DesignHeaterSetBreakerCriteria).Delete(connection, dbTransaction));

				// One child command runs per collection item. Each of its DELETEs matches every row
				// the criteria selects, so a breaker with N links issues N overlapping deletes.
				_instance.ExternalLoadCircuitBreakers.ForEach(i => new DeleteExternalLoadCircuitBreakerCommand(i
				                                               , ExternalLoadCircuitBreakerCriteria).Delete(connection, dbTransaction));
			}

			// The parent DELETE runs last, only after all three child collections have been
			// processed.
			this.Execute(connection, dbTransaction);
		}
	} //Ends class DeleteBreakerCommand
} //Ends Namespace
