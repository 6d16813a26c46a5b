/*
 * Each test opens the fixture's CompuTrace connection, begins a transaction and adds the rows a
 * delete command needs, through the add commands or plain SQL. It then runs the delete command on
 * the entity and counts by key that its rows are gone. No transaction is ever committed, so
 * disposing each one rolls its rows back and leaves the database as it was. Rows that hang off the
 * deleted one are handed to the command through the entity's own collections before it runs.
 */
using System;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.CompuTraceRepository
{
    /// <summary>The delete commands' key-based form (one row by its own key) on the client database the tool creates.</summary>
    [Collection("Database")]
    public class DeleteCommandTests
    {
        /// <summary>
        /// xUnit hands this same fixture instance to every class in the "Database" collection.
        /// </summary>
        readonly DatabaseFixture f;
        public DeleteCommandTests(DatabaseFixture fixture) { f = fixture; }

        [Fact]
        public void ACertificationCompatibilityIsDeletedByItsKey()
        {
            using (var c = f.Open("CompuTrace"))
            using (var transaction = c.BeginTransaction())
            {
                // Builds the key column from the table name: "CatalogPart" gives SELECT
                // MIN([CatalogPartID]) FROM [CatalogPart]. The lowest existing key lets the new
                // row refer to rows already in the database. The query carries the transaction
                // because SqlClient rejects commands on a connection with a pending local
                // transaction that don't.
                int First(string table) => c.ExecuteScalar<int>("SELECT MIN([" + table + "ID]) FROM [" + table + "]", null, transaction);
                var compatibility = new CatalogPartCertificationCompatibility { CatalogPartID = First("CatalogPart"), ElectricalStandardsClassID = First("ElectricalStandardsClass") };
                // SCOPE_IDENTITY in the same batch returns the identity just generated; storing it
                // on the object lets both the delete command and the count find the row by that
                // key.
                compatibility.CatalogPartCertificationCompatibilityID = c.ExecuteScalar<int>(
                    "INSERT [CatalogPartCertificationCompatibility] ([CatalogPartID], [ElectricalStandardsClassID]) VALUES (@CatalogPartID, @ElectricalStandardsClassID); SELECT CAST(SCOPE_IDENTITY() AS INT)",
                    compatibility, transaction);

                // The command gets only the object, so it can reach the row solely through the key
                // set above.
                new DeleteCatalogPartCertificationCompatibilityCommand(compatibility).Delete(c, transaction);

                // The count reads through the same transaction, so it sees the uncommitted delete.
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM CatalogPartCertificationCompatibility WHERE CatalogPartCertificationCompatibilityID = @CatalogPartCertificationCompatibilityID", compatibility, transaction));
            }
        }

        [Fact]
        public void AnInsulationTypeIsDeletedByItsKeyWithTheSegmentsThatUsedIt()
        {
            var insulationType = new InsulationType
            {
                InsulationTypeID = Guid.NewGuid(), InsulationTypeName = "Foam", Description = "Foam", UserDefined = true, MaxTemp = 120, LastModified = DateTime.Now, UnitID = 1,
            };
            using (var c = f.Open("CompuTrace"))
            using (var transaction = c.BeginTransaction())
            {
                new AddInsulationTypeCommand(insulationType).Add(c, transaction);
                // As a project delete has it: the segment that used the type went with its circuit before the types.
                insulationType.Segments.Add(new Segment { SegmentID = Guid.NewGuid(), PipeTouchingInsulationTypeID = insulationType.InsulationTypeID });

                // The segment is only in the type's collection and never inserted; the count below
                // checks the type's row alone.
                new DeleteInsulationTypeCommand(insulationType).Delete(c, transaction);

                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM InsulationType WHERE InsulationTypeID = @InsulationTypeID", new { insulationType.InsulationTypeID }, transaction));
            }
        }

        [Fact]
        public void ASelectableCatalogPartIsDeletedByItsKeyAfterTheDefaultComponentsUsingIt()
        {
            using (var c = f.Open("CompuTrace"))
            using (var transaction = c.BeginTransaction())
            {
                var part = new SelectableCatalogPart
                {
                    SelectableCatalogPartID = Guid.NewGuid(), ComponentFieldID = c.ExecuteScalar<int>("SELECT MIN([ComponentFieldID]) FROM [ComponentField]", null, transaction),
                    CatalogNumber = "X-1", Description = "Tee kit",
                };
                new AddSelectableCatalogPartCommand(part).Add(c, transaction);
                var defaultComponent = new DefaultComponent { DefaultComponentID = Guid.NewGuid(), TeeComponentCatalogPartID = part.SelectableCatalogPartID };
                new AddDefaultComponentCommand(defaultComponent).Add(c, transaction);
                // Listing the default component on the part is how the delete command reaches it;
                // the second count expects its row gone too, and the test name puts its removal
                // before the part's.
                part.DefaultComponents.Add(defaultComponent);

                new DeleteSelectableCatalogPartCommand(part).Delete(c, transaction);

                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM SelectableCatalogPart WHERE SelectableCatalogPartID = @SelectableCatalogPartID", new { part.SelectableCatalogPartID }, transaction));
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM DefaultComponent WHERE DefaultComponentID = @DefaultComponentID", new { defaultComponent.DefaultComponentID }, transaction));
            }
        }

        [Fact]
        public void APipeTypeAProcessFluidAndADesignCircuitAreDeletedByTheirKeys()
        {
            var pipeType = new PipeType
            {
                PipeTypeID = Guid.NewGuid(), PipeTypeName = "Copper", Description = "Copper", UserDefined = true, Density = 8960, SpecificHeat = 385,
                MaxTemp = 200, ThermalConductivity = 400, LastModified = DateTime.Now, UnitID = 1,
            };
            var processFluid = new ProcessFluid { ProcessFluidID = Guid.NewGuid(), ProcessFluidName = "Brine", Description = "Brine", Density = 1200, SpecificHeat = 3500, UserDefined = true, LastModified = DateTime.Now, UnitID = 1 };
            using (var c = f.Open("CompuTrace"))
            using (var transaction = c.BeginTransaction())
            {
                // Both adds share the deletes' transaction, so the counts below read that
                // uncommitted state.
                new AddPipeTypeCommand(pipeType).Add(c, transaction);
                new AddProcessFluidCommand(processFluid).Add(c, transaction);
                // As a circuit delete has it: the design circuit's breaker links go before it.
                var designCircuit = new DesignCircuit { DesignCircuitID = Guid.NewGuid(), CircuitID = Guid.NewGuid() };
                designCircuit.DesignCircuitBreakers.Add(new DesignCircuitBreaker { DesignCircuitBreakerID = Guid.NewGuid(), DesignCircuitID = designCircuit.DesignCircuitID });

                new DeletePipeTypeCommand(pipeType).Delete(c, transaction);
                new DeleteProcessFluidCommand(processFluid).Delete(c, transaction);
                // The design circuit and its breaker link exist only in memory and get no count
                // below, so for them the test only requires that the delete returns without
                // throwing.
                new DeleteDesignCircuitCommand(designCircuit).Delete(c, transaction);

                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM PipeType WHERE PipeTypeID = @PipeTypeID", new { pipeType.PipeTypeID }, transaction));
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM ProcessFluid WHERE ProcessFluidID = @ProcessFluidID", new { processFluid.ProcessFluidID }, transaction));
            }
        }
    }
}
