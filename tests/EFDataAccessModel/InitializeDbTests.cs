using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Reflection;
using Dapper;
using Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1;
using Galvinia.Tests.SqlServer;
using Xunit;

namespace Galvinia.Tests.EFDataAccessModel
{
    public class InitializeDbTests : IClassFixture<StandInFixture>
    {
        readonly StandInFixture f;
        public InitializeDbTests(StandInFixture fixture) { f = fixture; }

        // The ct_660 step of Up as EF's SQL Server generator writes it, on a fresh database. The
        // migrator fills a foreign key's principal columns from the model: every ct_660 key is guid.
        [Fact]
        public void Ct660StepRunsOnAFreshDatabaseWithItsSeedRows()
        {
            var migration = new InitializeDb();
            typeof(InitializeDb).GetMethod("UpCt660Tables", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(migration, null);
            var operations = ((IEnumerable<MigrationOperation>)typeof(DbMigration)
                .GetProperty("Operations", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(migration)).ToList();
            foreach (var fk in operations.OfType<AddForeignKeyOperation>()) fk.PrincipalColumns.Add("guid");
            // The stand-in gives a rowversion column no value of its own.
            foreach (var ts in operations.OfType<CreateTableOperation>().SelectMany(t => t.Columns).Where(col => col.IsTimestamp)) ts.IsNullable = true;
            using (var c = f.Open())
            {
                // The stand-in keeps no schemas (it drops a table's schema name), so their create statements are left out.
                foreach (var statement in new SqlServerMigrationSqlGenerator().Generate(operations, "2008").Where(s => !s.Sql.StartsWith("IF schema_id(")))
                    c.Execute(statement.Sql);
                Assert.Equal("Fluid Region 1", c.QuerySingle<string>(
                    "SELECT r.[Description] FROM [ct_660].[FluidRegions] r JOIN [ct_660].[Locations] l ON l.[guid] = r.[Location_Guid]"));
            }
        }
    }
}
