/*
 * Pairs the InitializeDb migration with a configuration that applies only explicit migrations to
 * ComputraceEntities and seeds no data.
 */
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
    }
    internal sealed class Configuration : DbMigrationsConfiguration<ComputraceEntities>
    {
        public Configuration()
        {
            // Schema changes must come from explicit migration classes, not from differences
            // inferred from the model.
            AutomaticMigrationsEnabled = false;
            MigrationsDirectory = "CompuTraceEntities.6.1.12.13\\Migrations_1";
        }

        protected override void Seed(ComputraceEntities context)
        {
        }
    }
}
