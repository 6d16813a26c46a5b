/*
 * Checks that the builder splits a SQL Server connection string into server, instance and
 * database, then rebuilds it. It also checks that keys are dropped or added when the login mode or
 * the purpose of the string changes. SqlConnectionStringBuilder parses the results, so the checks
 * do not depend on key order or spelling.
 */
using System.Data.SqlClient;
using Galvinia.Common.Controls;
using Xunit;

namespace Galvinia.Tests.CommonControls
{
    public class CompuTraceConnectionStringBuilderTests
    {
        const string Connection = @"Data Source=db01\SQLEXPRESS;Initial Catalog=CompuTrace;User ID=designer;Password=secret";

        [Fact]
        public void ConnectionStringRoundTripsThroughItsParts()
        {
            var builder = new CompuTraceConnectionStringBuilder(Connection);
            Assert.Equal("db01", builder.ServerName);
            Assert.Equal("SQLEXPRESS", builder.InstanceName);
            Assert.Equal("CompuTrace", builder.DatabaseName);
            // The User ID and Password keys in the input are what make SQL authentication true.
            Assert.True(builder.UseSQLAuthentication);

            var copy = new CompuTraceConnectionStringBuilder(builder.ConnectionString);
            // The copy's string is compared with SqlConnectionStringBuilder's own normalized form
            // of the input, not with the literal input.
            Assert.Equal(new SqlConnectionStringBuilder(Connection).ConnectionString, copy.ConnectionString);
            Assert.Equal("designer", copy.UserID);
            Assert.Equal("secret", copy.Password);
        }

        [Fact]
        public void ServerAndInstanceChangeIndependently()
        {
            var builder = new CompuTraceConnectionStringBuilder(Connection) { ServerName = "db02" };
            Assert.Equal(@"db02\SQLEXPRESS", builder.DataSource);
            // An empty instance leaves the bare server name, with no trailing backslash.
            builder.InstanceName = "";
            Assert.Equal("db02", builder.DataSource);
        }

        [Fact]
        public void WindowsLoginDropsUserAndPassword()
        {
            var builder = new CompuTraceConnectionStringBuilder(Connection) { UseIntegratedSecurity = true };
            var parsed = new SqlConnectionStringBuilder(builder.ConnectionString);
            Assert.True(parsed.IntegratedSecurity);
            // SqlConnectionStringBuilder reports absent keys as empty strings, so these check that
            // the keys are gone.
            Assert.Equal("", parsed.UserID);
            Assert.Equal("", parsed.Password);
        }

        [Fact]
        public void ServerOnlyConnectionHasNoCatalogAndNoPooling()
        {
            var parsed = new SqlConnectionStringBuilder(new CompuTraceConnectionStringBuilder(Connection).CreateFreshServerOnlyConnectionString());
            Assert.Equal("", parsed.InitialCatalog);
            Assert.False(parsed.Pooling);
            Assert.Equal(@"db01\SQLEXPRESS", parsed.DataSource);
        }
    }
}
