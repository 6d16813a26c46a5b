using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies a design status's ID, its name and its change-tracking flags into the transfer type.
    /// </summary>
    public class DesignStatusMapper
        : DesignStatus
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignStatusMapper"/> class.
        /// </summary>
        public DesignStatusMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignStatusMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public DesignStatusMapper(IDesignStatus source)
        {
            // With no source, the object keeps its base defaults.
            if (source == null) return;
            this.DesignStatusID = source.DesignStatusID;
            this.StatusName = source.StatusName;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }
    }
}
