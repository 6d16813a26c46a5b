/*
 * Wraps a SqlConnectionStringBuilder behind a property-grid-friendly set of fields (server,
 * instance, database, timeout, authentication and credentials) that read from and write to that
 * one builder. The server and instance fields are two views of the builder's DataSource, split and
 * rejoined on a backslash, so setting either keeps the other's current value. Switching
 * authentication adds or removes the credential keys in the built string. Copies can be made with
 * pooling turned off, with or without the database part, and a clone rebuilds a separate builder
 * from the current string.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Common.Controls
{
    // This is done because inconsistently all the SqlConnectionStringBuilder derivative classes support all the properties, so they're not very useful for making a user editable database set of connection string fields.
    public class CompuTraceConnectionStringBuilder
    {
        #region Properties

        /// <summary>
        /// Reference string for IsDefault; left null by the one-argument constructor.
        /// </summary>
        public string DefaultString { get; set; }

        /// <summary>
        /// Backing store shared by every other property; Browsable(false) keeps it out of the
        /// property grid, and RefreshProperties.All makes the grid re-read the other fields after
        /// any edit.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        protected SqlConnectionStringBuilder SqlConnectionStringBuilder { get; private set; }

        [RefreshProperties(RefreshProperties.All)]
        public string ConnectionString
        {
            get
            {
                return SqlConnectionStringBuilder.ConnectionString;
            }
            set { SqlConnectionStringBuilder.ConnectionString = value; }
        }

        [RefreshProperties(RefreshProperties.All)]
        public bool IsDefault
        {
            get
            {
                // Ordinal string comparison, so a string that differs only in key order or
                // formatting still counts as different from DefaultString.
                return ConnectionString != DefaultString;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        public string DataSource
        {
            get
            {
                return SqlConnectionStringBuilder.DataSource;
            }
            private set
            {
                SqlConnectionStringBuilder.DataSource = value;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        [DisplayName( "Server Name" )]
        public string ServerName
        {
            get
            {
                // Takes the text before the first backslash, so "box\SQLEXPRESS" gives "box" and a
                // DataSource without a backslash is returned whole.
                return SqlConnectionStringBuilder.DataSource.Split('\\')[0];
            }
            set
            {
                string strServerName = string.Empty;
                strServerName += value;
                // InstanceName is read from the current DataSource before it is replaced, so the
                // instance survives: with "box\SQLEXPRESS", setting "host2" gives
                // "host2\SQLEXPRESS".
                if (!string.IsNullOrEmpty(InstanceName))
                {
                    strServerName += "\\" + InstanceName;
                }

                DataSource = strServerName;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        [DisplayName("Instance Name")]
        public string InstanceName
        {
            get
            {
                // Uses the second backslash-separated segment, so "box\SQLEXPRESS" gives
                // "SQLEXPRESS"; with no backslash the instance is empty.
                return SqlConnectionStringBuilder.DataSource.Contains("\\") ? SqlConnectionStringBuilder.DataSource.Split('\\')[1] : string.Empty;
            }
            set
            {
                string strInstanceName = string.Empty;
                // The current server part is kept; an empty or null value drops the instance, so
                // "box\SQLEXPRESS" with "" becomes "box".
                strInstanceName += ServerName;

                var instanceName = value;
                if (!string.IsNullOrEmpty(instanceName))
                {
                    strInstanceName += "\\" + instanceName;
                }

                DataSource = strInstanceName;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        public string DatabaseName
        {
            get
            {
                return SqlConnectionStringBuilder.InitialCatalog;
            }
            set
            {
                SqlConnectionStringBuilder.InitialCatalog = value;
                // The attach file name is set from ConnectionStrings.GetDBFileName for the same
                // name whenever the catalog changes, so the two stay paired.
                SqlConnectionStringBuilder.AttachDBFilename = ConnectionStrings.GetDBFileName( value );
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        public int ConnectTimeout
        {
            get
            {
                return SqlConnectionStringBuilder.ConnectTimeout;
            }
            set
            {
                SqlConnectionStringBuilder.ConnectTimeout = value;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        public bool UseIntegratedSecurity
        {
            get
            {
                return SqlConnectionStringBuilder.IntegratedSecurity;
            }
            set
            {
                SqlConnectionStringBuilder.IntegratedSecurity = value;
                // Builder keys match without regard to case, so "password" removes the Password
                // entry.
                if ( SqlConnectionStringBuilder.IntegratedSecurity )
                {
                    SqlConnectionStringBuilder.Remove( "password" );
                    SqlConnectionStringBuilder.Remove( "User ID" );
                }
                else
                {
                    // When switching to SQL authentication, the current Password and UserID values
                    // are written back, so any earlier credentials appear in the string again;
                    // removing Integrated Security returns it to its default of false.
                    SqlConnectionStringBuilder.Add( "Password", Password );
                    SqlConnectionStringBuilder.Add( "User ID", UserID );
                    SqlConnectionStringBuilder.Remove( "Integrated Security" );
                }
            }
        }
        [RefreshProperties( RefreshProperties.All )]
        public bool UseSQLAuthentication
        {
            get
            {
                // Always the opposite of UseIntegratedSecurity; it has no setter of its own.
                return !SqlConnectionStringBuilder.IntegratedSecurity;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        public string UserID
        {
            get
            {
                return SqlConnectionStringBuilder.UserID;
            }
            set
            {
                SqlConnectionStringBuilder.UserID = value;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        [PasswordPropertyText( true )]
        public string Password
        {
            get
            {
                return SqlConnectionStringBuilder.Password;
            }
            set
            {
                SqlConnectionStringBuilder.Password = value;
            }
        }
        #endregion

        #region Methods

        private void UpdateDataSource()
        {
            // Rebuilds DataSource from the two views; an empty server leaves DataSource empty even
            // if an instance is present.
            string strDataSource = string.Empty;
            if ( !string.IsNullOrEmpty( ServerName ) )
            {
                strDataSource += ServerName;
                if ( !string.IsNullOrEmpty( InstanceName ) )
                {
                    strDataSource += "\\" + InstanceName;
                }
            }

            DataSource = strDataSource;
        }

        #endregion

        #region Constructors

        public CompuTraceConnectionStringBuilder( string strConnectionString )
        {
            // A null or empty string yields an empty builder, while a malformed one makes the
            // SqlConnectionStringBuilder constructor throw.
            SqlConnectionStringBuilder = new SqlConnectionStringBuilder( strConnectionString );
        }

        [ SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string" ) ]
        public CompuTraceConnectionStringBuilder( string strConnectionString, string strDefaultString )
        {
            DefaultString = strDefaultString;
            SqlConnectionStringBuilder = new SqlConnectionStringBuilder( strConnectionString );
        }
        #endregion

        public string CreateFreshServerOnlyConnectionString()
        {
            // Works on a copy, so this object's string is untouched; Pooling=false makes
            // connections from the result open a new physical connection rather than reuse a
            // pooled one.
            var newStrSqlConnectionStringBuilder = new SqlConnectionStringBuilder(this.ConnectionString) {Pooling = false};
            
            // Removing the catalog and attach file leaves a string that connects to the server
            // without selecting a database.
            if (newStrSqlConnectionStringBuilder.ContainsKey("Initial Catalog"))
            {
                newStrSqlConnectionStringBuilder.Remove("Initial Catalog");
            }
            if (newStrSqlConnectionStringBuilder.ContainsKey("AttachDBFileName"))
            {
                newStrSqlConnectionStringBuilder.Remove("AttachDBFileName");
            }

            return newStrSqlConnectionStringBuilder.ConnectionString;
        }

        public string CreateFreshConnectionString()
        {
            // Same copy with pooling off, but keeping the database part.
            return (new SqlConnectionStringBuilder( ConnectionString ) {Pooling = false}).ConnectionString;
        }

        public CompuTraceConnectionStringBuilder Clone()
        {
            // Passing the string rebuilds a new SqlConnectionStringBuilder, so edits to the clone
            // do not reach this object.
            return new CompuTraceConnectionStringBuilder( this.ConnectionString, this.DefaultString );
        }
    }
}
