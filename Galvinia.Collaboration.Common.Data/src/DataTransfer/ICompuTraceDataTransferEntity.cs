using System;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// Marks a data-transfer object: the transfer-side counterpart of a CompuTrace entity.
    /// </summary>
    public interface ICompuTraceDataTransferEntity
    {
    }

    /// <summary>
    /// A shared entity that belongs to a project (circuit, external load circuit, panel).
    /// </summary>
    public interface IProjectChildEntity : ICollaborationEntity
    {
    }

    /// <summary>
    /// A user-defined entity (heat sink, insulation type, pipe type, process fluid) known by its key and name.
    /// </summary>
    public interface IUserDefinableKeyEntity : ICollaborationEntity
    {
    }
}
