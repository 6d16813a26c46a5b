using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies a design error's name, description, developer notes and change-tracking state into
    /// the transfer type.
    /// </summary>
    public class DesignErrorMapper
        : DesignError
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignErrorMapper"/> class.
        /// </summary>
        public DesignErrorMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignErrorMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public DesignErrorMapper(IDesignError source)
        {
            // With no source, the object keeps its base defaults.
            if (source == null) return;
            this.DesignErrorID = source.DesignErrorID;
            this.ErrorName = source.ErrorName;
            this.ErrorDescription = source.ErrorDescription;
            this.DeveloperNotes = source.DeveloperNotes;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }
    }
}
