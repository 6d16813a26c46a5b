using System;

namespace Galvinia.CompuTrace.Repository.DataModel
{
    /// <summary>
    /// Shared by the DTO contracts and the commands' sources; ID is a nullable Guid.
    /// </summary>
    public interface INullableGuid
    {
        Guid? ID { get; set; }
    }
}
