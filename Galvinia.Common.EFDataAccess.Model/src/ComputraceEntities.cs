/*
 * Gives the program one Entity Framework 6 context over its database: each public DbSet is a table
 * of entities, and OnModelCreating states the relationships, keys and column types that EF's
 * naming conventions cannot infer. A context is opened from a named connection entry in the
 * application configuration, either as that entry stands or with its connection string replaced by
 * the caller's. The second way also switches off database initialization for this context type. EF
 * calls OnModelCreating while building the model, caches the result, and shares it with every
 * later instance. All one-to-many required relationships configured here turn cascade delete off,
 * so dependent rows must be removed before their principal.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Data.Entity;
    
    /// <summary>
    /// Implements IComputraceEntities implicitly through its public virtual DbSet properties, so
    /// each property must match its interface member in name and type. A DbContext tracks every
    /// entity it loads or adds until it is disposed, and its members are not safe to call from
    /// several threads at once, so each instance serves one unit of work and is then disposed.
    /// </summary>
    public class ComputraceEntities : DbContext, IComputraceEntities
    {
        /// <summary>
        /// The "name=" form makes EF look up a connection entry of exactly that name in the
        /// application configuration and fail if it is missing. That entry supplies both the
        /// provider and the connection string. Database initialization stays at whatever is
        /// registered for this type: EF's default creates a missing database and checks the model
        /// against it, unless the string constructor has already run in this process and set the
        /// initializer to null.
        /// </summary>
        public ComputraceEntities()
            : base("name=CompuTraceSqlExpressConnectionString")
        {
        }
    
        /// <summary>
        /// Still goes through the same named configuration entry, so that entry must exist and
        /// still chooses the provider; only its connection string text is then overwritten with the
        /// caller's. For example, two contexts built with two different strings reach two databases
        /// while sharing the one cached model, because the model does not depend on the connection
        /// string.
        /// </summary>
        public ComputraceEntities(string connectionString)
              : base("name=CompuTraceSqlExpressConnectionString")
        {
            // SetInitializer is static and keyed by context type, so passing null here turns off
            // database creation and model-compatibility checking for every ComputraceEntities in
            // the process, including instances later made with the parameterless constructor, not
            // just this one.
            Database.SetInitializer<ComputraceEntities>(null);
            // Database.Connection returns the connection EF built from the named entry without
            // opening it. Replacing its string here, before any query or SaveChanges opens it, is
            // what makes the first open use the caller's database instead of the configured one.
            Database.Connection.ConnectionString = connectionString;
        }

        /// <summary>
        /// EF calls this while building the model and caches the result for the context type, so
        /// nothing in here may depend on per-instance state such as the string given to the
        /// constructor. Each call only records configuration; the model is assembled after the
        /// method returns, so the HasKey calls near the end still apply to the relationships
        /// configured before them.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // HasMany with WithRequired builds a one-to-many link whose foreign key on the many
            // side cannot be null: every Project row must point at an AluminumTape. By convention
            // EF would cascade deletes on a required link; WillCascadeOnDelete(false) turns that
            // off. Deleting an AluminumTape that Projects still reference therefore fails instead
            // of removing those Projects. The same pattern recurs throughout for
            // lookup-to-dependent links.
            modelBuilder.Entity<AluminumTape>()
                .HasMany(e => e.Project)
                .WithRequired(e => e.AluminumTape)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<AnalysisType>()
                .HasMany(e => e.Circuit)
                .WithRequired(e => e.AnalysisType)
                .WillCascadeOnDelete(false);
    
            // IsUnicode(false) maps the string to a non-Unicode column type (varchar rather than
            // nvarchar on SQL Server). EF also sends query parameters for it as non-Unicode, so
            // comparisons against the column need no conversion. Characters outside the column's
            // code page do not survive a round trip.
            modelBuilder.Entity<BillOfMaterialsEntry>()
                .Property(e => e.PartNumber)
                .IsUnicode(false);
    
            modelBuilder.Entity<BillOfMaterialsEntry>()
                .Property(e => e.CatalogNumber)
                .IsUnicode(false);
            
            // Breaker is the required principal of three link types: DesignCircuitBreaker,
            // DesignHeaterSetBreaker and ExternalLoadCircuitBreaker. Each link is also required by
            // its other side, DesignCircuit, DesignHeaterSet or ExternalLoadCircuit, configured
            // further down. With cascade off on both sides, neither a breaker nor its partner can
            // be deleted while a link row still names it.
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
    
            modelBuilder.Entity<Cable>()
                .Property(e => e.CatalogNumber)
                .IsUnicode(false);
    
            // HasPrecision(8, 3) gives eight digits in total and three after the point. The
            // largest storable CatalogFormatArg1 is therefore 99999.999. A value like 123456.0
            // needs six integer digits, does not fit and is rejected when saved. Decimal places
            // beyond the third are not kept.
            modelBuilder.Entity<Cable>()
                .Property(e => e.CatalogFormatArg1)
                .HasPrecision(8, 3);
    
            // Cable is the required principal of CableCoefficients, CableParts,
            // CompatibilityCableSelectEntries and DesignMIQHeaters, so removing a Cable means
            // first removing or repointing all of those rows.
            modelBuilder.Entity<Cable>()
                .HasMany(e => e.CableCoefficients)
                .WithRequired(e => e.Cable)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Cable>()
                .HasMany(e => e.CableParts)
                .WithRequired(e => e.Cable)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Cable>()
                .HasMany(e => e.CompatibilityCableSelectEntries)
                .WithRequired(e => e.Cable)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Cable>()
                .HasMany(e => e.DesignMIQHeaters)
                .WithRequired(e => e.Cable)
                .WillCascadeOnDelete(false);
    
            // WithOptional plus HasForeignKey makes SelectedCableID a nullable foreign key on
            // DesignSegment, so a design segment may have no selected cable. The key name is given
            // explicitly because it does not follow the patterns EF uses to discover a foreign
            // key; without it EF would add a separate key column of its own. When a Cable is
            // deleted through the context, loaded design segments that point at it get
            // SelectedCableID set to null instead of being deleted.
            modelBuilder.Entity<Cable>()
                .HasMany(e => e.DesignSegments)
                .WithOptional(e => e.Cable)
                .HasForeignKey(e => e.SelectedCableID);
    
            modelBuilder.Entity<CableFamily>()
                .Property(e => e.CableFamilyName)
                .IsUnicode(false);
    
            modelBuilder.Entity<CableFamily>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            modelBuilder.Entity<CableFamily>()
                .Property(e => e.CatalogFormatArg0)
                .IsUnicode(false);
    
            modelBuilder.Entity<CableFamily>()
                .Property(e => e.DescriptionShort)
                .IsUnicode(false);
    
            // CableFamily sits above Cable, CableFamilyCertification,
            // CatalogPartCableFamilyCompatibility and Compatibility, all required. A family
            // therefore cannot be removed while any cable, certification or compatibility row
            // refers to it.
            modelBuilder.Entity<CableFamily>()
                .HasMany(e => e.Cables)
                .WithRequired(e => e.CableFamily)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CableFamily>()
                .HasMany(e => e.CableFamilyCertifications)
                .WithRequired(e => e.CableFamily)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CableFamily>()
                .HasMany(e => e.CatalogPartCableFamilyCompatibilities)
                .WithRequired(e => e.CableFamily)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CableFamily>()
                .HasMany(e => e.Compatibilities)
                .WithRequired(e => e.CableFamily)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CableFamilyCertification>()
                .Property(e => e.CatalogNumberFormat)
                .IsUnicode(false);
    
            // CableFamilyCertification is itself required by both
            // CableFamilyCertificationCompatibilities and CableParts. CablePart is thus tied to a
            // Cable and to a certification at once, and both must exist.
            modelBuilder.Entity<CableFamilyCertification>()
                .HasMany(e => e.CableFamilyCertificationCompatibilities)
                .WithRequired(e => e.CableFamilyCertification)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CableFamilyCertification>()
                .HasMany(e => e.CableParts)
                .WithRequired(e => e.CableFamilyCertification)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CablePart>()
                .Property(e => e.PartNumber)
                .IsUnicode(false);
    
            // CablePartTClassCompatibility requires a CablePart here and a TClassCompatibility
            // further down. It acts as a link row between the two, and neither side cascades into
            // it.
            modelBuilder.Entity<CablePart>()
                .HasMany(e => e.CablePartTClassCompatibilities)
                .WithRequired(e => e.CablePart)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CatalogPart>()
                .Property(e => e.CatalogNumber)
                .IsUnicode(false);
    
            modelBuilder.Entity<CatalogPart>()
                .Property(e => e.PartNumber)
                .IsUnicode(false);
    
            modelBuilder.Entity<CatalogPart>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            modelBuilder.Entity<CatalogPart>()
                .Property(e => e.DescriptionShort)
                .IsUnicode(false);
    
            // CatalogPart is the required principal of several compatibility and component tables.
            // Each of them has a non-nullable key back to it, and every one has cascade off.
            modelBuilder.Entity<CatalogPart>()
                .HasMany(e => e.CatalogPartCableFamilyCompatibilities)
                .WithRequired(e => e.CatalogPart)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CatalogPart>()
                .HasMany(e => e.CatalogPartCertificationCompatibilities)
                .WithRequired(e => e.CatalogPart)
                .WillCascadeOnDelete(false);
    
            // HasOptional from the principal with WithRequired back builds a one-to-zero-or-one
            // link. CatalogPartLocalControl's primary key is also its foreign key to CatalogPart,
            // so there is at most one such row per catalog part and it cannot exist without one.
            // The same shared-key form is used for the sensor, compatibility entry and voltage
            // entry links that follow.
            modelBuilder.Entity<CatalogPart>()
                .HasOptional(e => e.CatalogPartLocalControl)
                .WithRequired(e => e.CatalogPart);
    
            modelBuilder.Entity<CatalogPart>()
                .HasOptional(e => e.CatalogPartSensor)
                .WithRequired(e => e.CatalogPart);
    
            modelBuilder.Entity<CatalogPart>()
                .HasMany(e => e.CompatibilityCableSelectEntries)
                .WithRequired(e => e.CatalogPart)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CatalogPart>()
                .HasOptional(e => e.CompatibilityCatalogPartEntry)
                .WithRequired(e => e.CatalogPart);
    
            modelBuilder.Entity<CatalogPart>()
                .HasOptional(e => e.CompatibilityVoltageSelectEntry)
                .WithRequired(e => e.CatalogPart);
    
            // ComponentCatalogPart is required by both CatalogPart and Component (configured
            // further down). It links the two with a non-cascading key to each.
            modelBuilder.Entity<CatalogPart>()
                .HasMany(e => e.ComponentCatalogParts)
                .WithRequired(e => e.CatalogPart)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CatalogPartControlSwitchType>()
                .Property(e => e.SwitchTypeName)
                .IsUnicode(false);
    
            // Optional, so a local control group may have no switch type. ControlSwitchTypeID is
            // named explicitly because it does not follow EF's foreign key naming conventions for
            // this navigation.
            modelBuilder.Entity<CatalogPartControlSwitchType>()
                .HasMany(e => e.CatalogPartLocalControlGroups)
                .WithOptional(e => e.CatalogPartControlSwitchType)
                .HasForeignKey(e => e.ControlSwitchTypeID);
    
            modelBuilder.Entity<CatalogPartControlType>()
                .Property(e => e.ControlTypeName)
                .IsUnicode(false);
    
            // Unlike the switch type above, the control type is required: ControlTypeID cannot be
            // null, and a control type that any group uses cannot be deleted.
            modelBuilder.Entity<CatalogPartControlType>()
                .HasMany(e => e.CatalogPartLocalControlGroups)
                .WithRequired(e => e.CatalogPartControlType)
                .HasForeignKey(e => e.ControlTypeID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CatalogPartImage>()
                .Property(e => e.ImageName)
                .IsUnicode(false);
    
            // Both switch rating tables point back to CatalogPartLocalControl through a column
            // named CatalogPartLocalControlID. The columns live in different tables, so the shared
            // name causes no clash.
            modelBuilder.Entity<CatalogPartLocalControl>()
                .HasMany(e => e.CatalogPartControlMaxAmbientSwitchRatings)
                .WithRequired(e => e.CatalogPartLocalControl)
                .HasForeignKey(e => e.CatalogPartLocalControlID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CatalogPartLocalControl>()
                .HasMany(e => e.CatalogPartControlSwitchRatings)
                .WithRequired(e => e.CatalogPartLocalControl)
                .HasForeignKey(e => e.CatalogPartLocalControlID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CatalogPartLocalControlGroup>()
                .Property(e => e.ControlGroupName)
                .IsUnicode(false);
    
            // Every CatalogPartLocalControl must belong to a CatalogPartLocalControlGroup through
            // LocalControlGroupID. Since CatalogPartLocalControl also shares its key with a
            // CatalogPart, each local control is tied to one catalog part and one group.
            modelBuilder.Entity<CatalogPartLocalControlGroup>()
                .HasMany(e => e.CatalogPartLocalControls)
                .WithRequired(e => e.CatalogPartLocalControlGroup)
                .HasForeignKey(e => e.LocalControlGroupID)
                .WillCascadeOnDelete(false);

            // CatalogPartSensorCompatibility requires both a local control group here and a
            // CatalogPartSensor further down. Only the sensor side names its key column
            // explicitly; the group side relies on EF's naming convention.
            modelBuilder.Entity<CatalogPartLocalControlGroup>()
                .HasMany(e => e.CatalogPartSensorCompatibilities)
                .WithRequired(e => e.CatalogPartLocalControlGroup)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<CatalogPartLocalControlGroup>()
                .HasMany(e => e.CompatibilityLocalControlGroupEntries)
                .WithRequired(e => e.CatalogPartLocalControlGroup)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CatalogPartSensor>()
                .HasMany(e => e.CatalogPartSensorCompatibilities)
                .WithRequired(e => e.CatalogPartSensor)
                .HasForeignKey(e => e.CatalogPartSensorID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<CatalogPartType>()
                .HasMany(e => e.CatalogParts)
                .WithRequired(e => e.CatalogPartType)
                .WillCascadeOnDelete(false);
    
            // Connection has required keys to ChemicalExposure here, Circuit and
            // InstallationMethod further down, so each connection row names all three.
            modelBuilder.Entity<ChemicalExposure>()
                .HasMany(e => e.Connections)
                .WithRequired(e => e.ChemicalExposure)
                .WillCascadeOnDelete(false);
    
            // Scale 0 stores whole numbers only, up to eighteen digits. A DesiredTimeToTemp of
            // 12.5 is therefore not stored with its fraction.
            modelBuilder.Entity<Circuit>()
                .Property(e => e.DesiredTimeToTemp)
                .HasPrecision(18, 0);
    
            // Circuit refers to itself. ParentCircuitID is a nullable key to another Circuit;
            // Circuit1 collects the circuits whose ParentCircuitID names this one, and Circuit2 is
            // a child's reference to that parent. A null ParentCircuitID marks a circuit with no
            // parent. Both ends are the same type, so EF cannot pair these two navigations without
            // this call.
            modelBuilder.Entity<Circuit>()
                .HasMany(e => e.Circuit1)
                .WithOptional(e => e.Circuit2)
                .HasForeignKey(e => e.ParentCircuitID);
    
            modelBuilder.Entity<Circuit>()
                .HasMany(e => e.CircuitEquipmentCoordinates)
                .WithRequired(e => e.Circuit)
                .WillCascadeOnDelete(false);
    
            // CircuitOwner shares Circuit's primary key, so each circuit has at most one owner
            // row.
            modelBuilder.Entity<Circuit>()
                .HasOptional(e => e.CircuitOwner)
                .WithRequired(e => e.Circuit);
    
            modelBuilder.Entity<Circuit>()
                .HasMany(e => e.CircuitReferences)
                .WithRequired(e => e.Circuit)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Circuit>()
                .HasMany(e => e.Connections)
                .WithRequired(e => e.Circuit)
                .WillCascadeOnDelete(false);
    
            // DesignCircuit also shares Circuit's key. A circuit has at most one DesignCircuit,
            // and the DesignCircuit cannot exist without its circuit.
            modelBuilder.Entity<Circuit>()
                .HasOptional(e => e.DesignCircuit)
                .WithRequired(e => e.Circuit);
    
            modelBuilder.Entity<Circuit>()
                .HasMany(e => e.MIQCircuitOverrides)
                .WithRequired(e => e.Circuit)
                .WillCascadeOnDelete(false);
    
            // A Circuit row must reference one row in each of AnalysisType, CircuitBreakerType,
            // CircuitConfiguration, TemperatureControlType and Project. With cascade off on all of
            // them, none of those rows can be deleted while a circuit points at it.
            modelBuilder.Entity<CircuitBreakerType>()
                .HasMany(e => e.Circuits)
                .WithRequired(e => e.CircuitBreakerType)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CircuitConfiguration>()
                .HasMany(e => e.Circuits)
                .WithRequired(e => e.CircuitConfiguration)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CircuitEquipmentCoordinatesType>()
                .HasMany(e => e.CircuitEquipmentCoordinates)
                .WithRequired(e => e.CircuitEquipmentCoordinatesType)
                .WillCascadeOnDelete(false);
    
            // IsFixedLength maps HashValue to a fixed-length column type: char or nchar for a
            // string, binary for a byte array. Every stored value takes the full declared length,
            // and a shorter string comes back padded with trailing spaces. The other owner types'
            // HashValue columns below use the same mapping.
            modelBuilder.Entity<CircuitOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();
    
            modelBuilder.Entity<CircuitReferenceDrawingType>()
                .Property(e => e.ReferenceDrawingTypeName)
                .IsUnicode(false);

            modelBuilder.Entity<CircuitReferenceDrawingType>()
                .Property(e => e.ReferenceDrawingTypeNamePlural)
                .IsUnicode(false);

            modelBuilder.Entity<CircumferentialFixingTape>()
                .HasMany(e => e.Projects)
                .WithRequired(e => e.CircumferentialFixingTape)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<CoefficientType>()
                .Property(e => e.CoefficientTypeName)
                .IsUnicode(false);
    
            modelBuilder.Entity<CoefficientType>()
                .HasMany(e => e.CableCoefficients)
                .WithRequired(e => e.CoefficientType)
                .WillCascadeOnDelete(false);
    
            // CompatibilityEntry is the required principal of six dependent types. An entry cannot
            // be deleted while any compatibility, select entry, catalog part entry, control group
            // entry, voltage entry or component still refers to it.
            modelBuilder.Entity<CompatibilityEntry>()
                .Property(e => e.EntryName)
                .IsUnicode(false);
    
            modelBuilder.Entity<CompatibilityEntry>()
                .HasMany(e => e.Compatibilities)
                .WithRequired(e => e.CompatibilityEntry)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CompatibilityEntry>()
                .HasMany(e => e.CompatibilityCableSelectEntries)
                .WithRequired(e => e.CompatibilityEntry)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CompatibilityEntry>()
                .HasMany(e => e.CompatibilityCatalogPartEntries)
                .WithRequired(e => e.CompatibilityEntry)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CompatibilityEntry>()
                .HasMany(e => e.CompatibilityLocalControlGroupEntries)
                .WithRequired(e => e.CompatibilityEntry)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<CompatibilityEntry>()
                .HasMany(e => e.CompatibilityVoltageSelectEntries)
                .WithRequired(e => e.CompatibilityEntry)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<CompatibilityEntry>()
                .HasMany(e => e.Components)
                .WithRequired(e => e.CompatibilityEntry)
                .WillCascadeOnDelete(false);
    
            // The key on CompatibilityEntry is EntryTypeID, not a name EF would derive from this
            // navigation, so it has to be named explicitly.
            modelBuilder.Entity<CompatibilityEntryType>()
                .HasMany(e => e.CompatibilityEntries)
                .WithRequired(e => e.CompatibilityEntryType)
                .HasForeignKey(e => e.EntryTypeID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<CompatibilityType>()
                .Property(e => e.CompatibilityTypeName)
                .IsUnicode(false);

            modelBuilder.Entity<CompatibilityType>()
                .Property(e => e.ExcelSheetName)
                .IsUnicode(false);

            modelBuilder.Entity<CompatibilityType>()
                .HasMany(e => e.Compatibilities)
                .WithRequired(e => e.CompatibilityType)
                .WillCascadeOnDelete(false);
            
            modelBuilder.Entity<Component>()
                .HasMany(e => e.ComponentCatalogParts)
                .WithRequired(e => e.Component)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ComponentControlTypeSelection>()
                .Property(e => e.ControlTypeSelectionName)
                .IsUnicode(false);
    
            // Two different dependent types, ConnectionComponent and DefaultComponent, each carry
            // their own nullable LocalControlTypeSelectionID pointing at
            // ComponentControlTypeSelection. Each mapping configures one table's column; the two
            // do not interact.
            modelBuilder.Entity<ComponentControlTypeSelection>()
                .HasMany(e => e.ConnectionComponents)
                .WithOptional(e => e.ComponentControlTypeSelection)
                .HasForeignKey(e => e.LocalControlTypeSelectionID);
    
            modelBuilder.Entity<ComponentControlTypeSelection>()
                .HasMany(e => e.DefaultComponents)
                .WithOptional(e => e.ComponentControlTypeSelection)
                .HasForeignKey(e => e.LocalControlTypeSelectionID);
    
            modelBuilder.Entity<ComponentField>()
                .Property(e => e.ComponentFieldType)
                .IsUnicode(false);
    
            modelBuilder.Entity<ComponentField>()
                .HasMany(e => e.AvailableComponents)
                .WithRequired(e => e.ComponentField)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<ComponentField>()
                .HasMany(e => e.SelectableCatalogParts)
                .WithRequired(e => e.ComponentField)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ComponentType>()
                .Property(e => e.ComponentConfiguration)
                .IsUnicode(false);
    
            modelBuilder.Entity<ComponentType>()
                .Property(e => e.ComponentTypeName)
                .IsUnicode(false);
    
            modelBuilder.Entity<ComponentType>()
                .Property(e => e.ComponentTypeDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<ComponentType>()
                .HasMany(e => e.Components)
                .WithRequired(e => e.ComponentType)
                .WillCascadeOnDelete(false);
    
            // Connection is the shared-key principal of ConnectionComponent,
            // ConnectionMIQSpecification and DesignConnection. Each exists at most once per
            // connection and carries the connection's own key.
            modelBuilder.Entity<Connection>()
                .HasOptional(e => e.ConnectionComponent)
                .WithRequired(e => e.Connection);
    
            modelBuilder.Entity<Connection>()
                .HasOptional(e => e.ConnectionMIQSpecification)
                .WithRequired(e => e.Connection);
    
            modelBuilder.Entity<Connection>()
                .HasOptional(e => e.DesignConnection)
                .WithRequired(e => e.Connection);
    
            modelBuilder.Entity<Connection>()
                .HasMany(e => e.Segments)
                .WithRequired(e => e.Connection)
                .WillCascadeOnDelete(false);
    
            // ConnectionComponentTag rows must name their ConnectionComponent through
            // ConnectionComponentID. Since ConnectionComponent shares a connection's key, tags are
            // in effect per connection.
            modelBuilder.Entity<ConnectionComponent>()
                .HasMany(e => e.ConnectionComponentTags)
                .WithRequired(e => e.ConnectionComponent)
                .HasForeignKey(e => e.ConnectionComponentID)
                .WillCascadeOnDelete(false);
    
            // HasPrecision(4, 1) allows values up to 999.9 with one decimal place. A
            // ColdLeadLength of 12.35 is stored with only one decimal place, and 1000 does not
            // fit. DefaultMIQSpecification and MIQColdLeadLength below use the same precision.
            modelBuilder.Entity<ConnectionMIQSpecification>()
                .Property(e => e.ColdLeadLength)
                .HasPrecision(4, 1);
    
            modelBuilder.Entity<ConnectionMIQSpecification>()
                .HasMany(e => e.ConnectionMIQUsageMarkings)
                .WithRequired(e => e.ConnectionMIQSpecification)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Culture>()
                .Property(e => e.Name)
                .IsUnicode(false);
    
            modelBuilder.Entity<Culture>()
                .HasMany(e => e.Projects)
                .WithRequired(e => e.Culture)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DefaultMIQSpecification>()
                .Property(e => e.ColdLeadLength)
                .HasPrecision(4, 1);
    
            modelBuilder.Entity<DefaultTagField>()
                .Property(e => e.DefaultTagFieldName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DefaultTagField>()
                .HasMany(e => e.ProjectDefaultTagNames)
                .WithRequired(e => e.DefaultTagField)
                .WillCascadeOnDelete(false);
    
            // TraceOutput is non-Unicode, like LogEntry's TraceOutput and ExceptionStackTrace
            // further down.
            modelBuilder.Entity<DesignCircuit>()
                .Property(e => e.TraceOutput)
                .IsUnicode(false);

            // Together with the Breaker link at the top, this makes DesignCircuitBreaker a
            // required pair of DesignCircuitID and a breaker, with no cascade from either side.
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

            modelBuilder.Entity<DesignControllerSelectionResult>()
                .Property(e => e.ResultDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<DesignError>()
                .Property(e => e.ErrorName)
                .IsUnicode(false);

            modelBuilder.Entity<DesignError>()
                .Property(e => e.ErrorDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<DesignError>()
                .Property(e => e.DeveloperNotes)
                .IsUnicode(false);

            // DesignCircuit, DesignConnection and DesignSegment each require a DesignError.
            // Because the key cannot be null, even a design row without a fault must still point
            // at some DesignError row.
            modelBuilder.Entity<DesignError>()
                .HasMany(e => e.DesignCircuits)
                .WithRequired(e => e.DesignError)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DesignError>()
                .HasMany(e => e.DesignConnections)
                .WithRequired(e => e.DesignError)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DesignError>()
                .HasMany(e => e.DesignErrorSuggestedSolutionEntries)
                .WithRequired(e => e.DesignError)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DesignError>()
                .HasMany(e => e.DesignSegments)
                .WithRequired(e => e.DesignError)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DesignErrorSuggestedSolution>()
                .HasMany(e => e.DesignErrorSuggestedSolutionEntries)
                .WithRequired(e => e.DesignErrorSuggestedSolution)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DesignHeaterSet>()
                .Property(e => e.HeaterSetName)
                .IsUnicode(false);
    
            // DesignHeaterSet is required by its breaker links, its MIQ heaters and its segment
            // links. Each DesignHeaterSet in turn must belong to a DesignConnection through
            // DesignConnectionID, as configured just above.
            modelBuilder.Entity<DesignHeaterSet>()
                .HasMany(e => e.DesignHeaterSetBreakers)
                .WithRequired(e => e.DesignHeaterSet)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DesignHeaterSet>()
                .HasMany(e => e.DesignMIQHeaters)
                .WithRequired(e => e.DesignHeaterSet)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DesignHeaterSet>()
                .HasMany(e => e.DesignSegmentHeaterSets)
                .WithRequired(e => e.DesignHeaterSet)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<DesignMIQHeater>()
                .HasMany(e => e.DesignSegmentMIQHeaters)
                .WithRequired(e => e.DesignMIQHeater)
                .WillCascadeOnDelete(false);

            // DesignSegment's four child tables all refer to it through a column named
            // DesignSegmentID. Before a design segment can be deleted, its format arguments,
            // heater set links, heat-up points and MIQ heater links must go.
            modelBuilder.Entity<DesignSegment>()
                .HasMany(e => e.DesignSegmentFormatArguments)
                .WithRequired(e => e.DesignSegment)
                .HasForeignKey(e => e.DesignSegmentID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DesignSegment>()
                .HasMany(e => e.DesignSegmentHeaterSets)
                .WithRequired(e => e.DesignSegment)
                .HasForeignKey(e => e.DesignSegmentID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DesignSegment>()
                .HasMany(e => e.DesignSegmentHeatUpCoolDownPoints)
                .WithRequired(e => e.DesignSegment)
                .HasForeignKey(e => e.DesignSegmentID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DesignSegment>()
                .HasMany(e => e.DesignSegmentMIQHeaters)
                .WithRequired(e => e.DesignSegment)
                .HasForeignKey(e => e.DesignSegmentID)
                .WillCascadeOnDelete(false);
    
            // DesignStatu keeps its name as written. Its key, DesignStatusID, is declared near the
            // end because EF's key convention would not find it.
            modelBuilder.Entity<DesignStatu>()
                .Property(e => e.StatusName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DesignStatu>()
                .HasMany(e => e.DesignCircuits)
                .WithRequired(e => e.DesignStatu)
                .WillCascadeOnDelete(false);
            
            modelBuilder.Entity<ElectricalStandardsAgency>()
                .HasMany(e => e.Compatibilities)
                .WithRequired(e => e.ElectricalStandardsAgency)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ElectricalStandardsAgency>()
                .HasMany(e => e.ElectricalStandardsClasses)
                .WithRequired(e => e.ElectricalStandardsAgency)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ElectricalStandardsAgency>()
                .HasMany(e => e.Projects)
                .WithRequired(e => e.ElectricalStandardsAgency)
                .WillCascadeOnDelete(false);
    
            // UserSetting may name a default agency through the nullable
            // DefaultElectricalStandardsAgencyId. Deleting an agency through the context clears
            // that key on loaded settings instead of deleting them.
            modelBuilder.Entity<ElectricalStandardsAgency>()
                .HasMany(e => e.UserSettings)
                .WithOptional(e => e.ElectricalStandardsAgency)
                .HasForeignKey(e => e.DefaultElectricalStandardsAgencyId);
    
            // ElectricalStandardsClass is the required principal of five dependent types; each of
            // them must name a class, and none is removed with it.
            modelBuilder.Entity<ElectricalStandardsClass>()
                .HasMany(e => e.CableFamilyCertificationCompatibilities)
                .WithRequired(e => e.ElectricalStandardsClass)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ElectricalStandardsClass>()
                .HasMany(e => e.CatalogPartCertificationCompatibilities)
                .WithRequired(e => e.ElectricalStandardsClass)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ElectricalStandardsClass>()
                .HasMany(e => e.ElectricalStandardsDivisionOrZones)
                .WithRequired(e => e.ElectricalStandardsClass)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ElectricalStandardsClass>()
                .HasMany(e => e.ElectricalStandardsGroups)
                .WithRequired(e => e.ElectricalStandardsClass)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ElectricalStandardsClass>()
                .HasMany(e => e.TClassCompatibilities)
                .WithRequired(e => e.ElectricalStandardsClass)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ElectricalStandardsClassificationType>()
                .Property(e => e.ClassificationTypeName)
                .IsUnicode(false);
            
            modelBuilder.Entity<ElectricalStandardsClassificationType>()
                .Property(e => e.ClassificationTypeLabelText)
                .IsUnicode(false);
    
            // ElectricalStandardsAgency's key to its classification type is ClassificationTypeID,
            // so the foreign key is named explicitly.
            modelBuilder.Entity<ElectricalStandardsClassificationType>()
                .HasMany(e => e.ElectricalStandardsAgencies)
                .WithRequired(e => e.ElectricalStandardsClassificationType)
                .HasForeignKey(e => e.ClassificationTypeID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ElectricalStandardsDivisionOrZoneSet>()
                .Property(e => e.DivisionOrZoneSetName)
                .IsUnicode(false);
    
            modelBuilder.Entity<ElectricalStandardsDivisionOrZoneSet>()
                .HasMany(e => e.ElectricalStandardsDivisionOrZones)
                .WithRequired(e => e.ElectricalStandardsDivisionOrZoneSet)
                .WillCascadeOnDelete(false);
    
            // ExternalLoadCircuit requires nothing here. Its bill-of-materials entries and breaker
            // links require it, and ExternalLoadCircuitOwner shares its key.
            modelBuilder.Entity<ExternalLoadCircuit>()
                .HasMany(e => e.BillOfMaterialsExternalLoadEntries)
                .WithRequired(e => e.ExternalLoadCircuit)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ExternalLoadCircuit>()
                .HasMany(e => e.ExternalLoadCircuitBreakers)
                .WithRequired(e => e.ExternalLoadCircuit)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<ExternalLoadCircuit>()
                .HasOptional(e => e.ExternalLoadCircuitOwner)
                .WithRequired(e => e.ExternalLoadCircuit);
    
            modelBuilder.Entity<ExternalLoadCircuitOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();
    
            modelBuilder.Entity<HeatSink>()
                .Property(e => e.DisplayName)
                .IsUnicode(false);
    
            modelBuilder.Entity<HeatSink>()
                .HasOptional(e => e.HeatSinkOwner)
                .WithRequired(e => e.HeatSink);
    
            modelBuilder.Entity<HeatSink>()
                .HasMany(e => e.HeatSinkPipeProperties)
                .WithRequired(e => e.HeatSink)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<HeatSinkCableCalculation>()
                .HasMany(e => e.HeatSinks)
                .WithRequired(e => e.HeatSinkCableCalculation)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<HeatSinkOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();
    
            // SegmentHeatSink requires both a HeatSinkPipeProperty and a Segment. It links the two
            // without cascade, and it is also the shared-key principal of DesignSegmentHeatSink
            // further down.
            modelBuilder.Entity<HeatSinkPipeProperty>()
                .HasMany(e => e.SegmentHeatSinks)
                .WithRequired(e => e.HeatSinkPipeProperty)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<HeatSinkType>()
                .HasMany(e => e.HeatSinks)
                .WithRequired(e => e.HeatSinkType)
                .WillCascadeOnDelete(false);
            
            modelBuilder.Entity<InstallationMethod>()
                .HasMany(e => e.Connections)
                .WithRequired(e => e.InstallationMethod)
                .WillCascadeOnDelete(false);

            // InsulationDimension reaches other tables in three roles. A design segment may name
            // it as its chosen dimension, and a segment may name it as its non-pipe-touching
            // dimension; both keys are nullable. A segment must name it as its pipe-touching
            // dimension through the non-null PipeTouchingInsulationDimensionID.
            modelBuilder.Entity<InsulationDimension>()
                .HasMany(e => e.DesignSegments)
                .WithOptional(e => e.InsulationDimension)
                .HasForeignKey(e => e.ChosenInsulationDimensionID);

            modelBuilder.Entity<InsulationDimension>()
                .HasMany(e => e.Segments)
                .WithOptional(e => e.InsulationDimension)
                .HasForeignKey(e => e.NonPipeTouchingInsulationDimensionID);

            modelBuilder.Entity<InsulationDimension>()
                .HasMany(e => e.Segments1)
                .WithRequired(e => e.InsulationDimension1)
                .HasForeignKey(e => e.PipeTouchingInsulationDimensionID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<InsulationSize>()
                .Property(e => e.InsulationSizeName)
                .IsUnicode(false);
    
            modelBuilder.Entity<InsulationSize>()
                .HasMany(e => e.Segments)
                .WithRequired(e => e.InsulationSize)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<InsulationType>()
                .Property(e => e.DisplayName)
                .IsUnicode(false);
    
            modelBuilder.Entity<InsulationType>()
                .HasMany(e => e.InsulationDimensions)
                .WithRequired(e => e.InsulationType)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<InsulationType>()
                .HasMany(e => e.InsulationKValues)
                .WithRequired(e => e.InsulationType)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<InsulationType>()
                .HasOptional(e => e.InsulationTypeOwner)
                .WithRequired(e => e.InsulationType);

            // InsulationType mirrors the dimension roles on Segment.
            // NonPipeTouchingInsulationTypeID is optional and PipeTouchingInsulationTypeID is
            // required. The numbered navigations Segments1 and InsulationType1 belong to the
            // required role.
            modelBuilder.Entity<InsulationType>()
                .HasMany(e => e.Segments)
                .WithOptional(e => e.InsulationType)
                .HasForeignKey(e => e.NonPipeTouchingInsulationTypeID);

            modelBuilder.Entity<InsulationType>()
                .HasMany(e => e.Segments1)
                .WithRequired(e => e.InsulationType1)
                .HasForeignKey(e => e.PipeTouchingInsulationTypeID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<InsulationTypeOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();
    
            modelBuilder.Entity<LogEntry>()
                .Property(e => e.ExceptionStackTrace)
                .IsUnicode(false);
    
            modelBuilder.Entity<LogEntry>()
                .Property(e => e.TraceOutput)
                .IsUnicode(false);

            // A DesignCircuit may point at a LogEntry through the nullable
            // DesignExceptionLogEntryID. Deleting that log entry through the context nulls the key
            // on loaded design circuits.
            modelBuilder.Entity<LogEntry>()
                .HasMany(e => e.DesignCircuits)
                .WithOptional(e => e.LogEntry)
                .HasForeignKey(e => e.DesignExceptionLogEntryID);
    
            modelBuilder.Entity<LogEntryType>()
                .Property(e => e.LogEntryTypeName)
                .IsUnicode(false);
    
            modelBuilder.Entity<LogEntryType>()
                .Property(e => e.LogEntryTypeDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<LogEntryType>()
                .HasMany(e => e.LogEntries)
                .WithRequired(e => e.LogEntryType)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<MIQCircuitOverride>()
                .Property(e => e.MIQColdLeadType)
                .IsUnicode(false);
    
            modelBuilder.Entity<MIQColdLeadLength>()
                .Property(e => e.Length)
                .HasPrecision(4, 1);
    
            // Both ConnectionMIQSpecification and DefaultMIQSpecification require a cold lead size
            // and, below, a quick disconnect.
            modelBuilder.Entity<MIQColdLeadSize>()
                .HasMany(e => e.ConnectionMIQSpecifications)
                .WithRequired(e => e.MIQColdLeadSize)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<MIQColdLeadSize>()
                .HasMany(e => e.DefaultMIQSpecifications)
                .WithRequired(e => e.MIQColdLeadSize)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<MIQMethodOfProtection>()
                .Property(e => e.MethodOfProtectionType)
                .IsUnicode(false);
    
            modelBuilder.Entity<MIQQuickDisconnect>()
                .Property(e => e.QuickDisconnectType)
                .IsUnicode(false);
    
            modelBuilder.Entity<MIQQuickDisconnect>()
                .Property(e => e.QuickDisconnectionDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<MIQQuickDisconnect>()
                .HasMany(e => e.ConnectionMIQSpecifications)
                .WithRequired(e => e.MIQQuickDisconnect)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<MIQQuickDisconnect>()
                .HasMany(e => e.DefaultMIQSpecifications)
                .WithRequired(e => e.MIQQuickDisconnect)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<MIQUsageMarking>()
                .Property(e => e.UsageMarkingType)
                .IsUnicode(false);
    
            modelBuilder.Entity<MIQUsageMarking>()
                .Property(e => e.UsageMarkingDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<MIQUsageMarking>()
                .HasMany(e => e.ConnectionMIQUsageMarkings)
                .WithRequired(e => e.MIQUsageMarking)
                .WillCascadeOnDelete(false);

            // Segment has two required keys to Node: NodeEndID, reached through Node, and
            // NodeStartID, reached through Node1. Two links between the same types cannot be
            // paired by convention, so each one names its column. With cascade off, a node used as
            // either end of any segment cannot be deleted.
            modelBuilder.Entity<Node>()
                .HasMany(e => e.Segments)
                .WithRequired(e => e.Node)
                .HasForeignKey(e => e.NodeEndID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Node>()
                .HasMany(e => e.Segments1)
                .WithRequired(e => e.Node1)
                .HasForeignKey(e => e.NodeStartID)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<NodeType>()
                .Property(e => e.NodeTypeName)
                .IsUnicode(false);
    
            modelBuilder.Entity<NodeType>()
                .HasMany(e => e.Nodes)
                .WithRequired(e => e.NodeType)
                .WillCascadeOnDelete(false);
    
            // Panel is the required principal of Breaker, so deleting a panel requires first
            // removing its breakers and, through them, every breaker link.
            modelBuilder.Entity<Panel>()
                .HasMany(e => e.Breakers)
                .WithRequired(e => e.Panel)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Panel>()
                .HasOptional(e => e.PanelOwner)
                .WithRequired(e => e.Panel);
    
            modelBuilder.Entity<PanelOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();
    
            // Segment requires both a PipeSize and a PipeType, and PipeSize itself requires a
            // PipeType. Neither a pipe type nor a size in use can be deleted.
            modelBuilder.Entity<PipeSize>()
                .HasMany(e => e.Segments)
                .WithRequired(e => e.PipeSize)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<PipeType>()
                .Property(e => e.DisplayName)
                .IsUnicode(false);
    
            modelBuilder.Entity<PipeType>()
                .HasMany(e => e.PipeSizes)
                .WithRequired(e => e.PipeType)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<PipeType>()
                .HasOptional(e => e.PipeTypeOwner)
                .WithRequired(e => e.PipeType);
    
            modelBuilder.Entity<PipeType>()
                .HasMany(e => e.Segments)
                .WithRequired(e => e.PipeType)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<PipeTypeOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();
    
            modelBuilder.Entity<ProcessFluid>()
                .Property(e => e.DisplayName)
                .IsUnicode(false);
    
            modelBuilder.Entity<ProcessFluid>()
                .HasOptional(e => e.ProcessFluidOwner)
                .WithRequired(e => e.ProcessFluid);
    
            modelBuilder.Entity<ProcessFluidOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();
    
            modelBuilder.Entity<Project>()
                .Property(e => e.SBU)
                .IsUnicode(false);

            modelBuilder.Entity<Project>()
                .Property(e => e.PurchaseOrder)
                .IsUnicode(false);

            // HasPrecision(19, 4) leaves fifteen digits before the point and four after, so the
            // largest POAmount is 999999999999999.9999.
            modelBuilder.Entity<Project>()
                .Property(e => e.POAmount)
                .HasPrecision(19, 4);

            // Project is the required principal of the many tables below. Removing a project means
            // first removing its available components, custom entries, circuits, external load
            // circuits, panels, extra requirements and tag names.
            modelBuilder.Entity<Project>()
                .HasMany(e => e.AvailableComponents)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Project>()
                .HasMany(e => e.BillOfMaterialsCustomEntries)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(false);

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

            modelBuilder.Entity<Project>()
                .HasMany(e => e.ProjectCatalogPartExtraRequirements)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Project>()
                .HasMany(e => e.ProjectDefaultTagNames)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Project>()
                .HasOptional(e => e.ProjectOwner)
                .WithRequired(e => e.Project);
    
            modelBuilder.Entity<ProjectDefaultTagName>()
                .Property(e => e.DefaultTagFormat)
                .IsUnicode(false);
    
            modelBuilder.Entity<ProjectOwner>()
                .Property(e => e.HashValue)
                .IsFixedLength();
    
            modelBuilder.Entity<Segment>()
                .Property(e => e.SegmentComment)
                .IsUnicode(false);
    
            modelBuilder.Entity<Segment>()
                .HasMany(e => e.BillOfMaterialsEntries)
                .WithRequired(e => e.Segment)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Segment>()
                .HasMany(e => e.BillOfMaterialsSpecialEntries)
                .WithRequired(e => e.Segment)
                .WillCascadeOnDelete(false);
    
            // DesignSegment shares Segment's key, so a segment has at most one design result.
            modelBuilder.Entity<Segment>()
                .HasOptional(e => e.DesignSegment)
                .WithRequired(e => e.Segment);
    
            modelBuilder.Entity<Segment>()
                .HasMany(e => e.SegmentHeatSinks)
                .WithRequired(e => e.Segment)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Segment>()
                .HasMany(e => e.SegmentReferences)
                .WithRequired(e => e.Segment)
                .WillCascadeOnDelete(false);
    
            // HasPrecision(5, 4) allows one digit before the point and four after, so
            // AllocationMultiplier ranges up to 9.9999. A value of 0.33333 keeps four places, and
            // 10 does not fit.
            modelBuilder.Entity<SegmentHeatSink>()
                .Property(e => e.AllocationMultiplier)
                .HasPrecision(5, 4);
    
            modelBuilder.Entity<SegmentHeatSink>()
                .HasOptional(e => e.DesignSegmentHeatSink)
                .WithRequired(e => e.SegmentHeatSink);

            modelBuilder.Entity<SelectableCatalogPart>()
                .Property(e => e.CatalogNumber)
                .IsUnicode(false);

            modelBuilder.Entity<SelectableCatalogPart>()
                .Property(e => e.PartNumber)
                .IsUnicode(false);

            modelBuilder.Entity<SelectableCatalogPart>()
                .Property(e => e.Description)
                .IsUnicode(false);

            modelBuilder.Entity<SelectableCatalogPart>()
                .Property(e => e.DescriptionShort)
                .IsUnicode(false);

            // SelectableCatalogPart is linked to ConnectionComponent six times, each through its
            // own nullable key. The numeric suffix on each collection matches the suffix on its
            // reference, and HasForeignKey ties each pair to one column. For example,
            // ConnectionComponents3 lists components whose SensorID names this part, reached back
            // through SelectableCatalogPart3.
            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.ConnectionComponents)
                .WithOptional(e => e.SelectableCatalogPart)
                .HasForeignKey(e => e.EndComponentCatalogPartID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.ConnectionComponents1)
                .WithOptional(e => e.SelectableCatalogPart1)
                .HasForeignKey(e => e.LocalControlID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.ConnectionComponents2)
                .WithOptional(e => e.SelectableCatalogPart2)
                .HasForeignKey(e => e.PowerComponentCatalogPartID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.ConnectionComponents3)
                .WithOptional(e => e.SelectableCatalogPart3)
                .HasForeignKey(e => e.SensorID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.ConnectionComponents4)
                .WithOptional(e => e.SelectableCatalogPart4)
                .HasForeignKey(e => e.SpliceComponentCatalogPartID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.ConnectionComponents5)
                .WithOptional(e => e.SelectableCatalogPart5)
                .HasForeignKey(e => e.TeeComponentCatalogPartID);

            // DefaultComponent carries the same six optional keys to SelectableCatalogPart, with
            // the same suffix pairing as ConnectionComponent above.
            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.DefaultComponents)
                .WithOptional(e => e.SelectableCatalogPart)
                .HasForeignKey(e => e.EndComponentCatalogPartID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.DefaultComponents1)
                .WithOptional(e => e.SelectableCatalogPart1)
                .HasForeignKey(e => e.LocalControlID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.DefaultComponents2)
                .WithOptional(e => e.SelectableCatalogPart2)
                .HasForeignKey(e => e.PowerComponentCatalogPartID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.DefaultComponents3)
                .WithOptional(e => e.SelectableCatalogPart3)
                .HasForeignKey(e => e.SensorID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.DefaultComponents4)
                .WithOptional(e => e.SelectableCatalogPart4)
                .HasForeignKey(e => e.SpliceComponentCatalogPartID);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.DefaultComponents5)
                .WithOptional(e => e.SelectableCatalogPart5)
                .HasForeignKey(e => e.TeeComponentCatalogPartID);

            // ProjectCatalogPartExtraRequirement requires two parts: ParentCatalogPartID and
            // RequiredCatalogPartID. A part cannot be deleted while it appears in either role, and
            // each row must also belong to a Project.
            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.ProjectCatalogPartExtraRequirements)
                .WithRequired(e => e.SelectableCatalogPart)
                .HasForeignKey(e => e.ParentCatalogPartID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<SelectableCatalogPart>()
                .HasMany(e => e.ProjectCatalogPartExtraRequirements1)
                .WithRequired(e => e.SelectableCatalogPart1)
                .HasForeignKey(e => e.RequiredCatalogPartID)
                .WillCascadeOnDelete(false);
    
            // Both STATICDATA coefficient types store ClassName and FieldName as non-Unicode text.
            modelBuilder.Entity<STATICDATA_QCoefficients>()
                .Property(e => e.ClassName)
                .IsUnicode(false);
    
            modelBuilder.Entity<STATICDATA_QCoefficients>()
                .Property(e => e.FieldName)
                .IsUnicode(false);
    
            modelBuilder.Entity<STATICDATA_VCorCoefficients>()
                .Property(e => e.ClassName)
                .IsUnicode(false);
    
            modelBuilder.Entity<STATICDATA_VCorCoefficients>()
                .Property(e => e.FieldName)
                .IsUnicode(false);

            // TClassCompatibility requires both a TClass and an ElectricalStandardsClass, and is
            // in turn required by CablePartTClassCompatibility.
            modelBuilder.Entity<TClass>()
                .HasMany(e => e.TClassCompatibilities)
                .WithRequired(e => e.TClass)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<TClassCompatibility>()
                .HasMany(e => e.CablePartTClassCompatibilities)
                .WithRequired(e => e.TClassCompatibility)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<TemperatureControlType>()
                .HasMany(e => e.Circuits)
                .WithRequired(e => e.TemperatureControlType)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<Unit>()
                .HasMany(e => e.HeatSinks)
                .WithRequired(e => e.Unit)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Unit>()
                .HasMany(e => e.InsulationTypes)
                .WithRequired(e => e.Unit)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Unit>()
                .HasMany(e => e.PipeTypes)
                .WithRequired(e => e.Unit)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Unit>()
                .HasMany(e => e.ProcessFluids)
                .WithRequired(e => e.Unit)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<Unit>()
                .HasMany(e => e.Projects)
                .WithRequired(e => e.Unit)
                .WillCascadeOnDelete(false);
    
            // UserSetting's DefaultUnitID is optional, while every heat sink, insulation type,
            // pipe type, process fluid and project must name a Unit.
            modelBuilder.Entity<Unit>()
                .HasMany(e => e.UserSettings)
                .WithOptional(e => e.Unit)
                .HasForeignKey(e => e.DefaultUnitID);
    
            modelBuilder.Entity<User>()
                .Property(e => e.WindowsUserSecurityIdentifier)
                .IsUnicode(false);
    
            // Each owner type shares its key with the thing it owns and also requires a User.
            // There is at most one owner row per circuit, external load circuit, heat sink,
            // insulation type, panel, pipe type, process fluid or project. A User cannot be
            // deleted while any owner row names it.
            modelBuilder.Entity<User>()
                .HasMany(e => e.CircuitOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<User>()
                .HasMany(e => e.ExternalLoadCircuitOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<User>()
                .HasMany(e => e.HeatSinkOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<User>()
                .HasMany(e => e.InsulationTypeOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<User>()
                .HasMany(e => e.PanelOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<User>()
                .HasMany(e => e.PipeTypeOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<User>()
                .HasMany(e => e.ProcessFluidOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<User>()
                .HasMany(e => e.ProjectOwners)
                .WithRequired(e => e.User)
                .WillCascadeOnDelete(false);
    
            modelBuilder.Entity<UserSettingDefaultPaperType>()
                .Property(e => e.UserSettingDefaultPaperTypeName)
                .IsUnicode(false);
    
            modelBuilder.Entity<UserSettingDefaultPaperType>()
                .HasMany(e => e.UserSettings)
                .WithRequired(e => e.UserSettingDefaultPaperType)
                .WillCascadeOnDelete(false);
    
            // Version here binds to the entity type of this namespace rather than System.Version.
            // C# looks at the namespace's own types before the using directives inside it, and the
            // Description mapping depends on that.
            modelBuilder.Entity<Version>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            modelBuilder.Entity<WeatherBarrier>()
                .HasMany(e => e.Segments)
                .WithRequired(e => e.WeatherBarrier)
                .WillCascadeOnDelete(false);

            // MIQColdLeadGlandConnectorUnitDesignFittingSize requires four parents: gauge, design
            // type, fitting size and unit type. Each has an explicitly named key, and none of the
            // four can be deleted while a row uses it.
            modelBuilder.Entity<MIQColdLeadGauge>()
                .HasMany(e => e.MIQColdLeadGlandConnectorUnitDesignFittingSizes)
                .WithRequired(e => e.MIQColdLeadGauge)
                .HasForeignKey(e => e.ColdLeadGaugeID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<MIQDesignType>()
                .HasMany(e => e.MIQColdLeadGlandConnectorUnitDesignFittingSizes)
                .WithRequired(e => e.MIQDesignType)
                .HasForeignKey(e => e.DesignTypeID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<MIQFittingSize>()
                .HasMany(e => e.MIQColdLeadGlandConnectorUnitDesignFittingSizes)
                .WithRequired(e => e.MIQFittingSize)
                .HasForeignKey(e => e.FittingSizeID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<MIQUnitType>()
                .HasMany(e => e.MIQColdLeadGlandConnectorUnitDesignFittingSizes)
                .WithRequired(e => e.MIQUnitType)
                .HasForeignKey(e => e.UnitTypeID)
                .WillCascadeOnDelete(false);

            // MIQUnitType is also the required parent of MIQFittingSize through a column named
            // UnitTypeID, the same name the four-way table above uses.
            modelBuilder.Entity<MIQUnitType>()
                .HasMany(e => e.MIQFittingSizes)
                .WithRequired(e => e.MIQUnitType)
                .HasForeignKey(e => e.UnitTypeID)
                .WillCascadeOnDelete(false);

            // MIQReportMarkingDescription requires one row from each of the five standards type
            // tables, through AgencyTypeID, ClassTypeID, DivisionTypeID, GroupTypeID and
            // ZoneTypeID.
            modelBuilder.Entity<StandardsAgencyType>()
                .HasMany(e => e.MIQReportMarkingDescriptions)
                .WithRequired(e => e.StandardsAgencyType)
                .HasForeignKey(e => e.AgencyTypeID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<StandardsClassType>()
                .HasMany(e => e.MIQReportMarkingDescriptions)
                .WithRequired(e => e.StandardsClassType)
                .HasForeignKey(e => e.ClassTypeID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<StandardsDivisionType>()
                .HasMany(e => e.MIQReportMarkingDescriptions)
                .WithRequired(e => e.StandardsDivisionType)
                .HasForeignKey(e => e.DivisionTypeID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<StandardsGroupType>()
                .HasMany(e => e.MIQReportMarkingDescriptions)
                .WithRequired(e => e.StandardsGroupType)
                .HasForeignKey(e => e.GroupTypeID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<StandardsZoneType>()
                .HasMany(e => e.MIQReportMarkingDescriptions)
                .WithRequired(e => e.StandardsZoneType)
                .HasForeignKey(e => e.ZoneTypeID)
                .WillCascadeOnDelete(false);

            // EF's key convention looks for a property named Id or the class name plus Id, here
            // CircuitEquipmentCoordinateID. The actual key has an extra s, so without this call EF
            // finds no key and model building fails. The same applies to UserSetting with
            // UserSettingsID and DesignStatu with DesignStatusID.
            modelBuilder.Entity<CircuitEquipmentCoordinate>()
                .HasKey(k => k.CircuitEquipmentCoordinatesID);

            modelBuilder.Entity<UserSetting>()
                .HasKey(k => k.UserSettingsID);

            modelBuilder.Entity<DesignStatu>()
                .HasKey(k => k.DesignStatusID);

            // ProjectDefaultComponent shares Project's key, and cascade is on. Deleting a Project
            // through the context also deletes its loaded ProjectDefaultComponent. Its other
            // principal, DefaultComponent, has cascade off further down, so a default component
            // still in use cannot be deleted.
            modelBuilder.Entity<Project>()
                .HasOptional(e => e.ProjectDefaultComponent)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(true);

            modelBuilder.Entity<Project>()
                .HasOptional(e => e.DefaultMIQSpecification)
                .WithRequired(e => e.Project)
                .WillCascadeOnDelete(true);

            // The Connection-side default links follow the same shape as the Project ones: shared
            // key, cascade from the Connection. A connection's default MIQ specification and
            // default component rows go with it.
            modelBuilder.Entity<Connection>()
                .HasOptional(e => e.DefaultMIQSpecification)
                .WithRequired(e => e.Connection)
                .WillCascadeOnDelete(true);

            modelBuilder.Entity<Connection>()
                .HasOptional(e => e.ConnectionDefaultComponent)
                .WithRequired(e => e.Connection)
                .WillCascadeOnDelete(true);
            
            // DefaultComponent and DefaultMIQSpecification are required principals of the
            // per-project and per-connection link rows. They are not deleted with a project or
            // connection, and they cannot be deleted while linked.
            modelBuilder.Entity<DefaultComponent>()
                .HasMany(e => e.ConnectionDefaultComponents)
                .WithRequired(e => e.DefaultComponent)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DefaultComponent>()
                .HasMany(e => e.ProjectDefaultComponents)
                .WithRequired(e => e.DefaultComponent)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DefaultMIQSpecification>()
                .HasMany(e => e.ConnectionDefaultMIQSpecifications)
                .WithRequired(e => e.DefaultMIQSpecification)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<DefaultMIQSpecification>()
                .HasMany(e => e.ProjectDefaultMIQSpecifications)
                .WithRequired(e => e.DefaultMIQSpecification)
                .WillCascadeOnDelete(false);

            // Every TagTemplateLabel must name a TagLayer. Deleting a layer that still has labels
            // fails instead of removing them.
            modelBuilder.Entity<TagLayer>()
                .HasMany(e => e.TagTemplateLabel)
                .WithRequired(e => e.TagLayer)
                .WillCascadeOnDelete(false);
        }
        
        /// <summary>
        /// EF assigns every public settable DbSet property when the context is constructed, so
        /// these are ready to use without initialization. They are virtual so a derived class can
        /// override them.
        /// </summary>
        public virtual DbSet<AluminumTape> AluminumTapes { get; set; }
        public virtual DbSet<AnalysisType> AnalysisTypes { get; set; }
        public virtual DbSet<AvailableComponent> AvailableComponents { get; set; }
        public virtual DbSet<BillOfMaterialsCustomEntry> BillOfMaterialsCustomEntries { get; set; }
        public virtual DbSet<BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }
        public virtual DbSet<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }
        public virtual DbSet<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }
        /// <summary>
        /// BOMPackageGrouping gets no configuration above. Its table name, key and columns
        /// therefore come from EF conventions alone.
        /// </summary>
        public virtual DbSet<BOMPackageGrouping> BOMPackageGroupings { get; set; }
        public virtual DbSet<Breaker> Breakers { get; set; }
        public virtual DbSet<BreakerPhaseType> BreakerPhaseTypes { get; set; }
        public virtual DbSet<Cable> Cables { get; set; }
        public virtual DbSet<CableCoefficient> CableCoefficients { get; set; }
        public virtual DbSet<CableFamily> CableFamilies { get; set; }
        public virtual DbSet<CableFamilyCertification> CableFamilyCertifications { get; set; }
        public virtual DbSet<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        public virtual DbSet<CablePart> CableParts { get; set; }
        public virtual DbSet<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }
        public virtual DbSet<CatalogPart> CatalogParts { get; set; }
        public virtual DbSet<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }
        public virtual DbSet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        public virtual DbSet<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings { get; set; }
        public virtual DbSet<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings { get; set; }
        public virtual DbSet<CatalogPartControlSwitchType> CatalogPartControlSwitchTypes { get; set; }
        public virtual DbSet<CatalogPartControlType> CatalogPartControlTypes { get; set; }
        public virtual DbSet<CatalogPartImage> CatalogPartImages { get; set; }
        public virtual DbSet<CatalogPartLocalControl> CatalogPartLocalControls { get; set; }
        public virtual DbSet<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; }
        public virtual DbSet<CatalogPartSensor> CatalogPartSensors { get; set; }
        public virtual DbSet<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
        public virtual DbSet<CatalogPartType> CatalogPartTypes { get; set; }
        public virtual DbSet<ChemicalExposure> ChemicalExposures { get; set; }
        public virtual DbSet<Circuit> Circuits { get; set; }
        public virtual DbSet<CircuitBreakerType> CircuitBreakerTypes { get; set; }
        public virtual DbSet<CircuitConfiguration> CircuitConfigurations { get; set; }
        public virtual DbSet<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }
        public virtual DbSet<CircuitEquipmentCoordinatesType> CircuitEquipmentCoordinatesTypes { get; set; }
        public virtual DbSet<CircuitOwner> CircuitOwners { get; set; }
        public virtual DbSet<CircuitReference> CircuitReferences { get; set; }
        public virtual DbSet<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
        public virtual DbSet<CircuitReferenceDrawingType> CircuitReferenceDrawingTypes { get; set; }
        public virtual DbSet<CircumferentialFixingTape> CircumferentialFixingTapes { get; set; }
        public virtual DbSet<CoefficientType> CoefficientTypes { get; set; }
        public virtual DbSet<Compatibility> Compatibilities { get; set; }
        public virtual DbSet<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }
        public virtual DbSet<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries { get; set; }
        public virtual DbSet<CompatibilityEntry> CompatibilityEntries { get; set; }
        public virtual DbSet<CompatibilityEntryType> CompatibilityEntryTypes { get; set; }
        public virtual DbSet<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries { get; set; }
        public virtual DbSet<CompatibilityType> CompatibilityTypes { get; set; }
        public virtual DbSet<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries { get; set; }
        public virtual DbSet<Component> Components { get; set; }
        public virtual DbSet<ComponentCatalogPart> ComponentCatalogParts { get; set; }
        public virtual DbSet<ComponentControlTypeSelection> ComponentControlTypeSelections { get; set; }
        public virtual DbSet<ComponentField> ComponentFields { get; set; }
        public virtual DbSet<ComponentType> ComponentTypes { get; set; }
        public virtual DbSet<Connection> Connections { get; set; }
        public virtual DbSet<ConnectionComponent> ConnectionComponents { get; set; }
        public virtual DbSet<ConnectionComponentTag> ConnectionComponentTags { get; set; }
        public virtual DbSet<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }
        public virtual DbSet<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }
        public virtual DbSet<Culture> Cultures { get; set; }
        public virtual DbSet<DefaultComponent> DefaultComponents { get; set; }
        public virtual DbSet<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
        public virtual DbSet<DefaultTagField> DefaultTagFields { get; set; }
        public virtual DbSet<DesignCircuit> DesignCircuits { get; set; }
        public virtual DbSet<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
        public virtual DbSet<DesignConnection> DesignConnections { get; set; }
        public virtual DbSet<DesignControllerSelectionResult> DesignControllerSelectionResults { get; set; }
        public virtual DbSet<DesignError> DesignErrors { get; set; }
        public virtual DbSet<DesignErrorSuggestedSolution> DesignErrorSuggestedSolutions { get; set; }
        public virtual DbSet<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; }
        public virtual DbSet<DesignHeaterSet> DesignHeaterSets { get; set; }
        public virtual DbSet<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        public virtual DbSet<DesignMIQHeater> DesignMIQHeaters { get; set; }
        public virtual DbSet<DesignSegment> DesignSegments { get; set; }
        public virtual DbSet<DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; }
        public virtual DbSet<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
        public virtual DbSet<DesignSegmentHeatSink> DesignSegmentHeatSinks { get; set; }
        public virtual DbSet<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }
        public virtual DbSet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
        /// <summary>
        /// The table name comes from the entity type DesignStatu, not from this property's name.
        /// Renaming the set does not move the table.
        /// </summary>
        public virtual DbSet<DesignStatu> DesignStatus { get; set; }
        public virtual DbSet<ElectricalStandardsAgency> ElectricalStandardsAgencies { get; set; }
        public virtual DbSet<ElectricalStandardsClass> ElectricalStandardsClasses { get; set; }
        public virtual DbSet<ElectricalStandardsClassificationType> ElectricalStandardsClassificationTypes { get; set; }
        public virtual DbSet<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
        public virtual DbSet<ElectricalStandardsDivisionOrZoneSet> ElectricalStandardsDivisionOrZoneSets { get; set; }
        public virtual DbSet<ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; }
        public virtual DbSet<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
        public virtual DbSet<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
        public virtual DbSet<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; }
        public virtual DbSet<HeatSink> HeatSinks { get; set; }
        public virtual DbSet<HeatSinkCableCalculation> HeatSinkCableCalculations { get; set; }
        public virtual DbSet<HeatSinkOwner> HeatSinkOwners { get; set; }
        public virtual DbSet<HeatSinkPipeProperty> HeatSinkPipeProperties { get; set; }
        public virtual DbSet<HeatSinkType> HeatSinkTypes { get; set; }
        public virtual DbSet<InstallationMethod> InstallationMethods { get; set; }
        public virtual DbSet<InsulationDimension> InsulationDimensions { get; set; }
        public virtual DbSet<InsulationKValue> InsulationKValues { get; set; }
        public virtual DbSet<InsulationSize> InsulationSizes { get; set; }
        public virtual DbSet<InsulationType> InsulationTypes { get; set; }
        public virtual DbSet<InsulationTypeOwner> InsulationTypeOwners { get; set; }
        /// <summary>
        /// LocalConfiguration, ReportTemplate and the other types with no entry in OnModelCreating
        /// rely on conventions. A key property named anything other than Id or type name plus Id
        /// would stop the model from building, as handled for three types above.
        /// </summary>
        public virtual DbSet<LocalConfiguration> LocalConfigurations { get; set; }
        public virtual DbSet<LogEntry> LogEntries { get; set; }
        public virtual DbSet<LogEntryType> LogEntryTypes { get; set; }
        public virtual DbSet<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
        public virtual DbSet<MIQColdLeadLength> MIQColdLeadLengths { get; set; }
        public virtual DbSet<MIQColdLeadSize> MIQColdLeadSizes { get; set; }
        public virtual DbSet<MIQMethodOfProtection> MIQMethodOfProtections { get; set; }
        public virtual DbSet<MIQQuickDisconnect> MIQQuickDisconnects { get; set; }
        public virtual DbSet<MIQUsageMarking> MIQUsageMarkings { get; set; }
        public virtual DbSet<Node> Nodes { get; set; }
        public virtual DbSet<NodeType> NodeTypes { get; set; }
        public virtual DbSet<Panel> Panels { get; set; }
        public virtual DbSet<PanelControllerType> PanelControllerTypes { get; set; }
        public virtual DbSet<PanelOwner> PanelOwners { get; set; }
        public virtual DbSet<PipeSize> PipeSizes { get; set; }
        public virtual DbSet<PipeType> PipeTypes { get; set; }
        public virtual DbSet<PipeTypeOwner> PipeTypeOwners { get; set; }
        public virtual DbSet<ProcessFluid> ProcessFluids { get; set; }
        public virtual DbSet<ProcessFluidOwner> ProcessFluidOwners { get; set; }
        public virtual DbSet<Project> Projects { get; set; }
        public virtual DbSet<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }
        public virtual DbSet<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
        public virtual DbSet<ProjectOwner> ProjectOwners { get; set; }
        public virtual DbSet<ReportTemplate> ReportTemplates { get; set; }
        public virtual DbSet<Segment> Segments { get; set; }
        public virtual DbSet<SegmentHeatSink> SegmentHeatSinks { get; set; }
        public virtual DbSet<SegmentReference> SegmentReferences { get; set; }
        public virtual DbSet<SelectableCatalogPart> SelectableCatalogParts { get; set; }
        public virtual DbSet<StandardInsulationDimension> StandardInsulationDimensions { get; set; }
        public virtual DbSet<StandardPipeDiameter> StandardPipeDiameters { get; set; }
        /// <summary>
        /// The property reuses its entity type's name. C# permits this, and in a type-argument
        /// position such as DbSet&lt;...&gt; or Entity&lt;...&gt; the name still means the type.
        /// </summary>
        public virtual DbSet<STATICDATA_QCoefficients> STATICDATA_QCoefficients { get; set; }
        public virtual DbSet<STATICDATA_SeriesCableCategory> STATICDATA_SeriesCableCategory { get; set; }
        public virtual DbSet<STATICDATA_VCorCoefficients> STATICDATA_VCorCoefficients { get; set; }
        public virtual DbSet<TClass> TClasses { get; set; }
        public virtual DbSet<TClassCompatibility> TClassCompatibilities { get; set; }
        public virtual DbSet<TemperatureControlType> TemperatureControlTypes { get; set; }
        public virtual DbSet<Unit> Units { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserSettingDefaultPaperType> UserSettingDefaultPaperTypes { get; set; }
        public virtual DbSet<UserSetting> UserSettings { get; set; }
        public virtual DbSet<Version> Versions { get; set; }
        public virtual DbSet<WeatherBarrier> WeatherBarriers { get; set; }
        public virtual DbSet<MIQColdLeadGauge> MIQColdLeadGauges { get; set; }
        /// <summary>
        /// Its four required parent relationships are configured near the end of OnModelCreating;
        /// the set itself only exposes the table.
        /// </summary>
        public virtual DbSet<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
        public virtual DbSet<MIQDesignType> MIQDesignTypes { get; set; }
        public virtual DbSet<MIQFittingSize> MIQFittingSizes { get; set; }
        public virtual DbSet<MIQReportMarkingDescription> MIQReportMarkingDescriptions { get; set; }
        public virtual DbSet<MIQUnitType> MIQUnitTypes { get; set; }
        public virtual DbSet<StandardsAgency> StandardsAgencies { get; set; }
        public virtual DbSet<StandardsAgencyType> StandardsAgencyTypes { get; set; }
        public virtual DbSet<StandardsClass> StandardsClasses { get; set; }
        public virtual DbSet<StandardsClassType> StandardsClassTypes { get; set; }
        public virtual DbSet<StandardsDivision> StandardsDivisions { get; set; }
        public virtual DbSet<StandardsDivisionType> StandardsDivisionTypes { get; set; }
        public virtual DbSet<StandardsGroupClassZone> StandardsGroupClassZones { get; set; }
        public virtual DbSet<StandardsGroupType> StandardsGroupTypes { get; set; }
        public virtual DbSet<StandardsZone> StandardsZones { get; set; }
        public virtual DbSet<StandardsZoneClass> StandardsZoneClasses { get; set; }
        public virtual DbSet<StandardsZoneType> StandardsZoneTypes { get; set; }
        public virtual DbSet<ProjectDefaultComponent> ProjectDefaultComponents { get; set; }
        public virtual DbSet<TagLayer> TagLayers { get; set; }
        public virtual DbSet<TagTemplateLabel> TagTemplateLabels { get; set; }
        /// <summary>
        /// ProjectCircuitStatus also has no explicit configuration, so it is mapped purely by
        /// convention like the other unconfigured sets.
        /// </summary>
        public virtual DbSet<ProjectCircuitStatus> ProjectCircuitStatuses { get; set; }
    }
}
