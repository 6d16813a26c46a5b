using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies an insulation size's ID, its name and its change-tracking flags into the transfer
    /// type.
    /// </summary>
    public class InsulationSizeMapper
        : InsulationSize
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InsulationSizeMapper"/> class.
        /// </summary>
        public InsulationSizeMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InsulationSizeMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public InsulationSizeMapper(IInsulationSize source)
        {
            // With no source, the object keeps its base defaults.
            if (source == null) return;
            this.InsulationSizeID = source.InsulationSizeID;
            this.InsulationSizeName = source.InsulationSizeName;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }
    }
}
