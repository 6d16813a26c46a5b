/*
 * Runs SqlServerProtocolService's port scripts end to end. PATH is first prefixed with the
 * repository's stubs/bin folder and SQLSTANDIN_DATA points at a fresh temporary folder; the TCP
 * port is then set to 1500 and read back.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Galvinia.Installation.SqlServer;
using Xunit;

namespace Galvinia.Tests.Installer
{
    /// <summary>The port scripts run through the powershell.exe stand-in of stubs/bin.</summary>
    public class SqlServerPortTests
    {
        [Fact]
        public async Task PortIsSetAndReadBackThroughTheScripts()
        {
            // Walks up from the output folder to the nearest ancestor that holds stubs/bin.
            string bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).FullName;
            while (!Directory.Exists(Path.Combine(bin, "stubs", "bin"))) bin = Path.GetDirectoryName(bin);
            // Both variables are saved so the finally block can restore them for the rest of the
            // run.
            string path = Environment.GetEnvironmentVariable("PATH"), data = Environment.GetEnvironmentVariable("SQLSTANDIN_DATA");
            string folder = Path.Combine(Path.GetTempPath(), "ports-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("PATH", Path.Combine(bin, "stubs", "bin") + Path.PathSeparator + path);
            Environment.SetEnvironmentVariable("SQLSTANDIN_DATA", folder);
            try
            {
                var service = await new SqlServerProtocolService("GetSqlPorts.ps1").UpdatePorts(1500);
                await service.LoadPorts();

                Assert.Equal("", service.Error);
                Assert.Equal("1500", service.GetTcpPort().port);
                // Setting a fixed port leaves the dynamic port empty, and Error stays empty on
                // success.
                Assert.Equal("", service.GetDynamicTcpPort().port);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("SQLSTANDIN_DATA", data);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
