/*
 * Reads StandardsClass rows whose ID and ElectricalStandardsClassID both match the supplied
 * values, returning them as a list through base.Get for both Get and Load. The constructor fixes
 * the query in the inherited _executeSql, and the class exposes no extra criteria.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadStandardsClassCommand
                          : ReadCommand<DTO.StandardsClass>
    {
        #region Fields
        private readonly string selectSql              = @"
                SELECT [ID], [Class], [ClassTypeID], [ElectricalStandardsClassID], [Description]
                FROM [StandardsClass]
                ";
        private readonly string whereSql               = @"
                WHERE [StandardsClass].[ID] = @ID AND [StandardsClass].[ElectricalStandardsClassID] = @ElectricalStandardsClassID
                ";
        #endregion

        #region Constructors
        public ReadStandardsClassCommand( IStandardsClass source )
                                       : base
                                            ( source )
        {
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IStandardsClass         _instance
        {
            get
            {
                return    (IStandardsClass)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.StandardsClass> Get(SqlConnection connection)
        {
            // ToList hands back a complete copy of the rows.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.StandardsClass> Load(SqlConnection connection)
        {
            // Goes to base.Get directly, so an override of Get is not used here.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
