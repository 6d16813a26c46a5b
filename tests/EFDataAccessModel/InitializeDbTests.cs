using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.SqlServer;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Dapper;
using Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1;
using Galvinia.Tests.SqlServer;
using Xunit;
using Beta = Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._1._14.beta.Migrations_1;

namespace Galvinia.Tests.EFDataAccessModel
{
    public class InitializeDbTests : IClassFixture<StandInFixture>
    {
        readonly StandInFixture f;
        public InitializeDbTests(StandInFixture fixture) { f = fixture; }

        static List<MigrationOperation> Operations(DbMigration migration, string step)
        {
            migration.GetType().GetMethod(step, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(migration, null);
            return ((IEnumerable<MigrationOperation>)typeof(DbMigration)
                .GetProperty("Operations", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(migration)).ToList();
        }

        // The stand-in keeps no schemas (it drops a table's schema name), so their create statements are left out.
        static void Execute(SqlConnection c, List<MigrationOperation> operations)
        {
            foreach (var statement in new SqlServerMigrationSqlGenerator().Generate(operations, "2008").Where(s => !s.Sql.StartsWith("IF schema_id(")))
                c.Execute(statement.Sql);
        }

        // The ct_660 step of Up as EF's SQL Server generator writes it, on a fresh database. The
        // migrator fills a foreign key's principal columns from the model: every ct_660 key is guid.
        [Fact]
        public void Ct660StepRunsOnAFreshDatabaseWithItsSeedRows()
        {
            var operations = Operations(new InitializeDb(), "UpCt660Tables");
            foreach (var fk in operations.OfType<AddForeignKeyOperation>()) fk.PrincipalColumns.Add("guid");
            // The stand-in gives a rowversion column no value of its own.
            foreach (var ts in operations.OfType<CreateTableOperation>().SelectMany(t => t.Columns).Where(col => col.IsTimestamp)) ts.IsNullable = true;
            using (var c = f.Open())
            {
                Execute(c, operations);
                Assert.Equal("Fluid Region 1", c.QuerySingle<string>(
                    "SELECT r.[Description] FROM [ct_660].[FluidRegions] r JOIN [ct_660].[Locations] l ON l.[guid] = r.[Location_Guid]"));
            }
        }

        // The user account tables of the beta migration and of the current one's step, each on a
        // fresh database, with each foreign key's principal columns the principal table's key.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UserAccountTablesTakeAClientOnAFreshDatabase(bool beta)
        {
            var operations = beta ? Operations(new Beta.InitializeDb(), "Up") : Operations(new InitializeDb(), "UpUserAccountTables");
            foreach (var fk in operations.OfType<AddForeignKeyOperation>())
                foreach (var key in operations.OfType<CreateTableOperation>().Single(t => t.Name == fk.PrincipalTable).PrimaryKey.Columns) fk.PrincipalColumns.Add(key);
            string database = "UserAccounts" + beta;
            using (var c = f.Open())
            {
                c.Execute("CREATE DATABASE [" + database + "]");
                c.ChangeDatabase(database);
                Execute(c, operations);
                c.Execute("INSERT INTO [dbo].[Client] ([ClientId], [ClientName], [AdminClientId], [AdminClientSecret]) VALUES (@id, 'Portal', 'admin', 'secret')", new { id = Guid.NewGuid() });
                Assert.Equal(1, c.QuerySingle<int>("SELECT COUNT(*) FROM [dbo].[Client]"));
            }
        }
    }
}
