/*
 * Checks that the entity model behind ComputraceEntities builds and compiles for SQL Server
 * without a database. ModelProbe registers the entity type of every DbSet property, applies the
 * context's OnModelCreating and builds for the SqlClient provider; the test compiles the result
 * and checks one entity's key.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Galvinia.Common.EFDataAccess.Model;
using Xunit;

namespace Galvinia.Tests.EFDataAccessModel
{
    public class ComputraceEntitiesTests
    {
        /// <summary>Runs the context's own OnModelCreating on a builder that needs no database.</summary>
        private sealed class ModelProbe : ComputraceEntities
        {
            public DbModel Build()
            {
                var builder = new DbModelBuilder();
                foreach (var set in typeof(ComputraceEntities).GetProperties()
                             .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                    builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
                OnModelCreating(builder);
                return builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
            }
        }

        [Fact]
        public void ModelOfEverySetBuildsAndValidates()
        {
            using (var probe = new ModelProbe())
            {
                var model = probe.Build();
                // Compiling must not throw either.
                model.Compile();
                // Version is the release table's entity, not System.Version.
                Assert.Contains(model.ConceptualModel.EntityTypes, t => t.Name == "Version" && t.KeyMembers.Single().Name == "VersionID");
            }
        }
    }
}
