/*
 * Reads ComponentType rows through the ReadCommand base class. The constructor stores SQL that
 * filters on the type's own ComponentTypeID. Two replaceable clauses filter the Component and
 * ConnectionComponentTag tables by that ID. Get and Load both return the base rows as a list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadComponentTypeCommand : ReadCommand<ComponentType>
    {
        /// <summary>
        /// Both clauses begin with a space and WHERE, so a caller can put either one directly after
        /// a SELECT on its table.
        /// </summary>
        string _whereComponent = @" WHERE Component.ComponentTypeID = @ComponentTypeID";
        string _whereConnectionComponentTag = @" WHERE ConnectionComponentTag.ComponentTypeID = @ComponentTypeID";
        
        readonly string selectSql = @"
                SELECT [ComponentTypeID], [ComponentConfiguration], [CableConnectionsPerCablePass], [ComponentTypeName], [ComponentTypeDescription]
                FROM [ComponentType]
                ";

        readonly string whereSql = @"
                WHERE [ComponentType].[ComponentTypeID] = @ComponentTypeID
                ";
		
        /// <summary>
        /// The SQL joins the SELECT and the WHERE with a space, which keeps the final token of the
        /// column list separate from the WHERE keyword.
        /// </summary>
        public ReadComponentTypeCommand(IComponentType source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        private IComponentType _instance
        {
            get
            {
                return (IComponentType)_source;
            }
        }
        
        public virtual string ComponentCriteria
        {
            get
            {
                return _whereComponent;
            }
            set
            {
                _whereComponent = value;
            }
        }
        public virtual string ConnectionComponentTagCriteria
        {
            get
            {
                return _whereConnectionComponentTag;
            }
            set
            {
                _whereConnectionComponentTag = value;
            }
        }

        /// <summary>
        /// ToList finishes reading the rows before the method returns.
        /// </summary>
        public override IEnumerable<ComponentType> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// This has the same body as Get, so both return the same list of ComponentType rows.
        /// </summary>
        public override IEnumerable<ComponentType> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
