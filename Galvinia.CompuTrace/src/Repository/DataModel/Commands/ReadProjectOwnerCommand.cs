/*
 * Reads ProjectOwner rows through the base class, filtered either on ProjectID by default or by a
 * caller's clause appended after FROM. There are no child collections, so Get and Load both return
 * the base results as a List.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    
    public class ReadProjectOwnerCommand : ReadCommand<ProjectOwner>
    {
        private readonly string selectSql = @"
                SELECT [ProjectID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision], [ClientLastSynchronizedDate], [IsDeactivated]
                FROM [ProjectOwner]
                ";
        /// <summary>
        /// Used only by the one-argument constructor; it filters on ProjectID, so every owner row
        /// of the given project is returned.
        /// </summary>
        private readonly string whereSql = @"
                WHERE [ProjectOwner].[ProjectID] = @ProjectID
                ";
        
        
        /// <summary>
        ///   Constructor for the ReadCommand with an ProjectOwner.
        /// </summary>
        public ReadProjectOwnerCommand(IProject parent, string criteria) :
            base(parent)
        {
            // Null or empty criteria throw InvalidOperationException before any SQL is built.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProjectOwner " +
                    "ReadCommand.");
            }

            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an IProject.
        /// </summary>
        public ReadProjectOwnerCommand(IProject source) : 
            base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }        

        /// <summary>
        /// The cast runs on each access and throws InvalidCastException when the source is not an
        /// IProjectOwner.
        /// </summary>
        private IProjectOwner _instance
        {
            get { return (IProjectOwner)_source; }
        }
        
        /// <summary>
        ///   Gets (list) a collection of objects of type ProjectOwner.
        /// </summary>
        public virtual IEnumerable<ProjectOwner> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Loads the ProjectOwner.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        public virtual IEnumerable<ProjectOwner> Load(SqlConnection connection)
        {
            // Load is identical to Get here: both call base.Get and copy the results into a new
            // List.
            return base.Get(connection).ToList();
        }
    }
}
