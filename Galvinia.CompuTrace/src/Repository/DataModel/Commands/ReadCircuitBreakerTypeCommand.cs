/*
 * Reads CircuitBreakerType rows (ID and name) for one breaker type. The constructor stores the
 * SELECT joined to a WHERE on CircuitBreakerTypeID in _executeSql. Get and Load both run it
 * through the inherited Get and return a list.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#pragma warning disable CS1591

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCircuitBreakerTypeCommand : ReadCommand<CircuitBreakerType>
    {
        #region Fields

        private string _whereCircuit = $" WHERE {nameof(Circuit)}.{nameof(Circuit.CircuitBreakerTypeID)} = @{nameof(CircuitBreakerType.CircuitBreakerTypeID)}";

        readonly string selectSql = @"
                SELECT [CircuitBreakerTypeID], [CircuitBreakerTypeName]
                FROM [CircuitBreakerType]
                ";

        readonly string whereSql = @"
                WHERE [CircuitBreakerType].[CircuitBreakerTypeID] = @CircuitBreakerTypeID
                ";

        #endregion //Fields

        #region Constructor

        public ReadCircuitBreakerTypeCommand(ICircuitBreakerType source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        /// <summary>
        /// Casts the inherited _source to ICircuitBreakerType. A source of any other type makes the
        /// cast throw InvalidCastException when the property is read.
        /// </summary>
        ICircuitBreakerType _instance { get { return (ICircuitBreakerType)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        public virtual string CircuitCriteria
        {
            get
            {
                return _whereCircuit;
            }
            set
            {
                _whereCircuit = value;
            }
        }

        public virtual IEnumerable<CircuitBreakerType> Get(SqlConnection connection)
        {
            // The rows are buffered into a list before returning. Load gives the same result.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<CircuitBreakerType> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        #endregion //Public
        #endregion //Methods
    }
}
