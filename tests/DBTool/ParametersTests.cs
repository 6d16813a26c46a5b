/*
 * Checks that Parameters turns the DB tool's slash-prefixed arguments into an action, environment,
 * server, catalog and version, and that DatabaseUtils builds the runas connection string from
 * them. Each case constructs Parameters from a string array and reads back its properties.
 */
using System.Data.SqlClient;
using Galvinia.Server.Tools.Common;
using Xunit;

namespace Galvinia.Tests.DBTool
{
    public class ParametersTests
    {
        /// <summary>
        /// Action switches match regardless of case but need the leading slash, so "/CREATE" gives
        /// Create, while "create" and unknown switches give eInvalid.
        /// </summary>
        [Theory]
        [InlineData("/upgrade", e_ActionType.Upgrade)]
        [InlineData("/CREATE", e_ActionType.Create)]
        [InlineData("/all", e_ActionType.All)]
        [InlineData("/recreate", e_ActionType.Recreate)]
        [InlineData("/version", e_ActionType.Version)]
        [InlineData("/bogus", e_ActionType.eInvalid)]
        [InlineData("create", e_ActionType.eInvalid)]
        public void ParsesEachAction(string argument, e_ActionType expected)
        {
            // Values are split at the first colon only, so "/catalog:a:b" yields "a:b", and the
            // comma in "db1,1433" stays part of the server.
            var parameters = new Parameters(new[] { argument, "/environment:global", "/server:db1,1433", "/catalog:a:b" });

            Assert.Equal(expected, parameters.Action);
            Assert.Equal(e_EnvironmentType.Global, parameters.Environment);
            Assert.Equal("db1,1433", parameters.Server);
            Assert.Equal("a:b", parameters.Catalog);
        }

        [Fact]
        public void NoArgumentsMeansCreateAndUpgradeLocal()
        {
            // With no arguments the defaults are create-and-upgrade, the Local environment and an
            // interactive run.
            var parameters = new Parameters(new string[0]);

            Assert.Equal(e_ActionType.eCreateUpgrade, parameters.Action);
            Assert.Equal(e_EnvironmentType.Local, parameters.Environment);
            Assert.False(parameters.SilentRun);
        }

        [Fact]
        public void VersionValueKeepsTheActionGivenWithIt()
        {
            // A "/version:" switch with a value only sets Version; unlike a bare "/version", it
            // does not replace the action that "/upgrade" set.
            var parameters = new Parameters(new[] { "/upgrade", "/version:6.1.21" });

            Assert.Equal(e_ActionType.Upgrade, parameters.Action);
            Assert.Equal("6.1.21", parameters.Version);
        }

        [Theory]
        [InlineData("False", false, "sa")]
        [InlineData("True", true, "")]
        public void RunasConnectionStringFollowsAuthentication(string authentication, bool integrated, string user)
        {
            var parameters = new Parameters(new[] { "/all", "/server:127.0.0.1,14330", "/catalog:CT", "/user:sa", "/password:pw", "/authentication:" + authentication });

            // The string is parsed back with SqlConnectionStringBuilder, so the checks do not
            // depend on key order or spelling. With authentication True it uses integrated
            // security and the user ID stays empty; with False the sa login is kept.
            var builder = new SqlConnectionStringBuilder(DatabaseUtils.GetRunasConnectionString(parameters));

            Assert.Equal("127.0.0.1,14330", builder.DataSource);
            Assert.Equal("CT", builder.InitialCatalog);
            Assert.Equal(integrated, builder.IntegratedSecurity);
            Assert.Equal(user, builder.UserID);
        }
    }
}
