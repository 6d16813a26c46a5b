/*
 * Extends IEditableObject with the wrapped detail entity and the enum values that name its
 * editable properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Model.EditableEntities
{
    public interface IEditableDetailEntity : IEditableObject
    {
        ICompuTraceDetailEntity Entity { get; }

        IEnumerable<System.Enum> EditablePropertyMembers { get;  }
    }
}
