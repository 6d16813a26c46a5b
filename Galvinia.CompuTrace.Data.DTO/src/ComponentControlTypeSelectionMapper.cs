using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies a control type selection, including the catalog part control type ID it refers to,
    /// along with its change-tracking flags.
    /// </summary>
    public class ComponentControlTypeSelectionMapper
        : ComponentControlTypeSelection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentControlTypeSelectionMapper"/> class.
        /// </summary>
        public ComponentControlTypeSelectionMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentControlTypeSelectionMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public ComponentControlTypeSelectionMapper(IComponentControlTypeSelection source)
        {
            // A null source leaves every field, including the referenced control type ID, at its
            // default.
            if (source == null) return;
            this.ComponentControlTypeSelectionID = source.ComponentControlTypeSelectionID;
            this.CatalogPartControlTypeID = source.CatalogPartControlTypeID;
            this.ControlTypeSelectionName = source.ControlTypeSelectionName;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }
    }
}
