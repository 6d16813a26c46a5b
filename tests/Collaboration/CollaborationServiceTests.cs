using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Galvinia.Collaboration.Client;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.Faults;
using Galvinia.Collaboration.Server;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Xunit;

namespace Galvinia.Tests.Collaboration
{
    /// <summary>
    /// Runs the stand-in SQL server, the collaboration service on a loopback address and a client
    /// in an application domain of their own, whose configuration names the stand-in's port, the
    /// CollaborationBinding, the database tool's settings and the physics provider. The binding waits up to ten minutes for an answer:
    /// the service's first call in each fixture builds its data model, which took over the default minute on a
    /// two-core CI machine.
    /// </summary>
    public class CollaborationFixture : IDisposable
    {
        const string Config = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""nlog"" type=""NLog.Config.ConfigSectionHandler, NLog"" />
    <section name=""PhysicsProviderManager"" type=""Galvinia.Common.Base.Utils.PlugInSectionHandler, Galvinia.Common.Base"" />
  </configSections>
  <connectionStrings>
    <add name=""CompuTraceConnectionString"" connectionString=""Data Source=127.0.0.1,{0};Initial Catalog={{1}};User Id=sa;Password=sa;"" />
    <add name=""CompuTraceGlobalConnectionString"" connectionString=""Data Source=127.0.0.1,{0};Initial Catalog={{0}};User Id=sa;Password=sa;"" />
    <add name=""CompuTraceSqlExpressConnectionString"" connectionString=""Data Source=127.0.0.1,{0};User Id=sa;Password=sa;"" providerName=""System.Data.SqlClient"" />
  </connectionStrings>
  <appSettings>
    <add key=""LogFile"" value=""DBTool.log"" />
    <add key=""LocalConfigurationTable"" value=""LocalConfiguration"" />
    <add key=""GlobalConfigurationTable"" value=""GlobalConfiguration"" />
    <add key=""DefaultServer"" value=""127.0.0.1,{0}"" />
    <add key=""DefaultAuthentication"" value=""False"" />
    <add key=""DefaultUser"" value=""sa"" />
    <add key=""DefaultPassword"" value=""sa"" />
    <add key=""Create"" value=""CompuTraceCreate.sql"" />
    <add key=""Update"" value=""CompuTraceUpdate.xml"" />
    <add key=""Update2"" value=""CompuTraceUpdate2.xml"" />
    <add key=""Update3"" value=""CompuTraceUpdate3.xml"" />
    <add key=""PhysicsProviderType"" value=""Computrace60"" />
  </appSettings>
  <PhysicsProviderManager>
    <Computrace60 type=""Galvinia.Common.PhysicsProvider.EntrancePhysicsProvider, Galvinia.Common.PhysicsProvider"" />
  </PhysicsProviderManager>
  <system.serviceModel>
    <bindings>
      <basicHttpBinding>
        <binding name=""CollaborationBinding"" maxReceivedMessageSize=""2147483647"" sendTimeout=""00:10:00"">
          <readerQuotas maxDepth=""256"" maxStringContentLength=""2147483647"" maxArrayLength=""2147483647"" />
        </binding>
      </basicHttpBinding>
    </bindings>
  </system.serviceModel>
  <nlog xmlns=""http://www.nlog-project.org/schemas/NLog.xsd"">
    <targets><target type=""Memory"" name=""memory"" /></targets>
    <rules><logger name=""*"" minlevel=""Info"" writeTo=""memory"" /></rules>
  </nlog>
</configuration>";

        readonly string folder = Path.Combine(Path.GetTempPath(), "collaboration-" + Guid.NewGuid().ToString("N"));
        readonly AppDomain domain, serviceDomain;
        readonly CollaborationServiceRunner service;
        public readonly CollaborationScenario Scenario;

        public CollaborationFixture()
        {
            Directory.CreateDirectory(folder);
            int sqlPort = FreePort();
            File.WriteAllText(Path.Combine(folder, "collaboration.config"), string.Format(Config, sqlPort));
            domain = AppDomain.CreateDomain("Collaboration", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = Path.Combine(folder, "collaboration.config")
            });
            string address = "http://127.0.0.1:" + FreePort() + "/";
            // The service runs in a domain of its own, as on its server: the sync agent saves to the service
            // and to the local database at once, and both saves keep ProjectRepository's static status lists.
            serviceDomain = AppDomain.CreateDomain("CollaborationService", null, domain.SetupInformation);
            service = (CollaborationServiceRunner)serviceDomain.CreateInstanceAndUnwrap(typeof(CollaborationServiceRunner).Assembly.FullName, typeof(CollaborationServiceRunner).FullName);
            service.Start(sqlPort, folder, address);
            Scenario = (CollaborationScenario)domain.CreateInstanceAndUnwrap(typeof(CollaborationScenario).Assembly.FullName, typeof(CollaborationScenario).FullName);
            Scenario.Start(sqlPort, folder, address);
        }

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            // The domains stay till the test host ends: Mono aborts the host on unloading a domain that ran a service host.
            service.Stop();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }

    /// <summary>The server, its database and a synchronizing client, inside the fixture's domain.</summary>
    public partial class CollaborationScenario : MarshalByRefObject
    {
        int sqlPort;
        IMetadataEditor server;
        IServerConnection connection;

        public override object InitializeLifetimeService() => null;

        public void Start(int sqlPort, string folder, string address)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            this.sqlPort = sqlPort;
            server = MetadataItemsFactory.GetServerMetadataEditor(Path.Combine(folder, "serverMetadata.xml"), "Default", address);
            var sync = new ProjectDatabase(Guid.NewGuid(), "CompuTraceSync", "Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=CompuTraceSync;User Id=sa;Password=sa;", e_ProjectDatabaseType.SynchronizedProjects);
            connection = new ServerConnection(Guid.NewGuid(), "Loopback", "Loopback", address, server.GetCompuTraceVersion(), server.GetCompuTraceVersion().CollaborationCompatibilityRevision, DateTime.UtcNow, DateTime.UtcNow, sync);
        }

        internal static void CreateDatabase(int sqlPort, string catalog)
        {
            int result = Galvinia.Server.Tools.DBTool.Program.Main(new[] { "/all", "/environment:local", "/server:127.0.0.1," + sqlPort, "/catalog:" + catalog, "/user:sa", "/password:sa", "/creatingsyncdb" });
            if (result != 0)
                throw new InvalidOperationException("DBTool gave " + result + " for " + catalog);
        }

        // The user of the client installation: one for all the scenario's agents, as a client has (its users'
        // rows in the private and the sync database have its ID).
        IUserInformation user;

        ClientInstallation Installation(int compatibilityRevision)
        {
            var version = server.GetCompuTraceVersion();
            user = user ?? UserProvider.Instance.CreateUserForCurrent();
            return new ClientInstallation(Guid.NewGuid(), user,
                new CompuTraceVersion(version.UniqueVersionID, version.VersionName, version.VersionNumbers, version.ReleaseDate, compatibilityRevision, version.CollaborationCompatibilityRevisionDate),
                DateTime.UtcNow, connection.LocalProjectDatabase);
        }

        /// <summary>
        /// A sync agent of the current user from the agent factory, which makes the connection's sync database
        /// through the database tool (with the connection's SQL login) and enters the user in it.
        /// </summary>
        SyncAgent Agent(ClientInstallation installation = null)
        {
            installation = installation ?? Installation(server.GetCompuTraceVersion().CollaborationCompatibilityRevision);
            var factory = new DataStoreFactory(connection.LocalProjectDatabase.ConnectionString);
            return (SyncAgent)new AgentFactory(installation, installation.UserInformation).CreateSyncAgent(connection, factory, factory.GetNewApplicationDataStore(null, false));
        }

        /// <summary>
        /// Creates a project on the server through a sync agent, lists the server's projects,
        /// changes the project's customer locally and syncs it; gives the listed names and the
        /// customer the server then holds.
        /// </summary>
        public string[] CreateListAndSync(string name, string customer)
        {
            // The client runs in its user's culture; the project's culture comes from it.
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try { return CreateListAndSyncInCulture(name, customer); }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }

        string[] CreateListAndSyncInCulture(string name, string customer)
        {
            var agent = Agent();
            var project = CreateServerProject(agent, name, "P-" + name.Length);
            Check(agent.GetProjectCollaborationSummaries(false, out var summaries));

            project.Customer = customer;
            agent.ClaimEntity(project);
            Sync(() => agent.SaveProject(project));

            agent.CollaborationClient.GetFullProject(project.ProjectID, out var full);
            return summaries.Select(s => s.Name).Concat(new[] { full.ProjectContainer.Project.Customer }).ToArray();
        }

        /// <summary>
        /// Runs a call of the sync agent, inside whose TransactionScope the local database takes
        /// part. Mono's System.Transactions ends such a scope by throwing after the commit went
        /// through (mono/mono#16440): that exception is let pass; the server's state is checked.
        /// </summary>
        static void Sync(Func<Galvinia.Collaboration.Common.Agents.IAgentActionResult> call)
        {
            try { Check(call()); }
            catch (System.Transactions.TransactionAbortedException e) when ((e.InnerException as ObjectDisposedException)?.ObjectName == "SqlDelegatedTransaction") { }
            catch (ObjectDisposedException e) when (e.ObjectName == "SqlDelegatedTransaction") { }
        }

        static void Check(Galvinia.Collaboration.Common.Agents.IAgentActionResult result)
        {
            if (!result.IsSuccessful)
                throw new InvalidOperationException(result.ResponseCode + " " + result.Message);
        }

        /// <summary>
        /// The selector's move of a local project to the server (MoveLocalProjectToServerForm: the sync agent's
        /// CopyLocalProjectToServer, then the local copy's delete), its disconnect (SyncAgent.DeleteProject), then
        /// its copy back to local (SelectProjectForm.CopyServerProjectToLocal: the server
        /// project synchronized into the sync database and cloned into the private database); gives the server's
        /// project names after the move, the local names after it, after the copy back, the sync database's and
        /// the server's names after the disconnect.
        /// </summary>
        public string[][] MoveToServerAndCopyBack(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                string catalog = "CompuTraceLocal" + Guid.NewGuid().ToString("N");
                CreateDatabase(sqlPort, catalog);
                var installation = Installation(server.GetCompuTraceVersion().CollaborationCompatibilityRevision);
                var localFactory = new DataStoreFactory("Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=" + catalog + ";User Id=sa;Password=sa;");
                var local = (LocalAgent)new AgentFactory(installation, installation.UserInformation).CreateLocalAgent(localFactory, localFactory.GetNewApplicationDataStore());
                var project = new Project(local.ReferenceDataStore, local.CurrentUser)
                    { ProjectName = name, ProjectNumber = "M-1", Unit = local.ReferenceDataStore.Units.First(), DateEntered = DateTime.Today };
                Check(local.SaveNewProject(project));

                var agent = Agent(installation);
                var item = local.ProjectListItems.Single(p => p.ProjectName == name);
                Sync(() => agent.CopyLocalProjectToServer(item, true, local));
                local.DeleteProject(item);
                local.ReferenceDataStore.SubmitChanges();
                Check(agent.GetProjectCollaborationSummaries(true, out var summaries));
                var afterMove = new LocalAgent(local.ProjectDatabase, localFactory, local.CurrentUser).ProjectListItems.Select(p => p.ProjectName).ToArray();

                // The selector's copy to local, with a fresh local agent as it makes one.
                local = (LocalAgent)new AgentFactory(installation, installation.UserInformation).CreateLocalAgent(localFactory, localFactory.GetNewApplicationDataStore());
                var original = agent.Projects.Single(p => p.ProjectName == name);
                // First the disconnect (AttemptDisconnect with nothing changed locally): the sync database's
                // copy goes, the server keeps the project; the copy then starts from the server's project.
                agent.LoadNewProjectDataStore(original.ProjectID, string.Empty);
                agent.DeleteProject(agent.ProjectDataStore.Project);
                var syncAfterDisconnect = new DataStoreFactory(connection.LocalProjectDatabase.ConnectionString).GetNewApplicationDataStore().ProjectList.Select(p => p.ProjectName).ToArray();
                agent.CollaborationClient.GetProjectCollaborationSummaries(true, out var onServer);
                Sync(() => agent.SaveProject(new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem { ProjectID = original.ProjectID }));
                agent.LoadNewProjectDataStore(original.ProjectID, string.Empty);
                var copy = Galvinia.Common.BizLib.CircuitOperations.CloneProvider.CloneProject(agent.ProjectDataStore.Project, agent.CurrentUser, agent.ReferenceDataStore);
                local.ProjectDataStore.Save(copy, local.CurrentUser);
                var afterCopy = new LocalAgent(local.ProjectDatabase, localFactory, local.CurrentUser).ProjectListItems.Select(p => p.ProjectName).ToArray();
                return new[] { summaries.Select(s => s.Name).ToArray(), afterMove, afterCopy, syncAfterDisconnect, onServer.Select(s => s.Name).ToArray() };
            }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }

        /// <summary>
        /// A second installation (another user, its own sync database) opens a project the first made on the
        /// server with a circuit (the selector's open: SyncAgent.SaveProject of the list item), claims that circuit
        /// (the circuit panel's Claim Circuit: ClaimEntity), adds a circuit and saves; gives the server's circuit
        /// summaries as "name owner" and the owner names of the circuits in the second sync database.
        /// </summary>
        public string[] SecondInstallationAddsACircuit(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var other = new UserInformation(Guid.NewGuid(), "jdoe", "Jane Doe", "S-1-5-21-77", Path.GetTempPath(), Path.GetTempPath());
            try
            {
                var first = Agent();
                var project = CreateServerProject(first, name, "S-2");
                AddCircuit(first.DataStore.Project, first);
                Sync(() => first.SaveProject(first.DataStore.Project));

                var agent = OpenInOtherInstallation(other, "CompuTraceSyncOther", project.ProjectID);
                var opened = agent.ProjectDataStore.Project;
                // The other user claims the first user's circuit and adds one of its own.
                agent.ClaimEntity(opened.Circuits.Single());
                AddCircuit(opened, agent);
                Sync(() => agent.SaveProject(opened));

                first.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var summary);
                agent.LoadNewProjectDataStore(project.ProjectID, string.Empty);
                return summary.CircuitCollaborationSummaries.Select(c => c.Name + " " + c.OwnerUserInformation.DisplayName)
                    .Concat(agent.ProjectDataStore.Project.Circuits.Select(c => c.CircuitOwner.User.DisplayName)).ToArray();
            }
            finally
            {
                UserProvider.Instance.CreateUserFromArguments(null);
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// A project the new-project wizard saves (its user picks the units and the date entered), opened from the
        /// database as the client does, and created on the server.
        /// </summary>
        static Project CreateServerProject(SyncAgent agent, string name, string number)
        {
            var project = new Project(agent.ReferenceDataStore, agent.CurrentUser)
                { ProjectName = name, ProjectNumber = number, Unit = agent.ReferenceDataStore.Units.First(), DateEntered = DateTime.Today };
            Check(agent.SaveNewProject(project));
            agent.LoadProject(project.ProjectID);
            Sync(() => agent.CreateProject(agent.DataStore.Project));
            return agent.DataStore.Project;
        }

        /// <summary>
        /// The client of another user (Program's /user) in an installation with a sync database of its own,
        /// which opens a server project (the selector's open: SyncAgent.SaveProject of the list item).
        /// </summary>
        SyncAgent OpenInOtherInstallation(UserInformation user, string syncDatabaseName, Guid projectID)
        {
            var agent = OtherInstallation(user, syncDatabaseName);
            Sync(() => agent.SaveProject(new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem { ProjectID = projectID }));
            agent.LoadNewProjectDataStore(projectID, string.Empty);
            return agent;
        }

        /// <summary>The sync agent of another user (Program's /user) in an installation with a sync database of its own.</summary>
        SyncAgent OtherInstallation(UserInformation user, string syncDatabaseName)
        {
            UserProvider.Instance.CreateUserFromArguments(user);
            var version = server.GetCompuTraceVersion();
            var syncDatabase = new ProjectDatabase(Guid.NewGuid(), syncDatabaseName, "Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=" + syncDatabaseName + ";User Id=sa;Password=sa;", e_ProjectDatabaseType.SynchronizedProjects);
            var otherConnection = new ServerConnection(Guid.NewGuid(), syncDatabaseName, syncDatabaseName, connection.WCFServiceAddress, version, version.CollaborationCompatibilityRevision, DateTime.UtcNow, DateTime.UtcNow, syncDatabase);
            var factory = new DataStoreFactory(syncDatabase.ConnectionString);
            return (SyncAgent)new AgentFactory(new ClientInstallation(Guid.NewGuid(), user, version, DateTime.UtcNow, syncDatabase), user)
                .CreateSyncAgent(otherConnection, factory, factory.GetNewApplicationDataStore(null, false));
        }

        /// <summary>A circuit as the main form's New Circuit makes it (DomainObjectHeatTraceContext.NewSystemDefaultCircuit).</summary>
        static void AddCircuit(Project project, SyncAgent agent)
        {
            var circuit = Galvinia.Common.BizLib.CircuitOperations.CloneProvider.CreateNewCircuitForProject(project, agent.CurrentUser);
            Galvinia.Common.BizLib.EntityProperties.DefaultValues.CircuitDefaults.SetDefaultValues(circuit, agent.ReferenceDataStore);
            var wire = Galvinia.Common.BizLib.CircuitOperations.CloneProvider.CreateNewConnectionForCircuit(circuit);
            Galvinia.Common.BizLib.EntityProperties.DefaultValues.ConnectionDefaults.SetDefaultValues(wire, agent.ReferenceDataStore);
            Galvinia.Common.BizLib.EntityProperties.DefaultValues.SegmentDefaults.SetDefaultValues(new Segment
            {
                SegmentID = Guid.NewGuid(), SegmentName = "Segment 1", SegmentOrder = 1, Connection = wire, IsTemperatureSensingSegment = true,
                NodeStart = new Node { NodeID = Guid.NewGuid(), NodeType = agent.ReferenceDataStore.NodeTypes.First(t => t.NodeTypeID == (int)Galvinia.Common.Base.e_NodeType.Power) },
                NodeEnd = new Node { NodeID = Guid.NewGuid(), NodeType = agent.ReferenceDataStore.NodeTypes.First(t => t.NodeTypeID == (int)Galvinia.Common.Base.e_NodeType.End) }
            }, agent.ReferenceDataStore);
        }

        /// <summary>
        /// The sync of the user's entries (SyncUserDefinedEntities, in the server projects dialog's download) on a pipe
        /// type the library's Copy made and never synced, which the server lists at a revision of its own: a conflict;
        /// gives the sync's result code (the server copy is asked for, and this service holds none).
        /// </summary>
        public string PipeTypeInConflictSyncs(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                var agent = Agent();
                var project = CreateServerProject(agent, name, "PT-1");
                var pipeType = project.GetAvailablePipeTypes(agent.ReferenceDataStore).First().CopyUserDefinedEntity(project, agent.CurrentUser, false, false);
                var summary = new UserDefinedEntityCollaborationSummary { ID = pipeType.Key, Name = pipeType.Name, RevisionID = Guid.NewGuid(), OwnerUserInformation = user };
                var sync = typeof(SyncAgent).GetMethod("SyncEntity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity), typeof(EntityCollaborationSummary) }, null);
                return ((Galvinia.Collaboration.Common.Agents.IAgentActionResult)sync.Invoke(agent, new object[] { pipeType, summary })).ResponseCode.ToString();
            }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }

        /// <summary>A client of another compatibility revision starts a synchronization.</summary>
        public string StartWithCompatibilityRevision(int revision)
        {
            var response = new CollaborationClient(Installation(revision), connection).StartSynchronization();
            return response.ResponseCode + " " + response.CollaborationFault?.GetType().Name;
        }

        /// <summary>A client asks for the full project of an ID the server does not hold.</summary>
        public string FullProjectOfUnknownID()
        {
            var installation = Installation(server.GetCompuTraceVersion().CollaborationCompatibilityRevision);
            var response = new CollaborationClient(installation, connection).GetFullProject(Guid.NewGuid(), out _);
            return response.ResponseCode + " " + response.CollaborationFault?.GetType().Name;
        }

        /// <summary>
        /// The service's console start (Galvinia.Collaboration.Service.WindowsServiceHost's Program.UpdateDatabase) with the server database one update entry
        /// behind; gives the version the database holds after it.
        /// </summary>
        public string ConsoleStartWithDatabaseOneEntryBehind()
        {
            string connectionString = server.GetServerProjectDatabase().ConnectionString;
            using (var c = new System.Data.SqlClient.SqlConnection(connectionString))
            using (var command = new System.Data.SqlClient.SqlCommand("SELECT configuration_value FROM LocalConfiguration WHERE configuration_name = 'DatabaseSchemaVersion'", c))
            {
                c.Open();
                var v = new System.Version((string)command.ExecuteScalar());
                command.CommandText = "UPDATE LocalConfiguration SET configuration_value = '" + new System.Version(v.Major, v.Minor, v.Build, v.Revision - 1) + "' WHERE configuration_name = 'DatabaseSchemaVersion'";
                command.ExecuteNonQuery();
            }
            // The service reads serverMetadata.xml beside its assemblies; this run's copy goes afterwards.
            string metadata = Galvinia.Configuration.AssemblyAttributes.ApplicationConfiguration.GetServerMetadataItemsPathAndFileName();
            try
            {
                typeof(Galvinia.Collaboration.Service.WindowsServiceHost.CollaborationWindowsService).Assembly
                    .GetType("Galvinia.Collaboration.Service.WindowsServiceHost.Program").GetMethod("UpdateDatabase").Invoke(null, null);
            }
            finally { File.Delete(metadata); }
            using (var c = new System.Data.SqlClient.SqlConnection(connectionString))
            using (var command = new System.Data.SqlClient.SqlCommand("SELECT configuration_value FROM LocalConfiguration WHERE configuration_name = 'DatabaseSchemaVersion'", c))
            {
                c.Open();
                return (string)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The server connection form's check (AgentFactory.IsValidServerConnection) of a service address,
        /// then the server tab's list of active projects (SyncAgent.GetProjectCollaborationSummaries).
        /// </summary>
        public string[] CheckAddressAndListActive(string address)
        {
            var installation = Installation(server.GetCompuTraceVersion().CollaborationCompatibilityRevision);
            var factory = new AgentFactory(installation, installation.UserInformation);
            var wrong = new ServerConnection(Guid.NewGuid(), "Wrong", "Wrong", address, server.GetCompuTraceVersion(), server.GetCompuTraceVersion().CollaborationCompatibilityRevision, DateTime.UtcNow, DateTime.UtcNow, connection.LocalProjectDatabase);
            var codes = new[] { factory.IsValidServerConnection(wrong).ResponseCode.ToString(), factory.IsValidServerConnection(connection).ResponseCode.ToString() };
            Check(Agent().GetProjectCollaborationSummaries(true, out var summaries));
            return codes.Concat(summaries.Select(s => s.Name)).ToArray();
        }

        /// <summary>
        /// The main form's save of a synced server project (SyncAgent.SaveProject) through a connection whose
        /// service doesn't answer; gives the result's code, the agent's online state and the server tab's project names.
        /// </summary>
        public string[] SaveWhileOffline(string address, string name)
        {
            var installation = Installation(server.GetCompuTraceVersion().CollaborationCompatibilityRevision);
            var offline = new ServerConnection(Guid.NewGuid(), "Offline", "Offline", address, server.GetCompuTraceVersion(), server.GetCompuTraceVersion().CollaborationCompatibilityRevision, DateTime.UtcNow, DateTime.UtcNow, connection.LocalProjectDatabase);
            var factory = new DataStoreFactory(connection.LocalProjectDatabase.ConnectionString);
            var agent = (SyncAgent)new AgentFactory(installation, installation.UserInformation).CreateSyncAgent(offline, factory, factory.GetNewApplicationDataStore(null, false));
            var result = agent.SaveProject(agent.ProjectListItems.Single(p => p.ProjectName == name));
            // The server tab's list meanwhile comes from the sync database's projects.
            agent.GetProjectCollaborationSummaries(true, out var summaries);
            return new[] { result.ResponseCode.ToString(), agent.IsOnline.ToString() }.Concat(summaries.Select(s => s.Name)).ToArray();
        }

        public string LatestVersion() => Galvinia.Server.Tools.Common.DatabaseUtils.GetLatestUpdateEntryVersion()?.ToString();

        /// <summary>
        /// The main form's File Save of a server project (DomainObjectHeatTraceContext.SaveChanges: the sync agent's save,
        /// after which the context takes the agent's store, loaded again) with a designed circuit selected; gives the
        /// selected connection's power kit and whether the kit list its design gives the circuit panel holds it.
        /// </summary>
        public string[] PowerKitOfTheSelectedConnectionAfterSave(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                var agent = Agent();
                var project = CreateServerProject(agent, name, "K-1");
                var context = new Galvinia.Client.Model.DomainObjectHeatTraceContext(agent, project.ProjectID, new Galvinia.Common.BizLib.PhysicsProvider.PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();
                var circuit = context.CreateCircuit();
                circuit.AnalysisType = Galvinia.Common.DomainObjects.DataHelpers.EnumAccessors.GetEntity(Galvinia.Common.Base.e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
                context.Physics.DesignCircuit(circuit);

                Sync(() => context.SaveChanges());

                var kits = context.Connection.DesignConnection.GetValidComponentsOfType(Galvinia.Common.Base.e_ComponentType.PowerConnection);
                var kit = context.Connection.ConnectionComponent.PowerComponentCatalogPart;
                return new[] { kit.CatalogPart.CatalogNumber, (kits?.Any(k => k.SelectableCatalogPart.Equals(kit)) ?? false).ToString() };
            }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }

        /// <summary>
        /// The main form's File Save of a server project with a designed MIQ circuit (240 V, 120 ft, 100 °F, 30 A), then its
        /// open in a second installation; gives the saved heaters' IDs and the IDs of the opened circuit's heaters with segment links.
        /// </summary>
        public string[] MIQHeatersOpenedByASecondInstallation(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var other = new UserInformation(Guid.NewGuid(), "rroe", "Rita Roe", "S-1-5-21-78", Path.GetTempPath(), Path.GetTempPath());
            try
            {
                var agent = Agent();
                var project = CreateServerProject(agent, name, "Q-1");
                var context = new Galvinia.Client.Model.DomainObjectHeatTraceContext(agent, project.ProjectID, new Galvinia.Common.BizLib.PhysicsProvider.PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();
                var circuit = context.CreateCircuit();
                var connection = circuit.Connections.Single();
                connection.IsParallelHeater = false;
                connection.CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "MIQ_2S_300");
                connection.InstallationMethod = Galvinia.Common.DomainObjects.DataHelpers.EnumAccessors.GetEntity(Galvinia.Common.Base.e_InstallationMethod.FixingTapeOrBanding, context.ReferenceDataStore);
                circuit.AnalysisType = Galvinia.Common.DomainObjects.DataHelpers.EnumAccessors.GetEntity(Galvinia.Common.Base.e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
                circuit.Voltage = 240;
                circuit.MaintenanceTemp = 100;
                circuit.CircuitBreakerSize = 30;
                connection.Segments.Single().PipeLength = 120;
                context.Physics.DesignCircuit(circuit);

                Sync(() => context.SaveChanges());

                var opened = OpenInOtherInstallation(other, "CompuTraceSyncMIQ", project.ProjectID).ProjectDataStore.Project.Circuits.Single();
                return new[] { string.Join(" ", circuit.DesignMIQHeaters.Select(h => h.ID).OrderBy(id => id)),
                    string.Join(" ", opened.DesignMIQHeaters.Where(h => h.DesignSegmentMIQHeaters.Any()).Select(h => h.ID).OrderBy(id => id)) };
            }
            finally
            {
                UserProvider.Instance.CreateUserFromArguments(null);
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

    }

    /// <summary>The stand-in SQL server, the server's database and the collaboration service on its address.</summary>
    public class CollaborationServiceRunner : MarshalByRefObject
    {
        TcpListener sql;
        CollaborationServiceHost host;

        public override object InitializeLifetimeService() => null;

        public void Start(int sqlPort, string folder, string address)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            sql = SqlServerStandIn.Server.Start(sqlPort, Path.Combine(folder, "sql"));
            var server = MetadataItemsFactory.GetServerMetadataEditor(Path.Combine(folder, "serverMetadata.xml"), "Default", address);
            CollaborationScenario.CreateDatabase(sqlPort, server.GetServerProjectDatabase().DatabaseName);
            host = new CollaborationServiceHost(server, new Uri(address));
            // Mono's ServiceHost.Open leaves a transaction scope on the thread that opens it: the host opens on a thread of its own.
            var opener = new System.Threading.Thread(host.Open);
            opener.Start();
            opener.Join();
        }

        public void Stop()
        {
            host?.Close();
            sql?.Stop();
        }
    }

    public class CollaborationServiceTests : IClassFixture<CollaborationFixture>
    {
        readonly CollaborationScenario scenario;
        public CollaborationServiceTests(CollaborationFixture fixture) { scenario = fixture.Scenario; }

        [Fact]
        public void ClientCreatesListsAndSyncsAProjectOnTheService()
        {
            var result = scenario.CreateListAndSync("Pipe rack 7", "Refinery");

            Assert.Contains("Pipe rack 7", result.Take(result.Length - 1));
            Assert.Equal("Refinery", result.Last());
        }

        [Fact]
        public void WrongServiceAddressIsOfflineTheServerTabListsActiveProjectsAndASaveReportsOffline()
        {
            scenario.CreateListAndSync("Tank farm", "Terminal");
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int closed = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var result = scenario.CheckAddressAndListActive("http://127.0.0.1:" + closed + "/");

            Assert.Equal(e_CollaborationResponseCode.ServerOffline.ToString(), result[0]);
            Assert.Equal(e_CollaborationResponseCode.Success.ToString(), result[1]);
            Assert.Contains("Tank farm", result.Skip(2));
            var offline = scenario.SaveWhileOffline("http://127.0.0.1:" + closed + "/", "Tank farm");
            Assert.Equal(new[] { e_CollaborationResponseCode.ServerOffline.ToString(), "False" }, offline.Take(2));
            Assert.Contains("Tank farm", offline.Skip(2));
        }

        [Fact]
        public void LocalProjectMovesToTheServerCopiesBackToLocalAndDisconnects()
        {
            var result = scenario.MoveToServerAndCopyBack("Boiler house");

            Assert.Contains("Boiler house", result[0]);
            Assert.DoesNotContain("Boiler house", result[1]);
            Assert.Contains("Boiler house", result[2]);
            Assert.DoesNotContain("Boiler house", result[3]);
            Assert.Contains("Boiler house", result[4]);
        }

        [Fact]
        public void SecondInstallationClaimsACircuitAndSyncsTheFirstCircuitItAdds()
        {
            var result = scenario.SecondInstallationAddsACircuit("Compressor station");

            Assert.Equal(new[] { "Circuit 1 Jane Doe", "Circuit 2 Jane Doe" }, result.Take(2).OrderBy(n => n));
            Assert.Equal(new[] { "Jane Doe", "Jane Doe" }, result.Skip(2));
        }

        [Fact]
        public void ServerProjectSaveLeavesTheSelectedDesignedConnectionItsKitList()
        {
            Assert.Equal(new[] { "JB-K-1", "True" }, scenario.PowerKitOfTheSelectedConnectionAfterSave("Kiln line"));
        }

        [Fact]
        public void ServerProjectWithADesignedMIQCircuitSavesAndASecondInstallationOpensItsHeaters()
        {
            var heaters = scenario.MIQHeatersOpenedByASecondInstallation("Flare header");

            Assert.NotEmpty(heaters[0]);
            Assert.Equal(heaters[0], heaters[1]);
        }

        [Fact]
        public void PipeTypeInConflictTakesTheServerCopy()
        {
            Assert.Equal(e_CollaborationResponseCode.UnknownEntity.ToString(), scenario.PipeTypeInConflictSyncs("Heat exchanger"));
        }

        [Fact]
        public void ConsoleStartUpgradesAServerDatabaseOneEntryBehind()
        {
            Assert.Equal(scenario.LatestVersion(), scenario.ConsoleStartWithDatabaseOneEntryBehind());
        }

        [Fact]
        public void UnknownProjectGivesUnknownEntityFault()
        {
            Assert.Equal(e_CollaborationResponseCode.UnknownEntity + " " + nameof(UnknownEntityFault), scenario.FullProjectOfUnknownID());
        }

        [Fact]
        public void OtherCompatibilityRevisionGivesClientVersionFault()
        {
            Assert.Equal(e_CollaborationResponseCode.IncompatibleVersions + " " + nameof(ClientVersionFault), scenario.StartWithCompatibilityRevision(-1));
        }
    }
}
