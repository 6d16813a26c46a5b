namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class InitializeDb : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
    }
}
