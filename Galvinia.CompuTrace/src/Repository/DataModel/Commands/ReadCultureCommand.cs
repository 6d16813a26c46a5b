/*
 * Reads Culture rows (CultureID and Name) with the @CultureID filter, starting from a culture
 * source. Get and Load return the same list and load no related data. ProjectCriteria holds a
 * replaceable WHERE fragment on Project that uses the same parameter name.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCultureCommand : ReadCommand<Data.DTO.Culture>
    {
        public ReadCultureCommand(Data.DTO.Interface.ICulture source)
            : base(source)
        {
            // Both SQL fields are assigned by their initializers before this body runs. The
            // command text is therefore the select followed by the WHERE on CultureID, and it is
            // fixed from here on.
            _executeSql = selectSql + " " + whereSql;
        }

        readonly string selectSql = @"
                SELECT [CultureID], [Name]
                FROM [Culture]
                ";

        readonly string whereSql = @"
                WHERE [Culture].[CultureID] = @CultureID
                ";

        private ICulture _instance
        {
            get
            {
                return (ICulture)_source;
            }
        }

        /// <summary>
        /// The fragment starts with a space so it can follow a select on the Project table
        /// directly. The setter below replaces it as a whole.
        /// </summary>
        string _whereProject = " WHERE Project.CultureID = @CultureID";

        public virtual string ProjectCriteria
        {
            get { return _whereProject; }
            set { _whereProject = value; }
        }

        public virtual IEnumerable<Data.DTO.Culture> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.Culture> Load(SqlConnection connection)
        {
            // This runs the same query as Get; there are no child collections here to load in more
            // depth.
            return base.Get(connection).ToList();
        }
    }
}
