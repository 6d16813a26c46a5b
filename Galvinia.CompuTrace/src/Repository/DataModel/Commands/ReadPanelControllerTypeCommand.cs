/*
 * Reads PanelControllerType rows, with ID and name, for one @PanelControllerTypeID and returns
 * them as a list. The constructor sets the inherited _executeSql, and Get and Load run it through
 * base.Get. PanelCriteria holds a separate, settable clause on Panel's PanelControllerTypeID.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadPanelControllerTypeCommand
                          : ReadCommand<DTO.PanelControllerType>
    {
        #region Fields
        /// <summary>
        /// The leading space lets this clause follow other SQL directly. It needs Panel in scope to
        /// run.
        /// </summary>
        private string _wherePanel                                                        = " WHERE Panel.PanelControllerTypeID = @PanelControllerTypeID";
        private readonly string selectSql              = @"
                SELECT [PanelControllerTypeID], [PanelControllerTypeName]
                FROM [PanelControllerType]
                ";
        private readonly string whereSql               = @"
                WHERE [PanelControllerType].[PanelControllerTypeID] = @PanelControllerTypeID
                ";
        #endregion

        #region Constructors
        public ReadPanelControllerTypeCommand( IPanelControllerType source )
                                       : base
                                            ( source )
        {
            // Fixed at construction, so PanelCriteria changes never reach it.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IPanelControllerType         _instance
        {
            get
            {
                return    (IPanelControllerType)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties

        public virtual string PanelCriteria
        {
            get
            {
                return _wherePanel;
            }
            set 
            { 
                // Any string, null included, is stored unchecked.
                _wherePanel = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.PanelControllerType> Get(SqlConnection connection)
        {
            // ToList copies every row, so enumerating the result again does not go back to
            // base.Get.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.PanelControllerType> Load(SqlConnection connection)
        {
            // Calls base.Get rather than Get, so it ignores overrides of Get.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
