/*
 * A detail entity with a settable parent user-definable entity, a per-project reference check, and
 * a copy into another project controlled by two flags.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.Interfaces
{
    public interface IUserDefinableDetailEntity : ICompuTraceDetailEntity
    {
        IUserDefinableEntity ParentEntity { get; set; }

        bool IsReferenced(Project activeProject);

        IUserDefinableDetailEntity CopyUserDefinedDetailEntity(Project newProject, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets);
    }
}
