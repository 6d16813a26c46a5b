using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies the ID, the name and the active flag of an analysis type; no change-tracking flags
    /// are copied.
    /// </summary>
    public class AnalysisTypeMapper
        : AnalysisType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnalysisTypeMapper"/> class.
        /// </summary>
        public AnalysisTypeMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalysisTypeMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public AnalysisTypeMapper(IAnalysisType source)
        {
            // A null source leaves the base defaults in place.
            if (source == null) return;
            this.AnalysisTypeID = source.AnalysisTypeID;
            this.AnalysisTypeName = source.AnalysisTypeName;
            this.IsActive = source.IsActive;
        }
    }
}
