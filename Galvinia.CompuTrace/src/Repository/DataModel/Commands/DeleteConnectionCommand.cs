using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteConnection Command for the DeleteConnectionCommand command.
	/// </summary>
	public class DeleteConnectionCommand : DeleteCommand<Connection>
    {
		/// <summary>
		/// Child rows are deleted in Delete before this statement runs.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [Connection] ";

		/// <summary>
		/// Each child clause starts with a space. They are handed to the child delete commands as
		/// their criteria, so each must be non-empty or that command's constructor throws.
		/// </summary>
		private string _whereConnectionComponent = " WHERE ConnectionComponent.ConnectionID = @ConnectionID";
		private string _whereConnectionDefaultComponent = " WHERE ConnectionDefaultComponent.ConnectionID = @ConnectionID";
		private string _whereConnectionDefaultMIQSpecification = " WHERE ConnectionDefaultMIQSpecification.ConnectionID = @ConnectionID";
		private string _whereConnectionMIQSpecification = " WHERE ConnectionMIQSpecification.ConnectionID = @ConnectionID";
		private string _whereDesignConnection = " WHERE DesignConnection.ConnectionID = @ConnectionID";
		private string _whereSegment = " WHERE Segment.SegmentID = @SegmentID";
		private string whereSql = "WHERE [Connection].[ConnectionID] = @ConnectionID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper Connection and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(IConnection source, string criteria) 
			: base(source) 
        {
			// An empty filter is refused, because it would remove every Connection row.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			// The caller's clause is appended without change and must include WHERE.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(ICableFamily parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(IChemicalExposure parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(ICircuit parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(IConnectionComponent parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(IConnectionMIQSpecification parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(IDesignConnection parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(IInstallationMethod parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteConnectionCommand(ISegment parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Connection DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper Connection.
		/// </summary>
		public DeleteConnectionCommand(IConnection source) 
			: base(source) 
        {
			// Deletes only the Connection row matching @ConnectionID.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the Connection DataType instance.
		/// </summary>
		private IConnection _instance
        {
            // Delete reads the child collections through this cast, so _source must implement
            // IConnection.
            get { return (IConnection) this._source; }
        }

		#region "Extended Properties"
		/// <summary>
		/// Where criteria for the relationship between Connection and ConnectionComponent.
		/// Default criteria is "WHERE ConnectionComponent.ConnectionID = @ConnectionID"
		/// </summary>
		public virtual string ConnectionComponentCriteria
        {
            // Read when Delete runs, so the value must be set before calling Delete to affect the
            // child deletes.
            get { return _whereConnectionComponent; }
            set { _whereConnectionComponent = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Connection and ConnectionDefaultComponent.
		/// Default criteria is "WHERE ConnectionDefaultComponent.ConnectionID = @ConnectionID"
		/// </summary>
		public virtual string ConnectionDefaultComponentCriteria
        {
            get { return _whereConnectionDefaultComponent; }
            set { _whereConnectionDefaultComponent = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Connection and ConnectionDefaultMIQSpecification.
		/// Default criteria is "WHERE ConnectionDefaultMIQSpecification.ConnectionID = @ConnectionID"
		/// </summary>
		public virtual string ConnectionDefaultMIQSpecificationCriteria
        {
            get { return _whereConnectionDefaultMIQSpecification; }
            set { _whereConnectionDefaultMIQSpecification = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Connection and ConnectionMIQSpecification.
		/// Default criteria is "WHERE ConnectionMIQSpecification.ConnectionID = @ConnectionID"
		/// </summary>
		public virtual string ConnectionMIQSpecificationCriteria
        {
            get { return _whereConnectionMIQSpecification; }
            set { _whereConnectionMIQSpecification = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Connection and DesignConnection.
		/// Default criteria is "WHERE DesignConnection.ConnectionID = @ConnectionID"
		/// </summary>
		public virtual string DesignConnectionCriteria
        {
            get { return _whereDesignConnection; }
            set { _whereDesignConnection = value; }
        }

		/// <summary>
		/// Where criteria for the relationship between Connection and Segment.
		/// Default criteria is "WHERE Segment.SegmentID = @SegmentID"
		/// </summary>
		public virtual string SegmentCriteria
        {
            // A replacement clause is passed unchanged to DeleteSegmentCommand.
            get { return _whereSegment; }
            set { _whereSegment = value; }
        }
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the Connection Data Object.
		/// Internally the <see cref="base.Execute">base.Execute</see> method is called.
		/// </summary>
		/// <param name="connection">Connection to the data source.</param>
		/// <param name="dbTransaction">Open transaction that the delete will be request on.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
        {
         	// Children are removed first so that no dependent rows still point at the Connection
         	// when it is deleted. An empty collection simply does nothing.
         	_instance.ConnectionComponents.ForEach(delegate(ConnectionComponent i) {
					new DeleteConnectionComponentCommand(i, this.ConnectionComponentCriteria).Delete(connection, dbTransaction);
				});
         	_instance.ConnectionDefaultComponents.ForEach(delegate(ConnectionDefaultComponent i) {
					new DeleteConnectionDefaultComponentCommand(i, this.ConnectionDefaultComponentCriteria).Delete(connection, dbTransaction);
				});
         	_instance.ConnectionDefaultMIQSpecifications.ForEach(delegate(ConnectionDefaultMIQSpecification i) {
					new DeleteConnectionDefaultMIQSpecificationCommand(i, this.ConnectionDefaultMIQSpecificationCriteria).Delete(connection, dbTransaction);
				});
         	_instance.ConnectionMIQSpecifications.ForEach(delegate(ConnectionMIQSpecification i) {
					new DeleteConnectionMIQSpecificationCommand(i, this.ConnectionMIQSpecificationCriteria).Delete(connection, dbTransaction);
				});
         	// Each child delete is a new command on the same connection and transaction, so
         	// rolling back the transaction undoes every step.
         	_instance.DesignConnections.ForEach(delegate(DesignConnection i) {
					new DeleteDesignConnectionCommand(i, this.DesignConnectionCriteria).Delete(connection, dbTransaction);
				});
         	_instance.Segments.ForEach(delegate(Segment i) {
					new DeleteSegmentCommand(i, this.SegmentCriteria).Delete(connection, dbTransaction);
				});

			// This runs only after every child delete has succeeded. If any child throws, the
			// Connection row is left in place and the open transaction is left for the caller to
			// roll back.
			base.Execute(connection, dbTransaction);
        }
		#endregion

	}
}
