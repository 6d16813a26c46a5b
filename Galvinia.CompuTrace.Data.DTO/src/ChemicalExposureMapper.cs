using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies only the ID and the name of a chemical exposure, without change-tracking flags.
    /// </summary>
    public class ChemicalExposureMapper
        : ChemicalExposure
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChemicalExposureMapper"/> class.
        /// </summary>
        public ChemicalExposureMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChemicalExposureMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public ChemicalExposureMapper(IChemicalExposure source)
        {
            // With no source, the object keeps its base defaults.
            if (source == null) return;
            this.ChemicalExposureID = source.ChemicalExposureID;
            this.ChemicalExposureName = source.ChemicalExposureName;
        }
    }
}
