/*
 * Copies a domain project default tag name into its API transfer object after AddTypeIDValue
 * receives the source. It carries its own key, tag field key, project key and tag format, with the
 * change-tracking flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ProjectDefaultTagNameMapper : ProjectDefaultTagName
    {
        public ProjectDefaultTagNameMapper() : base()
        {

        }

        public ProjectDefaultTagNameMapper(IProjectDefaultTagName source)
        {
            // Null input leaves the object at its defaults.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.ProjectDefaultTagNameID = source.ProjectDefaultTagNameID;
            this.DefaultTagFieldID = source.DefaultTagFieldID;
            this.ProjectID = source.ProjectID;
            this.DefaultTagFormat = source.DefaultTagFormat;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
