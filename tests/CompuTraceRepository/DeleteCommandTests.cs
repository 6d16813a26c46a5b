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
        readonly DatabaseFixture f;
        public DeleteCommandTests(DatabaseFixture fixture) { f = fixture; }

        [Fact]
        public void ACertificationCompatibilityIsDeletedByItsKey()
        {
            using (var c = f.Open("CompuTrace"))
            using (var transaction = c.BeginTransaction())
            {
                int First(string table) => c.ExecuteScalar<int>("SELECT MIN([" + table + "ID]) FROM [" + table + "]", null, transaction);
                var compatibility = new CatalogPartCertificationCompatibility { CatalogPartID = First("CatalogPart"), ElectricalStandardsClassID = First("ElectricalStandardsClass") };
                compatibility.CatalogPartCertificationCompatibilityID = c.ExecuteScalar<int>(
                    "INSERT [CatalogPartCertificationCompatibility] ([CatalogPartID], [ElectricalStandardsClassID]) VALUES (@CatalogPartID, @ElectricalStandardsClassID); SELECT CAST(SCOPE_IDENTITY() AS INT)",
                    compatibility, transaction);

                new DeleteCatalogPartCertificationCompatibilityCommand(compatibility).Delete(c, transaction);

                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM CatalogPartCertificationCompatibility WHERE CatalogPartCertificationCompatibilityID = @CatalogPartCertificationCompatibilityID", compatibility, transaction));
            }
        }
    }
}
