/*
 * A Guid-keyed circuit entity that names one circuit entity as its primary parent.
 */
using System;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IMultiParentChildEntity : ICircuitEntity, IKeyEntity<Guid>
    {
        ICircuitEntity PrimaryParent { get; }
    }
}
