/*
 * Reads Connection rows for a circuit and fills six child collections on each row by running one
 * child read command per row. A constructor fixes the SQL once: either the column list plus the
 * built-in CircuitID filter, or the column list plus a caller-supplied clause. Get and Load run
 * that query through the base class. They then make one pass per child type, building a child
 * command from each row and the matching criteria property and appending its results. The criteria
 * properties are read only while Get or Load runs, so they must be set before calling.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    
    public class ReadConnectionCommand : ReadCommand<Connection>
    {
        private string _whereConnectionComponent = @" WHERE ConnectionComponent.ConnectionID = @ConnectionID";
        private string _whereConnectionDefaultComponent = @" WHERE ConnectionDefaultComponent.ConnectionID = @ConnectionID";
        private string _whereConnectionDefaultMIQSpecification = @" WHERE ConnectionDefaultMIQSpecification.ConnectionID = @ConnectionID";
        private string _whereConnectionMIQSpecification = @" WHERE ConnectionMIQSpecification.ConnectionID = @ConnectionID";
        private string _whereDesignConnection = @" WHERE DesignConnection.ConnectionID = @ConnectionID";
        private string _whereSegment = @" WHERE Segment.ConnectionID = @ConnectionID";
        /// <summary>
        /// The verbatim string ends with a newline and indentation, so the filter appended after it
        /// starts a new clause following FROM [Connection].
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ConnectionID], [CircuitID], [ConnectionName], [UserSpecifiedTraceRatio], [NumberOfHeaterSets], [TraceRatioPerHeaterSet], [IsParallelHeater], [CableFamilyID], [IsCableFamilyUserSelected], [UseSameHeaterForAllSegments], [ConnectionOrder], [InstallationMethodID], [MaxExposureTemp], [MaxProductTemp], [ForceTESHColdLeads], [MaxIntermittentExposure], [IsChannelAboveCenterline], [MinAmbientTemp], [MaxAmbientTemp], [StartUpAmbientTemp], [Wind], [ChemicalExposureID]
                FROM [Connection]
                ";
        /// <summary>
        /// Used only by the one-argument constructor; the two-argument constructor drops it and
        /// uses the caller's clause instead.
        /// </summary>
        private readonly string whereSql = @"
                WHERE [Connection].[CircuitID] = @CircuitID
                ";
        
        
        /// <summary>
        ///   Constructor for the ReadCommand with an Connection.
        /// </summary>
        public ReadConnectionCommand(ICircuit parent, string criteria) :
            base(parent)
        {
            // IsNullOrEmpty rejects null and "" with InvalidOperationException, but a
            // whitespace-only string passes and leaves the SELECT with no filter.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Connection " +
                    "ReadCommand.");
            }

            // The criteria is appended after FROM exactly as given, so it must carry its own
            // keyword. For example, "WHERE [Connection].[ConnectionOrder] > 0" yields SELECT ...
            // FROM [Connection] WHERE [Connection].[ConnectionOrder] > 0. No parameter is bound at
            // this point.
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an ICircuit.
        /// </summary>
        public ReadConnectionCommand(ICircuit source) : 
            base(source)
        {
            // The default filter is on CircuitID, which must be bound from the source object.
            _executeSql = selectSql + " " + whereSql;
        }        

        /// <summary>
        /// The cast runs on every access and throws InvalidCastException when _source does not
        /// implement IConnection.
        /// </summary>
        private IConnection _instance
        {
            get { return (IConnection)_source; }
        }
        
        /// <summary>
        /// Gets or sets the ConnectionComponent criteria.
        /// </summary>
        /// <value>The ConnectionComponent criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string ConnectionComponentCriteria
        {
            get { return _whereConnectionComponent; }
            // The value is stored unchecked, including null, and is passed straight to the child
            // command's criteria constructor on the next Get or Load.
            set { _whereConnectionComponent = value; }
        }
        
        /// <summary>
        /// Gets or sets the ConnectionDefaultComponent criteria.
        /// </summary>
        /// <value>The ConnectionDefaultComponent criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string ConnectionDefaultComponentCriteria
        {
            get { return _whereConnectionDefaultComponent; }
            // This value replaces the whole default WHERE clause for ConnectionDefaultComponent
            // reads; like the other criteria properties, it is not validated.
            set { _whereConnectionDefaultComponent = value; }
        }
        
        /// <summary>
        /// Gets or sets the ConnectionDefaultMIQSpecification criteria.
        /// </summary>
        /// <value>The ConnectionDefaultMIQSpecification criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string ConnectionDefaultMIQSpecificationCriteria
        {
            get { return _whereConnectionDefaultMIQSpecification; }
            set { _whereConnectionDefaultMIQSpecification = value; }
        }
        
        /// <summary>
        /// Gets or sets the ConnectionMIQSpecification criteria.
        /// </summary>
        /// <value>The ConnectionMIQSpecification criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string ConnectionMIQSpecificationCriteria
        {
            get { return _whereConnectionMIQSpecification; }
            set { _whereConnectionMIQSpecification = value; }
        }
        
        /// <summary>
        /// Gets or sets the DesignConnection criteria.
        /// </summary>
        /// <value>The DesignConnection criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string DesignConnectionCriteria
        {
            get { return _whereDesignConnection; }
            set { _whereDesignConnection = value; }
        }
        
        /// <summary>
        /// Gets or sets the Segment criteria.
        /// </summary>
        /// <value>The Segment criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string SegmentCriteria
        {
            get { return _whereSegment; }
            set { _whereSegment = value; }
        }
        
        /// <summary>
        ///   Gets (list) a collection of objects of type Connection.
        /// </summary>
        public virtual IEnumerable<Connection> Get(SqlConnection connection)
        {
            // ToList turns the base results into a List so that List.ForEach can run, and the
            // instances that receive children are the same ones that are returned.
            List<Connection> connections =
                base.Get(connection).ToList();
            
            // Each pass runs one child read per row. For 3 connections, Get issues the base read
            // plus 6 × 3 = 18 child reads. AddRange appends, so items already in the collection
            // are kept.
            connections.ForEach(i => i.ConnectionComponents.AddRange(
                new ReadConnectionComponentCommand(i, ConnectionComponentCriteria).Get(connection)));
            

            connections.ForEach(i => i.ConnectionDefaultComponents.AddRange(
                new ReadConnectionDefaultComponentCommand(i, ConnectionDefaultComponentCriteria).Get(connection)));
            

            connections.ForEach(i => i.ConnectionDefaultMIQSpecifications.AddRange(
                new ReadConnectionDefaultMIQSpecificationCommand(i, ConnectionDefaultMIQSpecificationCriteria).Get(connection)));
            

            connections.ForEach(i => i.ConnectionMIQSpecifications.AddRange(
                new ReadConnectionMIQSpecificationCommand(i, ConnectionMIQSpecificationCriteria).Get(connection)));
            

            connections.ForEach(i => i.DesignConnections.AddRange(
                new ReadDesignConnectionCommand(i, DesignConnectionCriteria).Get(connection)));
            

            // Each pass fills a different collection, so the order of the passes only sets the
            // order in which the reads reach the database.
            connections.ForEach(i => i.Segments.AddRange(
                new ReadSegmentCommand(i, SegmentCriteria).Get(connection)));
            
            // The list built above is returned with every child collection already filled.
            return connections;
        }

        /// <summary>
        /// Loads the Connection.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        public virtual IEnumerable<Connection> Load(SqlConnection connection)
        {
            // Load reads the Connection rows with base.Get exactly as Get does. It differs only in
            // calling each child command's Load instead of its Get.
            List<Connection> connections =
                base.Get(connection).ToList();
            
            connections.ForEach(i => i.ConnectionComponents.AddRange(
                new ReadConnectionComponentCommand(i, ConnectionComponentCriteria).Load(connection)));
            

            connections.ForEach(i => i.ConnectionDefaultComponents.AddRange(
                new ReadConnectionDefaultComponentCommand(i, ConnectionDefaultComponentCriteria).Load(connection)));
            

            connections.ForEach(i => i.ConnectionDefaultMIQSpecifications.AddRange(
                new ReadConnectionDefaultMIQSpecificationCommand(i, ConnectionDefaultMIQSpecificationCriteria).Load(connection)));
            

            connections.ForEach(i => i.ConnectionMIQSpecifications.AddRange(
                new ReadConnectionMIQSpecificationCommand(i, ConnectionMIQSpecificationCriteria).Load(connection)));
            

            connections.ForEach(i => i.DesignConnections.AddRange(
                new ReadDesignConnectionCommand(i, DesignConnectionCriteria).Load(connection)));
            

            connections.ForEach(i => i.Segments.AddRange(
                new ReadSegmentCommand(i, SegmentCriteria).Load(connection)));
            
            // The returned rows hold children read through the child commands' Load methods.
            return connections;
        }
    }
}
