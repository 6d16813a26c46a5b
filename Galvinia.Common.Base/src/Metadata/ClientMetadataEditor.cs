/*
 * Seeds the client's metadata store on first use. NeedsInitialization reports true while no client
 * installation record exists. SetDefaults builds a private-projects database entry from the
 * CompuTrace connection string, gets the current version and user, links the three in a new
 * ClientInstallation, and adds all four records.
 */
using System;
using System.Data.SqlClient;

using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Configuration.AssemblyAttributes;


namespace Galvinia.Common.Base.Metadata
{
    internal class ClientMetadataEditor : MetadataBase
    {
                      
                          

        public ClientMetadataEditor(IMetadataPersister persister, IUserProvider userProvider)
            : base(persister, userProvider)
        {
           
        }
               
        #region " Metadata Database Initialization "

        protected override bool NeedsInitialization()
        {
            // Called for its effect only; the returned user is ignored.
            GetOrAddCurrentUser();
            return (GetClientInstallation() == null);
        }

        protected override void SetDefaults()
        {
            IProjectDatabase database = CreateNewDatabase(ConnectionStrings.CompuTraceConnectionString);
            ICompuTraceVersion version = GetOrAddCurrentVersion();
            IUserInformation user = GetOrAddCurrentUser();
            // Each installation gets a new Guid and a UTC timestamp.
            var install = new ClientInstallation(Guid.NewGuid(),user,version,DateTime.UtcNow,database,true);

            // The records the installation refers to are added before the installation itself.
            AddProjectDatabase(database);
            AddCompuTraceVersion(version);
            AddUserInformation(user);
            AddClientInstallation(install);
        }

        #region " Private Methods "

        // create a new IProjectDatabase from the connection string, assumes that project databases
        // all have PrivateProjects as the database type.
        private static IProjectDatabase CreateNewDatabase(string strConnectionString)
        {
            // A malformed connection string makes the builder throw; otherwise its InitialCatalog
            // becomes the database name.
            var builder = new SqlConnectionStringBuilder(strConnectionString);

            return new ProjectDatabase(
                                                     Guid.NewGuid(),
                                                     builder.InitialCatalog,
                                                     strConnectionString,
                                                     e_ProjectDatabaseType.PrivateProjects);
        }

        #endregion

        #endregion
    }
}
