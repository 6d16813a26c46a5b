/*
 * Entity Framework context over two database views, mapping PanelBreakerLoad to
 * vw_PanelBreakerLoads and PanelCircuitLoad to vw_CircuitLoads.
 */
using System.Data.Entity;
using ProjectCircuitPanel.V3.DataModel;
using System.Data.Common;

namespace ProjectCircuitPanel.V3.DataModel
{
    public class PanelViewContext : DbContext
    {
        public PanelViewContext(string connectionString)
            : base(connectionString)
        {
            // A null initializer stops Entity Framework from creating or checking the schema, so
            // both views must already exist.
            Database.SetInitializer<PanelViewContext>(null);
            // With lazy loading off, related data arrives only when a query asks for it.
            Configuration.LazyLoadingEnabled = false;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Entity<PanelBreakerLoad>().ToTable("vw_PanelBreakerLoads");
            modelBuilder.Entity<PanelCircuitLoad>().ToTable("vw_CircuitLoads");
        }

        public virtual DbSet<PanelBreakerLoad> PanelBreakerLoads { get; set; }
        public virtual DbSet<PanelCircuitLoad> PanelCircuitLoads { get; set; }
    }
}
