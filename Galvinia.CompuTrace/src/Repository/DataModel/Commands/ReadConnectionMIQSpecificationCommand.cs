/*
 * Reads ConnectionMIQSpecification rows for a connection and fills each one with its usage
 * markings. The base query returns the specifications as a list. Then, for each specification, a
 * ReadConnectionMIQUsageMarkingCommand is built from that specification and the current
 * ConnectionMIQUsageMarkingCriteria. That command runs a further query, and its rows are appended
 * to the specification's ConnectionMIQUsageMarkings. Get chains to the child command's Get, and
 * Load chains to its Load.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#pragma warning disable CS1591

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadConnectionMIQSpecificationCommand : ReadCommand<ConnectionMIQSpecification>
    {
        #region Fields

        private string _whereConnectionMIQUsageMarking = $" WHERE {nameof(ConnectionMIQUsageMarking)}.{nameof(ConnectionMIQUsageMarking.ConnectionID)} = @{nameof(ConnectionMIQSpecification.ConnectionID)}";

        readonly string selectSql = @"
                SELECT [ConnectionID], [MIQColdLeadSizeID], [IsLaserWeld], [IsPullingEye], [IsReverseGland], [IsGlandThreadTypeMetric], [MIQQuickDisconnectID], [IsAttachmentMethodTieWire], [Notes], [MIQMethodOfProtectionID], [ColdLeadLength], [IsColdLeadLengthMetric], [IsColdLeadLengthCustom]
                FROM [ConnectionMIQSpecification]
                ";

        readonly string whereSql = @"
                WHERE [ConnectionMIQSpecification].[ConnectionID] = @ConnectionID
                ";

        #endregion //Fields

        #region Constructor

        /// <summary>
        /// A caller-supplied filter replaces the default WHERE on ConnectionID. A null or "" value
        /// throws InvalidOperationException.
        /// </summary>
        public ReadConnectionMIQSpecificationCommand(IConnection parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(ConnectionMIQSpecification)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        public ReadConnectionMIQSpecificationCommand(IConnection source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        IConnectionMIQSpecification _instance { get { return (IConnectionMIQSpecification)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        /// <summary>
        /// Set this before Get or Load. The loops read it as each child command is created, so a
        /// new value changes every marking query made in that call.
        /// </summary>
        public virtual string ConnectionMIQUsageMarkingCriteria
        {
            get
            {
                return _whereConnectionMIQUsageMarking;
            }
            set
            {
                _whereConnectionMIQUsageMarking = value;
            }
        }

        public virtual IEnumerable<ConnectionMIQSpecification> Get(SqlConnection connection)
        {
            // The specifications are buffered first so ForEach can walk them and attach children.
            var returnValue = base.Get(connection).ToList();

            // There is one child query per specification: if 3 specifications come back, 3 further
            // queries run. AddRange appends to whatever the collection already holds.
            returnValue.ForEach(i => i.ConnectionMIQUsageMarkings.AddRange(new ReadConnectionMIQUsageMarkingCommand(i, ConnectionMIQUsageMarkingCriteria).Get(connection)));

            return returnValue;
        }

        public virtual IEnumerable<ConnectionMIQSpecification> Load(SqlConnection connection)
        {
            var returnValue = base.Get(connection).ToList();

            // This is the same walk as Get, but it uses the child command's Load.
            returnValue.ForEach(i => i.ConnectionMIQUsageMarkings.AddRange(new ReadConnectionMIQUsageMarkingCommand(i, ConnectionMIQUsageMarkingCriteria).Load(connection)));

            return returnValue;
        }

        #endregion //Public
        #endregion //Methods
    }
}
