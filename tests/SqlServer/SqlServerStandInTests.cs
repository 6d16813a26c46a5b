/*
 * Starts SqlServerStandIn.Server in this process on a free loopback port with a throwaway data
 * folder. It creates a test database holding a Sample table with many column types and a
 * LocalConfiguration table. The tests then use the ordinary SqlClient and Dapper calls to check
 * that typed parameters round-trip with the schema's type names, that one batch yields several
 * result sets, that rollback discards rows and that a duplicate key raises error 2627. xUnit
 * builds one StandInFixture for the test class and passes it to the constructor, so all tests
 * share one server and database and open their own connections through Open. Rows stay between
 * tests, so each test filters on its own keys or names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Dapper;
using Xunit;

namespace Galvinia.Tests.SqlServer
{
    /// <summary>Runs the stand-in in this process on a free loopback port with a fresh data folder.</summary>
    public class StandInFixture : IDisposable
    {
        readonly TcpListener listener;
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no hyphens) gives every fixture its own data
        /// folder.
        /// </summary>
        readonly string data = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
        public readonly string Server;

        public StandInFixture()
        {
            // Port 0 makes the operating system choose a free port. The probe reads that port and
            // stops, and the port is then handed to the server.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener = SqlServerStandIn.Server.Start(port, data);
            // This string has no Initial Catalog, because the database does not exist yet when the
            // constructor connects. Open adds the catalog later.
            Server = "Data Source=127.0.0.1," + port + ";User ID=computrace;Password=pw;Connect Timeout=10";
            using (var c = new SqlConnection(Server))
            {
                c.Open();
                c.Execute("CREATE DATABASE [StandInTest]");
                // The USE at the head of the batch makes the tables land in StandInTest, not in
                // the database the connection started in. [Flag] has a default, so inserts that
                // name only Key and Name still succeed.
                c.Execute(@"USE [StandInTest];
                    CREATE TABLE [dbo].[Sample] (
                        [ID] INT IDENTITY(1,1) NOT NULL, [Key] UNIQUEIDENTIFIER NOT NULL, [Name] NVARCHAR(200) NOT NULL, [Code] VARCHAR(20) NULL,
                        [Notes] NVARCHAR(MAX) NULL, [Big] BIGINT NULL, [Flag] BIT NOT NULL DEFAULT ((0)), [Price] DECIMAL(18, 4) NULL,
                        [Ratio] FLOAT NULL, [Created] DATETIME NULL, [Changed] DATETIME2(7) NULL, [Blob] VARBINARY(MAX) NULL,
                        CONSTRAINT [PK_Sample] PRIMARY KEY CLUSTERED ([ID] ASC));
                    CREATE UNIQUE NONCLUSTERED INDEX [IX_Sample_Key] ON [dbo].[Sample] ([Key] ASC);
                    CREATE TABLE [dbo].[LocalConfiguration] ([configuration_name] NVARCHAR(200) NOT NULL PRIMARY KEY, [configuration_value] NVARCHAR(200) NULL);");
            }
        }

        public SqlConnection Open()
        {
            // Every caller gets its own opened connection and must dispose it. The using blocks in
            // the tests return it to the pool.
            var c = new SqlConnection(Server + ";Initial Catalog=StandInTest");
            c.Open();
            return c;
        }

        public void Dispose()
        {
            // Pools are cleared first so that pooled connections are closed before the listener
            // stops and the data folder is deleted.
            SqlConnection.ClearAllPools();
            listener.Stop();
            // An IOException during cleanup is swallowed, so a folder still in use does not fail
            // the test run.
            try { Directory.Delete(data, true); } catch (IOException) { }
        }
    }

    public class SqlServerStandInTests : IClassFixture<StandInFixture>
    {
        readonly StandInFixture f;
        public SqlServerStandInTests(StandInFixture fixture) { f = fixture; }

        [Fact]
        public void ParametersOfEachTypeAreStoredAndReadBackWithTheSchemasTypes()
        {
            var key = Guid.NewGuid();
            // 890 ms ends in 0. That fits DATETIME's rounding to .000/.003/.007 seconds, so the
            // value can read back exactly equal.
            var created = new DateTime(2021, 3, 4, 5, 6, 7, 890);
            // 1234567 ticks is 0.1234567 s, seven fractional digits, which matches the 100 ns
            // precision of DATETIME2(7).
            var changed = new DateTime(2021, 3, 4, 5, 6, 7).AddTicks(1234567);
            using (var c = f.Open())
            {
                // SCOPE_IDENTITY returns a decimal, so it is cast to int in SQL to make the (int)
                // unboxing of ExecuteScalar's result valid.
                var insert = new SqlCommand(@"INSERT [Sample] ([Key], [Name], [Code], [Notes], [Big], [Flag], [Price], [Ratio], [Created], [Changed], [Blob])
                    SELECT @key, @name, @code, @notes, @big, @flag, @price, @ratio, @created, @changed, @blob; SELECT CAST(SCOPE_IDENTITY() AS int)", c);
                insert.Parameters.Add("@key", SqlDbType.UniqueIdentifier).Value = key;
                // Non-ASCII text checks that NVARCHAR keeps Unicode characters.
                insert.Parameters.Add("@name", SqlDbType.NVarChar, 200).Value = "Grüße";
                insert.Parameters.Add("@code", SqlDbType.VarChar, 20).Value = "A-1";
                // Size -1 means MAX. 9000 characters is more than the 4000 a sized NVARCHAR
                // parameter allows.
                insert.Parameters.Add("@notes", SqlDbType.NVarChar, -1).Value = new string('n', 9000);
                // 1L << 40 is 1099511627776, beyond int range, so a BIGINT is really needed.
                insert.Parameters.Add("@big", SqlDbType.BigInt).Value = 1L << 40;
                insert.Parameters.Add("@flag", SqlDbType.Bit).Value = true;
                insert.Parameters.Add("@price", SqlDbType.Decimal).Value = 1234.5678m;
                insert.Parameters.Add("@ratio", SqlDbType.Float).Value = 0.25;
                insert.Parameters.Add("@created", SqlDbType.DateTime).Value = created;
                insert.Parameters.Add("@changed", SqlDbType.DateTime2).Value = changed;
                insert.Parameters.Add("@blob", SqlDbType.VarBinary, -1).Value = new byte[] { 1, 2, 3 };
                int id = (int)insert.ExecuteScalar();

                var select = new SqlCommand("SELECT * FROM [dbo].[Sample] WITH (NOLOCK) WHERE [ID] = @id", c);
                select.Parameters.AddWithValue("@id", id);
                using (var r = select.ExecuteReader())
                {
                    Assert.True(r.Read());
                    // SELECT * returns columns in table order, with the identity ID first.
                    // GetDataTypeName must report the declared SQL type names.
                    Assert.Equal(new[] { "int", "uniqueidentifier", "nvarchar", "varchar", "nvarchar", "bigint", "bit", "decimal", "float", "datetime", "datetime2", "varbinary" },
                                 Enumerable.Range(0, r.FieldCount).Select(r.GetDataTypeName));
                    Assert.Equal(key, r.GetGuid(1));
                    Assert.Equal("Grüße", r.GetString(2));
                    Assert.Equal("A-1", r.GetString(3));
                    Assert.Equal(9000, r.GetString(4).Length);
                    Assert.Equal(1L << 40, r.GetInt64(5));
                    Assert.True(r.GetBoolean(6));
                    Assert.Equal(1234.5678m, r.GetDecimal(7));
                    Assert.Equal(0.25, r.GetDouble(8));
                    Assert.Equal(created, r.GetDateTime(9));
                    Assert.Equal(changed, r.GetDateTime(10));
                    Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])r[11]);
                }
            }
        }

        [Fact]
        public void QueryMultipleReadsEachResultSetOfOneBatch()
        {
            using (var c = f.Open())
            {
                var keys = new[] { Guid.NewGuid(), Guid.NewGuid() };
                // Dapper runs this insert once per key, adding two rows named "multi".
                foreach (var k in keys) c.Execute("INSERT [Sample] ([Key], [Name]) SELECT @k, @name", new { k, name = "multi" });
                // Dapper expands IN @keys into one parameter per array element. The batch has
                // three statements, each read in turn from the grid. Bit 512 of @@OPTIONS is SET
                // NOCOUNT.
                using (var grid = c.QueryMultiple(@"SELECT [Key] FROM [Sample] (NOLOCK) WHERE [Key] IN @keys ORDER BY [Name];
                                                    SELECT COUNT(1) FROM [Sample] WHERE [Name] = @name; SELECT @@OPTIONS & 512", new { keys, name = "multi" }))
                {
                    // Both rows share the same Name, so ORDER BY gives no fixed order; both sides
                    // are sorted by key before comparing.
                    Assert.Equal(keys.OrderBy(k => k), grid.Read<Guid>().OrderBy(k => k));
                    // Only this test inserts the name "multi", so the count is exactly the two
                    // rows just added.
                    Assert.Equal(2, grid.ReadSingle<int>());
                    // 0 means NOCOUNT is off for this session.
                    Assert.Equal(0, grid.ReadSingle<int>());
                }
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            using (var c = f.Open())
            {
                using (var tx = c.BeginTransaction())
                {
                    // SqlClient requires every command on a connection with an open local
                    // transaction to carry that transaction, so each call passes tx.
                    c.Execute("INSERT [Sample] ([Key], [Name]) VALUES (NEWID(), N'rolled back')", transaction: tx);
                    // Inside the transaction the uncommitted row is visible to the same
                    // connection.
                    Assert.Equal(1, c.ExecuteScalar<int>("SELECT COUNT(*) FROM [Sample] WHERE [Name] = N'rolled back'", transaction: tx));
                    tx.Rollback();
                }
                // After Rollback the command runs without a transaction and must find no such row.
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM [Sample] WHERE [Name] = N'rolled back'"));
            }
        }

        [Fact]
        public void DuplicateKeyRaisesError2627()
        {
            using (var c = f.Open())
            {
                const string insert = "INSERT [LocalConfiguration] ([configuration_name], [configuration_value]) SELECT @name, @value";
                c.Execute(insert, new { name = "DatabaseType", value = "Client" });
                // The second name differs only in case. It collides with the first only because
                // the key column's collation ignores case, and 2627 is SQL Server's number for a
                // primary key or unique constraint violation.
                var e = Assert.Throws<SqlException>(() => c.Execute(insert, new { name = "DATABASETYPE", value = "Server" }));
                Assert.Equal(2627, e.Number);
            }
        }
    }
}
