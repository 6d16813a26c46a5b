/*
 * Reads ProjectDefaultTagName rows, each holding its own id, a DefaultTagFieldID, a ProjectID and
 * a DefaultTagFormat. The statement is the select text plus either a clause the caller supplies or
 * a ProjectID filter. Get and Load return the same list from a single query.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadProjectDefaultTagNameCommand : ReadCommand<ProjectDefaultTagName>
    {
        #region Constructors
        public ReadProjectDefaultTagNameCommand(IProject parent, string criteria)
            : base(parent)
        {
            // Null or empty criteria throws InvalidOperationException. Any other text is appended
            // unchanged after one space, so it must form a valid trailing clause.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProjectDefaultTagName ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }
        public ReadProjectDefaultTagNameCommand(IProject source)
            : base(source)
        {
            // Reads all rows of one project. The @ProjectID placeholder in whereSql is left to be
            // filled by a parameter value.
            _executeSql = selectSql + " " + whereSql;
        }
        #endregion
        #region Properties
        private IProjectDefaultTagName _instance
        {
            get { return (IProjectDefaultTagName)_source; }
        }
        private readonly string selectSql = @"
                SELECT [ProjectDefaultTagNameID], [DefaultTagFieldID], [ProjectID], [DefaultTagFormat]
                FROM [ProjectDefaultTagName]
                ";
        private readonly string whereSql = @"
                WHERE [ProjectDefaultTagName].[ProjectID] = @ProjectID
                ";
        #endregion

        #region Methods
        public virtual IEnumerable<ProjectDefaultTagName> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Returns exactly what Get returns, because there are no child collections to load.
        /// </summary>
        public virtual IEnumerable<ProjectDefaultTagName> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
