/*
 * Tests a SQL Server connection in stages and reports the result through flags and two display
 * strings that bound UI can observe through INotifyPropertyChanged. TryConnection first opens a
 * server-level connection and maps any SqlException number to the ServerAvailable,
 * InstanceAvailable and DatabaseAuthenticated flags. Only if that connection opens does it open
 * the database connection, read the stored schema version and compare it with the latest update
 * entry version. Each completed test ends in Refresh, which re-announces both display properties.
 * Static factories build instances from stored project metadata, and WriteCurrentConfiguration
 * writes the connection string and database name back.
 */
namespace Galvinia.Common.Controls
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Configuration;
  using System.Data;
  using System.Data.SqlClient;
  using System.Globalization;
  using System.IO;
  using System.Linq;

  using Galvinia.Common.Base;
  using Galvinia.Common.Base.Metadata;
  using Galvinia.Common.Base.Metadata.MetadataItems;
  using Galvinia.Configuration.AssemblyAttributes;
  using Galvinia.Server.Tools.Common;


  public class DatabaseInfo : INotifyPropertyChanged
  {
    /// <summary>
    /// SendPropertyChanged sends each member's ToString() as the property name, so these members
    /// must keep the exact names of the display properties.
    /// </summary>
    private enum PropertyMembers
    {
      TestConnectionDisplay,
      CurrentVersionDisplay
    }

    /// <summary>
    /// These three fields are set once by the private constructor from bIsLocal, so they cannot
    /// change after construction.
    /// </summary>
    private readonly String m_strUpdateKey;
    private readonly String m_strConfigurationTableName;
    private readonly Boolean m_bIsLocal;

    public CompuTraceConnectionStringBuilder ConnectionParameters { get; set; }
    public Int32 TestConnectionAttempts { get; set; }
    public Boolean ServerAvailable { get; set; }
    public Boolean InstanceAvailable { get; set; }
    public Boolean Exists { get; set; }
    public Boolean DatabaseAuthenticated { get; set; }
    public Boolean UpdateRequired { get; set; }
    public String CurrentSchemaVersion { get; set; }
    public String RequiredSchemaVersion { get; set; }
    public Boolean IsCollaborationDatabase { get; set; }
    public String SqlServerInstanceTcpPort { get; set; }

    /// <summary>
    /// The checks run in a fixed order and the first false flag picks the message. Before any
    /// attempt the result is empty. For example, server, instance and authentication all true with
    /// Exists false gives the server-available message rather than the success message.
    /// </summary>
    public String TestConnectionDisplay
    {
      get
      {
        if (this.TestConnectionAttempts <= 0) {
          return String.Empty;
        }
        else {
          if (!this.ServerAvailable) {
            return InstallationMessages.UI_TestConnectionServerUnavailable;
          }
          else {
            if (!this.InstanceAvailable) {
              return InstallationMessages.UI_TestConnectionServerInstanceUnavailable;
            }
            else {
              if (!this.DatabaseAuthenticated) {
                return InstallationMessages.UI_TestConnectionDatabaseAuthenticationFailed;
              }
              else {
                if (!this.Exists) {
                  return InstallationMessages.UI_TestConnectionServerAvailable;
                }
                else {
                  return InstallationMessages.UI_TestConnectionDatabaseSucceeded;
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Split yields a string array that fills the format's placeholders one part each. For example,
    /// "5.1.0" supplies three arguments.
    /// </summary>
    public String CurrentVersionDisplay
    {
      get
      {
        if (!this.Exists || !this.DatabaseAuthenticated) {
          return String.Empty;
        }

        return String.Format(CultureInfo.CurrentCulture, InstallationMessages.UI_CurrentVersionDisplay_FORMAT1, this.CurrentSchemaVersion.Split('.'));
      }
    }

    /// <summary>
    /// bIsLocal chooses between LocalConfiguration and GlobalConfiguration as the table that holds
    /// the schema version.
    /// </summary>
    private DatabaseInfo(Boolean bIsLocal)
    {
      m_bIsLocal = bIsLocal;
      m_strConfigurationTableName = bIsLocal ? "LocalConfiguration" : "GlobalConfiguration";
      m_strUpdateKey = bIsLocal ? "Update" : "GlobalUpdate";
    }

    public DatabaseInfo(CompuTraceConnectionStringBuilder csBuilder, Boolean bIsLocal)
      : this(bIsLocal)
    {
      this.ConnectionParameters = csBuilder;
      this.Initialize();
    }

    /// <summary>
    /// Cloning the connection parameters means later edits to this copy do not change the source
    /// instance. Status flags and versions are not copied; Initialize resets the flags.
    /// </summary>
    public DatabaseInfo(DatabaseInfo DBInfo)
      : this(DBInfo.m_bIsLocal)
    {
      this.ConnectionParameters = DBInfo.ConnectionParameters.Clone();
      this.SqlServerInstanceTcpPort = DBInfo.SqlServerInstanceTcpPort;
      this.Initialize();
    }
    /// <summary>
    /// Resets to the untested state. UpdateRequired starts true and becomes false only after a
    /// successful version read finds no newer update. CurrentSchemaVersion and
    /// IsCollaborationDatabase are left as they are.
    /// </summary>
    private void Initialize()
    {
      this.TestConnectionAttempts = 0;
      this.ServerAvailable = false;
      this.InstanceAvailable = false;
      this.Exists = false;
      this.DatabaseAuthenticated = false;
      this.UpdateRequired = true;
      this.Refresh();
    }

    private void Refresh()
    {
      this.SendPropertyChanged(PropertyMembers.TestConnectionDisplay);
      this.SendPropertyChanged(PropertyMembers.CurrentVersionDisplay);
    }

    public void TryConnection()
    {
      if (!System.String.IsNullOrEmpty(this.ConnectionParameters.ConnectionString)) {
        try {
          // Connection strings that name LocalDB are matched case-insensitively and skip the
          // rewrite below.
          Boolean isLocalDb = ConnectionParameters.ConnectionString.ToLower().Contains("(localdb");
          if (!isLocalDb) {
            // The rewritten string, with AttachDBFileName removed, is stored back into
            // ConnectionParameters, so the change outlives this call.
            var builder = new SqlConnectionStringBuilder(ConnectionParameters.ConnectionString);

            //remove attachdbfilename segment from connection string
            if (builder.ContainsKey("AttachDBFileName")) {
              builder.Remove("AttachDBFileName");
            }
            ConnectionParameters.ConnectionString = builder.ConnectionString;
          }
          // The counter is raised before any open, so TestConnectionDisplay reports a result even
          // when the attempt fails.
          this.TestConnectionAttempts++;
          using (var serverOnlyConnection = new SqlConnection(this.ConnectionParameters.CreateFreshServerOnlyConnectionString()))
          {
            try {
              serverOnlyConnection.Open();
              if (serverOnlyConnection.State == ConnectionState.Open) {
                this.ServerAvailable = true;
                this.InstanceAvailable = true;
                this.DatabaseAuthenticated = true;
              }
              else {
                this.ServerAvailable = false;
              }
            }
            catch (InvalidOperationException) {
              throw;
            }
            catch (SqlException SqlExc) {
              //Database is a local file DB
              if (isLocalDb) {
                this.ServerAvailable = true;
                this.InstanceAvailable = true;
                this.DatabaseAuthenticated = true;
                this.Exists = false;
                this.Refresh();
                return;
              }

              // For class 32, numbers -1 and 2 mean the server is reachable but the instance is
              // not, and 53 means neither is reachable. Any other number is rethrown and then
              // logged by the outer catch.
              if (SqlExc.Class == 32) {
                switch (SqlExc.Number) {
                  case -1:
                  case 2:
                    //Unable to reach the SQL Server instance, most likely because the server & the comms-link reside on different subnets and access to the SQL Server is blocked by a firewall.
                    this.ServerAvailable = true;
                    this.InstanceAvailable = false;
                    break;
                  case 53:
                    //Unable to reach the SQL Server, most likely because the server is offline.
                    this.ServerAvailable = false;
                    this.InstanceAvailable = false;
                    break;
                  default:
                    throw;
                }
              }
              else {
                switch (SqlExc.Number) {
                  case 0:
                    //Mono's SqlClient numbers these 0: no connection to the server (refused, unknown host; class 20) and a
                    //failed integrated login (a lower class).
                    if (SqlExc.Class >= 20) goto case 53;
                    goto case 18456;
                  case -1:
                  case 2:
                    //Unable to reach the SQL Server instance, most likely because the specified server does not exist.
                    this.ServerAvailable = false;
                    this.InstanceAvailable = false;
                    this.DatabaseAuthenticated = false;
                    break;
                  case 53:
                    //Unable to reach the SQL Server instance, most likely because the server is offline.
                    this.ServerAvailable = false;
                    this.InstanceAvailable = false;
                    this.DatabaseAuthenticated = false;
                    break;
                  case 233:
                  case 18456:
                    //Connection to the SQL Server instance could not be authenticated, most likely because the username/password combination is incorrect.
                    this.ServerAvailable = true;
                    this.InstanceAvailable = true;
                    this.DatabaseAuthenticated = false;
                    break;
                  default:
                    throw;
                }
              }
              // Returning here means a failed server stage never reaches the database stage.
              // Exists keeps whatever value it already had.
              this.Refresh();
              return;
            } //catch (SqlException SqlExc)
          } //using (var serverOnlyConnection = new SqlConnection(this.ConnectionParameters.CreateFreshServerOnlyConnectionString()))

          using (var databaseOnlyConnection = new SqlConnection(this.ConnectionParameters.CreateFreshConnectionString()))
          {
            try {
              databaseOnlyConnection.Open();
              if (databaseOnlyConnection.State != ConnectionState.Open) {
                this.Exists = false;
              }
              else {
                this.DatabaseAuthenticated = true;
                this.Exists = true;
                // Only the first DatabaseSchemaVersion row is read, from the table the constructor
                // chose.
                using (var command = new SqlCommand(String.Format("SELECT TOP 1 configuration_value FROM {0} WHERE configuration_name = '{1}'", this.m_strConfigurationTableName, "DatabaseSchemaVersion"), databaseOnlyConnection)) {
                  this.CurrentSchemaVersion = (String)command.ExecuteScalar();
                }

                // For example, a current version of 5.1.0 and a latest entry of 5.2.0 set
                // UpdateRequired to true. A null latest entry sets it to false.
                var currentVersion = new Version(this.CurrentSchemaVersion);
                var latestUpdateVersion = DatabaseUtils.GetLatestUpdateEntryVersion(e_EnvironmentType.Local);

                var isServerDatabase = DatabaseUtils.IsDatabaseType(databaseOnlyConnection, "Server");
                // A database counts as collaboration if DatabaseUtils reports the "Server" type or
                // its name contains "CompuTraceSync".
                var isCollaborationDBName = this.ConnectionParameters.DatabaseName.Contains("CompuTraceSync");
                this.IsCollaborationDatabase = isServerDatabase || isCollaborationDBName;

                this.UpdateRequired = (latestUpdateVersion != null && latestUpdateVersion > currentVersion);
              }
            }
            catch (SqlException SqlExc) {
              //Database Login failed for user '{UserName}'
              if (SqlExc.Number == 18487 || SqlExc.Number == 18488) {
                DatabaseAuthenticated = false;
              }
              //Cannot open database "CompuTrace" requested by the login. The login failed.
              if (SqlExc.Number == 4060) {
                this.Exists = false;
              }
              else if (SqlExc.Number != 18487 && SqlExc.Number != 18488) {
                throw;
              }
            }
          } //using (var databaseOnlyConnection = new SqlConnection(this.ConnectionParameters.CreateFreshConnectionString()))

          this.Refresh();
          return;
        }
        catch (Exception exc) {
          Logging.LogException(exc);
          throw;
        }
      }
      else {
        // An empty or null connection string resets the state instead of attempting a connection.
        this.Initialize();
        return;
      }
    }


    /// <summary>
    /// Global reads the server project database from the server metadata editor, and any other type
    /// reads the active project database. Either way the instance is built with bIsLocal true, so
    /// it queries LocalConfiguration.
    /// </summary>
    public static DatabaseInfo ReadConfiguration(CompuTraceDatabaseType eDatabaseType)
    {
      String strConnectionString;

      if (eDatabaseType == CompuTraceDatabaseType.Global) {
        var metadataEditor = MetadataItemsFactory.GetServerMetadataEditor("Default", "http://localhost:8321/");
        strConnectionString = metadataEditor.GetServerProjectDatabase().ConnectionString;
      }
      else {
        var metadataEditor = MetadataItemsFactory.GetMetadataItems();
        strConnectionString = metadataEditor.GetActiveProjectDatabase().ConnectionString;
      }


      try {
        return new DatabaseInfo(new CompuTraceConnectionStringBuilder(strConnectionString), true);
      }
      catch (IOException) {
        throw;
      }
      catch (ConfigurationErrorsException) {
        throw;
      }
      catch (Exception) {
        throw;
      }

    }


    /// <summary>
    /// Builds a local-mode instance straight from the given project database's connection string,
    /// with the same reset state as any new instance.
    /// </summary>
    public static DatabaseInfo ReadMetadata(IProjectDatabase projectDatabase)
    {
      return new DatabaseInfo(new CompuTraceConnectionStringBuilder(projectDatabase.ConnectionString), true);
    }

    /// <summary>
    /// Selects the target the same way ReadConfiguration does, but uses GetMetadataEditor for
    /// non-global types. Both values are assigned before the single Save call persists them.
    /// </summary>
    public void WriteCurrentConfiguration(CompuTraceDatabaseType eDatabaseType)
    {
      try {
        IMetadataEditor metadataEditor;
        IProjectDatabase projectDatabase;
        if (eDatabaseType == CompuTraceDatabaseType.Global) {
          metadataEditor = MetadataItemsFactory.GetServerMetadataEditor("Default", "http://localhost:8321/");
          projectDatabase = metadataEditor.GetServerProjectDatabase();
        }
        else {
          metadataEditor = MetadataItemsFactory.GetMetadataEditor();
          projectDatabase = metadataEditor.GetActiveProjectDatabase();
        }

        projectDatabase.ConnectionString = this.ConnectionParameters.ConnectionString;
        projectDatabase.DatabaseName = this.ConnectionParameters.DatabaseName;
        metadataEditor.Save();
      }
      catch (ConfigurationErrorsException) {
        throw;
      }
      catch (Exception) {
        throw;
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The enum member's name is sent as the changed property name to PropertyChanged subscribers.
    /// </summary>
    private void SendPropertyChanged(PropertyMembers ePropertyName)
    {
      PropertyChanged.SafeInvoke(this, ePropertyName.ToString());
    }
  } //public class DatabaseInfo
} //namespace Galvinia.Common.Controls
