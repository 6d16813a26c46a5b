/*
 * Tests the CompuTrace repository's commands at two levels. UpdateCommandTests runs update
 * commands against a fake connection whose commands record the SQL text and parameter values
 * Dapper builds, so no server is reached, and it also checks a list mapping between two same-named
 * types. CommandDatabaseTests and ReadProjectCommandTests use the shared "Database" collection
 * fixture to run adds, deletes and reads against a real database. CommandDatabaseTests does its
 * writes inside transactions that it never commits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.Tests.ClientModel;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.CompuTraceRepository
{
    /// <summary>
    /// Covers commands whose effect can be judged from their text and bound parameters alone, so no
    /// database is needed.
    /// </summary>
    public class UpdateCommandTests
    {
        // An open connection that records the command Dapper sends instead of running it.
        private class RecordingConnection : DbConnection
        {
            /// <summary>
            /// Each CreateDbCommand call overwrites this, so it holds only the most recent command;
            /// each test here sends one command and reads it from this field.
            /// </summary>
            public RecordingCommand Last;
            public override string ConnectionString { get; set; }
            public override string Database => "";
            public override string DataSource => "";
            public override string ServerVersion => "";
            /// <summary>
            /// Because the state reports Open, Dapper does not open or close the connection around
            /// the command, so Open and Close can do nothing.
            /// </summary>
            public override ConnectionState State => ConnectionState.Open;
            /// <summary>
            /// Any command that starts a transaction on this connection throws and fails the test.
            /// </summary>
            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
            public override void ChangeDatabase(string databaseName) { }
            public override void Close() { }
            public override void Open() { }
            protected override DbCommand CreateDbCommand() => Last = new RecordingCommand();
        }

        private class RecordingCommand : DbCommand
        {
            /// <summary>
            /// A real SqlCommand supplies the parameter collection, so the SqlParameter objects
            /// Dapper creates through CreateDbParameter land in a working DbParameterCollection.
            /// </summary>
            private readonly SqlCommand parameters = new SqlCommand();
            public Dictionary<string, object> Sent;
            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override bool DesignTimeVisible { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            protected override DbConnection DbConnection { get; set; }
            protected override DbParameterCollection DbParameterCollection => parameters.Parameters;
            protected override DbTransaction DbTransaction { get; set; }
            public override void Cancel() { }
            // Dapper clears the parameters after running, so they are kept here as they were sent.
            public override int ExecuteNonQuery()
            {
                // The leading '@' is dropped so tests look values up by bare name, e.g.
                // "@CircuitID" becomes "CircuitID"; two names that match after trimming would make
                // ToDictionary throw.
                Sent = parameters.Parameters.Cast<SqlParameter>().ToDictionary(p => p.ParameterName.TrimStart('@'), p => p.Value);
                // Reports one row affected.
                return 1;
            }
            public override object ExecuteScalar() => null;
            public override void Prepare() { }
            protected override DbParameter CreateDbParameter() => new SqlParameter();
            /// <summary>
            /// Only non-query execution is supported; any path that needs a reader throws.
            /// </summary>
            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => throw new NotSupportedException();
        }

        [Fact]
        public void UpdateSetsTheInsertColumnsWhereTheSaveKeyMatches()
        {
            var owner = new CircuitOwner { CircuitID = Guid.NewGuid(), UserID = Guid.NewGuid(), IsConflict = true };
            var cn = new RecordingConnection();

            new UpdateCircuitOwnerCommand(owner).Execute(cn, null);

            // Only the start and end of the SET list are fixed, so the columns between
            // ServerRevision and IsConflict can change without failing this test.
            Assert.StartsWith("UPDATE [CircuitOwner] SET [UserID] = @UserID, [ServerRevision] = @ServerRevision,", cn.Last.CommandText);
            // The expected text has two spaces before WHERE, and the command text must match that
            // exactly.
            Assert.EndsWith("[IsConflict] = @IsConflict  WHERE CircuitOwner.CircuitID = @CircuitID", cn.Last.CommandText);
            // CircuitID appears only in the WHERE clause, yet it must still be bound as a
            // parameter like the SET columns.
            Assert.Equal(owner.CircuitID, cn.Last.Sent["CircuitID"]);
            Assert.Equal(owner.UserID, cn.Last.Sent["UserID"]);
            // Sent holds boxed values, so the bool is compared as an object.
            Assert.Equal(true, cn.Last.Sent["IsConflict"]);
        }

        [Fact]
        public void StandardsClassUpdateBindsOneID()
        {
            var standardsClass = new StandardsClass { ID = Guid.NewGuid(), Class = "I", ClassTypeID = 1 };
            var cn = new RecordingConnection();

            new UpdateStandardsClassCommand(standardsClass).Execute(cn, null);

            // StandardsClass is keyed by a single ID column, which must both close the WHERE
            // clause and be bound.
            Assert.EndsWith("WHERE StandardsClass.ID = @ID", cn.Last.CommandText);
            Assert.Equal(standardsClass.ID, cn.Last.Sent["ID"]);
        }

        // Two types of the same short name, as a domain type and its transfer object are; each maps from the other.
        public class Stored { public class Part : DomainKeyEntity { public Guid PartID { get; set; } public void Map(Sent.Part source) { PartID = source.PartID; } } }
        /// <summary>
        /// Both types derive from DomainKeyEntity, and each Map copies PartID from the other type,
        /// which is what MapList relies on in each direction.
        /// </summary>
        public class Sent { public class Part : DomainKeyEntity { public Guid PartID { get; set; } public void Map(Stored.Part source) { PartID = source.PartID; } } }
        /// <summary>
        /// Lets the test call DomainKeyEntity's AddToList with chosen type arguments, filling a new
        /// target list from the source list.
        /// </summary>
        private class Mapper : DomainKeyEntity { public List<TTarget> MapList<TSource, TTarget>(List<TSource> source) where TSource : class => AddToList(source, new List<TTarget>()); }

        [Fact]
        public void APartMappedToItsNamesakeAndBackIsOfItsOwnType()
        {
            var part = new Stored.Part { PartID = Guid.NewGuid() };
            // Assert.Single fails unless exactly one item comes back, and it returns that item
            // typed as Sent.Part.
            var sent = Assert.Single(new Mapper().MapList<Stored.Part, Sent.Part>(new List<Stored.Part> { part }));

            var back = Assert.Single(new Mapper().MapList<Sent.Part, Stored.Part>(new List<Sent.Part> { sent }));

            // An equal PartID after both directions shows that each direction used the matching
            // Map.
            Assert.Equal(part.PartID, back.PartID);
        }
    }

    /// <summary>The commands on the client database the tool creates on the stand-in SQL Server.</summary>
    [Collection("Database")]
    public class CommandDatabaseTests
    {
        readonly DatabaseFixture f;
        public CommandDatabaseTests(DatabaseFixture fixture) { f = fixture; }

        [Fact]
        public void ACircuitImportedIntoAProjectWithoutCircuitsComesFirst()
        {
            string server;
            // Only the server name is taken from the fixture's connection; the repository builds
            // its own connection to the CompuTrace catalog.
            using (var c = f.Open("CompuTrace"))
                server = c.DataSource;
            var repository = new VisiTraceRepository("Data Source=" + server + ";Initial Catalog=CompuTrace;User ID=sa;Password=sa;Connect Timeout=10");

            // A random project ID has no circuits, and the maximum order is expected to come back
            // as zero rather than fail on the empty set.
            Assert.Equal(0, repository.GetMaxCircuitOrder(Guid.NewGuid()));
        }

        [Fact]
        public void DeletingAPipeTypeDeletesItsPipeSizesFirst()
        {
            var pipeType = new PipeType
            {
                PipeTypeID = Guid.NewGuid(), PipeTypeName = "Copper", Description = "Copper", UserDefined = true, Density = 8960, SpecificHeat = 385,
                MaxTemp = 200, ThermalConductivity = 400, LastModified = DateTime.Now, UnitID = 1,
            };
            // The pipe type gets one size keyed to it, so a correct delete must remove a PipeSize
            // row along with the type.
            pipeType.PipeSizes.Add(new PipeSize { PipeSizeID = Guid.NewGuid(), PipeTypeID = pipeType.PipeTypeID, NominalDiameter = 1, ActualInnerDiameter = 1.025, ActualOuterDiameter = 1.125 });
            using (var c = f.Open("CompuTrace"))
            using (var transaction = c.BeginTransaction())
            {
                // The add and the delete share the open transaction, so the delete sees the rows
                // the add wrote; nothing is committed.
                new AddPipeTypeCommand(pipeType).Add(c, transaction);

                // The WHERE clause is passed as text and bound from the pipe type's PipeTypeID.
                new DeletePipeTypeCommand(pipeType, "WHERE [PipeType].[PipeTypeID] = @PipeTypeID").Delete(c, transaction);

                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM PipeType WHERE PipeTypeID = @PipeTypeID", new { pipeType.PipeTypeID }, transaction));
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM PipeSize WHERE PipeTypeID = @PipeTypeID", new { pipeType.PipeTypeID }, transaction));
            }
        }

        [Fact]
        public void DeletingAProjectDeletesItsCircuitsBeforeTheProcessFluidsTheyUse()
        {
            using (var c = f.Open("CompuTrace"))
            using (var transaction = c.BeginTransaction())
            {
                // Reads the smallest ID of a reference table, relying on its key column being
                // named as the table plus "ID"; e.g. "Culture" reads MIN([CultureID]) FROM
                // [Culture], which gives valid foreign keys without fixed numbers.
                int First(string table) => c.ExecuteScalar<int>("SELECT MIN([" + table + "ID]) FROM [" + table + "]", null, transaction);
                var project = new Project
                {
                    ProjectID = Guid.NewGuid(), ProjectName = "Plant", ProjectNumber = "P-1", LastModified = DateTime.Now, DateEntered = DateTime.Now, UnitID = 1,
                    WarningLabelInterval = 10, MaxSpiralRatio = 1, CircumferentialFixingTapeID = First("CircumferentialFixingTape"), AluminumTapeID = First("AluminumTape"),
                    ElectricalStandardsAgencyID = First("ElectricalStandardsAgency"), CultureID = First("Culture"),
                };
                var fluid = new ProcessFluid
                {
                    ProcessFluidID = Guid.NewGuid(), ProjectID = project.ProjectID, ProcessFluidName = "Water", Density = 1000, SpecificHeat = 4186, UserDefined = true,
                    LastModified = DateTime.Now, UnitID = 1,
                };
                project.ProcessFluids.Add(fluid);
                // The circuit refers to the project's own fluid, which is why the delete order
                // between circuits and fluids matters in this test.
                project.Circuits.Add(new Circuit
                {
                    CircuitID = Guid.NewGuid(), ProjectID = project.ProjectID, CircuitName = "C1", CircuitOrder = 1, AnalysisTypeID = First("AnalysisType"),
                    CircuitConfigurationID = First("CircuitConfiguration"), Voltage = 120, CircuitBreakerSize = 20, CircuitBreakerTypeID = First("CircuitBreakerType"),
                    TemperatureControlTypeID = First("TemperatureControlType"), MaintenanceTemp = 10, LastModified = DateTime.Now, ProcessFluidID = fluid.ProcessFluidID,
                });
                new AddProjectCommand(project).Add(c, transaction);

                new DeleteProjectCommand(project, "WHERE [Project].[ProjectID] = @ProjectID").Delete(c, transaction);

                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM Project WHERE ProjectID = @ProjectID", new { project.ProjectID }, transaction));
                // Both the project row and its circuit rows must be gone.
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM Circuit WHERE ProjectID = @ProjectID", new { project.ProjectID }, transaction));
            }
        }
    }

    /// <summary>The VisiTrace repository's project read (ReadProjectCommand.Load) of a project the client saved.</summary>
    [Collection("Database")]
    public class ReadProjectCommandTests : HeatTraceContextBase
    {
        /// <summary>
        /// The base class gets the fixture and the database name that its contexts use.
        /// </summary>
        public ReadProjectCommandTests(DatabaseFixture fixture) : base(fixture, "CompuTraceRepositoryRead") { }

        [Fact]
        public void ProjectReadByIDHasItsOwnPipeTypeWithItsSizes()
        {
            var context = NewContext();
            var project = context.ProjectDataStore.Project;
            // Copies the first pipe type available to the project into a user-defined one for the
            // project and current user; the two false flags are passed as they stand.
            var pipeType = project.GetAvailablePipeTypes(context.ReferenceDataStore).First().CopyUserDefinedEntity(project, context.Agent.CurrentUser, false, false);
            pipeType.Name = "Own pipe";
            // ImportUDE saves the renamed copy, so the repository can read it back from the
            // database.
            pipeType.ImportUDE(context.Agent.DataStoreFactory, null);

            var read = new VisiTraceRepository(context.Agent.ProjectDatabase.ConnectionString).GetProject(project.ProjectID);

            // The project must have exactly one pipe type of its own, the renamed copy.
            var readPipeType = Assert.Single(read.PipeTypes);
            Assert.Equal("Own pipe", readPipeType.PipeTypeName);
            // The copy's sizes must come back with it.
            Assert.NotEmpty(readPipeType.PipeSizes);
        }
    }
}
