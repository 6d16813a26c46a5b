/*
 * Reads HeatSinkCableCalculation rows, with ID and Description, matching
 * @HeatSinkCableCalculationID, and returns them as a list. The constructor sets the inherited
 * _executeSql once, and Get and Load run it through base.Get. HeatSinkCriteria keeps a separate,
 * settable clause on the HeatSink table.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadHeatSinkCableCalculationCommand
                          : ReadCommand<DTO.HeatSinkCableCalculation>
    {
        #region Fields
        /// <summary>
        /// Tests HeatSink's own HeatSinkCableCalculationID column and reuses the parameter name, so
        /// the same value can drive either filter.
        /// </summary>
        private string _whereHeatSink                                             = " WHERE HeatSink.HeatSinkCableCalculationID = @HeatSinkCableCalculationID";
        private readonly string selectSql              = @"
                SELECT [HeatSinkCableCalculationID], [Description]
                FROM [HeatSinkCableCalculation]
                ";
        private readonly string whereSql               = @"
                WHERE [HeatSinkCableCalculation].[HeatSinkCableCalculationID] = @HeatSinkCableCalculationID
                ";
        #endregion

        #region Constructors
        public ReadHeatSinkCableCalculationCommand( IHeatSinkCableCalculation source )
                                       : base
                                            ( source )
        {
            // Not rebuilt afterwards, so setting HeatSinkCriteria leaves the query unchanged.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IHeatSinkCableCalculation         _instance
        {
            get
            {
                return    (IHeatSinkCableCalculation)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties

        public virtual string HeatSinkCriteria
        {
            get
            {
                return _whereHeatSink;
            }
            set 
            { 
                // Stores the value as given; null and empty strings are accepted.
                _whereHeatSink = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.HeatSinkCableCalculation> Get(SqlConnection connection)
        {
            // ToList makes a complete copy of the rows before returning.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.HeatSinkCableCalculation> Load(SqlConnection connection)
        {
            // Calls base.Get itself rather than Get, so it ignores overrides of Get.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
