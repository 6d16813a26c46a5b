/*
 * Entity Framework context over the LocalConfiguration and Project tables. It uses a connection
 * string passed in by the caller and sets no database initializer, so EF neither creates nor
 * migrates the schema.
 */
namespace Galvinia.Common.EFProjectSelector.DataModel
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;

    public class ProjectSelectorEntities : DbContext
    {
        public ProjectSelectorEntities(string connectionString)
            : base("name=ProjectSelectorEntities")
        {
            Database.SetInitializer<ProjectSelectorEntities>(null);

            // Overwrites whatever the configured name resolved to, so the argument decides which
            // database is used.
            this.Database.Connection.ConnectionString = connectionString;
        }

        public virtual DbSet<ProjectSelectorLocalConfiguration> LocalConfigurations { get; set; }
        public virtual DbSet<ProjectSelectorProject> Projects { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ProjectSelectorProject>()
                .Property(e => e.SBU)
                .IsUnicode(false);

            modelBuilder.Entity<ProjectSelectorProject>()
                .Property(e => e.PurchaseOrder)
                .IsUnicode(false);

            // Gives POAmount 19 digits in all, 4 of them after the decimal point, to match its SQL
            // money column.
            modelBuilder.Entity<ProjectSelectorProject>()
                .Property(e => e.POAmount)
                .HasPrecision(19, 4);
        }
    }
}
