/*
 * Builds the Entity Framework model that PanelContext configures without opening a database, and
 * checks that its store model has CableFamily and DesignSegment entity types and compiles.
 * ModelProbe subclasses PanelContext so it can call the protected OnModelCreating on a builder it
 * owns.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Domain.ProjectCircuit.Panel;
using Xunit;

namespace Galvinia.Tests.PanelBreaker
{
    public class PanelContextTests
    {
        /// <summary>Runs PanelContext's own OnModelCreating on a builder that needs no database.</summary>
        private sealed class ModelProbe : PanelContext
        {
            /// <summary>
            /// The connection string only lets the base constructor run; Build never uses it.
            /// </summary>
            public ModelProbe() : base("Data Source=(none)") { }

            public DbModel Build()
            {
                var builder = new DbModelBuilder();
                // Registers the element type of every DbSet<T> property on PanelContext before
                // OnModelCreating adds the context's own configuration.
                foreach (var set in typeof(PanelContext).GetProperties()
                             .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                    builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
                OnModelCreating(builder);
                // Naming the SqlClient provider and the "2008" manifest token lets the builder
                // produce a store model without asking a connection.
                return builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
            }
        }

        [Fact]
        public void PanelModelBuildsWithCableFamilyAndDesignSegment()
        {
            using (var probe = new ModelProbe())
            {
                var model = probe.Build();
                // Store-model entity types are the storage side of the mapping, so these asserts
                // check table mapping.
                var tables = model.StoreModel.EntityTypes.Select(t => t.Name).ToList();
                Assert.Contains("CableFamily", tables);
                Assert.Contains("DesignSegment", tables);
                Assert.NotNull(model.Compile());
            }
        }
    }
}
