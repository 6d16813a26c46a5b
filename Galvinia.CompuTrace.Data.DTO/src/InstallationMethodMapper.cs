using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies only the ID and the name of an installation method; this type has no change-tracking
    /// flags.
    /// </summary>
    public class InstallationMethodMapper
        : InstallationMethod
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationMethodMapper"/> class.
        /// </summary>
        public InstallationMethodMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationMethodMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public InstallationMethodMapper(IInstallationMethod source)
        {
            // A null source returns with the defaults unchanged.
            if (source == null) return;
            this.InstallationMethodID = source.InstallationMethodID;
            this.InstallationMethodName = source.InstallationMethodName;
        }
    }
}
