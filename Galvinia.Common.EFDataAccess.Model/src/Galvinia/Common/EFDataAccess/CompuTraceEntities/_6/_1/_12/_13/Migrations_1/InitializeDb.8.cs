namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
    }
}
