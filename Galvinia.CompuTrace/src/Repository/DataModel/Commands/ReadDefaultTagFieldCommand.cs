/*
 * Reads DefaultTagField rows, with name, ComponentTypeID and ComponentFieldID, using the
 * @DefaultTagFieldID filter fixed in the constructor. Get and Load each run the base query and
 * return the rows as a list. The settable ProjectDefaultTagNameCriteria keeps a WHERE fragment on
 * ProjectDefaultTagName that uses the same parameter name.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDefaultTagFieldCommand : ReadCommand<Data.DTO.DefaultTagField>
    {
        public ReadDefaultTagFieldCommand(Data.DTO.Interface.IDefaultTagField source)
            : base(source)
        {
            // The concatenation happens once, here. Later changes to the criteria property below
            // do not alter this command's own SQL.
            _executeSql = selectSql + " " + whereSql;
        }

        readonly string selectSql = @"
                SELECT [DefaultTagFieldID], [DefaultTagFieldName], [ComponentTypeID], [ComponentFieldID]
                FROM [DefaultTagField]
                ";

        readonly string whereSql = @"
                WHERE [DefaultTagField].[DefaultTagFieldID] = @DefaultTagFieldID
                ";

        private IDefaultTagField _instance
        {
            get
            {
                return (IDefaultTagField)_source;
            }
        }

        /// <summary>
        /// The leading space lets this fragment be appended straight after a select on
        /// ProjectDefaultTagName.
        /// </summary>
        string _whereProjectDefaultTagName = " WHERE ProjectDefaultTagName.DefaultTagFieldID = @DefaultTagFieldID";

        public virtual string ProjectDefaultTagNameCriteria
        {
            get { return _whereProjectDefaultTagName; }
            set { _whereProjectDefaultTagName = value; }
        }

        public virtual IEnumerable<Data.DTO.DefaultTagField> Get(SqlConnection connection)
        {
            // base.Get is called explicitly so this override does not call itself, and ToList
            // fixes the result before it is returned.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.DefaultTagField> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
