/*
 * Entity Framework 6 context mapping the panel and project entities onto an existing database.
 * Both constructors fix the connection, switch off schema initialization and disable lazy loading.
 * OnModelCreating then declares the relationships that attributes and naming conventions cannot:
 * mostly required links with cascade delete turned off, plus shared-key one-to-one links. With
 * lazy loading off, any navigation property a caller reads must be loaded with Include or an
 * explicit load, or it stays null or empty.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class PanelContext : DbContext
    {
        public PanelContext(string connectionString)
            : base(connectionString)
        {
            // A null initializer stops Entity Framework from creating, checking or migrating the
            // schema on first use, so the tables must already match the model; a mismatch shows up
            // only when a query or save fails.
            Database.SetInitializer<PanelContext>(null);
            // Reading an unloaded virtual navigation property now runs no query, so callers must
            // request related data themselves.
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        public PanelContext()
            : base("name=PanelModel")
        {
            Database.SetInitializer<PanelContext>(null); 
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        public virtual DbSet<Breaker> Breakers { get; set; }
        public virtual DbSet<BreakerPhaseType> BreakerPhaseTypes { get; set; }
        public virtual DbSet<Circuit> Circuits { get; set; }
        public virtual DbSet<Connection> Connections { get; set; }
        public virtual DbSet<DesignCircuit> DesignCircuits { get; set; }
        public virtual DbSet<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
        public virtual DbSet<DesignConnection> DesignConnections { get; set; }
        public virtual DbSet<DesignError> DesignErrors { get; set; }
        public virtual DbSet<DesignHeaterSet> DesignHeaterSets { get; set; }
        public virtual DbSet<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        public virtual DbSet<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
        public virtual DbSet<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
        public virtual DbSet<Panel> Panels { get; set; }
        public virtual DbSet<PanelControllerType> PanelControllerTypes { get; set; }
        public virtual DbSet<PanelOwner> PanelOwners { get; set; }
        public virtual DbSet<Project> Projects { get; set; }
        public virtual DbSet<ProjectOwner> ProjectOwners { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<DesignSegment> DesignSegments { get; set; }
        public virtual DbSet<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
        public virtual DbSet<Segment> Segments { get; set; }
        public virtual DbSet<CableFamily> CableFamilies { get; set; }
        public virtual DbSet<Cable> Cables { get; set; }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, convention would pluralize table names; with it, an entity lacking a
            // [Table] attribute maps to a table named after its class.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();

            // Three join entities reference a breaker, each through a required link that does not
            // cascade, so a breaker still joined to a design circuit, heater set or external load
            // circuit cannot be deleted until those join rows go.
            modelBuilder.Entity<Breaker>()
                .HasMany(e => e.DesignCircuitBreakers)
                .WithRequired(e => e.Breaker)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Breaker>()
                .HasMany(e => e.DesignHeaterSetBreakers)
                .WithRequired(e => e.Breaker)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Breaker>()
                .HasMany(e => e.ExternalLoadCircuitBreakers)
                .WithRequired(e => e.Breaker)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Circuit>()
                .HasMany(e => e.Connections)
                .WithRequired(e => e.Circuit)
                .WillCascadeOnDelete(false);

            // One-to-zero-or-one sharing the key: a DesignCircuit row uses its Circuit's key as
            // its own, so it cannot exist without that circuit.
            modelBuilder.Entity<Circuit>()
                .HasOptional(e => e.DesignCircuit)
                .WithRequired(e => e.Circuit);

            modelBuilder.Entity<Segment>()
                .HasOptional(e => e.DesignSegment)
                .WithRequired(e => e.Segment);

            // Self reference through ParentCircuitID: Circuit2 is a circuit's optional parent and
            // Circuit1 holds the circuits that point to it, so a null ParentCircuitID means no
            // parent.
            modelBuilder.Entity<Circuit>()
                .HasMany(e => e.Circuit1)
                .WithOptional(e => e.Circuit2)
                .HasForeignKey(e => e.ParentCircuitID);

            modelBuilder.Entity<Connection>()
                .HasOptional(e => e.DesignConnection)
                .WithRequired(e => e.Connection);

            modelBuilder.Entity<Connection>()
                .HasMany(e => e.Segments)
                .WithRequired(e => e.Connection)
                .HasForeignKey(e => e.ConnectionID)
                .WillCascadeOnDelete(false);

            // IsUnicode(false) maps the column to a non-Unicode type such as varchar, so
            // characters outside the database code page may not be stored as entered.
            modelBuilder.Entity<DesignCircuit>()
                .Property(e => e.TraceOutput)
                .IsUnicode(false);

            modelBuilder.Entity<DesignCircuit>()
                .HasMany(e => e.DesignCircuitBreakers)
                .WithRequired(e => e.DesignCircuit)
                .HasForeignKey(e => e.DesignCircuitID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DesignConnection>()
                .HasMany(e => e.DesignHeaterSets)
                .WithRequired(e => e.DesignConnection)
                .HasForeignKey(e => e.DesignConnectionID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DesignError>()
                .Property(e => e.ErrorName)
                .IsUnicode(false);

            modelBuilder.Entity<DesignError>()
                .Property(e => e.ErrorDescription)
                .IsUnicode(false);

            modelBuilder.Entity<DesignError>()
                .Property(e => e.DeveloperNotes)
                .IsUnicode(false);

            modelBuilder.Entity<DesignError>()
                .HasMany(e => e.DesignCircuits)
                .WithRequired(e => e.DesignError)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DesignError>()
                .HasMany(e => e.DesignConnections)
                .WithRequired(e => e.DesignError)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DesignHeaterSet>()
                .Property(e => e.HeaterSetName)
                .IsUnicode(false);

            modelBuilder.Entity<DesignHeaterSet>()
                .HasMany(e => e.DesignHeaterSetBreakers)
                .WithRequired(e => e.DesignHeaterSet)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<ExternalLoadCircuit>()
                .HasMany(e => e.ExternalLoadCircuitBreakers)
                .WithRequired(e => e.ExternalLoadCircuit)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Panel>()
                .HasMany(e => e.Breakers)
                .WithRequired(e => e.Panel)
                .WillCascadeOnDelete(false);

            // Shares the key like DesignCircuit: PanelOwner.PanelID is both that row's key and its
            // link to the panel.
            modelBuilder.Entity<Panel>()
                .HasOptional(e => e.PanelOwner)
                .WithRequired(e => e.Panel);

            // Every panel must point to a controller type, and a controller type that panels still
            // use cannot be deleted.
            modelBuilder.Entity<PanelControllerType>()
                .HasMany(e => e.Panels)
                .WithRequired(e => e.PanelControllerType)
                .WillCascadeOnDelete(false);

            // Combined with MaxLength(128) on the property, this gives a 128-byte fixed-length
            // binary column, so the database pads shorter hashes to 128 bytes.
            modelBuilder.Entity<PanelOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();

            modelBuilder.Entity<Project>()
                .Property(e => e.SBU)
                .IsUnicode(false);

            modelBuilder.Entity<Project>()
                .Property(e => e.PurchaseOrder)
                .IsUnicode(false);

            // Precision 19 and scale 4 match the money column type that Project.POAmount sets by
            // attribute; for example, 1234.5678 keeps all four decimal places.
            modelBuilder.Entity<Project>()
                .Property(e => e.POAmount)
                .HasPrecision(19, 4);

            // Circuits, external load circuits and panels each require a project, and none of
            // these links cascade, so deleting a project requires removing these children first.
            modelBuilder.Entity<Project>()
                .HasMany(e => e.Circuits)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Project>()
                .HasMany(e => e.ExternalLoadCircuits)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Project>()
                .HasMany(e => e.Panels)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<ProjectOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();

            modelBuilder.Entity<User>()
                .Property(e => e.WindowsUserSecurityIdentifier)
                .IsUnicode(false);

            // Owner rows require a user, and a user cannot be deleted while owner rows still
            // reference it.
            modelBuilder.Entity<User>()
                .HasMany(e => e.PanelOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<User>()
                .HasMany(e => e.ProjectOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);

            // Optional link through SelectedCableID: a design segment may have no cable selected,
            // which leaves the key null.
            modelBuilder.Entity<Cable>()
                .HasMany(e => e.DesignSegments)
                .WithOptional(e => e.Cable)
                .HasForeignKey(e => e.SelectedCableID);
        }
    }
}
