using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Collaboration.Client
{
    public class AgentFactory : IAgentFactory
    {
        public IClientInstallation ClientInstallation { get; private set; }
        public IUserInformation CurrentUser { get; private set; }

        public AgentFactory(IClientInstallation clientInstallation, IUserInformation currentUser)
        {
            ClientInstallation = clientInstallation; CurrentUser = currentUser;
        }

        //try to find a user in applicationdatastore.user with the user's identity
        //if none exists, create one and add it to the database
        //then update the database and return the user
        private User InitializeUser(IUserInformation userInformation, IApplicationDataStore applicationDataStore)
        {
            var utcTime = DateTime.UtcNow;
            // Users are matched by Windows security identifier, not by user name. The
            // null-conditionals only protect this lookup; a null store or user set still fails
            // when the user is added or saved below.
            var user = applicationDataStore?.Users?.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == userInformation.WindowsUserSecurityIdentifier);
            if (user == null)
            {
                user = new User()
                {
                    UserID = userInformation.UniqueUserID,
                    Username = userInformation.WindowsUserName,
                    DisplayName = userInformation.DisplayName,
                    CreatedDate = utcTime,
                    WindowsUserSecurityIdentifier = userInformation.WindowsUserSecurityIdentifier,
                    DefaultUnit = applicationDataStore.Units.Single(u => u.UnitID == 1),
                    UserSettingsName = Environment.UserName
                };
                applicationDataStore.Users.Add(user);
            }
            // Existing and new users both get their activity time refreshed. One SubmitChanges
            // then saves either the insert or the update.
            user.LastActivityDate = utcTime;
            applicationDataStore.SubmitChanges();
            return user;
        }

        private IProjectDatabase CreateNewDatabase(string strConnectionString)
        {
            var connectionStringInfo = new SqlConnectionStringBuilder(strConnectionString);
            // A new random GUID is generated on each call, so two agents never share a
            // ProjectDatabase identity even for the same connection string. The catalog from the
            // connection string becomes the database name.
            return new ProjectDatabase(Guid.NewGuid(), connectionStringInfo.InitialCatalog, strConnectionString, e_ProjectDatabaseType.FromMetadataXML);
        }

        //try to find a user in applicationdatastore.user with the user's identity
        //if none exists, create one and add it to the database
        //then update the database and return the user
        public IAgent CreateLocalAgent(DataStoreFactory dataStoreFactory, IApplicationDataStore applicationDataStore)
        {
            //Get or create the user, and save any changes
            var user = InitializeUser(CurrentUser, applicationDataStore);

            return new LocalAgent(CreateNewDatabase(dataStoreFactory.DefaultConnectionString), dataStoreFactory, user);
        }

        //try to find a user in applicationdatastore.user with the user's identity
        //if none exists, create one and add it to the database
        //then update the database and return the user
        public IAgent CreateRemoteAgent(DataStoreFactory dataStoreFactory, IApplicationDataStore applicationDataStore)
        {
            //Get or create the user, and save any updates
            var user = InitializeUser(CurrentUser, applicationDataStore);

            return new RemoteAgent(CreateNewDatabase(dataStoreFactory.DefaultConnectionString), dataStoreFactory, user);
        }


        //try to find a user in applicationdatastore.user with the user's identity
        //if none exists, create one and add it to the database
        //then update the database and return the user
        public IAgent CreateSyncAgent(IServerConnection serverConnection, 
                                              DataStoreFactory dataStoreFactory,
                                              IApplicationDataStore applicationDataStore)
        {
            // Runs the database tool against the local project database before the collaboration
            // client is built, so the sync database exists before the agent uses it.
            UpdateServerConnection(serverConnection);
            var collaborationManager = new CollaborationClient(ClientInstallation.CopyWithUser(CurrentUser), serverConnection);

            //Get or create the user, and save any updates
            var user = InitializeUser(CurrentUser, applicationDataStore);

            return new SyncAgent(collaborationManager, dataStoreFactory, user);
        }

        public Collaboration.Common.Agents.IAgentActionResult IsValidServerConnection(IServerConnection serverConnection)
        {

            if (serverConnection != null)
            {
                string reasonForFailure = null;
                var collaborationClient = new CollaborationClient(ClientInstallation.CopyWithUser(CurrentUser), serverConnection);

                IEnumerable<Galvinia.Collaboration.Common.Data.ProjectCollaborationSummary> summaries = null;
                // Passing true requests the forced projects. The call serves here only to check
                // the connection; the summaries are not used.
                var response = collaborationClient.GetProjectCollaborationSummaries(true, out summaries);//request forced projects from the server
                // Only a client-version fault produces a readable reason, filled with the client
                // and server versions. Every other outcome passes on just the response code.
                if (response.CollaborationFault is Galvinia.Collaboration.Common.Faults.ClientVersionFault)
                {
                    var v = (response.CollaborationFault as Galvinia.Collaboration.Common.Faults.ClientVersionFault);
                    reasonForFailure = string.Format(Galvinia.Common.Resources.ExternalMessages.UI_Message_SyncConflict_IncompatibleVersions_FORMAT2, v.ClientVersion, v.ServerVersion);
                }

                return new Galvinia.Collaboration.Common.Agents.AgentActionResult(response.ResponseCode, reasonForFailure);
            }
            // A null connection is reported as a plain failure with no reason.
            return new Collaboration.Common.Agents.AgentActionResult(Common.Data.e_CollaborationResponseCode.Failure, null);
        }

        private void UpdateServerConnection(IServerConnection serverConnection)
        {
            // The server and catalog for the tool are taken from the local project database's
            // connection string, not from the server connection.
            var connectionStringInfo = new SqlConnectionStringBuilder(serverConnection.LocalProjectDatabase.ConnectionString);
            var srvName = connectionStringInfo.DataSource;
            var cmdCatalog = "/catalog:" + connectionStringInfo.InitialCatalog;
            var cmdServer = "/server:" + srvName;
            var cmdIntAuth = "/authentication:" + connectionStringInfo.IntegratedSecurity.ToString();
            var cmdUser = "/user:" + connectionStringInfo.UserID;
            var cmdPassword = "/password:" + connectionStringInfo.Password;
            var cmdAllTables = "/all";
            var cmdQuiet = "/quiet:";
            var cmdCreateSyncDBExtras = "/creatingsyncdb";

            // The argument list is passed straight to the tool's entry point in-process, so the
            // tool runs in this client's process.
            Server.Tools.DBTool.Program.Main(new[]
                { cmdCatalog, cmdServer, cmdIntAuth, cmdUser,  cmdPassword, "/environment:local", cmdAllTables, cmdQuiet, cmdCreateSyncDBExtras });
        }
    }
}
