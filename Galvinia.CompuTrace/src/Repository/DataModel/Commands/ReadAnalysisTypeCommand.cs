/*
 * Reads AnalysisType rows (ID, name, active flag) for one analysis type. The constructor builds
 * the SQL text once by joining the fixed SELECT to a WHERE on AnalysisTypeID and stores it in
 * _executeSql. Get and Load then run that text through the inherited Get and return the rows as a
 * list.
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
    public class ReadAnalysisTypeCommand : ReadCommand<AnalysisType>
    {
        #region Fields

        private string _whereCircuit = $" WHERE {nameof(Circuit)}.{nameof(Circuit.AnalysisTypeID)} = @{nameof(AnalysisType.AnalysisTypeID)}";

        readonly string selectSql = @"
                SELECT [AnalysisTypeID], [AnalysisTypeName], [IsActive]
                FROM [AnalysisType]
                ";

        readonly string whereSql = @"
                WHERE [AnalysisType].[AnalysisTypeID] = @AnalysisTypeID
                ";

        #endregion //Fields

        #region Constructor

        public ReadAnalysisTypeCommand(IAnalysisType source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        IAnalysisType _instance { get { return (IAnalysisType)_source; } }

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

        public virtual IEnumerable<AnalysisType> Get(SqlConnection connection)
        {
            // ToList enumerates the base result and buffers every row, so the caller gets a list
            // it can walk more than once. Load does exactly the same.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<AnalysisType> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        #endregion //Public
        #endregion //Methods
    }
}
