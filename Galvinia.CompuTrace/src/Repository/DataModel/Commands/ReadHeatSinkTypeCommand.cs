using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Reads HeatSinkTypeID and HeatSinkTypeName from HeatSinkType, either by primary key or by
    /// WHERE text supplied by the caller.
    /// </summary>
    public class ReadHeatSinkTypeCommand : ReadCommand<Data.DTO.HeatSinkType>
    {
        #region Member Variables
        /// <summary>
        /// This fragment targets HeatSink by HeatSinkTypeID. It is exposed through
        /// HeatSinkCriteria.
        /// </summary>
        private string _whereHeatSink = " WHERE HeatSink.HeatSinkTypeID = @HeatSinkTypeID";
		private readonly string selectSql = @"
                SELECT [HeatSinkTypeID], [HeatSinkTypeName]
                FROM [HeatSinkType]
                ";
		private readonly string whereSql = @"
                WHERE [HeatSinkType].[HeatSinkTypeID] = @HeatSinkTypeID
                ";
        #endregion

        #region Constructors

        /// <summary>
        /// Null and empty criteria throw. An empty criteria would otherwise turn this into a read
        /// of every row.
        /// </summary>
        public ReadHeatSinkTypeCommand(Data.DTO.Interface.IHeatSink source, string criteria)
            : base(source)
            {
            //Create the SQL string taking into account the SELECT columns and the table name
            if(string.IsNullOrEmpty(criteria))
        		throw new System.InvalidOperationException("Criteria cannot be null for the HeatSinkType ReadCommand.");
            // The criteria is raw SQL and must supply its own WHERE keyword. Values should be
            // @parameters.
            _executeSql = selectSql + " " + criteria;
            }


        /// <summary>
        /// Creates a new instance of the ReadCommand class.
        /// </summary>
        /// <param name="source">The instance of the HeatSinkType the command is related upon.</param>
        public ReadHeatSinkTypeCommand(Data.DTO.Interface.IHeatSinkType source)
            : base(source)
            {
            //Create the SQL string taking into account the SELECT columns and the table name
            _executeSql = selectSql + " " + whereSql;
            }

        #endregion

        #region Properties

			// Access the enclosed instance of the HeatSinkType directly
			private Data.DTO.Interface.IHeatSinkType _instance
			{
				// This cast throws when the command was built from an IHeatSink.
				get{return (Data.DTO.Interface.IHeatSinkType) _source;}
			}


        public virtual string HeatSinkCriteria
            {
            get{return _whereHeatSink;}
            set{_whereHeatSink = value;}
            } // end of HeatSinkCriteria

        #endregion

        #region Methods

        /// <summary>
        /// ToList runs the query and buffers every row before returning, so the connection is
        /// finished with when the call returns.
        /// </summary>
        public virtual System.Collections.Generic.IEnumerable<Data.DTO.HeatSinkType> Get(System.Data.SqlClient.SqlConnection connection)
            {
            return base.Get(connection).ToList();
            }

        /// <summary>
        /// Load behaves the same as Get and returns a fully loaded list.
        /// </summary>
        public virtual System.Collections.Generic.IEnumerable<Data.DTO.HeatSinkType> Load(System.Data.SqlClient.SqlConnection connection)
            {
            return base.Get(connection).ToList();
            }

        #endregion
    }
}
