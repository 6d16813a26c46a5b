using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies a component field's ID, its type and its change-tracking flags into the transfer
    /// type.
    /// </summary>
    public class ComponentFieldMapper
        : ComponentField
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentFieldMapper"/> class.
        /// </summary>
        public ComponentFieldMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentFieldMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public ComponentFieldMapper(IComponentField source)
        {
            // With no source, the object keeps its base defaults.
            if (source == null) return;
            this.ComponentFieldID = source.ComponentFieldID;
            this.ComponentFieldType = source.ComponentFieldType;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }
    }
}
