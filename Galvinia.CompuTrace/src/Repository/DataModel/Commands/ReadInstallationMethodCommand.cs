/*
 * Reads InstallationMethod rows, meaning an ID and a name, through the ReadCommand base class. By
 * default the rows are filtered by InstallationMethodID. A replaceable clause describes how
 * Connection rows are filtered by that ID. Get and Load both return the base rows as a list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadInstallationMethodCommand : ReadCommand<InstallationMethod>
    {
        /// <summary>
        /// This filters Connection on its InstallationMethodID column, using a parameter of the
        /// same name.
        /// </summary>
        string _whereConnection = @" WHERE Connection.InstallationMethodID = @InstallationMethodID";
        
        readonly string selectSql = @"
                SELECT [InstallationMethodID], [InstallationMethodName]
                FROM [InstallationMethod]
                ";

        readonly string whereSql = @"
                WHERE [InstallationMethod].[InstallationMethodID] = @InstallationMethodID
                ";
		
        /// <summary>
        /// The constructor stores the SQL text in _executeSql, which the base class executes.
        /// </summary>
        public ReadInstallationMethodCommand(IInstallationMethod source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        /// <summary>
        /// The cast throws InvalidCastException if the source is not an IInstallationMethod.
        /// </summary>
        private IInstallationMethod _instance
        {
            get
            {
                return (IInstallationMethod)_source;
            }
        }
        
        public virtual string ConnectionCriteria
        {
            get
            {
                return _whereConnection;
            }
            set
            {
                _whereConnection = value;
            }
        }

        /// <summary>
        /// ToList reads every row before returning.
        /// </summary>
        public override IEnumerable<InstallationMethod> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Load has the same body as Get.
        /// </summary>
        public override IEnumerable<InstallationMethod> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
