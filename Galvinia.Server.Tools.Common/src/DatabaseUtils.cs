using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Xml;
using Galvinia.Common.Base;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Server.Tools.Common {
   public static class DatabaseUtils {
      public static string ENTRY = "//SQLUpdateScripts/Entry";
      public static string ID = "EntryID";
      public static string APPLY_TO = "ApplyTo";
      public static string APPLY_IN = "ApplyIn";
      public static string USE_TRANSACTION = "UseTransaction";
      public static string COMMENT = "Comment";
      public static string DATE = "Date";
      public static string TYPE = "Type";
      public static string CREATOR = "Creator";

      public static string DEFAULT_USER = "DefaultUser";
      public static string DEFAULT_AUTHENTICATION = "DefaultAuthentication";
      public static string DEFAULT_PASSWORD = "DefaultPassword"; 
      public static string DEFAULT_LOCAL_CATALOG = "DefaultLocalCatalog";
      public static string DEFAULT_GLOBAL_CATALOG = "DefaultGlobalCatalog";
      public static string DEFAULT_SERVER = "DefaultServer";
      public static string UPDATE_FILE = "Update"; 
      public static string GLOBAL_UPDATE_FILE = "GlobalUpdate";


      #region Object Construction and decontruction functions
      private static string GetEnvironmentSpecificConfigValue( e_EnvironmentType environment, string baseKeyName ) {
         string configKeyName = baseKeyName;
         if ( environment != e_EnvironmentType.Local ) {
            // Local uses the bare key. Any other environment prefixes its enum name, for example
            // "<Environment>Update2".
            configKeyName = environment.GetCanonicalName() + configKeyName;
         }

         return ConfigurationManager.AppSettings[configKeyName];
      }

      public static string[] GetUpdateFileNames( e_EnvironmentType environment ) {
         return new[] {
            GetEnvironmentSpecificConfigValue( environment, UPDATE_FILE ),
            GetEnvironmentSpecificConfigValue( environment, UPDATE_FILE + "2"),
            GetEnvironmentSpecificConfigValue( environment, UPDATE_FILE + "3")
         };
      }

      public static string GetCreateFileName( e_EnvironmentType environment ) {
         return GetEnvironmentSpecificConfigValue( environment, "Create" );
      }

      /// <summary>
      /// We are reading the file paths from the configuration file because we have different create and update files for sync scripts against their
      /// local counterparts.
      /// </summary>
      public static string[] GetUpdateFilePaths( e_EnvironmentType environment ) {
         // A missing config key yields a null name, which is passed to GetFilePath unchanged.
         return GetUpdateFileNames( environment ).Select( filename => GetFilePath( filename ) ).ToArray();
      }

      public static string GetCreateFilePath( e_EnvironmentType environment ) {
         return GetFilePath( GetCreateFileName( environment ) );
      }

      public static string GetFilePath( string strFileName ) {
         var currentDir = new DirectoryInfo( Directory.GetCurrentDirectory() );

         //Go up the directories looking for the file, as our current directory could be either the bin directory or the Service Tools directory.
         return currentDir.FindPathInParents( strFileName );
      }

      public static bool IsFileReadOnly( string strFilePath ) {
         return ( File.GetAttributes( strFilePath ) & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly;
      }

      public static Version GetLatestUpdateEntryVersion( e_EnvironmentType environment = e_EnvironmentType.Local ) {
         // Only the last configured update file is read, which is the one under the "Update3" key
         // for this environment.
         string fileName = GetUpdateFilePaths( environment ).Last();
         if ( fileName == null ) {
            return null;
         }

         try {
            var updateXml = new XmlDocument();
            updateXml.Load( fileName );

            var updateEntries = updateXml.SelectNodes( "//SQLUpdateScripts/Entry" );
            // The newest ApplyTo wins, and within it the highest EntryID. For example, ApplyTo
            // "2.5.1" with EntryID 40 gives 2.5.1.40.
            return ( from XmlNode node in updateEntries
                     let applyTo = new Version( node.Attributes["ApplyTo"].Value )
                     let id = int.Parse( node.Attributes["EntryID"].Value )
                     orderby applyTo descending, id descending
                     select new
                                {
                                   applyToVersion = applyTo,
                                   iEntryID = id
                                } ).Select( n => new Version( n.applyToVersion.Major,
                                                              n.applyToVersion.Minor,
                                                              n.applyToVersion.Build,
                                                              n.iEntryID ) ).FirstOrDefault();
         }
         catch ( Exception ) {
            return null;
         }

      }

      /// <summary>
      /// During installation, we use a specific user account separate from general access and management.  This method returns the connection string where
      /// we use the install user account, and assumes that we want initial catalog to be set if it has not been done so.
      /// </summary>
      public static string GetInstallConnectionString( Parameters oParameters ) {
         return GetConnectionString( oParameters, true, true );
      }

      public static string GetRunasConnectionString( Parameters oParameters ) {
         // Passing the string through the builder yields its normalized form. A malformed key
         // throws here.
         return new SqlConnectionStringBuilder( GetConnectionString( oParameters, true, false ) ).ConnectionString;
      }

      public static string GetConnectionString( Parameters oParameters, bool bIncludeInitialCatalog, bool bInstallMode ) {
         string strConnectionString = string.Empty;

         // LocalDB ignores every other setting, including server and credentials.
         if ( oParameters.UseLocalDB ) {
            return LocalDBUtils.GetLocalDBConnectionString( oParameters.Catalog, false );
         }

         // Default the catalog depending on the type of installation
         if ( oParameters.Catalog.IsNullOrEmpty() ) {
            oParameters.Catalog = ConnectionStrings.GetDefaultInitialCatalog( oParameters.RunForServer ? CompuTraceDatabaseType.Global : CompuTraceDatabaseType.Local );
         }

         // Add the catalog to the connection string
         if ( bIncludeInitialCatalog ) {
            strConnectionString += "Initial Catalog=";
            strConnectionString += oParameters.Catalog;
            strConnectionString += ";";
         }

         // If the server is not specified, then we assume default 
         if ( oParameters.Server.IsNullOrEmpty() ) {
            // The += only runs on an empty value, so it just assigns the default. The
            // DefaultServer key must exist, or ToString on null throws.
            oParameters.Server += ConfigurationManager.AppSettings[DEFAULT_SERVER].ToString();
         }
         strConnectionString += ( "Data Source=" + oParameters.Server + ";" );

         // Will this be an integrated authentication call or a login authentication
         if ( oParameters.Authentication.IsNullOrEmpty() ) {
            oParameters.Authentication += ConfigurationManager.AppSettings[DEFAULT_AUTHENTICATION].ToString();
         }

         if ( bInstallMode ) {
            // Server installs choose integrated security from InstallIntegrated. Client installs
            // and runas connections use the Authentication text.
            strConnectionString += ( "Integrated Security=" + ( oParameters.RunForServer ? oParameters.InstallIntegrated.ToString() : oParameters.Authentication ) + ";" );
         }
         else {
            strConnectionString += ( "Integrated Security=" + oParameters.Authentication + ";" );
         }

         // Use the passed in user or otherwise
         if ( bInstallMode && oParameters.InstallUser.IsNullOrEmpty() ) {
            oParameters.InstallUser += ConfigurationManager.AppSettings[DEFAULT_USER].ToString();
         }
         else if ( !bInstallMode && oParameters.RunasUser.IsNullOrEmpty() ) {
            oParameters.RunasUser += ConfigurationManager.AppSettings[DEFAULT_USER].ToString();
         }
         // User Id and Password are added only when integrated security is off. Authentication is
         // compared to "True" case-sensitively, so "true" still adds credentials.
         if ( ( bInstallMode && oParameters.RunForServer ) ? ( !oParameters.InstallIntegrated && oParameters.Authentication != "True" ) :
             ( oParameters.Authentication != "True" ) ) {
            strConnectionString += ( "User Id=" + ( bInstallMode ? oParameters.InstallUser : oParameters.RunasUser ) + ";" );
         }

         // Use the passed in user or otherwise
         if ( bInstallMode && oParameters.InstallPassword.IsNullOrEmpty() ) {
            oParameters.InstallPassword += ConfigurationManager.AppSettings[DEFAULT_PASSWORD].ToString();
         }
         else if ( !bInstallMode && oParameters.RunasPassword.IsNullOrEmpty() ) {
            oParameters.RunasPassword += ConfigurationManager.AppSettings[DEFAULT_PASSWORD].ToString();
         }
         if ( ( bInstallMode && oParameters.RunForServer ) ? ( !oParameters.InstallIntegrated && oParameters.Authentication != "True" ) :
             ( oParameters.Authentication != "True" ) ) {
            strConnectionString += ( "Password=" + ( bInstallMode ? oParameters.InstallPassword : oParameters.RunasPassword ) + ";" );
         }

         // Timeout
         strConnectionString += "Connect Timeout=30;";

         return strConnectionString;
      }

      public static void CreateDatabase( SqlConnection oConnection, Parameters oParameters, string strSQLScript, bool bSilentRun, ref int iExitCode ) {
         iExitCode = 0;

         SecurityIdentifier oSidUsers = new SecurityIdentifier( WellKnownSidType.BuiltinUsersSid, null );
         SecurityIdentifier oSidAdmins = new SecurityIdentifier( WellKnownSidType.BuiltinAdministratorsSid, null );

         // The account name is used in both quoted and bracketed SQL, so doubled backslashes are
         // reduced to one first.
         string strUsers_GroupName = GetNameFromSID( oSidUsers ).Replace( "\\\\", "\\" );
         string strAdmin_GroupName = GetNameFromSID( oSidAdmins ).Replace( "\\\\", "\\" );

         using ( TextReader oTextReader = new StreamReader( strSQLScript ) ) {
            /* 
                We have to execute each batch separately on the SQL server.  By default, it stops at the GO statement
                from the create query, so we will split up the query and run them one by one.  String.Substring is 
                used to get each query preceiding each GO statement.
            */
            SqlCommand oCommand = null;
            string strQuery = string.Empty;

            try {
               // The connection is opened only when closed or broken, so a caller's open
               // connection is reused.
               if ( oConnection.State.ValueIn( ConnectionState.Closed, ConnectionState.Broken ) ) {
                  oConnection.Open();
               }

               // Check to see if the database exists.  Report the the install exe if it does.
               if ( oParameters.Action != e_ActionType.Recreate ) {
                  Console.WriteLine( "Checking for existing database" );
                  SqlParameter sqlParamDBName = new SqlParameter( "CatalogName", SqlDbType.NVarChar, 100 ) {
                     Value = oParameters.Catalog
                  };

                  oCommand = new SqlCommand( "SELECT name FROM sys.databases WHERE name = @CatalogName", oConnection );
                  oCommand.Parameters.Add( sqlParamDBName );

                  using ( SqlDataReader sqlDataReader = oCommand.ExecuteReader() ) {
                     if ( sqlDataReader.HasRows ) {
                        Console.WriteLine( "Database already exists" );
                        iExitCode = 2;
                        return;
                     }
                  }
               }

               //When this script is used to create the sync reference database, don't attempt to add users for the administrator users
               if ( !oParameters.CreatingSyncDatabase ) {
                  if ( !oParameters.RunForServer ) {
                     //Most test cases will not happen on a local master installation, so don't add these users for now.
                     Console.WriteLine( "Adding Admin group rights" );
                     var adminLogonScript = string.Format( @"IF NOT EXISTS (SELECT * FROM DBO.SYSUSERS WHERE NAME = '{0}') EXEC sp_grantlogin '{0}' 
 EXEC sp_addsrvrolemember [{0}],'sysadmin'", strAdmin_GroupName );
                     oCommand = new SqlCommand( adminLogonScript, oConnection );
                     // strQuery holds the last statement sent, so a SqlException report can show
                     // which one failed.
                     strQuery = adminLogonScript;
                     oCommand.ExecuteNonQuery();

                     //Most test cases will not happen on a local master installation, so don't add these users for now.
                     Console.WriteLine( "Adding builtin users rights" );
                     var defaultLogonScript = string.Format( @"IF NOT EXISTS (SELECT * FROM DBO.SYSUSERS WHERE NAME = '{0}') EXEC sp_grantlogin '{0}' 
                                EXEC sp_addrolemember 'db_datawriter', '{0}'
                                EXEC sp_addrolemember 'db_datareader', '{0}'
                                GRANT CREATE ANY DATABASE TO [{0}] ", strUsers_GroupName );
                     oCommand = new SqlCommand( defaultLogonScript, oConnection );
                     strQuery = defaultLogonScript;
                     oCommand.ExecuteNonQuery();
                  }
               }

               // Setup the script to add the default login (for SQL Server auth)
               string strDefaultLogin = string.Format( @"IF NOT EXISTS (SELECT * FROM master.dbo.syslogins WHERE loginname = N'{0}')
 CREATE LOGIN [{0}] WITH PASSWORD = '{1}', DEFAULT_DATABASE=[{2}] 
USE [{2}] 
IF NOT EXISTS (SELECT * FROM sys.database_principals WHERE name = N'{0}') 
BEGIN 
CREATE USER [{0}] FOR LOGIN [{0}] 
EXEC sp_addrolemember N'db_datareader', N'{0}' 
EXEC sp_addrolemember N'db_datawriter', N'{0}' 
END 
", "computrace", "<DEFAULT_SQL_LOGIN_PASSWORD>", oParameters.Catalog );

               // Read in the create file and perform the necessasry substitutions
               string strScript = oTextReader.ReadToEnd();
               // Placeholders are replaced before splitting, so the login block placed at
               // --{@IfSQLAuthentication} runs as part of whatever batch contains it.
               strScript = strScript.Replace( "@DatabaseNameFromWizard", oParameters.Catalog );
               strScript = strScript.Replace( "--@SQLInstallOnly", "" );
               strScript = strScript.Replace( "--{@IfSQLAuthentication}", strDefaultLogin );

               // Execute the query one GO at a time
               int iGoIndex = strScript.IndexOf( "GO" );
               int iStartIndex = 0;

               if ( !bSilentRun ) {
                  Console.WriteLine( "Creating database..." );
               }

               while ( iGoIndex != -1 ) {
                  // Only text before each "GO" is sent. Any case-sensitive occurrence of those two
                  // letters counts as a separator, and text after the last one is not executed.
                  strQuery = strScript.Substring( iStartIndex, iGoIndex - iStartIndex );
                  // Skip the two characters of "GO" so the next batch starts right after it.
                  iStartIndex = iGoIndex + 2;
                  iGoIndex = strScript.IndexOf( "GO", iStartIndex );

                  oCommand = new SqlCommand( strQuery, oConnection );
                  oCommand.CommandTimeout = 90;
                  oCommand.ExecuteNonQuery();

               }

               // Seed the database with the appropriate configuration
               string strDatabaseType = "Client";
               if ( oParameters.RunForServer ) {
                  strDatabaseType = "Server";
               }

               // This inserts into LocalConfiguration, which the create script is expected to have
               // built. IsDatabaseType later reads this row.
               oCommand = new SqlCommand( string.Format( @"INSERT INTO dbo.LocalConfiguration VALUES  
                                                     ( N'DatabaseType' ,N'String' , N'{0}')",
                                                        strDatabaseType ), oConnection );
               oCommand.CommandTimeout = 90;
               oCommand.ExecuteNonQuery();

               // Setup the Global server to accept SQL login
               if ( oParameters.RunForServer ) {
                  // Allow SQL login
                  oCommand = new SqlCommand( string.Format( @"EXEC xp_instance_regwrite N'HKEY_LOCAL_MACHINE', N'Software\Microsoft\MSSQLServer\MSSQLServer', N'LoginMode', REG_DWORD, 2 "
                                                        ), oConnection );
                  oCommand.CommandTimeout = 90;
                  oCommand.ExecuteNonQuery();
               }

               Console.WriteLine( "Adding Computrace User rights" );
               // The default login block runs here even if the script held no placeholder for it.
               // Its IF NOT EXISTS guards make a second run harmless.
               oCommand = new SqlCommand( strDefaultLogin, oConnection );
               strQuery = strDefaultLogin;
               oCommand.ExecuteNonQuery();

               // Set login for Network Service on Servers
               if ( oParameters.RunForServer ) {
                  string strNSLogin = string.Format( @"if not exists(select * from sys.database_principals where name = N'{0}')  BEGIN  EXEC sp_grantlogin N'{0}'  END  if not exists(select * from sys.database_principals where name = N'{0}')  BEGIN  exec sp_grantdbaccess N'{0}' END  USE [{1}]  IF NOT EXISTS (SELECT * FROM sys.database_principals WHERE name = '{0}') BEGIN CREATE USER [{0}] FOR LOGIN [{0}] END EXEC sp_addrolemember N'db_datareader', N'{0}' EXEC sp_addrolemember N'db_datawriter', N'{0}' ", "NT AUTHORITY\\NETWORK SERVICE", oParameters.Catalog );
                  oCommand = new SqlCommand( strNSLogin, oConnection );
                  strQuery = strNSLogin;

                  // A failure to grant NETWORK SERVICE access is reported but does not set the
                  // exit code.
                  try {
                     oCommand.ExecuteNonQuery();
                  }
                  catch ( Exception e ) {
                     //Continue running code, but this shouldn't be a fatal error.
                     Console.WriteLine( "Unable to Add Nework Service permissions.  This is not a fatal error, but you may see errors while running the service.  Please manually add these permissions." );
                     Console.WriteLine( e.Message );
                  }
               }
            }
            catch ( SqlException eSQL ) {
               iExitCode = 1;
               Console.WriteLine( eSQL.Message );
               Console.WriteLine( "Current Query:" );
               Console.WriteLine( strQuery );
            }
         }
      }

      public static void UpgradeDatabase( SqlConnection oConnection, e_EnvironmentType eEnvironment, string[] strUpdateFilePaths, string strVersion, string strConfigurationTable, bool bSilentRun, ref int iExitCode, Assembly updateScriptAssembly = null ) {
         Version oCurrentVersion = GetDatabaseVersion( oConnection, strConfigurationTable );
         int iTempID = 0;
         string strApplyTo = string.Empty;
         string strApplyIn = string.Empty;
         string strComment = string.Empty;
         string strVersion_ApplyTo;

         // A passed-in version is used only when the database returns one too, and the database
         // value then replaces it. When the database returns none, the method leaves before the
         // passed-in version is used.
         if ( !strVersion.IsNullOrEmpty() ) {
            strVersion_ApplyTo = strVersion;
         }

         // Override the version sent in by version found in database, if any
         if ( oCurrentVersion != null ) {
            strVersion_ApplyTo = oCurrentVersion.ToString( 3 );
         }
         else {
            iExitCode = 1;
            return;
         }

         iExitCode = 0;
         try {
            // GetCallingAssembly is the assembly that called UpgradeDatabase, so resources are
            // looked up there unless updateScriptAssembly is given.
            foreach ( var document in GetUpdateXml( updateScriptAssembly ?? Assembly.GetCallingAssembly() ) ) {
               foreach ( XmlNode oNode_Entry in document.SelectNodes( ENTRY ) ) {
                  // EntryID, ApplyIn, ApplyTo and Comment are required on every entry. A missing
                  // one throws NullReferenceException, which neither catch below handles.
                  iTempID = int.Parse( oNode_Entry.Attributes[ID].Value.ToString() );
                  strApplyIn = oNode_Entry.Attributes[APPLY_IN].Value.ToString().ToLower();
                  strApplyTo = oNode_Entry.Attributes[APPLY_TO].Value.ToString();
                  strComment = oNode_Entry.Attributes[COMMENT].Value;
                  bool bUseTransaction = true;
                  XmlAttribute transactionAttr = oNode_Entry.Attributes[USE_TRANSACTION];
                  if ( transactionAttr != null ) {
                     bUseTransaction = bool.Parse( transactionAttr.Value );
                  }

                  if ( ( oCurrentVersion.Revision < iTempID ) && strApplyIn.Contains( eEnvironment.GetCanonicalName().ToLower() ) && strApplyTo.Contains( strVersion_ApplyTo ) ) {
                     string strQuery = oNode_Entry.InnerText;

                     if ( bUseTransaction ) {
                        using ( var transaction = oConnection.BeginTransaction() ) {
                           using ( var commandTxn = new SqlCommand( strQuery, oConnection, transaction ) ) {
                              if ( !bSilentRun ) {
                                 Console.WriteLine( iTempID.ToString() + ": " + strComment );
                              }

                              commandTxn.CommandTimeout = 90;
                              commandTxn.ExecuteNonQuery();

                              //We need to look ahead and see if the schema version needs to be updated for the upcoming updates to run.

                              oCurrentVersion = GetDatabaseVersion( oConnection, strConfigurationTable, transaction );
                              strVersion_ApplyTo = oCurrentVersion.ToString( 3 );
                              string updatedSchemaVersion = strVersion_ApplyTo + "." + iTempID;

                              commandTxn.CommandText = string.Format( "UPDATE [dbo].[{0}] SET [configuration_value]='{1}' WHERE [configuration_name]='{2}'",
                                                                      strConfigurationTable, updatedSchemaVersion, "DatabaseSchemaVersion" );

                              //Needed for backwards compatibility => under normal execution, we do not rollback the transaction for a specific change set.
                              //If the update for the current batch fails to update the schema version, we can assume that it needs to be rolled back.
                              Version oldVersion = GetDatabaseVersion( oConnection, strConfigurationTable, transaction );
                              commandTxn.ExecuteNonQuery();

                              //If the update did not add the schema version revision to this update, rollback the transaction.
                              if ( !updatedSchemaVersion.Equals( oldVersion.ToString( 3 ) + "." + iTempID ) ) {
                                 transaction.Rollback();
                                 Console.WriteLine( "Entry: " + iTempID.ToString() + " Rolled Back." );
                              }
                              else {
                                 transaction.Commit();
                              }
                           }
                        }
                     }
                     else {
                        using ( var command = new SqlCommand( strQuery, oConnection ) ) {
                           if ( !bSilentRun ) {
                              Console.WriteLine( iTempID.ToString() + ": " + strComment );
                           }

                           command.CommandTimeout = 90;
                           command.ExecuteNonQuery();

                           //We need to look ahead and see if the schema version needs to be updated for the upcoming updates to run.

                           oCurrentVersion = GetDatabaseVersion( oConnection, strConfigurationTable );
                           strVersion_ApplyTo = oCurrentVersion.ToString( 3 );

                           command.CommandText = string.Format( "UPDATE [dbo].[{0}] SET [configuration_value]='{1}' WHERE [configuration_name]='{2}'",
                                                                strConfigurationTable, strVersion_ApplyTo + "." + iTempID, "DatabaseSchemaVersion" );
                           command.ExecuteNonQuery();                        
                        }

                     }

                  }
               }
            }
         }
         catch ( XmlException eXml ) {
            Console.WriteLine( eXml.ToString() );
            throw;
         }
         catch ( SqlException eSQL ) {
            // On a SQL failure the exit code becomes the ID of the entry being processed, so the
            // caller can tell which entry stopped the run. The exception is still rethrown.
            iExitCode = iTempID;
            Console.WriteLine( eSQL.ToString() );
            throw;
         }
      }

      /// <summary>
      /// By default, the SQL Server 2005 will return +1 schema update for every update executed against the database.  We need to disable this setting so that
      /// we can accurately get back the latest schema version revision from the query we execute.  This function assumes that the connection being passed in
      /// is open and valid, and will throw exceptions if not.
      /// </summary>
      public static bool VerifyNoCountOff( IDbConnection oConnection, IDbTransaction oTransaction = null ) {
         const string NOCOUNT_CHECK = "SELECT @@OPTIONS & 512";

         if ( oConnection.State.ValueIn( ConnectionState.Closed, ConnectionState.Broken ) ) {
            oConnection.Open();
         }

         using ( var command = oConnection.CreateCommand() ) {
            command.CommandText = NOCOUNT_CHECK;
            if ( oTransaction != null ) {
               command.Transaction = oTransaction;
            }

            // Bit 512 of @@OPTIONS is SET NOCOUNT. The method returns true only when that bit is
            // clear.
            return ( (int)command.ExecuteScalar() != 512 ); // Query returns 512 if NO_COUNT is true 
         }
      }

      public static Version GetDatabaseVersion( SqlConnection oConnection, string strConfigurationTable ) {
         return GetDatabaseVersion( oConnection, strConfigurationTable, null );
      }
      public static Version GetDatabaseVersion( SqlConnection oConnection, string strConfigurationTable, SqlTransaction oTransaction ) {
         string strQuery;
         strQuery = "SELECT [configuration_value] FROM [dbo].[" + strConfigurationTable + "] WHERE [configuration_name]='DatabaseSchemaVersion'";

         try {
            // Version reads are refused while NOCOUNT is on for the session. The check opens the
            // connection, so a database that can't be opened is reported by the catch below.
            if ( !VerifyNoCountOff( oConnection, oTransaction ) ) {
               throw new InvalidOperationException( "SET NOCOUNT is ON for this connection.  Please check the server settings to ensure that this setting is unchecked." );
            }

            if ( oConnection.State.ValueIn( ConnectionState.Closed, ConnectionState.Broken ) ) {
               oConnection.Open();
            }

            using ( var oCommand = oTransaction != null ? new SqlCommand( strQuery, oConnection, oTransaction ) : new SqlCommand( strQuery, oConnection ) ) {
               string strResult_Version = (string)oCommand.ExecuteScalar();
               // An empty or NULL stored value is treated as 0.0.0.0. Revision 0 makes every entry
               // with a positive ID eligible.
               return new Version( !strResult_Version.IsNullOrEmpty() ? strResult_Version : "0.0.0.0" );
            }
         }
         catch ( SqlException e ) {
            Console.WriteLine( e.Message );
            return null;
         }
      }

      public static bool IsDatabaseType( SqlConnection connection, string type ) {
         try {
            var query = "SELECT * from LocalConfiguration where configuration_name = 'DatabaseType' and configuration_value = @Type";

            using ( var command = connection.CreateCommand() ) {
               command.CommandText = query;
               command.Parameters.AddWithValue( "@Type", (object)type ?? DBNull.Value );
               // Any error, including a missing table, is reported as "not this type".
               using ( var reader = command.ExecuteReader() ) {
                  return reader.HasRows;
               }
            }
         }
         catch {
            return false;
         }
      }
      #endregion Object Construction and decontruction functions

      #region Public functions and methods
      static string GetNameFromSID( SecurityIdentifier sid ) {
         NTAccount account = (NTAccount)sid.Translate( typeof( NTAccount ) );
         return account.ToString();
      }

      /// <summary>
      /// This function handles the transactioning of single update entries.  Be sure the sqlConnection is passed in open or this function will fail.
      /// </summary>
      [Obsolete( "This method is out of date.  The concept is useful, but it must be rewritten before using", true )]
      public static bool ExecuteEntry( SqlConnection sqlConnection, UpdateEntry oEntry, string strSchemaVersion ) {
         SqlTransaction oTrans = sqlConnection.BeginTransaction();
         try {
            using ( SqlCommand oCommand = new SqlCommand() ) {

               oCommand.Connection = sqlConnection;
               oCommand.Transaction = oTrans;

               //Execute the entry query
               oCommand.CommandText = oEntry.EntryQuery;
               oCommand.ExecuteNonQuery();

               //Update the schema version
               oCommand.CommandText = "Update [configuration_value] set [configuration_value] = '" + strSchemaVersion + "." + oEntry.EntryID.ToString() + "' WHERE [configuration_name]='DatabaseSchemaVersion'";
               oCommand.ExecuteNonQuery();

               oTrans.Commit();
               return true;
            }
         }
         catch ( SqlException eSQL ) {
            oTrans.Rollback();
            Console.WriteLine( eSQL.Message );
            return false;
         }
      }

      /// <summary>
      /// This function loads each update xml embedded in the given assembly, in the order of the configured update file names, and returns it to the caller.
      /// </summary>
      /// <param name="resourceAssembly">The assembly holding the update xml files as embedded resources.</param>
      public static IEnumerable<XmlDocument> GetUpdateXml( Assembly resourceAssembly ) {
         // One XmlDocument is reloaded for each file. Each yielded document must be fully used
         // before the enumeration moves on, because the next Load replaces its contents.
         var xd = new XmlDocument();

         // Resource names always come from the Local keys, whatever environment is being upgraded,
         // and are yielded in file order.
         foreach ( var name in GetUpdateFileNames( e_EnvironmentType.Local ) ) {
            // The first resource whose name ends with the configured name is used. A file with no
            // matching resource is skipped.
            var manifestName = resourceAssembly.GetManifestResourceNames().FirstOrDefault( n => name != null && n.EndsWith( name ) );

            if ( !manifestName.IsNullOrEmpty() ) {
               xd.Load( resourceAssembly.GetManifestResourceStream( manifestName ) );
               yield return xd;
            }
         }
      }

      /// <summary>
      /// This function returns in order the list of UpdateEntrys from the xml file that are available for updating.  Note that we pass in the version string
      /// because we cannot trust the DatabaseSchemaVersion when testing (as all entries are type = test, and normal execution does not have test entries).
      /// </summary>
      [Obsolete( "This method is out of date.  The concept is useful, but it must be rewritten before using", true )]
      public static List<UpdateEntry> GetAvailableUpdates( SqlConnection sqlConnection, e_EnvironmentType eEnvironment, e_ChangeType eChangeType, string strVersion, string strConfigurationTable ) {

         //Get the current datatabase schema from the database to determine which entries to where in
         Version oCurrentVersion = GetDatabaseVersion( sqlConnection, strConfigurationTable );

         //Read in the update version file and verify the Entry with document version as necessary.
         List<UpdateEntry> vEntries = new List<UpdateEntry>();
         try {
            foreach ( var strFileName in GetUpdateFilePaths( eEnvironment ) ) {
               XmlDocument oDoc = new XmlDocument();
               oDoc.Load( strFileName );

               foreach ( XmlNode oNode in oDoc.SelectNodes( ENTRY ) ) {
                  // we look in order to hit the current entry first considering how many proc rename type changes go on
                  if ( ( int.Parse( oNode.Attributes[ID].Value.ToString() ) > oCurrentVersion.Revision ) &&
                        oNode.Attributes[APPLY_TO].Value.ToString().Contains( strVersion ) &&
                        oNode.Attributes[APPLY_IN].Value.ToLower().Contains( eEnvironment.GetCanonicalName().ToLower() ) ) {
                     // e_ChangeType.All accepts every Type. Any other value must appear in the
                     // Type attribute, compared in lower case.
                     if ( eChangeType == e_ChangeType.All ||
                        oNode.Attributes[TYPE].Value.ToLower().Contains( eChangeType.ToString().ToLower() ) ) {
                        UpdateEntry oEntry = new UpdateEntry();

                        oEntry.EntryID = int.Parse( oNode.Attributes[ID].Value.ToString() );
                        oEntry.EntryDate = oNode.Attributes[DATE].Value.ToString();
                        oEntry.EntryCreator = oNode.Attributes[CREATOR].Value.ToString();
                        oEntry.EntryComment = oNode.Attributes[COMMENT].Value.ToString();
                        oEntry.EntryApplyIn = oNode.Attributes[APPLY_IN].Value.ToString();
                        oEntry.EntryApplyTo = oNode.Attributes[APPLY_TO].Value.ToString();
                        oEntry.EntryType = oNode.Attributes[TYPE].Value.ToString();
                        oEntry.EntryQuery = oNode.InnerText;

                        vEntries.Add( oEntry );
                     }
                  }
               }
            }

            return vEntries;
         }
         catch ( XmlException eXml ) {
            Console.WriteLine( eXml.Message );
            return vEntries;
         }
      }
      #endregion

   }
}
