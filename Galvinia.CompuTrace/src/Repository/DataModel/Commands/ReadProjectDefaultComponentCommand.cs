/*
 * Reads ProjectDefaultComponent link rows, each a ProjectID and DefaultComponentID pair. The
 * statement is the select text plus either a clause the caller supplies, taken with a default
 * component or a project as parent, or a filter on ProjectID. Get and Load both return the rows as
 * a list without any further reads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadProjectDefaultComponentCommand : ReadCommand<ProjectDefaultComponent>
    {
        #region Constructors
        public ReadProjectDefaultComponentCommand(IDefaultComponent parent, string criteria)
            : base(parent)
        {
            // Rejects only null or empty criteria. Whitespace passes and is appended after one
            // space, like any other clause.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProjectDefaultComponent ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }
        public ReadProjectDefaultComponentCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProjectDefaultComponent ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }
        public ReadProjectDefaultComponentCommand(IProject source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }
        #endregion
        #region Properties
        private IProjectDefaultComponent _instance
        {
            get { return (IProjectDefaultComponent)_source; }
        }
        /// <summary>
        /// Set by its field initializer before the base constructor and the constructor bodies run,
        /// so the concatenations see the full text.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ProjectID], [DefaultComponentID]
                FROM [ProjectDefaultComponent]
                ";
        private readonly string whereSql = @"
                WHERE [ProjectDefaultComponent].[ProjectID] = @ProjectID
                ";
        #endregion

        #region Methods
        public virtual IEnumerable<ProjectDefaultComponent> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Same as Get, because this type has no child collections to load.
        /// </summary>
        public virtual IEnumerable<ProjectDefaultComponent> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
