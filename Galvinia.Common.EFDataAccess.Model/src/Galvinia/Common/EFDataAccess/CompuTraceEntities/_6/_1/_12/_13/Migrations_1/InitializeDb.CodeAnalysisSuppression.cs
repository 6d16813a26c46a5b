namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors", Justification = "Compiler generated.")]
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata {
    }
}
