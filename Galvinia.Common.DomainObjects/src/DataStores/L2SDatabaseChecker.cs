/*
 * Answers database checks for a project database. The version and server/client type checks pass
 * straight through to DatabaseChecker. The existence and running checks each open a connection
 * built from the project's connection string, either a plain SqlConnection or the connection of a
 * CompuTraceDataContext, and report whether opening succeeded.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    using Galvinia.Common.Base.Metadata.MetadataItems;
    using Galvinia.Common.DataAccess;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.DataAccess.Utility;
    using Galvinia.Server.Tools.Common;
    using System.Data.SqlClient;


    public class L2SDatabaseChecker : IDatabaseChecker
    {
        public bool CheckIsDatabaseLatestVersion(bool bAllowNewerVersion, IProjectDatabase projectDatabase)
        {
            return DatabaseChecker.CheckIsDatabaseLatestVersion(bAllowNewerVersion, projectDatabase);
        }

        public bool CheckIsDatabaseServerType(IProjectDatabase projectDatabase)
        {
            return DatabaseChecker.CheckIsDatabaseServerType(projectDatabase);
        }

        public bool CheckIsDatabaseClientType(IProjectDatabase projectDatabase)
        {
            return DatabaseChecker.CheckIsDatabaseClientType(projectDatabase);
        }

        public bool DatabaseExists(IProjectDatabase projectDatabase)
        {
            using (SqlConnection conn = new SqlConnection(projectDatabase.ConnectionString))
            {
                bool openSuccess = false;

                // Any exception from Open leaves openSuccess false, not only SqlException, so an
                // unreachable server, a login failure or a missing database all report false. The
                // using block closes the connection on both paths.
                try
                {
                    conn.Open();
                    openSuccess = true;
                }
                catch { }
                return openSuccess;
            }
        }

        public bool VerifyNoCountOff(IProjectDatabase projectDatabase)
        {
            using (CompuTraceDataContext computrace = new CompuTraceDataContext(projectDatabase.ConnectionString))
            {
                // The check runs on the data context's own connection, which is disposed with the
                // context once the result is returned.
                return DatabaseUtils.VerifyNoCountOff(computrace.Connection, null);
            }
        }

        public bool IsDBRunning(IProjectDatabase projectDatabase)
        {
            using (CompuTraceDataContext computrace = new CompuTraceDataContext(projectDatabase.ConnectionString))
            {
                // Opens and immediately closes the connection as a probe. Only a SqlException maps
                // to false; any other exception from Open propagates to the caller.
                try
                {
                    computrace.Connection.Open();
                    computrace.Connection.Close();
                }
                catch(SqlException ex)
                {
                    return false;
                }

                return true;
            }
        }

        public bool StartDB(IProjectDatabase projectDatabase)
        {
            using (CompuTraceDataContext computrace = new CompuTraceDataContext(projectDatabase.ConnectionString))
            {
                // Runs the same open-and-close probe as IsDBRunning and returns the same result;
                // nothing beyond the probe is done here.
                try
                {
                    computrace.Connection.Open();
                    computrace.Connection.Close();
                }
                catch (SqlException ex)
                {
                    return false;
                }

                return true;
            }
        }
    }
}
