using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies a controller selection result's ID, its description and its change-tracking flags, so
    /// edits made on the domain side stay visible.
    /// </summary>
    public class DesignControllerSelectionResultMapper
        : DesignControllerSelectionResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignControllerSelectionResultMapper"/> class.
        /// </summary>
        public DesignControllerSelectionResultMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignControllerSelectionResultMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public DesignControllerSelectionResultMapper(IDesignControllerSelectionResult source)
        {
            // With no source, the base defaults remain.
            if (source == null) return;
            this.DesignControllerSelectionResultID = source.DesignControllerSelectionResultID;
            this.ResultDescription = source.ResultDescription;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }
    }
}
