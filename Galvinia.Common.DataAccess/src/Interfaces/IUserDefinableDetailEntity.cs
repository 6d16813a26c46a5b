/*
 * A Guid-keyed detail row under a user-definable parent, checked for references within a data
 * context and project.
 */
using System;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IUserDefinableDetailEntity : ICompuTraceDetailEntity, ICompuTraceEntity, IKeyEntity<Guid>
    {
        IUserDefinableEntity ParentEntity { get; set; }

        Boolean IsReferenced(CompuTraceDataContext context, Project activeProject);
    }
}
