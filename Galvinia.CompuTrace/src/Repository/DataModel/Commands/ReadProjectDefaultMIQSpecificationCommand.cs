/*
 * Reads ProjectDefaultMIQSpecification link rows, each pairing a ProjectID with a
 * DefaultMIQSpecificationID. Both constructors take a project. One appends a clause the caller
 * supplies to the select text, and the other appends a filter on ProjectID. Get and Load run the
 * same single query and return its rows as a list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadProjectDefaultMIQSpecificationCommand : ReadCommand<ProjectDefaultMIQSpecification>
    {
        #region Constructors
        /// <summary>
        /// Throws InvalidOperationException for null or empty criteria before _executeSql is set.
        /// Otherwise the clause follows the select text after one space.
        /// </summary>
        public ReadProjectDefaultMIQSpecificationCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProjectDefaultMIQSpecification ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }
        public ReadProjectDefaultMIQSpecificationCommand(IProject source)
            : base(source)
        {
            // The @ProjectID placeholder in whereSql is left to be filled by a parameter value.
            _executeSql = selectSql + " " + whereSql;
        }
        #endregion
        #region Properties
        private IProjectDefaultMIQSpecification _instance
        {
            get { return (IProjectDefaultMIQSpecification)_source; }
        }
        private readonly string selectSql = @"
                SELECT [ProjectID], [DefaultMIQSpecificationID]
                FROM [ProjectDefaultMIQSpecification]
                ";
        private readonly string whereSql = @"
                WHERE [ProjectDefaultMIQSpecification].[ProjectID] = @ProjectID
                ";
        #endregion

        #region Methods
        public virtual IEnumerable<ProjectDefaultMIQSpecification> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Identical to Get, since this type has no child collections to load.
        /// </summary>
        public virtual IEnumerable<ProjectDefaultMIQSpecification> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
